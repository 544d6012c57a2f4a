/*
 * Builds the list of component products linked to a given product id in produkty_sieci_zestaw. It
 * reads them through the SqlConnection and SqlTransaction the caller places in Conn and Trans.
 * GetComponent turns Cennik into a price-column suffix and first reads either a summed component
 * price or the product's own price. It then runs one union query that matches components by
 * symbol, EAN, price-list symbol or name, and maps each row into a ZestawProdukt. When
 * PoleLokalizacja is set, FillDT reads two config counts that decide which attribute joins are
 * added, and the field text becomes the location column. Conn, Trans and Cennik must be set before
 * GetComponent is called.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Data;
using System.Data.SqlClient;

namespace lormeVan.Set.Zamowienia.Zestaw
{
    class NEXO : iZestaw
    {
        /// <summary>
        /// Backing field for PoleLokalizacja. Empty means no attribute joins are added and
        /// lokalizacja comes back as an empty string.
        /// </summary>
        private string _location = string.Empty;
        public string PoleLokalizacja
        {
            get { return _location; }
            set { _location = value; }
        }

        #region iZestaw Members

        /// <summary>
        /// Cast to SqlConnection for every command, so any other object type makes the cast throw
        /// InvalidCastException.
        /// </summary>
        public object Conn
        {
            get;
            set;
        }

        /// <summary>
        /// Cast to SqlTransaction and assigned to each command in GetComponent. It may be null when
        /// the connection has no pending transaction; otherwise it must be that connection's active
        /// transaction.
        /// </summary>
        public object Trans
        {
            get;
            set;
        }

        /// <summary>
        /// Converted with Convert.ToInt32 into a column suffix. For example, 100000 selects
        /// p.[cena_100000] and p.[cena_100000_b]. A null value converts to 0, and non-numeric text
        /// throws FormatException.
        /// </summary>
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

        /// <summary>
        /// When true, GetComponent sums the component prices. When false, it may read the whole
        /// product's price instead.
        /// </summary>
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

        public NEXO()
        {
            Cennik = 100000;
            BreakTheKitByPrice = false;
        }

        /// <summary>
        /// Returns one ZestawProdukt per matching component row of product id zestaw. cenaKompletu
        /// survives only under the price rule checked further down.
        /// </summary>
        public List<emo.Core.web.ZestawProdukt> GetComponent(string poCzymSzukacProduktu,
            int zestaw,
            decimal? cenaKompletu = null)
        {
            // "0", null or empty input is replaced by the SQL wildcard "%".
            if (poCzymSzukacProduktu == "0" || string.IsNullOrEmpty(poCzymSzukacProduktu))
                poCzymSzukacProduktu = "%";

            string query = string.Empty;
            int numerCennika = Convert.ToInt32(Cennik);
            decimal cenaBreakTheKitByPrice = 0;
            decimal cenaZestawu = 0;

            // w pierwszej kolejności sprawdzam dzielenie cenowe
            if (BreakTheKitByPrice)
            {
                // Sums the chosen price column over available components, counting negative prices
                // as 0. For example, prices 10, -5 and 20 give 30.
                query = @" select sum(case when p.[cena_" + numerCennika.ToString() + "] < 0 then 0 else p.[cena_" + numerCennika.ToString() + "] end) from [produkty_sieci] p, [produkty_sieci_zestaw] z where p.product_id=z.component_id and z.[product_id]=@zestaw and p.[available]=1; ";
                using (SqlCommand com = new SqlCommand(query, (SqlConnection)Conn))
                {
                    com.Transaction = (SqlTransaction)Trans;
                    com.Parameters.Add("@zestaw", System.Data.SqlDbType.Int).Value = zestaw;
                    com.Parameters.Add("@pricelist", System.Data.SqlDbType.Int).Value = this.Cennik;
                    // SUM over no rows yields DBNull, whose ToString is empty. TryParse then fails
                    // and cenaBreakTheKitByPrice stays 0.
                    object vOb = com.ExecuteScalar();
                    if (vOb != null)
                        decimal.TryParse(vOb.ToString(), out cenaBreakTheKitByPrice);
                }
            }
            else
            {
                if (cenaKompletu != null)
                {
                    // pobieram aktualna cene zestawu
                    query = @"select case when p.[cena_" + numerCennika.ToString() + "] < 0 then 0 else p.[cena_" + numerCennika.ToString() + "] end from [produkty_sieci] p where p.[available]=1 and p.[product_id]=@zestaw;";
                    using (SqlCommand com = new SqlCommand(query, (SqlConnection)Conn))
                    {
                        com.Transaction = (SqlTransaction)Trans;
                        com.Parameters.Add("@zestaw", System.Data.SqlDbType.Int).Value = zestaw;
                        object zestawOb = com.ExecuteScalar();
                        if (zestawOb != null)
                            decimal.TryParse(zestawOb.ToString(), out cenaZestawu);
                    }
                }
                // cenaKompletu is kept only when the read price is exactly 100. For example,
                // 99.99, a missing row or the BreakTheKitByPrice branch all leave cenaZestawu
                // unequal to 100 and clear it, so @zestawNetto is later sent as 0.
                if (cenaZestawu != 100)
                    cenaKompletu = null;
            }

            string dodaj = string.Empty;
            if (CennikText != null && !string.IsNullOrEmpty(CennikText.ToString()))
                dodaj = "p.[producer] like @cp or ";

            List<emo.Core.web.ZestawProdukt> listaZestawProduktow = new List<emo.Core.web.ZestawProdukt>();

            // Column template used in both halves of the union. Its {3} placeholder is filled with
            // doDodania by the later string.Format, so both halves get the same lokalizacja
            // expression.
            string pole = @"dbo.plus_vars(z.[ilosc]) as [ilosc]
                                ,p.[cena_" + numerCennika.ToString() + @"] as [cena_netto]
                                ,p.[cena_" + numerCennika.ToString() + @"_b] as [cena_brutto]
                                ,p.[tax] as [vat]
                                ,p.[producer] as [symbol]
                                ,p.[product_name] as [nazwa]
                                ,t.[tax] as [vat_nazwa]
                                ,case when p.jm is not null then p.jm else '' end as jm
                                ,case when p.ean is not null then p.ean else '' end as ean
                                ,{3} as [lokalizacja] ";

            // The SQL literal '' makes lokalizacja an empty string when no location field is
            // configured.
            string doDodania = "''";
            bool isMag = false;
            bool isLoc = false;
            string join = "";
            if (!string.IsNullOrEmpty(this.PoleLokalizacja))
            {
                // The text is placed verbatim into the select list, so it must be a valid SQL
                // expression over the aliases p, t, z, l and, when joined, pa or pa1.
                doDodania = this.PoleLokalizacja;

                #region LOKALIZACJA - INDEKS & NAZWA

                // FillDT returns an empty table on any error, which leaves isMag false.
                System.Data.DataTable isCheck = FillDT("isCheck", @"
                select count(1) from sys_keys_config = 'configurator.search.extends.alternate.indeks' and sys_values_config>0;
                ", null, System.Data.CommandType.Text);
                int iCheck = 0;
                foreach (System.Data.DataRow dr in isCheck.Rows)
                {
                    // The unnamed count column gets the adapter's default name Column1, and
                    // DataRow lookup by name ignores case.
                    int.TryParse(dr["column1"].ToString(), out iCheck);
                    if (iCheck > 0)
                        isMag = true;
                }
                // Same check as above for a second key; a positive count sets isLoc.
                System.Data.DataTable isCheckLoc = FillDT("isCheckLoc", @"
                select count(1) from sys_keys_config = 'configurator.search.extends.alternate.nazwa' and sys_values_config>0;
                ", null, System.Data.CommandType.Text);
                iCheck = 0;
                foreach (System.Data.DataRow dr in isCheckLoc.Rows)
                {
                    int.TryParse(dr["column1"].ToString(), out iCheck);
                    if (iCheck > 0)
                        isLoc = true;
                }

                join = string.Empty;
                if (isMag)
                {
                    // Adds alias pa for language 1 attributes that have a producer_indeks, so
                    // PoleLokalizacja can refer to pa.
                    join = @" left join [produkty_atr] pa on pa.[product_id]=p.product_id and pa.[language_id]=1 and not pa.[producer_indeks] is null ";
                }
                if (isLoc)
                {
                    // Appended rather than assigned, so both joins can be present, with pa1
                    // holding rows that have a producer_name.
                    join += @" left join [produkty_atr] pa1 on pa1.[product_id]=p.product_id and pa1.[language_id]=1 and not pa1.[producer_name] is null ";
                }
                #endregion
            }

            // {1} inserts the optional producer LIKE clause, {2} the attribute joins and {3} the
            // location expression. The first half matches exact symbol, EAN or a produkty_cennik
            // symbol; the second half matches product_name LIKE @cp. UNION drops identical rows,
            // so a component matching in both halves is returned once.
            query = string.Format(
                @"select " + pole + @"
                from [produkty_sieci] p
                left join (select distinct [tax_id], [tax] from [taxes] where [language_id]=1) t on p.[tax_id]=t.[tax_id]
                left join [produkty_sieci_zestaw] z on z.[component_id]=p.[product_id]
                left join [language] l on p.[language_id]=l.[language_id]
                {2}
                where (p.[producer]=@cp or {1} p.[ean]=@cp
                    or p.[product_id] in (select product_id from [produkty_cennik] where symbol = @cp))
                and z.[product_id]=@zestaw AND p.[available]=1 AND l.[language_is_visible]=1
                union
                select " + pole + @"
                from [produkty_sieci] p
                left join (select distinct [tax_id], [tax] from [taxes] where [language_id]=1) t on p.[tax_id]=t.[tax_id]
                left join [produkty_sieci_zestaw] z on z.[component_id]=p.[product_id]
                left join [language] l on p.[language_id]=l.[language_id]
                {2}
                where (p.[product_name] like @cp) 
                and z.[product_id]=@zestaw AND p.[available]=1 AND l.[language_is_visible]=1
                ", poCzymSzukacProduktu, dodaj, join, doDodania);

            using (DataTable dataTable = new DataTable())
            {
                using (SqlCommand command = new SqlCommand(query, (SqlConnection)Conn))
                {
                    command.Transaction = (SqlTransaction)Trans;
                    // @cp is bound only when CennikText has text.
                    if (CennikText != null && !string.IsNullOrEmpty(CennikText.ToString()))
                    {
                        command.Parameters.Add("@cp", System.Data.SqlDbType.NVarChar, 255).Value = CennikText.ToString();
                    }
                    command.Parameters.Add("@zestaw", System.Data.SqlDbType.Int).Value = zestaw;
                    // A cleared or absent cenaKompletu is sent as 0.
                    command.Parameters.Add("@zestawNetto", System.Data.SqlDbType.Decimal).Value = cenaKompletu != null ? cenaKompletu.Value : decimal.Zero;
                    command.Parameters.Add("@zestawRzeczywiste", System.Data.SqlDbType.Decimal).Value = cenaBreakTheKitByPrice;
                    command.Parameters.Add("@netto", System.Data.SqlDbType.Decimal).Value = this.Netto;
                    command.Parameters.Add("@brutto", System.Data.SqlDbType.Decimal).Value = this.Brutto;
                    command.Parameters.Add("@Cennik", System.Data.SqlDbType.Int).Value = Cennik;

                    using (SqlDataAdapter adapter = new SqlDataAdapter(command))
                    {
                        adapter.Fill(dataTable);
                        foreach (DataRow dr in dataTable.Rows)
                        {
                            decimal Ilosc = 0;
                            // A value that fails to parse leaves the quantity at 0.
                            decimal.TryParse(dr["ilosc"].ToString(), out Ilosc);
                            decimal CenaNetto = 0;
                            decimal CenaBrutto = 0;
                            decimal VAT = 0;
                            decimal.TryParse(dr["cena_netto"].ToString(), out CenaNetto);
                            decimal.TryParse(dr["cena_brutto"].ToString(), out CenaBrutto);
                            decimal.TryParse(dr["vat"].ToString(), out VAT);
                            // A missing gross price is derived from net and the vat column read as
                            // a percentage. For example, net 100 with vat 23 gives 100 × 1.23 =
                            // 123.00.
                            if (CenaBrutto == decimal.Zero)
                                CenaBrutto = Math.Round(CenaNetto * (decimal.One + VAT / 100), 2);

                            listaZestawProduktow.Add(new emo.Core.web.ZestawProdukt
                            {
                                Ilosc = Ilosc,
                                CenaNetto = CenaNetto,
                                CenaBrutto = CenaBrutto,
                                VAT = VAT * 100,
                                Symbol = dr["symbol"].ToString(),
                                Nazwa = dr["nazwa"].ToString(),
                                VATNazwa = dr["vat_nazwa"].ToString(),
                                JM = dr["jm"].ToString(),
                                EAN = dr["ean"].ToString(),
                                Lokalizacja = dr["lokalizacja"].ToString()
                            });
                        }
                    }
                }

                // The list holds plain values copied out of the rows, so it stays usable after the
                // table is disposed.
                return listaZestawProduktow;
            }
        }

        /// <summary>
        /// Pobiera wszystkie wynikowe rekordy w postaci DataTable
        /// </summary>
        /// <param name="dataTable"></param>
        /// <param name="query"></param>
        /// <param name="par"></param>
        /// <param name="ct"></param>
        /// <returns></returns>
        private System.Data.DataTable FillDT(string dataTable, string query, List<System.Data.SqlClient.SqlParameter> par = null, System.Data.CommandType ct = System.Data.CommandType.Text)
        {
            // Runs query on Conn without setting a Transaction and returns the rows in a table
            // named by the dataTable argument.
            DataTable dt = new DataTable(dataTable);

            try
            {
                using (System.Data.SqlClient.SqlCommand com = new System.Data.SqlClient.SqlCommand(query, (SqlConnection)Conn))
                {
                    com.CommandType = ct;
                    // Each supplied SqlParameter is moved into this command's collection. A
                    // parameter already owned by another collection makes Add throw.
                    if (par != null && par.Count > 0)
                    {
                        foreach (System.Data.SqlClient.SqlParameter random in par)
                            com.Parameters.Add(random);
                    }

                    using (System.Data.SqlClient.SqlDataAdapter adapter = new System.Data.SqlClient.SqlDataAdapter(com))
                    {
                        adapter.Fill(dt);
                    }
                }
            }
            catch (System.Exception)
            {
                // On any failure the table is returned as filled so far, usually empty, and
                // callers get no exception.
                return dt;
            }
            return dt;
        }
    }
}
