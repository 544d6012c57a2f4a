/*
 * Reads and writes eBay settings kept as text in a registry table, passing every key through
 * HelpersRejestry over one SqlConnection that the constructor opens and points at the given
 * database. Each property makes its own Get or Set call, so nothing is cached and every read
 * reflects the table as it stands. Booleans round-trip as "True"/"False" and ints as decimal text.
 * The sixth argument to HelpersRejestry is true for the connection settings and false for the
 * order settings. Close should be called once the object is done with, since the connection
 * otherwise stays open.
 */
using System;
using System.Data.SqlClient;

namespace emo.Core.Rejestry.Helpers
{
    /// <summary>
    /// Klasa do obsługi rejestrów eBaya
    /// </summary>
    public class eBay
    {
        /// <summary>
        /// Opened in the constructor and used by every property until Close, so no property should
        /// be called after Close.
        /// </summary>
        private SqlConnection Conn;
        private readonly string Rejestry;
        private readonly string Baza;
        /// <summary>
        /// Id ustawienia dla wybranej bazy danych
        /// </summary>
        public int IdUstawienia { get; private set; }

        /// <summary>
        /// Konstruktor klasy obsługi rejestrów eBaya
        /// </summary>
        /// <param name="connStr">ConnectionString bazy danych emagazyn</param>
        /// <param name="rejestry">Nazwa tabeli rejestrów</param>
        /// <param name="baza">Nazwa bazy na której pracujemy</param>
        /// <param name="idUstawienia">Id ustawienia dla danej bazy danych</param>
        public eBay(string connStr, string rejestry, string baza, int idUstawienia)
        {
            // If opening fails, the exception leaves the constructor and no object is created.
            Conn = new SqlConnection(connStr);
            Conn.Open();
            // Must come after Open, because ChangeDatabase needs an open connection; from here on
            // every HelpersRejestry call runs against this database.
            Conn.ChangeDatabase(baza);

            Rejestry = rejestry;
            Baza = baza;
            IdUstawienia = idUstawienia;
        }

        /// <summary>
        /// Zamyka połączenie z bazą danych
        /// </summary>
        public void Close()
        {
            if (Conn != null)
            {
                Conn.Close();
            }

            GC.SuppressFinalize(this);
        }

        #region Ustawienia

        /// <summary>
        /// Dane do połączenia sandbox
        /// </summary>
        public bool DaneSandBox
        {
            get
            {
                // Case-sensitive match, so only exactly "True" gives true; "true", empty or any
                // other text reads as false.
                return HelpersRejestry.Get(Conn, Baza, IdUstawienia, Rejestry, "DaneSandBox", true, false) == "True";
            }
            set
            {
                // bool.ToString yields "True" or "False", which matches the comparison the getter
                // makes.
                HelpersRejestry.Set(Conn, Baza, IdUstawienia, Rejestry, "DaneSandBox", true, value.ToString());
            }
        }

        /// <summary>
        /// Dane do połączenia token
        /// </summary>
        public string DaneToken
        {
            get
            {
                return HelpersRejestry.Get(Conn, Baza, IdUstawienia, Rejestry, "DaneToken", true, false);
            }
            set
            {
                HelpersRejestry.Set(Conn, Baza, IdUstawienia, Rejestry, "DaneToken", true, value);
            }
        }

        /// <summary>
        /// Dane do połączenia SiteCode
        /// </summary>
        public string DaneSiteCode
        {
            get
            {
                return HelpersRejestry.Get(Conn, Baza, IdUstawienia, Rejestry, "DaneSiteCode", true, false);
            }
            set
            {
                HelpersRejestry.Set(Conn, Baza, IdUstawienia, Rejestry, "DaneSiteCode", true, value);
            }
        }

        #endregion

        #region Zamówienia

        /// <summary>
        /// Zamówienia data od
        /// </summary>
        public string ZamowieniaDataOd
        {
            get
            {
                // Kept as free text with no date check here, so whatever format the caller writes
                // is what the next read returns.
                return HelpersRejestry.Get(Conn, Baza, IdUstawienia, Rejestry, "ZamowieniaDataOd", false, false);
            }
            set
            {
                HelpersRejestry.Set(Conn, Baza, IdUstawienia, Rejestry, "ZamowieniaDataOd", false, value);
            }
        }

        /// <summary>
        /// Zamówienia data do
        /// </summary>
        public string ZamowieniaDataDo
        {
            get
            {
                return HelpersRejestry.Get(Conn, Baza, IdUstawienia, Rejestry, "ZamowieniaDataDo", false, false);
            }
            set
            {
                HelpersRejestry.Set(Conn, Baza, IdUstawienia, Rejestry, "ZamowieniaDataDo", false, value);
            }
        }

        /// <summary>
        /// Bieżąca data w zamówieniach
        /// </summary>
        public bool ZamowieniaAktualnaData
        {
            get
            {
                // Same rule as DaneSandBox: only exactly "True" counts as true.
                return HelpersRejestry.Get(Conn, Baza, IdUstawienia, Rejestry, "ZamowieniaAktualnaData", false, false) == "True";
            }
            set
            {
                HelpersRejestry.Set(Conn, Baza, IdUstawienia, Rejestry, "ZamowieniaAktualnaData", false, value.ToString());
            }

        }

        /// <summary>
        /// Zamówienia typ
        /// </summary>
        public int ZamowieniaTyp
        {
            get
            {
                // If parsing fails, TryParse sets the out value to 0, so a stored "3" reads as 3
                // while "abc" or empty text reads as 0, which cannot be told apart from a stored
                // "0".
                int.TryParse(HelpersRejestry.Get(Conn, Baza, IdUstawienia, Rejestry, "ZamowieniaTyp", false, false), out var ZamowieniaTyp);

                return ZamowieniaTyp;
            }
            set
            {
                HelpersRejestry.Set(Conn, Baza, IdUstawienia, Rejestry, "ZamowieniaTyp", false, value.ToString());
            }
        }

        /// <summary>
        /// Zamówienia status
        /// </summary>
        public int ZamowieniaStatus
        {
            get
            {
                // As with ZamowieniaTyp, unparsable or empty text yields 0.
                int.TryParse(HelpersRejestry.Get(Conn, Baza, IdUstawienia, Rejestry, "ZamowieniaStatus", false, false), out var ZamowieniaStatus);

                return ZamowieniaStatus;
            }
            set
            {
                HelpersRejestry.Set(Conn, Baza, IdUstawienia, Rejestry, "ZamowieniaStatus", false, value.ToString());
            }
        }

        #endregion

    }
}
