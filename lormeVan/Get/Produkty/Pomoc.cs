/*
 * Two static helpers work on time offsets. WybierzCzas turns a one-letter code into a unit word,
 * and DodajCzas adds a count of that unit to a DateTime, so the output of the first is the
 * expected input of the second.
 */
using System;

namespace lormeVan.Get.Produkty
{
    public class Pomoc
    {
        public static string WybierzCzas(string _jednostka)
        {
            string jednostka = string.Empty;

            switch (_jednostka)
            {
                case "H":
                    jednostka = "Godziny";
                    break;
                case "M":
                    jednostka = "Minuty";
                    break;
                case "S":
                    jednostka = "Sekundy";
                    break;
                // Any other code, including null or a lower-case letter, falls back to Minuty.
                default:
                    jednostka = "Minuty";
                    break;
            }

            return jednostka;
        }

        public static DateTime DodajCzas(int ile, string jednostka, DateTime czas)
        {
            // A negative ile moves the time back, and the DateTime Add methods throw
            // ArgumentOutOfRangeException if the result leaves the DateTime range.
            DateTime godzina = czas;

            switch (jednostka)
            {
                case "Godziny":
                    godzina = czas.AddHours(ile);
                    break;
                case "Minuty":
                    godzina = czas.AddMinutes(ile);
                    break;
                case "Sekundy":
                    godzina = czas.AddSeconds(ile);
                    break;
                // Unknown unit words also mean minutes, so DodajCzas(5, "x", 12:00) returns 12:05.
                default:
                    godzina = czas.AddMinutes(ile);
                    break;
            }
            return godzina;
        }
    }
}
