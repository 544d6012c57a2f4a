namespace Welvavo.formatki.a2c
{
    /// <summary>
    /// The hidden-string decoder of a2c_szablony (its table was not shipped). It decodes nothing:
    /// every call gives an empty string, so the screen's SQL, names and texts can't run
    /// (README, "What can't run here").
    /// </summary>
    internal static class EncryptedStrings
    {
        public static string Get(int key)
        {
            return string.Empty;
        }
    }
}
