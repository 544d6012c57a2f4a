namespace Welvavo
{
    /// <summary>
    /// Texts of the screens' messages and status lines ({0}, {1}: filled in by the caller).
    /// </summary>
    public static class lang
    {
        /// <summary>
        /// Needs two format arguments; string.Format throws FormatException when given fewer, e.g.
        /// only a data set name with no second value.
        /// </summary>
        public static string PobierajDaneAll = "Pobieram dane: {0} - {1}";
        public static string UsunAStalaAkcAllegro = "Usunąć stałe akcje Allegro zaznaczonych produktów?";
        public static string UsunAStalaAkcAllegroNatyc = "Usunąć natychmiast stałe akcje Allegro zaznaczonych produktów?";
        public static string UsunAkcjaStanAllegroCene = "Usunąć akcje ze stanem i ceną Allegro zaznaczonych produktów?";
        public static string UsunAkcje = "Usuwanie akcji...";
        public static string UsunWiele = "Usuwanie...";
        public static string UsunWieleOferty = "Usunąć zaznaczone produkty?";
        public static string btnBazaAllegro = "baza";
        public static string btnOdczyt = "Odczyt";
        public static string btnPorownaj = "Porównaj";
        public static string btnUsun = "Usuń";
        /// <summary>
        /// Takes exactly one argument for {0}. The neighbouring texts have no placeholders, so any
        /// literal brace added to them must be doubled if they are passed through string.Format.
        /// </summary>
        public static string bwLoadWorkerMsg = "Trwa już zadanie: {0}. Poczekaj na jego zakończenie.";
        public static string bwUniwersalnyMgs = "Trwa już inne zadanie. Poczekaj na jego zakończenie.";
        public static string bwUsuwanieJuzTrwa = "Usuwanie już trwa. Poczekaj na jego zakończenie.";
        public static string frmSzczeguly = "szczegóły";
        /// <summary>
        /// Holds the same text as tskAktualizacja but is a separate field, so changing one leaves
        /// the other as it is.
        /// </summary>
        public static string magAktualizacja = "Aktualizacja";
        public static string ofeAplikacji = "Welvavo";
        public static string porpwnajCeny = "porównanie cen";
        public static string tskAktualizacja = "Aktualizacja";
        public static string tskUniwersalny = "Zadanie";
        public static string tylkoUsunakcjeZeStatus = "Usunąć tylko akcje ze statusem?";
        public static string tytulUsunNatychmiast = "Usunąć natychmiast zaznaczone produkty?";
    }

    /// <summary>
    /// Names of the data sets that the screens' status lines show.
    /// </summary>
    public static class config
    {
        /// <summary>
        /// These are writable static fields, not constants, so a value assigned at run time is what
        /// every later status line shows.
        /// </summary>
        public static string allegroPojedynczyProdukt = "produkt";
        public static string allegroWszystkieProdukty = "wszystkie produkty";
    }
}
