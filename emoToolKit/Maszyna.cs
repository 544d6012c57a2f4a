namespace emoToolKit
{
    /// <summary>Holder of the program's hidden strings.</summary>
    public static class Maszyna
    {
        /// <summary>
        /// Look-up of the hidden strings (SQL, REST paths, messages) by their keys. The string table is not
        /// part of the sources and is not decoded here: every key gives an empty string (README).
        /// </summary>
        public static class CustomString
        {
            public static string Rozwiganie(string key)
            {
                return string.Empty;
            }
        }
    }
}
