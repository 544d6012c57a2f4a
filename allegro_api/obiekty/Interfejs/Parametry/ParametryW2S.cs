/*
 * Builds a JSON fragment of product parameters by running a configured query in the ERP database
 * to get parameter definitions, then turning each definition into a SELECT against
 * tw_PozycjeDodDane or tw_Karta. The SELECTs are joined with UNION and run with the warehouse
 * bound as @MgID. The rows become a "parameters" array. The caller sets the connection, database
 * name, ids and uProdukty before calling GetParametry. The connection's current database is
 * switched for the call and switched back afterwards. Failures leave the result empty and put the
 * reason in errMsg.
 */
using lormeVan.Get.Query;
using System;
using System.Data;
using System.Data.SqlClient;
using System.Linq;
using emo.Core.Rejestry.Helpers;
using lormeVan.Get.Query;
using emo.Connection;
using System.Data.SqlClient;
using allegro_api.obiekty.Interfejs.Parametry;
using System.Data.SqlClient;
using emo.Core.Rejestry.Helpers;


namespace allegro_api.obiekty.Interfejs.Parametry
{
    public class parametryw2s : IParametry
    {     
       

        /// <summary>
        /// Fills placeholder {0} of the configured parameter query; FirmaId fills {1}.
        /// </summary>
        private int _IdUstawienia;
        private string _FirmaId;
        /// <summary>
        /// Product id used both as the TwID filter and as the quoted value compared in the
        /// tw_PozycjeDodDane branch.
        /// </summary>
        private int _produkt;
        private string _symbol;
        private string _MagazynId;
        /// <summary>
        /// Set on failure or when no parameter definitions exist; a successful call does not clear
        /// it.
        /// </summary>
        private string _errMsg;
        private string _BazaERP;
        /// <summary>
        /// Shared connection whose current database is changed during GetParametry and restored in
        /// its finally block.
        /// </summary>
        private SqlConnection _Conn;
        /// <summary>
        /// Supplies the export and feature flags, the separator and the product symbol expression
        /// read at the start of GetParametry.
        /// </summary>
        private Produkty _uProdukty;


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
        public Produkty uProdukty
        {
            get { return _uProdukty; }
            set { _uProdukty = value; }
        }
        

