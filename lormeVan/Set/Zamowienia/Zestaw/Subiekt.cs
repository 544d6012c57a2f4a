/*
 * Returns the components of product id zestaw from the delivery-queue tables. It joins
 * dostawy_kolejki_pozycje to dostawy_produkty through dostawy_id and picks the price column cenaN
 * from Cennik, which is 1 unless changed. With BreakTheKitByPrice set, the prices of the queue
 * positions are summed first. Rows matching the search text by product code or EAN are then read
 * and mapped into ZestawProdukt items, with a gross price derived from VAT when none comes back.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;

namespace lormeVan.Set.Zamowienia.Zestaw
{
    class Subiekt : iZestaw
    {
        private string _location = string.Empty;
        public string PoleLokalizacja
        {
            get { return _location; }
            set { _location = value; }
        }

        #region iZestaw Members

        public object Conn
        {
            get;
            set;
        }

        public object Trans
        {
            get;
            set;
        }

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

        public object CennikText
        {
            get;
            set;
        }

        public bool BreakTheKitByPrice
        {
            get;
            set;
        }

        public emo.Core.web.Zestaw WithXML
        {
            get;
            set;
        }

        #endregion

        /// <summary>
        /// Defaults select column cena1 and skip the summing step.
        /// </summary>
        public Subiekt()
        {
            this._location = string.Empty;
            this.BreakTheKitByPrice = false;
            this.Cennik = 1;
        }

        public List<emo.Core.web.ZestawProdukt> GetComponent(string poCzymSzukacProduktu,
            int zestaw,
            decimal? cenaKompletu = null)
        {
            #region dzielenie i przeliczenie

            string query = string.Empty;
            // Convert.ToInt32 makes the suffix, so a null Cennik gives column cena0 and
            // non-numeric text throws FormatException.
            int numerCennika = Convert.ToInt32(Cennik);
            decimal cenaZamowiona = 0;
            if (BreakTheKitByPrice)
            {
                // ceny cenników
                query = string.Format(@"select sum(case when k.[cena{0}]<0 then 0 else k.[cena{0}] end) from [dostawy_kolejki_pozycje] k where k.[produkt_id]=@zestaw; ", numerCennika);
                using (SqlCommand command = new SqlCommand(query, (SqlConnection)Conn))
                {
                    command.Transaction = (SqlTransaction)Trans;
                    command.Parameters.Add("@zestaw", System.Data.SqlDbType.Int).Value = zestaw;
                    // With no rows the sum is DBNull, which parses to nothing and leaves
                    // cenaZamowiona at 0.
                    object vOb = command.ExecuteScalar();
                    if (vOb != null)
                        decimal.TryParse(vOb.ToString(), out cenaZamowiona);
                }
            }
            #endregion

            List<emo.Core.web.ZestawProdukt> listaZestawProduktow = new List<emo.Core.web.ZestawProdukt>();
            // The column name is cena{1} without an underscore and is filled with the price-list
            // number. VAT rate and name come from produkty_tax matched on the rate's name. Only
            // rows whose delivery product is zestaw pass the where clause.
            query = string.Format(@"select d.[ilosc] as [ilosc]
                    ,dbo.plus_netto_zaokraglenie_trafika(k.[cena{1}]) as [cena_netto]
                    ,dbo.plus_brutto_zaokraglenie_trafika(k.[cena{1}]) as [cena_brutto]
                    ,t.[stan] as [vat]
                    ,t.[nazwa] as [vat_nazwa]
                    ,k.[kod_produktu] as [symbol]
                    ,k.[nazwa_produktu] as [nazwa]
                    ,k.[jednostka] as [jm]
                    ,k.[EAN] as [ean]
                from [dostawy_kolejki_pozycje] k
                left join [produkty_tax] t on k.[stawkaVAT]=t.[nazwa]
                left join [dostawy_produkty] d on k.[dostawy_id]=d.[dostawy_id]
                where (k.[kod_produktu]=@cp or k.[EAN]=@cp)
                and d.[produkt_id]=@zestaw", poCzymSzukacProduktu, numerCennika);

            using (DataTable dataTable = new DataTable())
            {
                using (SqlCommand command = new SqlCommand(query, (SqlConnection)Conn))
                {
                    command.Transaction = (SqlTransaction)Trans;
                    // A null search text is sent as DBNull, and equality with NULL matches no row,
                    // so the result is empty.
                    command.Parameters.Add("@cp", System.Data.SqlDbType.NVarChar, 255).Value = (object)poCzymSzukacProduktu ?? DBNull.Value;
                    command.Parameters.Add("@zestaw", System.Data.SqlDbType.Int).Value = zestaw;
                    // The summed price from the first step is sent as @cenaRzeczywista, or 0 when
                    // summing was off.
                    command.Parameters.Add("@cenaRzeczywista", System.Data.SqlDbType.Decimal).Value = cenaZamowiona;
                    command.Parameters.Add("@netto", System.Data.SqlDbType.Decimal).Value = this.Netto;
                    command.Parameters.Add("@brutto", System.Data.SqlDbType.Decimal).Value = this.Brutto;
                    command.Parameters.Add("@cennik", System.Data.SqlDbType.Int).Value = this.Cennik;
                    using (SqlDataAdapter adapter = new SqlDataAdapter(command))
                    {
                        adapter.Fill(dataTable);
                        foreach (DataRow dr in dataTable.Rows)
                        {
                            decimal Ilosc = 0;
                            decimal CenaNetto = 0;
                            decimal CenaBrutto = 0;
                            decimal VAT = 0;
                            decimal.TryParse(dr["ilosc"].ToString(), out Ilosc);
                            decimal.TryParse(dr["cena_netto"].ToString(), out CenaNetto);
                            decimal.TryParse(dr["cena_brutto"].ToString(), out CenaBrutto);
                            decimal.TryParse(dr["vat"].ToString(), out VAT);
                            // A zero gross price is rebuilt from net and the vat column as a
                            // percentage. For example, net 10 with vat 23 gives 12.30.
                            if (CenaBrutto == decimal.Zero)
                                CenaBrutto = Math.Round(CenaNetto * (decimal.One + VAT / 100), 2);
                            listaZestawProduktow.Add(new emo.Core.web.ZestawProdukt
                            {
                                Ilosc = Ilosc,
                                CenaNetto = CenaNetto,
                                CenaBrutto = CenaBrutto,
                                VAT = VAT,
                                Symbol = dr["symbol"].ToString(),
                                Nazwa = dr["nazwa"].ToString(),
                                VATNazwa = dr["vat_nazwa"].ToString(),
                                EAN = dr["ean"].ToString(),
                                JM = dr["jm"].ToString()
                            });
                        }
                    }
                }
            }

            return listaZestawProduktow;
        }
    }
}
