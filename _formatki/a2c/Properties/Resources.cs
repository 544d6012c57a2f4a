namespace _formatki.a2c.Properties
{
    /// <summary>
    /// Texts of the A2C screens.
    /// </summary>
    public static class Resources
    {
        /// <summary>{0}: the product's name.</summary>
        public static string formatka_tytul = "Parametry produktu: {0}";
        public static string status_wczytywanie = "Wczytywanie...";
        public static string status_gotowe = "Gotowe";
        public static string blad_tl = "Błąd";
    }
}
