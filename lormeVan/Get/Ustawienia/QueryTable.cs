namespace lormeVan.Get.Ustawienia
{
    /// <summary>
    /// Names of the DataTables that the settings loaders return.
    /// </summary>
    public static class QueryTable
    {
        /// <summary>
        /// Each value equals its constant's name. A loader and the code reading its result must use
        /// the same constant to find the table. These are const, so their values are compiled into
        /// every calling assembly. Changing one needs those assemblies rebuilt, or they keep
        /// looking up the old name.
        /// </summary>
        public const string Flaga = "Flaga";
        public const string FlagaAll = "FlagaAll";
        public const string FlagaWejscie = "FlagaWejscie";
        public const string GrupyKh = "GrupyKh";
        public const string GrupyTw = "GrupyTw";
        public const string Handlowcy = "Handlowcy";
        public const string HandlowcyS2S = "HandlowcyS2S";
        public const string Jezyki = "Jezyki";
        public const string Jezyki2 = "Jezyki2";
        public const string KontroliRezerwacji = "KontroliRezerwacji";
        public const string OpisStrona = "OpisStrona";
        public const string SkroconyOpis = "SkroconyOpis";
        public const string StawkaVAT = "StawkaVAT";
        public const string StawkaVAT2 = "StawkaVAT2";
        public const string UrzadzeniaFiskalne = "UrzadzeniaFiskalne";
        public const string atrybuty = "atrybuty";
        public const string czas_dostepnosc = "czas_dostepnosc";
        public const string dodatkowe_typy = "dodatkowe_typy";
        public const string dostepnosc_produktu = "dostepnosc_produktu";
        public const string emo_stan = "emo_stan";
        public const string filtr_asortymentowe = "filtr_asortymentowe";
        public const string filtr_kontrahenci = "filtr_kontrahenci";
        public const string filtr_wszystkie = "filtr_wszystkie";
        public const string kategorie = "kategorie";
        public const string kategorie2 = "kategorie2";
        public const string nazwa_producenta = "nazwa_producenta";
        public const string panstwa = "panstwa";
        public const string parametry = "parametry";
        public const string platnosci_subiekt = "platnosci_subiekt";
        public const string pozycja = "pozycja";
        public const string rotacja_subiekt = "rotacja_subiekt";
        public const string rotacja_subiekt_typy = "rotacja_subiekt_typy";
        public const string spedytorzy = "spedytorzy";
        public const string symbol_produktu = "symbol_produktu";
        public const string szablony_wydrukow = "szablony_wydrukow";
        public const string towar_opis = "towar_opis";
        public const string towar_waga = "towar_waga";
        public const string transakcje = "transakcje";
        public const string uwagi = "uwagi";
        public const string waluty_emo = "waluty_emo";
        public const string wydruki = "wydruki";
        public const string wzorce_wydrukow = "wzorce_wydrukow";
    }
}
