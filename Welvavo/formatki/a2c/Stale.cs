namespace Welvavo.formatki.a2c
{
    /// <summary>
    /// Grid column names and their type suffixes used by the distributor grid's edit handlers.
    /// </summary>
    public static class Kontrolka
    {
        public const string KOL_ID = "id";
        public const string KOL_EDIT = "edit";
        public const string INT = "int";
        public const string BOOL = "bool";
        public const string STRING = "string";
    }

    /// <summary>
    /// Column names of the distributor grid (a2c_dystrybutorzy).
    /// </summary>
    public static class Dystrybutorzy
    {
        public const string KOL_DYST_ID = "id";
        public const string KOL_DYST_NAZWA_ALLEGRO = "produkuj_alleg";
        public const string KOL_DYST_AKTYWNY_SKLEP = "produkuj";
        public const string KOL_DYST_WIDOK = "synchro";
        public const string KOL_DYST_PARAMETR = "katalog_akt";
        public const string KOL_DYST_PRZEDROSTEK = "symbol";
        public const string KOL_DYST_SCIEZKA = "katalog_akt";
        public const string KOL_DYST_WEBSERVICE = "produkuj_ebay";
        public const string KOL_DYST_PN_JAKO_SYMBOL = "katalog_ile";
    }

    /// <summary>
    /// Messages of the distributor grid.
    /// </summary>
    public static class Komunikat
    {
        public const string KOM_DYST_PREFIKS_SPR_WARTOSC = "Taki przedrostek ma już inny dystrybutor.";
    }
}
