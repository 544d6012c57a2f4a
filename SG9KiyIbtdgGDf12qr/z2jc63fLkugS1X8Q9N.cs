namespace SG9KiyIbtdgGDf12qr
{
    /// <summary>
    /// The program's hidden-string decoder (its table was not shipped). It decodes nothing: every
    /// call gives an empty string, so the jobs whose SQL, names or texts come from it can't run
    /// (README, "What can't run here").
    /// </summary>
    public static class z2jc63fLkugS1X8Q9N
    {
        public static string tE1kD1vbB(int key)
        {
            return string.Empty;
        }

        public static string _(string key)
        {
            return string.Empty;
        }

        public static string _(int key)
        {
            return string.Empty;
        }
    }
}
