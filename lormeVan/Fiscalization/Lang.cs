using System.Collections.Generic;

namespace lormeVan.Fiscalization
{
    /// <summary>
    /// Operator messages of the fiscal drivers, by key; a message that is followed by details
    /// ends with ": ".
    /// </summary>
    public static class Lang
    {
        /// <summary>
        /// Lookups are ordinal and case-sensitive, so a caller's key must match an entry character
        /// for character. The indexer throws KeyNotFoundException for a missing key. readonly fixes
        /// only the reference, so entries can still be added or replaced at run time, and that
        /// change is seen by every caller.
        /// </summary>
        public static readonly Dictionary<string, string> lang = new Dictionary<string, string>
        {
            { "Blad.Agresywny", "Drukarka pracuje w trybie agresywnym, wydruk oczekuje w kolejce." },
            { "Blad.AnulacjaParagonu", "Błąd anulowania paragonu: " },
            { "Blad.Czujnik", "Zadziałał czujnik mechanizmu drukującego (papier, pokrywa)." },
            { "Blad.Dodawania", "błąd dodawania pozycji: " },
            { "Blad.Drukarki", "Błąd drukarki: " },
            { "Blad.Funkcji", " - " },
            { "Blad.Informacja", "Drukarka zgłasza informację serwisową." },
            { "Blad.Limit", "Przekroczono limit kolejki wydruku." },
            { "Blad.OczekiwanePotwierdzenia", "Błąd oczekiwania na potwierdzenie, status: " },
            { "Blad.Ogolny", "Błąd ogólny: " },
            { "Blad.Otwarci", "Błąd otwarcia połączenia: " },
            { "Blad.OtwarcieUrzadzenia", "Błąd otwarcia urządzenia: " },
            { "Blad.PA", "Błąd ustawienia numeru paragonu: " },
            { "Blad.Raporty", "Drukarka wymaga wykonania raportu." },
            { "Blad.Rozpoczyna", "Błąd rozpoczęcia paragonu: " },
            { "Blad.Stan", "Nieprawidłowy stan drukarki." },
            { "Blad.Ustawienie", "Błąd ustawień drukarki." },
            { "Blad.Uzupelnianie", "Drukarka uzupełnia kolejkę wydruku." },
            { "Blad.WydrukDokumentu", "Błąd wydruku dokumentu: " },
            { "Blad.WydrukuPozycji", "Błąd wydruku podsumowania: " },
            { "Blad.Zagregowana", "Wydruk zagregowany oczekuje w kolejce." },
            { "Bladd.WykonaniaFunkcji", "Błąd wykonania funkcji, status: " },
            { "Brak.PozycjiParagon", "Brak pozycji na paragonie." },
            { "Dane.Ogolny", "Szczegóły:" },
            { "Informacja.Operacja", "Operacja zakończona pomyślnie." },
            { "Sukces.Polaczenia", "Połączenie z drukarką fiskalną nawiązane." },
            { "Sukces.PolaczenieNawiazane", "Połączenie nawiązane." },
        };
    }
}
