namespace j3AmrhgkCleVTGdEwA
{
    /// <summary>
    /// Stand-in for the obfuscator's start-up hook that the protected classes call from their
    /// constructors (its runtime was not shipped). It has nothing to set up here and does nothing.
    /// </summary>
    public static class TKW1L3mlUyvXmg29jA
    {
        public static void RZXsXcyXs()
        {
        }

        public static void fBfH8Bkgdv()
        {
        }
    }
}
