namespace EncodedStrings
{
    /// <summary>
    /// A hidden-string decoder of the program (its table was not shipped). It decodes nothing: every
    /// call gives an empty string, so the calls whose names come from it can't run (README, "What can't run here").
    /// </summary>
    public static class Decoder
    {
        public static string Get(int key)
        {
            return string.Empty;
        }
    }
}
