/*
 * Returns product components taken from the WithXML.Produkty list rather than from the set tables.
 * Any product whose net price is zero gets net and gross prices from produkty_sieci, matched by
 * its Symbol and using Cennik's price columns. Any product with a net but no gross price gets a
 * gross price derived from its VAT. Prices are written back onto the WithXML products before
 * copies are added to the result, so WithXML, Conn and Cennik must be set before GetComponent
 * runs.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;

namespace lormeVan.Set.Zamowienia.Zestaw
{
    class Sklep : iZestaw
    {
        private string _location = string.Empty;
        public string PoleLokalizacja
        {
            get { return _location; }
            set { _location = value; }
        }

        #region iZestaw Members

        public object Cennik
        {
            get;
            set;
        }

        public decimal Netto
        {
            get;

            set;
        }

        public decimal Brutto
        {
            get;

            set;
        }

        public bool BreakTheKitByPrice
        {
            get;
            set;
        }

        public object Conn
        {
            get;

            set;
        }

        public object CennikText
        {
            get;
            set;
        }

        public object Trans
        {
            get;
            set;
        }

        public emo.Core.web.Zestaw WithXML
        {
            get;
            set;
        }

        /// <summary>
        /// Builds the result only from WithXML.Produkty; a null WithXML throws
        /// NullReferenceException.
        /// </summary>
        public List<emo.Core.web.ZestawProdukt> GetComponent(string poCzymSzukacProduktu,
            int zestaw,
            decimal? cenaKompletu = null)
        {
            List<emo.Core.web.ZestawProdukt> listaZestawProduktow = new List<emo.Core.web.ZestawProdukt>();

            foreach (var prod in this.WithXML.Produkty)
            {
                if (prod.CenaNetto == decimal.Zero)
                {
                    // Any failure in the lookup is swallowed, and the product keeps its zero
                    // prices.
                    try
                    {
                        int numerCennika = Convert.ToInt32(this.Cennik);
                        // Negative net or gross prices are read as 0, and the column pair comes
                        // from Cennik, as in cena_5 and cena_5_b.
                        string query = string.Format("select case when p.[cena_" + numerCennika.ToString() + @"] < 0 then 0 else p.[cena_" + numerCennika.ToString() + @"] end as [cena_netto], case when p.[cena_" + numerCennika.ToString() + @"_b] < 0 then 0 else p.[cena_" + numerCennika.ToString() + "_b] end as [cena_brutto] from [produkty_sieci] p where p.[producer]=@cp", poCzymSzukacProduktu);
                        using (DataTable dataTable = new DataTable())
                        {
                            using (SqlCommand command = new SqlCommand(query, (SqlConnection)Conn))
                            {
                                command.Transaction = (SqlTransaction)Trans;
                                command.Parameters.Add("@cp", System.Data.SqlDbType.VarChar).Value = prod.Symbol;
                                using (SqlDataAdapter adapter = new SqlDataAdapter(command))
                                {
                                    adapter.Fill(dataTable);
                                    // If several rows share the symbol, the last row's prices win.
                                    // With no rows the prices stay unchanged.
                                    foreach (DataRow dr in dataTable.Rows)
                                    {
                                        decimal CenaNetto = 0;
                                        decimal CenaBrutto = 0;

                                        decimal.TryParse(dr["cena_netto"].ToString(), out CenaNetto);
                                        decimal.TryParse(dr["cena_brutto"].ToString(), out CenaBrutto);
                                        prod.CenaNetto = CenaNetto;
                                        prod.CenaBrutto = CenaBrutto;
                                    }
                                }
                            }
                        }
                    }
                    catch { }
                }
                else if (prod.CenaNetto > decimal.Zero && prod.CenaBrutto == decimal.Zero)
                {
                    // VAT is read as a percentage. For example, net 50 with VAT 8 gives 50 × 1.08
                    // = 54.00.
                    prod.CenaBrutto = Math.Round(prod.CenaNetto * (decimal.One + prod.VAT / 100), 2);
                }

                // EAN and Lokalizacja are not copied, so they keep their defaults in the returned
                // item.
                listaZestawProduktow.Add(new emo.Core.web.ZestawProdukt
                {
                    CenaBrutto = prod.CenaBrutto,
                    CenaNetto = prod.CenaNetto,
                    Ilosc = prod.Ilosc,
                    JM = prod.JM,
                    Nazwa = prod.Nazwa,
                    Symbol = prod.Symbol,
                    VAT = prod.VAT,
                    VATNazwa = prod.VATNazwa
                });
            }

            return listaZestawProduktow;
        }

        #endregion

        public Sklep()
        {
            this._location = string.Empty;
        }
    }
}
