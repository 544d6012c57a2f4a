namespace erp_api
{
    /// <summary>
    /// Przechowuje informację o typie aktywności systemu Subiekt
    /// </summary>
    public enum TrybPracy
    {
        /// <summary>Operacją jest wprowadzenie nowego</summary>
        Dodaj,

        /// <summary>Operacją jest aktualizacja</summary>
        Zmien,

        /// <summary>Operacją jest usunięcie</summary>
        Usun,

        /// <summary>Operacją jest edycja istniejącego</summary>
        Edytuj,

        /// <summary>Operacją jest dodawanie nowego</summary>
        Dodawanie
    }
}
