/*
 * Loads settings data for one company and one settings record into ADO.NET DataTables over the
 * shared SqlConnection held in Conn. Each Ladowanie method takes SQL text from `_` or from a new
 * Query.WFMAG instance, sometimes formats IdFirmy or IdUstawienia into it, and passes it to
 * FillDT. FillDT fills a DataTable with the name the call asks for, and Wykonaj is its non-query
 * counterpart. Both helpers clear ErrMsg on entry and store an exception's message there instead
 * of throwing, so ErrMsg describes only the latest call. Conn, IdFirmy and IdUstawienia must be
 * set before any loading method runs.
 */
using lormeVan.Get.Query;
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Linq;
using static SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N;
namespace lormeVan.Get.Ustawienia
{
    public partial class WFMAG : IUstawienia
    {
        /// <summary>
        /// These fields back the public properties, whose setters store values without any checks.
        /// </summary>
        private int _idUstawienia;
        private int _idFirmy;
        private string _errMsg;
        private SqlConnection _conn;

        /// <summary>
        /// This list is static and public, so one instance is shared by every WFMAG object, and any
        /// change made through one object is seen by all of them.
        /// </summary>
        public static List<TypDokumentu> Dokumenty = new List<TypDokumentu>
        {
            new TypDokumentu{Id=1,Name="PAragony"},
            new TypDokumentu{Id=2,Name="FS"},
            new TypDokumentu{Id=11,Name="Wydania zewnętrzne"},
            new TypDokumentu{Id=16,Name="Zamówienia od klientów"}
        };

        public class TypDokumentu
        {
            private int _id;
            private string _name;
            public int Id { get => _id; set => _id = value; }
            public string Name { get => _name; set => _name = value; }
        }

        /// <summary>
        /// The values 2 and 11 equal the Id of the "FS" and "Wydania zewnętrzne" entries in
        /// Dokumenty, so both places need to change together.
        /// </summary>
        public enum TypyDokumentow
        {
            FS = 2,
            WZ = 11
        }

        #region Ustawienia

        public int IdUstawienia { get => _idUstawienia; set => _idUstawienia = value; }

        public int IdFirmy { get => _idFirmy; set => _idFirmy = value; }

        public string ErrMsg { get => _errMsg; set => _errMsg = value; }

        /// <summary>
        /// Wykonaj needs this connection open, because ExecuteNonQuery and ChangeDatabase throw on
        /// a closed connection and Wykonaj then returns false. SqlDataAdapter.Fill in FillDT opens
        /// and closes a closed connection by itself, unless a database switch comes first.
        /// </summary>
        public SqlConnection Conn { get => _conn; set => _conn = value; }

        public DataTable LadowanieEmoStan()
        {
            lormeVan.Get.Query.WFMAG query = new lormeVan.Get.Query.WFMAG();
            string sqlQuery = query.emoStan();
            return FillDT(_("dcW2bftWXhMescB75V"), sqlQuery);
        }

        public DataTable LadowanieTransakcji()
        {
            string sqlQuery = _("ntD2VubOjwbclSbjRl");
            return FillDT(_("GvRMWNondj0gQKVkCG"), sqlQuery);
        }

        public DataTable LadowanieDodatkoweTypy()
        {
            string sqlQuery = _("TiUbORDRK1mWOVj55Y");
            return FillDT(_("2hKHuOvFeG6RWsn98q"), sqlQuery);
        }

        public DataTable LadowanieGrupyTw()
        {
            string sqlQuery = _("JnVyOpog66DesPaiuP");
            return FillDT(_("DCzfJX7Kn6lWcI9Mok"), sqlQuery);
        }

        public DataTable LadowanieKontroliRezerwacji()
        {
            string sqlQuery = _("D1JBYkQYDmRkGtWqEC");
            return FillDT(_("SMW5fcJeUZq8H4ZWov"), sqlQuery);
        }