        public string GetParametry()
        {
            string wynik = string.Empty;
            DataSet ds;
            string x = null;
            try
            {
                ds = new DataSet();

                bool _ExpAtrybut = uProdukty.ExpAtrybut;
                bool _CechyPolaDodatkowe = uProdukty.CechyPolaDodatkowe;
                bool _CechyTabeleDodatkowe = uProdukty.CechyTabeleDodatkowe;
                string _SeparatorAtrybutu = uProdukty.SeparatorAtrybutu;

                string _SymbolProduktu = uProdukty.SklepSymbolProduktu;
                // Every occurrence of "Symbol" is removed, and what remains is inserted verbatim
                // as the column expression inside TRIM(...).
                if (_SymbolProduktu == string.Empty) _SymbolProduktu = ""; else _SymbolProduktu = _SymbolProduktu.Replace("Symbol", "");

                string query0 = string.Format(ConfigurationManager.GetWartosc(ConfigurationManager.KonfigSektorID.TowaryProdukty_PW, ConfigurationManager.KonfigGrupaID.TowaryProdukty_Sklep_Polacz_z_W2S_parametr_query), IdUstawienia, FirmaId);
                
                // The current database name is saved first so that the finally block can switch
                // back to it even if a later step throws.
                x = _Conn.Database;

                _Conn.ChangeDatabase(BazaERP);
                SqlDataAdapter adapter;

                adapter = new SqlDataAdapter(query0, _Conn);
                adapter.Fill(ds, "tpw_Parametry");

                string query = string.Empty;

                if (ds.Tables["tpw_Parametry"].Rows.Count > 0)
                {
                    foreach (DataRow r in ds.Tables["tpw_Parametry"].Rows)
                    {
                        // TEDId "1" selects the extra-table source and "0" selects the card
                        // source, each only when its flag is on. Any other row is skipped. Each
                        // fragment ends with " union ".
                        if (r["TEDId"].ToString() == "1" & _CechyTabeleDodatkowe)
                        {
                            // Wartość is inserted unquoted, so it acts as a column expression.
                            // With ExpAtrybut off, the filter accepts both ExportAtributes values.
                            query += string.Format("select TRIM({0}) as Symbol,'{1}' as Id, {2} as Wartość, '{3}' as ProductStoreUsageId from tw_PozycjeDodDane where TwID={4} and MgID=@MgID and {5} and {6}='{7}' union ", _SymbolProduktu, r["ParametrId"].ToString(), r["Wartość"].ToString(), r["ProductStoreUsageId"].ToString(), produkt.ToString(), _ExpAtrybut ? "ExportAtributes='True'" : "(ExportAtributes='True' or ExportAtributes='False')", _SeparatorAtrybutu, produkt.ToString());
                        }
                        else if (r["TEDId"].ToString() == "0" & _CechyPolaDodatkowe)
                        {
                            // Here placeholder {6} compares the separator value with Name; the
                            // eighth argument goes unused.
                            query += string.Format("select TRIM({0}) as Symbol,'{1}' as Id, {2} as Wartość, '{3}' as ProductStoreUsageId from tw_Karta where TwID={4} and MgID=@MgID and {5} and Name='{6}' union ", _SymbolProduktu, r["ParametrId"].ToString(), r["Wartość"].ToString(), r["ProductStoreUsageId"].ToString(), produkt.ToString(), _ExpAtrybut ? "ExportAtributes='True'" : "(ExportAtributes='True' or ExportAtributes='False')", _SeparatorAtrybutu, produkt.ToString());
                        }
                    }



                    if (query != string.Empty && (_CechyPolaDodatkowe | _CechyTabeleDodatkowe))
                    {
                        // Cutting 6 characters removes "union " from the final " union ", so
                        // "...='5' union " becomes "...='5' ". The outer select renames Symbol to
                        // Id and sorts by it.
                        query = "select f.Symbol as Id,f.Wartość from (" + query.Substring(0, query.Length - 6) + ") as f order by f.Id";

                        adapter = new SqlDataAdapter(query, _Conn);
                        adapter.SelectCommand.Parameters.AddWithValue("@MgID", (object)MagazynId ?? DBNull.Value);
                        adapter.Fill(ds, "tpw_Params");

                       
                        wynik = "\"parameters\" : [";

                        // Doubled braces are literal braces for string.Format; each entry carries
                        // a fixed valuesId of "null" and a single value.
                        string param = "{{ \"id\" : \"{0}\", \"valuesId\": [ \"null\" ], \"values\": [\"{1}\"] }},";

                        bool _czycos = false;
                        foreach (DataRow r in ds.Tables["tpw_Params"].Rows)
                        {
                            _czycos = true;
                            wynik += string.Format(param, JsonEscape(r["Id"].ToString().Trim()), JsonEscape(r["Wartość"].ToString().Trim()));
                        }

                        // After the last comma is dropped, the fragment ends with "]," so that it
                        // can be spliced into a larger JSON object.
                        wynik = wynik.TrimEnd(',');
                        wynik += "],";

                        // With no result rows, an empty string is returned instead of an empty
                        // array.
                        if (_czycos == false) wynik = string.Empty;
                    }
                }
                else
                {
                    errMsg = "Brak parametrów na serwerze "; 

                }



            }
            catch (Exception e)
            {
                wynik = string.Empty;
                errMsg = e.Message;
            }

            finally
            {
                ds = null;
                // The original database is restored only if it was captured and the connection is
                // still open.
                if (x != null && _Conn.State == ConnectionState.Open) _Conn.ChangeDatabase(x);

            }

            return wynik;
        }

        /// <summary>
        /// Backslashes are doubled first so the backslashes added for the other characters are not
        /// doubled again; for example, a"b becomes a\"b.
        /// </summary>
        private static string JsonEscape(string s)
        {
            return s.Replace("\\", "\\\\").Replace("\"", "\\\"").Replace("\r", "\\r").Replace("\n", "\\n").Replace("\t", "\\t");
        }
    }

}
