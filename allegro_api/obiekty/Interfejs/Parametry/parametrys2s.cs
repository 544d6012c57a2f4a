/*
 * Builds an HTML variant-selection panel for a product offer from SQL queries run against the ERP
 * database. GetParametry switches the shared connection Conn to BazaERP and fills a table named
 * "Table" in one of three ways, chosen by the uProdukty flags. It then renders each matching row
 * through an HTML template read from configuration. Query texts, templates and split markers come
 * from ConfigurationManager.GetWartosc keyed by produkt, and EscSql doubles quotes in values
 * spliced into those queries. A failure is reported through errMsg with an empty result, and the
 * connection's original database is restored afterwards.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Data.Linq;
using System.Linq;
using System.Windows.Forms;
using Z.EntityFramework.Extensions;
using lormeVan.Get;
using emo.Core;
using emoToolKit.ExtensionMethods.DataTable;
using System.Web;
using allegro_api.obiekty.Interfejs;
using emo.Core.Rejestry.Helpers;

namespace allegro_api.obiekty.Interfejs.Parametry
{
    /// <summary>
    /// Szablon Oferty Pola Wyboru EQ
    /// </summary>
    public class parametrys2s : IParametry
    {
        /// <summary>
        /// GetParametry needs Conn, uProdukty and BazaERP set before it is called; the other fields
        /// start empty, zero or null, except MagazynId, which starts at "1".
        /// </summary>
        private int _IdUstawienia = 0;
        private string _FirmaId = "";
        private int _produkt = 0;
        private string _symbol = "";
        private string _MagazynId = "1";
        private string _errMsg = "";
        private string _BazaERP = "";
        /// <summary>
        /// Conn is shared with the caller: GetParametry needs it open, moves it to BazaERP for its
        /// queries and moves it back before returning.
        /// </summary>
        private SqlConnection _Conn = null;
        private string _KolumnaNazwy = null;
        /// <summary>
        /// uProdukty supplies the mode flags ExpParPola, ExpParCecha and ExpParNormal, and the shop
        /// product symbol spliced into the product queries.
        /// </summary>
        private Produkty _uProdukty = null;

        public int IdUstawienia
        {
            get { return _IdUstawienia; }
            set { _IdUstawienia = value; }
        }
        public string FirmaId
        {
            get { return _FirmaId; }
            set { _FirmaId = value; }
        }
        public int produkt
        {
            get { return _produkt; }
            set { _produkt = value; }
        }
        public string symbol
        {
            get { return _symbol; }
            set { _symbol = value; }
        }
        public string MagazynId
        {
            get { return _MagazynId; }
            set { _MagazynId = value; }
        }
        public string errMsg
        {
            get { return _errMsg; }
            set { _errMsg = value; }
        }
        public string BazaERP
        {
            get { return _BazaERP; }
            set { _BazaERP = value; }
        }
        
        public SqlConnection Conn
        {
            get { return _Conn; }
            set { _Conn = value; }
        }

        public string KolumnaNazwy
        {
            get { return _KolumnaNazwy; }
            set { _KolumnaNazwy = value; }
        }

        public Produkty uProdukty
        {
            get { return _uProdukty; }
            set { _uProdukty = value; }
        }

        /// <summary>
        /// Returns the panel HTML, or an empty string when no Table was built, no row matched, or
        /// an exception occurred; only the last case sets errMsg.
        /// </summary>
        public string GetParametry()
        {
            // Cleared first so that a message left by an earlier call is not mistaken for a
            // failure of this one.
            this.errMsg = string.Empty;
            // Pobranie szablonu oferty
            DataSet ds;
            // Read outside the try, so a null Conn throws to the caller instead of being caught;
            // the name saved here is what finally switches back to.
            string dataBase = Conn.Database;
            try
            {
                // ChangeDatabase needs an open connection; if it throws, the catch records the
                // message and finally still switches to the saved name.
                Conn.ChangeDatabase(this.BazaERP);
                int annexTypeId = this.produkt;

                // Called for its effect only; its return value is not kept.
                lormeVan.Get.Fabryka.GetProdukt(annexTypeId);

                // This value is both the one-character separator for splitting stored values and
                // an argument to the query templates; Convert.ToChar throws unless it is exactly
                // one character long, and that lands in the catch.
                string template_suff = XmlCustomFields.Asortyment;
                string sql_suff = string.Empty;

                // The modes are checked in the order ExpParPola, ExpParCecha, ExpParNormal, and
                // only the first true one runs; if none is set, ds stays empty and an empty string
                // is returned.
                ds = new DataSet();

                // Czy ma być rozwijana parametryzacja z pozostałych pól
                if (uProdukty.ExpParPola)
                {
                    // Pobranie zapytania SQL do pobrania danych szablonu
                    sql_suff = string.Format(lormeVan.Get.Query.ConfigurationManager.GetWartosc(annexTypeId, "Ost_QueryProductParametersListPoKey"), IdUstawienia);

                    // The field list for setting IdUstawienia lands in table Pola; each row
                    // supplies cecha, nazwa and an optional packed wartosc.
                    SqlCommand cmd = new SqlCommand(sql_suff, this.Conn) { CommandType = CommandType.Text };
                    SqlDataAdapter da = new SqlDataAdapter(cmd);
                    da.Fill(ds, "Pola");

                    // max and i number the rows from 1, so a separator tag goes between fragments
                    // but not after the last; for three rows the query becomes f1, tag, f2, tag,
                    // f3, then the closing tag.
                    int max = ds.Tables["Pola"].Rows.Count;
                    int i = 1;
                    sql_suff = String.Empty;
                    // test records that at least one row was seen; with none, no query runs and an
                    // empty Table with the three EqAttribution columns is added instead.
                    bool test = false;
                    foreach (DataRow row in ds.Tables["Pola"].Rows)
                    {
                        if (!String.IsNullOrEmpty(row["wartosc"].ToString()))
                        {
                            // wartosc is split on the separator and walked as a token stream in
                            // which marker tokens say how to read the token after them.
                            string[] podratki = row["wartosc"].ToString().Split(Convert.ToChar(template_suff));

                            bool czyCecha = false;
                            bool czyWartosc = false;
                            bool czyOpis = false;
                            bool czyDomyslna = false;

                            string atrWartosc = string.Empty;
                            string atrTekst = string.Empty;
                            string cechaId = string.Empty;
                            string cechaNazwa = string.Empty;

                            // A pending flag is checked before any marker, so the token after a
                            // marker is always taken as data. Example: tokens x, tm14, 15 give
                            // atrWartosc "15". A value-start marker makes the next token atrTekst,
                            // and a following token is also read as the value if that text
                            // contains tm14. After the default marker, every remaining token is
                            // appended to cechaNazwa, because that flag is never reset.
                            foreach (string podrzedna in podratki)
                            {
                                if (czyCecha)
                                {
                                    atrWartosc = podrzedna.Trim();
                                    czyCecha = false;
                                }
                                else if (czyWartosc)
                                {
                                    atrTekst = podrzedna.Trim();
                                    czyWartosc = false;
                                    if (podrzedna.Trim().Contains("tm14"))
                                    {
                                        czyCecha = true;
                                        atrWartosc = atrWartosc.Replace("tm14", string.Empty);
                                    }
                                }
                                else if (czyOpis)
                                {
                                    cechaId = podrzedna.Trim();
                                    czyOpis = false;
                                }
                                else if (czyDomyslna)
                                {
                                    cechaNazwa += podrzedna.Trim();
                                }
                                else if (podrzedna.Contains("tm14"))
                                {
                                    czyCecha = true;
                                }
                                else if (podrzedna.ToLower().Contains(lormeVan.Get.Query.ConfigurationManager.GetWartosc(annexTypeId, "Ost_SplitParameterValueStart").ToLower()))
                                {
                                    // Markers are matched case-insensitively and by containment,
                                    // so any token that includes the configured text counts; the
                                    // configuration lookups are repeated for each token that
                                    // reaches these tests.
                                    czyWartosc = true;
                                }
                                else if (podrzedna.ToLower().Contains(lormeVan.Get.Query.ConfigurationManager.GetWartosc(annexTypeId, "Ost_SplitParameterAttrHash").ToLower()))
                                {
                                    czyOpis = true;
                                }
                                else if (podrzedna.ToLower().Contains(lormeVan.Get.Query.ConfigurationManager.GetWartosc(annexTypeId, "Ost_SplitParameterDomyslnaStart").ToLower()))
                                {
                                    czyDomyslna = true;
                                }
                            }


                            // domyslna is a SQL fragment built from the parsed id and text, the
                            // row name and the index i; it is then passed as an argument into the
                            // per-row select, with each row value quote-escaped first.
                            string domyslna = string.Format(lormeVan.Get.Query.ConfigurationManager.GetWartosc(annexTypeId, "Ost_QueryProductParameterAttribute"),
                                EscSql(cechaId),
                                EscSql(atrTekst.Replace("tm14", string.Empty)),
                                EscSql(row["nazwa"].ToString()),
                                i);

                            sql_suff += string.Format(lormeVan.Get.Query.ConfigurationManager.GetWartosc(annexTypeId, "Ost_QueryProductParameterPoSelect"), EscSql(row["cecha"].ToString()),
                                EscSql(row["nazwa"].ToString()),
                                uProdukty.SklepSymbolProduktu,
                                domyslna,
                                EscSql(atrWartosc),
                                i,
                                template_suff);
                        }
                        else
                        {
                            // Rows with an empty wartosc use the not-selected template, which
                            // takes only cecha, nazwa, the product symbol and the separator.
                            sql_suff += string.Format(lormeVan.Get.Query.ConfigurationManager.GetWartosc(annexTypeId, "Ost_QueryProductParameterPoNotSelect"), EscSql(row["cecha"].ToString()),
                                EscSql(row["nazwa"].ToString()),
                                uProdukty.SklepSymbolProduktu,
                                template_suff);
                        }

                        test = true;
                        if (i != max)
                        {
                            sql_suff += XmlCustomFields.TagKorzenny;
                        }
                        i++;
                    }
                    if (test)
                    {
                        // The closing tag ends the combined query, whose result becomes Table.
                        sql_suff += XmlCustomFields.TagKorzennyZamkniety;

                        SqlCommand cmd1 = new SqlCommand(sql_suff, this.Conn) { CommandType = CommandType.Text };
                        SqlDataAdapter da1 = new SqlDataAdapter(cmd1);

                        da1.Fill(ds, "Table");
                    }
                    else
                    {
                        DataTable dt = new DataTable("Table");
                        DataColumn col = new DataColumn(XmlCustomFields.EqAttributionName, System.Type.GetType("System.String"));
                        col.AllowDBNull = true;
                        // Dodanie do kolekcji
                        dt.Columns.Add(col);
                        col = new DataColumn(XmlCustomFields.EqAttributionValue, System.Type.GetType("System.String"));
                        col.AllowDBNull = true;
                        // Dodanie do kolekcji
                        dt.Columns.Add(col);
                        col = new DataColumn(XmlCustomFields.EqAttributionValueDescription, System.Type.GetType("System.String"));
                        col.AllowDBNull = true;
                        // Dodanie do kolekcji
                        dt.Columns.Add(col);
                        // Dodanie tabeli do słownika tabel
                        ds.Tables.Add(dt);
                    }
                }
                else if (uProdukty.ExpParCecha)
                {
                    if (!uProdukty.ExpParPola)
                    {
                        // Table is built by hand with the columns default, name, value and opis,
                        // because its rows come from parsed Cechy results rather than from a
                        // direct fill.
                        DataTable dt = new DataTable("Table");
                        DataColumn col = new DataColumn("default", System.Type.GetType("System.Boolean"));
                        col.AllowDBNull = true;
                        dt.Columns.Add(col);
                        col = new DataColumn("name", System.Type.GetType("System.String"));
                        col.AllowDBNull = true;
                        dt.Columns.Add(col);
                        col = new DataColumn("value", System.Type.GetType("System.String"));
                        col.AllowDBNull = true;
                        dt.Columns.Add(col);
                        col = new DataColumn("opis", System.Type.GetType("System.String"));
                        col.AllowDBNull = true;
                        dt.Columns.Add(col);
                        ds.Tables.Add(dt);

                        sql_suff = string.Format(lormeVan.Get.Query.ConfigurationManager.GetWartosc(annexTypeId, "Ost_QueryProductParameters2"), uProdukty.SklepSymbolProduktu, template_suff);
                        SqlCommand cmd = new SqlCommand(sql_suff, this.Conn) { CommandType = CommandType.Text };
                        SqlDataAdapter da = new SqlDataAdapter(cmd);
                        da.Fill(ds, "Cechy");
                        foreach (DataRow row in ds.Tables["Cechy"].Rows)
                        {
                            // taw4nc must split into exactly three parts: part 1 becomes value,
                            // part 2 becomes opis and part 0 is dropped. Rows with any other count
                            // are skipped; "a<sep>b<sep>c" gives value b and opis c.
                            string[] atr = row["taw4nc"].ToString().Split(Convert.ToChar(template_suff));
                            if (atr.Length == 3)
                            {
                                DataRow dr2 = ds.Tables["Table"].NewRow();
                                // Every parsed row is marked default and named from tma4nc.
                                dr2["default"] = true;
                                dr2["name"] = row["tma4nc"].ToString();
                                dr2["value"] = atr[1].Trim();
                                dr2["opis"] = atr[2].Trim();
                                ds.Tables["Table"].Rows.Add(dr2);
                            }
                        }
                        // Marks the rows added above as unchanged.
                        ds.Tables["Table"].AcceptChanges();
                    }
                }
                else if (uProdukty.ExpParNormal)
                {
                    // Normal mode fills Table straight from one query built from the setting, the
                    // product symbol and the separator.
                    sql_suff += string.Format(lormeVan.Get.Query.ConfigurationManager.GetWartosc(annexTypeId, "Ost_QueryProductParameters"), this.IdUstawienia, uProdukty.SklepSymbolProduktu, template_suff);
                    SqlCommand cmd = new SqlCommand(sql_suff, this.Conn) { CommandType = CommandType.Text };
                    SqlDataAdapter da = new SqlDataAdapter(cmd);
                    da.Fill(ds, "Table");
                }
                #region Tworzenie panelu wyboru
                // Only a Table leads to panel building; Pola and Cechy are intermediate results.
                if (ds.Tables.Contains("Table"))
                {
                    // Panel wyboru
                    string uPanel = "<div class='PanelAllegroTovarWariant'><span class='PanelAllegroTovarTitle'>Warianty:</span>";
                    // The per-variant HTML template comes from configuration and receives the
                    // encoded value as {0} and the encoded opis as {1}.
                    string uPanelWariant = lormeVan.Get.Query.ConfigurationManager.GetWartosc(annexTypeId, "Ost_TemplateProductParameterNormalHTML");

                    bool czyJest = false;
                    // Jeżeli nie pobrano wariantów to nie twórz panelu wyboru
                    DataTable tabela = ds.Tables["Table"];
                    // When the result has a taw3nc column, only rows whose taw3nc matches symbol
                    // in a DataTable LIKE filter are used, with symbol first passed through
                    // EscapeLikeValue; otherwise every row is used.
                    foreach (DataRow row0 in (tabela.Columns.Contains("taw3nc") ? tabela.Select(string.Format("taw3nc like '{0}'", StringExtensions.EscapeLikeValue(symbol))) : tabela.Select()))
                    {
                        czyJest = true;
                        // Both fields are HTML-encoded before insertion, so characters such as <
                        // and & show as text in the panel.
                        uPanel += string.Format(uPanelWariant,
                            HttpUtility.HtmlEncode(row0["value"].ToString()),
                            HttpUtility.HtmlEncode(row0["opis"].ToString()));
                    }
                    uPanel += "</div>";

                    // An opening div with no variants in it is discarded rather than returned.
                    if (!czyJest)
                    {
                        return string.Empty;
                    }

                    return uPanel;
                }
                #endregion
                return string.Empty;
            }
            catch (Exception ex)
            {
                // Any failure in the try, such as a null uProdukty or a failing query, ends here:
                // the message is kept in errMsg and the method falls through to return an empty
                // string.
                errMsg = ex.Message;
            }
            finally
            {
                // Runs on every exit from the try, including the early returns, so the caller's
                // connection is left on its original database.
                Conn.ChangeDatabase(dataBase);
            }
            return string.Empty;
        }

        /// <summary>
        /// Panel building happens in GetParametry; this method returns an empty string whatever
        /// SzablonId is.
        /// </summary>
        public string MakePanel(int SzablonId)
        {
            return string.Empty;
        }

        /// <summary>
        /// Doubles single quotes so that a value can sit inside a quoted SQL literal: O'Neil
        /// becomes O''Neil, and null stays null.
        /// </summary>
        private static string EscSql(string wartosc)
        {
            return wartosc == null ? null : wartosc.Replace("'", "''");
        }
    }
}
