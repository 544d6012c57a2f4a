/*
 * Maps item status codes to negative numeric ids, and ids to display names. GetStatus uses a
 * hard-coded switch while GetStatusId searches the list built by AllegroStatus, so both must be
 * edited together to keep codes and ids aligned.
 */
using System.Collections.Generic;
using System.Linq;

namespace allegro_api.obiekty
{
    public class Statusy
    {
        /// <summary>
        /// Exact, case-sensitive match; any other string, null included, maps to -15. For example,
        /// "sent" gives -11 and "Sent" gives -15.
        /// </summary>
        public static int GetStatus(string status)
        {
            switch(status)
            {
                case "not_sent":
                    return -10;
                case "sent":
                    return -11;
                case "error":
                    return -12;
                case "canceled":
                    return -13;
                case "refused":
                    return -14;
                default:
                    return -15;

            }
        }

        /// <summary>
        /// Builds a fresh list on every call and takes the first name whose id matches, e.g. -12
        /// gives the error text; an id with no entry gives an empty string.
        /// </summary>
        public static string GetStatusId(int status)
        {
            return (from c in AllegroStatus() where c.id == status select c.name).FirstOrDefault() ?? "";
        }

        public static List<status> AllegroStatus()
        {
            return new List<status>()
            {
            new status()
            {
                // This entry has id 0 with empty code and name, so GetStatusId(0) yields an empty
                // string.
                code = "",
                name = "",
                id = 0
             },
                new status()
                {
                    code = "not_sent",
                    name = "Nie wysłany na Allegro.pl",
                    id = -10
                },
                new status()
                {
                    code = "sent",
                    name = "Wysłany poprawnie na Allegro.pl",
                    id = -11
                },
                new status()
                {
                    code = "error",
                    name = "Wystąpił błąd (sprawdź status przedmiotu na Allegro.pl)",
                    id = -12
                },
                new status()
                {
                    code = "canceled",
                    name = "Zakończona z uwagi na anulowaną aukcję - nie wznowiono.",
                    id = -13
                },
                new status()
                {
                    code = "refused",
                    name = "Wniosek o wystawienia odrzucony przez Allegro.pl",
                    id = -14
                },
                new status()
                {
                    code = "unknown",
                    name = "Status na Allegro.pl nie znany, należy sprawdzić na Allegro.pl",
                    id = -15
                }

            };
        }

        /// <summary>
        /// Plain holder pairing a status code with its numeric id and display name.
        /// </summary>
        public class status
        {
            private string _name;
            private string _code;
            private int _id;


            public string name { get => _name; set => _name = value; }
            public string code { get => _code; set => _code = value; }
            public int id { get => _id; set => _id = value; }
        }
    }
}