        public DataTable LadowaniePanstwa()
        {
            lormeVan.Get.Query.WFMAG query = new lormeVan.Get.Query.WFMAG();
            string sqlQuery = query.Panstwa();
            return FillDT(_("ntD2VubOjwbclSbjRl"), sqlQuery);
        }

        public DataTable LadowanieStawkaVAT()
        {
            lormeVan.Get.Query.WFMAG query = new lormeVan.Get.Query.WFMAG();
            string sqlQuery = query.StawkaVAT();
            return FillDT(_("NrOJ1OuG0BAUrLHiQ0"), sqlQuery);
        }

        public DataTable LadowanieStawkaVAT2()
        {
            lormeVan.Get.Query.WFMAG query = new lormeVan.Get.Query.WFMAG();
            string sqlQuery = query.StawkaVAT2();
            return FillDT(_("FMOHX7cxcmm6K1sxgO"), sqlQuery);
        }

        /// <summary>
        /// The caller picks the table name here. The parameterless overload further down uses a
        /// different key and a fixed name.
        /// </summary>
        public DataTable LadowanieWalut(string dataTable)
        {
            string sqlQuery = _("hH8BfMBHCtH8Z5J7aO");
            return FillDT(dataTable, sqlQuery);
        }

        public DataTable LadowanieRaportow(string dataTable)
        {
            string sqlQuery = _("rvmCQIcRHjfloO2YSv");
            return FillDT(dataTable, sqlQuery);
        }

        public DataTable LadowanieUrzadzenFiskalnych()
        {
            string sqlQuery = _("X9OMll3jedJZqfp1DP");
            return FillDT(_("Z3e8HzKmOhfzza4mrm"), sqlQuery);
        }

        /// <summary>
        /// Returns true unless an exception occurs, in which case it returns false and stores the
        /// message. The affected-row count is not reported, so a statement that changes zero rows
        /// still returns true.
        /// </summary>
        bool Wykonaj(string query, List<SqlParameter> par = null, string baza = null)
        {
            bool res = true;
            _errMsg = string.Empty;
            try
            {
                string orginalBaza = string.Empty;
                // The current database is remembered before switching and restored after the
                // command, so that later calls on the shared connection run against the original
                // database.
                if (baza != null && baza != string.Empty)
                {
                    orginalBaza = _conn.Database;
                    _conn.ChangeDatabase(baza);
                }

                using (SqlCommand cmd = new SqlCommand(query, _conn))
                {
                    if (par != null && par.Count > 0)
                    {
                        foreach (SqlParameter p in par)
                            cmd.Parameters.Add(p);
                    }

                    // A timeout of 0 means ADO.NET applies no time limit. FillDT does not set a
                    // timeout, so its queries keep the 30-second default.
                    cmd.CommandTimeout = 0;
                    int i = cmd.ExecuteNonQuery();
                }

                if (baza != null && baza != string.Empty)
                {
                    _conn.ChangeDatabase(orginalBaza);
                }
            }
            catch (Exception e)
            {
                res = false;
                _errMsg = e.Message;
            }
            return res;
        }

        public DataTable LadowanieCzasDostepnosc(bool sprawdz)
        {
            // The two statements run before the load, and their results are not checked. Because
            // FillDT clears ErrMsg, a failure in either one is not visible after this method
            // returns.
            if(sprawdz)
            {
                // string.Format runs outside any try block, so a FormatException from it reaches
                // the caller instead of landing in ErrMsg.
                string query = string.Format(_("uG7hXKfkHBRldEVM2F"), IdUstawienia);
                Wykonaj(query);
                // usuwanie 0,0000
                query = string.Format(_("6IfFhsflqfg1fg0lgK"), IdUstawienia);
                Wykonaj(query);
            }

            // A new list is built on each call because an SqlParameter cannot be added to two
            // command parameter collections.
            List<SqlParameter> par = new List<SqlParameter>();
            par.Add(new SqlParameter
            {
                Value = this.IdUstawienia,
                Direction = ParameterDirection.Input,
                SqlDbType = SqlDbType.Int,
                ParameterName = _("AACphYQlSv4yPzFZPf")
            });

            // Each Replace runs on the result of the previous one, so a later search also sees any
            // text inserted by an earlier replacement.
            return FillDT(_("p4g8O1kM1Cd4OyZzXm"), _("427ADQEnQ2Ax0vyLsn")
                .Replace(_("vDHrFdpzqQClRxbsCW"), _("TkpKqI1SQR3Ny2B28S"))
                .Replace(_("3sRueL265EOjAPKq3P"), _("C0kkl9x623o7tez4kj"))
                .Replace(_("KZIxpUD5ZRZGCXZKhl"), _("d5Tj3jJAENJL5Ea2gv")), par);
        }

        public DataTable LadowaniePoziomowCen(string dataTable, bool cena_zakupu = false, bool IsProductPrice = true)
        {
            // IdFirmy fills {0}, and cena_zakupu picks what goes into {1}: with IdFirmy 5 and
            // cena_zakupu false, {0} becomes "5" and {1} becomes an empty string.
            string sqlQuery = string.Format(_("t7AlkGboKZwQDYGzVt"), IdFirmy, cena_zakupu ? _("GRsfGu0kWWiKAq0Vss") : string.Empty);
            return FillDT(dataTable, sqlQuery);
        }

        public DataTable LadowanieSymboluProduktu(bool extension = false)
        {
            string sqlQuery = _("fJpdnI80eJnq1utz7g");
            return FillDT(_("bHu7yyXvOHfMGu4wLQ"), sqlQuery);
        }

        /// <summary>
        /// Always returns a DataTable with the requested name. After a failure that table may be
        /// empty or partly filled, so callers must check ErrMsg to tell success from failure. The
        /// ct argument lets a caller run a stored procedure instead of plain text.
        /// </summary>
        private DataTable FillDT(string dataTable, string query, List<SqlParameter> par = null, string baza = null, CommandType ct = CommandType.Text)
        {
            _errMsg = string.Empty;
            DataTable dt = new DataTable(dataTable);
            try
            {
                string orginalDatabase = string.Empty;
                if (baza != null && baza != string.Empty)
                {
                    orginalDatabase = _conn.Database;
                    _conn.ChangeDatabase(baza);
                }

                using (SqlCommand cmd = new SqlCommand(query, _conn) { CommandType = ct })
                {
                    using (SqlDataAdapter dataAdapter = new SqlDataAdapter(cmd))
                    {
                        // Parameters are added after the adapter is built, which still works
                        // because the adapter uses this same command object.
                        if (par != null && par.Count > 0)
                        {
                            cmd.Parameters.AddRange(par.ToArray());
                        }
                        dataAdapter.Fill(dt);
                    }
                }

                if (baza != null && baza != string.Empty)
                {
                    _conn.ChangeDatabase(orginalDatabase);
                }
            }
            catch (Exception e)
            {
                _errMsg = e.Message;
            }

            return dt;
        }

        public DataTable LadowanieMapyWzorcowWydrukow()
        {
            // The id is appended at the end of the text with no separator, so an IdUstawienia of 7
            // adds "7" directly after the last character.
            string sqlQuery = _("W03sPeW8zbOPBd5MPz") + IdUstawienia.ToString();
            return FillDT(_("L3FayL1dFcMEFPJiv6"), sqlQuery);
        }

        public DataTable LadowanieWzorcowWydrukow()
        {
            string sqlQuery = _("8ykbhfFCyEpMZGLUwK");
            return FillDT(_("tqHB7dDUnMi66whgTH"), sqlQuery);
        }


        public DataTable LadowanieWalut()
        {
            string sqlQuery = _("uvcsRtAP1xOxaHTGN9");
            return FillDT(_("9XFnwmCcdcMubOgJl9"), sqlQuery);
        }

        #endregion

    }
}
