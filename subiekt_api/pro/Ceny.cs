using System;
using System.Data.SqlClient;

namespace subiekt_api.pro
{
    /// <summary>The prices of a product (tw_Cena): level 0 the purchase price, levels 1-10 the sale prices.</summary>
    public class Ceny
    {
        public SqlConnection Conn { get; set; }
        public SqlTransaction Transaction { get; set; }
        public string ErrMsg { get; set; }

        public int Tc_id { get; set; }
        public int Tc_idtowar { get; set; }
        public decimal Tc_cenanetto0 { get; set; }
        public decimal Tc_cenabrutto0 { get; set; }
        public decimal Tc_cenanetto1 { get; set; }
        public decimal Tc_cenabrutto1 { get; set; }
        public decimal Tc_cenanetto2 { get; set; }
        public decimal Tc_cenabrutto2 { get; set; }
        public decimal Tc_cenanetto3 { get; set; }
        public decimal Tc_cenabrutto3 { get; set; }
        public decimal Tc_cenanetto4 { get; set; }
        public decimal Tc_cenabrutto4 { get; set; }
        public decimal Tc_cenanetto5 { get; set; }
        public decimal Tc_cenabrutto5 { get; set; }
        public decimal Tc_cenanetto6 { get; set; }
        public decimal Tc_cenabrutto6 { get; set; }
        public decimal Tc_cenanetto7 { get; set; }
        public decimal Tc_cenabrutto7 { get; set; }
        public decimal Tc_cenanetto8 { get; set; }
        public decimal Tc_cenabrutto8 { get; set; }
        public decimal Tc_cenanetto9 { get; set; }
        public decimal Tc_cenabrutto9 { get; set; }
        public decimal Tc_cenanetto10 { get; set; }
        public decimal Tc_cenabrutto10 { get; set; }
        /// <summary>The currency of all levels of a new price record.</summary>
        public string Tc_walutaid { get; set; }
        public string Tc_idwaluta0 { get; set; }
        public string Tc_idwaluta1 { get; set; }
        public decimal Tc_kurswaluty1 { get; set; }
        public decimal Tc_marza1 { get; set; }

        /// <summary>A sale price of a product: net, gross and currency.</summary>
        public class PriceLevel
        {
            public decimal Net { get; set; }
            public decimal Gross { get; set; }
            public string Waluta { get; set; }
        }

        /// <summary>
        /// Reads the level through its property name, so i must be 0-10. Renaming a Tc_cenanettoN
        /// or Tc_cenabruttoN property fails only at run time, when GetProperty finds nothing.
        /// </summary>
        private decimal Netto(int i) { return (decimal)GetType().GetProperty("Tc_cenanetto" + i).GetValue(this, null); }
        private decimal Brutto(int i) { return (decimal)GetType().GetProperty("Tc_cenabrutto" + i).GetValue(this, null); }

        public void Prepare()
        {
            ErrMsg = string.Empty;
        }

        /// <summary>Whether the product Tc_idtowar has its price record.</summary>
        public bool SprawdzPrepare()
        {
            return sys.Liczba("SELECT COUNT(*) FROM tw_Cena WHERE tc_IdTowar = @p0", Conn, Transaction, Tc_idtowar) > 0;
        }

        /// <summary>Adds the price record with all levels (0-10), in Tc_walutaid when it is set.</summary>
        public bool DodajPrepare()
        {
            ErrMsg = string.Empty;
            try
            {
                // The column and value lists grow together inside the loop, so the Nth column
                // always lines up with the Nth placeholder. Only the loop index goes into the SQL
                // text; the prices go in as parameters.
                var kol = new System.Text.StringBuilder("tc_Id, tc_IdTowar, tc_KursWaluty1, tc_Marza1");
                var war = new System.Text.StringBuilder("@id, @tow, @kurs, @marza");
                using (var cmd = new SqlCommand { Connection = Conn, Transaction = Transaction })
                {
                    for (int i = 0; i <= 10; i++)
                    {
                        kol.AppendFormat(", tc_CenaNetto{0}, tc_CenaBrutto{0}, tc_IdWaluta{0}", i);
                        war.AppendFormat(", @n{0}, @b{0}, @w{0}", i);
                        cmd.Parameters.AddWithValue("@n" + i, Netto(i));
                        cmd.Parameters.AddWithValue("@b" + i, Brutto(i));
                        // Level 0 takes Tc_idwaluta0 and level 1 takes Tc_idwaluta1 when set;
                        // every other level falls back to Tc_walutaid. For example, Tc_idwaluta1
                        // "EUR" with Tc_walutaid "PLN" gives level 1 in EUR and levels 0 and 2-10
                        // in PLN. A null currency is written as NULL.
                        string w = i == 0 && Tc_idwaluta0 != null ? Tc_idwaluta0 : i == 1 && Tc_idwaluta1 != null ? Tc_idwaluta1 : Tc_walutaid;
                        cmd.Parameters.AddWithValue("@w" + i, (object)w ?? DBNull.Value);
                    }
                    cmd.Parameters.AddWithValue("@id", Tc_id);
                    cmd.Parameters.AddWithValue("@tow", Tc_idtowar);
                    cmd.Parameters.AddWithValue("@kurs", Tc_kurswaluty1);
                    cmd.Parameters.AddWithValue("@marza", Tc_marza1);
                    cmd.CommandText = "INSERT INTO tw_Cena (" + kol + ") VALUES (" + war + ")";
                    cmd.ExecuteNonQuery();
                }
                return true;
            }
            catch (Exception ex)
            {
                ErrMsg = ex.Message;
                return false;
            }
        }

        /// <summary>Writes one level (named by its net column, "Tc_cenanetto3") of the product's price record: net and gross.</summary>
        public bool ZmienWybranaCene(string poziom)
        {
            ErrMsg = string.Empty;
            int i;
            // The level number is spliced into the column names, so only "Tc_cenanetto" followed
            // by 0-10 gets through. Substring(12) skips that 12-character prefix: "Tc_cenanetto3"
            // gives 3, which writes tc_CenaNetto3 and tc_CenaBrutto3 from Tc_cenanetto3 and
            // Tc_cenabrutto3.
            if (poziom == null || !poziom.StartsWith("Tc_cenanetto") || !int.TryParse(poziom.Substring(12), out i) || i < 0 || i > 10)
            {
                ErrMsg = "Nieznany poziom ceny: " + poziom;
                return false;
            }
            try
            {
                using (var cmd = new SqlCommand(string.Format("UPDATE tw_Cena SET tc_CenaNetto{0} = @n, tc_CenaBrutto{0} = @b WHERE tc_IdTowar = @tow", i), Conn, Transaction))
                {
                    cmd.Parameters.AddWithValue("@n", Netto(i));
                    cmd.Parameters.AddWithValue("@b", Brutto(i));
                    cmd.Parameters.AddWithValue("@tow", Tc_idtowar);
                    // A product with no price record returns false with ErrMsg left empty.
                    return cmd.ExecuteNonQuery() > 0;
                }
            }
            catch (Exception ex)
            {
                ErrMsg = ex.Message;
                return false;
            }
        }

        /// <summary>Reads the product's price record into obj (Tc_id stays 0 when there is none); a failure goes to obj.ErrMsg.</summary>
        public static void Przypisz(int towar, Ceny obj, SqlConnection conn, SqlTransaction trans, string errMsg)
        {
            try
            {
                using (var cmd = new SqlCommand("SELECT * FROM tw_Cena WHERE tc_IdTowar = @tow", conn, trans))
                {
                    cmd.Parameters.AddWithValue("@tow", towar);
                    using (var r = cmd.ExecuteReader())
                    {
                        // With no record, obj is left as it was and ErrMsg stays unset.
                        if (!r.Read()) return;
                        obj.Tc_id = Convert.ToInt32(r["tc_Id"]);
                        obj.Tc_idtowar = towar;
                        for (int i = 0; i <= 10; i++)
                        {
                            object n = r["tc_CenaNetto" + i], b = r["tc_CenaBrutto" + i];
                            // NULL prices are read as 0.
                            obj.GetType().GetProperty("Tc_cenanetto" + i).SetValue(obj, n == DBNull.Value ? 0m : Convert.ToDecimal(n), null);
                            obj.GetType().GetProperty("Tc_cenabrutto" + i).SetValue(obj, b == DBNull.Value ? 0m : Convert.ToDecimal(b), null);
                        }
                        // The level 1 currency stands for the whole record; NULL gives null.
                        obj.Tc_walutaid = r["tc_IdWaluta1"] as string;
                    }
                }
            }
            catch (Exception ex)
            {
                obj.ErrMsg = ex.Message;
            }
        }

        /// <summary>
        /// Writes only levels 0 and 1 with their currencies; levels 2-10 get whatever the table
        /// gives them.
        /// </summary>
        public bool Dodaj()
        {
            ErrMsg = string.Empty;
            try
            {
                using (var cmd = new SqlCommand(@"INSERT INTO tw_Cena (tc_Id, tc_IdTowar, tc_CenaNetto0, tc_CenaBrutto0, tc_IdWaluta0, tc_CenaNetto1, tc_CenaBrutto1, tc_IdWaluta1, tc_KursWaluty1, tc_Marza1)
VALUES (@id, @tow, @n0, @b0, @w0, @n1, @b1, @w1, @kurs, @marza)", Conn, Transaction))
                {
                    cmd.Parameters.AddWithValue("@id", Tc_id);
                    cmd.Parameters.AddWithValue("@tow", Tc_idtowar);
                    cmd.Parameters.AddWithValue("@n0", Tc_cenanetto0);
                    cmd.Parameters.AddWithValue("@b0", Tc_cenabrutto0);
                    cmd.Parameters.AddWithValue("@w0", (object)Tc_idwaluta0 ?? DBNull.Value);
                    cmd.Parameters.AddWithValue("@n1", Tc_cenanetto1);
                    cmd.Parameters.AddWithValue("@b1", Tc_cenabrutto1);
                    cmd.Parameters.AddWithValue("@w1", (object)Tc_idwaluta1 ?? DBNull.Value);
                    cmd.Parameters.AddWithValue("@kurs", Tc_kurswaluty1);
                    cmd.Parameters.AddWithValue("@marza", Tc_marza1);
                    cmd.ExecuteNonQuery();
                }
                return true;
            }
            catch (Exception ex)
            {
                ErrMsg = ex.Message;
                return false;
            }
        }

        /// <summary>
        /// The product's price at the level (1-10) for the customer; with the customer's discount
        /// (kh_IdRabat, percent in sl_Rabat) taken off when rabat is set.
        /// </summary>
        public static PriceLevel GetPriceLevelPromoDiscount(int towar, int kontrahent, int poziom, bool promocja, bool rabat, SqlConnection conn, SqlTransaction trans)
        {
            // The level is spliced into the column names, hence the range check. Level 0, the
            // purchase price, cannot be asked for here.
            if (poziom < 1 || poziom > 10) throw new ArgumentOutOfRangeException("poziom");
            // PLN stays when the record is missing or its currency is NULL. A missing record
            // leaves both prices at 0.
            var p = new PriceLevel { Waluta = "PLN" };
            using (var cmd = new SqlCommand(string.Format("SELECT tc_CenaNetto{0}, tc_CenaBrutto{0}, tc_IdWaluta{0} FROM tw_Cena WHERE tc_IdTowar = @tow", poziom), conn, trans))
            {
                cmd.Parameters.AddWithValue("@tow", towar);
                using (var r = cmd.ExecuteReader())
                    if (r.Read())
                    {
                        p.Net = r[0] == DBNull.Value ? 0m : Convert.ToDecimal(r[0]);
                        p.Gross = r[1] == DBNull.Value ? 0m : Convert.ToDecimal(r[1]);
                        if (r[2] != DBNull.Value) p.Waluta = r[2].ToString();
                    }
            }
            if (rabat)
            {
                using (var cmd = new SqlCommand("SELECT r.rt_Procent FROM kh__Kontrahent k JOIN sl_Rabat r ON r.rt_Id = k.kh_IdRabat WHERE k.kh_Id = @kh", conn, trans))
                {
                    cmd.Parameters.AddWithValue("@kh", kontrahent);
                    object o = cmd.ExecuteScalar();
                    // A customer with no discount, or no such customer, gives 0%, so the prices
                    // pass unchanged.
                    decimal proc = o == null || o == DBNull.Value ? 0m : Convert.ToDecimal(o);
                    // Net and gross are each rounded on their own to 2 places, with Math.Round's
                    // default to-even rule. For example, 10.01 at 15% gives 8.5085, which rounds
                    // to 8.51. The discounted gross therefore need not equal the discounted net
                    // plus tax to the grosz.
                    p.Net = Math.Round(p.Net * (100m - proc) / 100m, 2);
                    p.Gross = Math.Round(p.Gross * (100m - proc) / 100m, 2);
                }
            }
            return p;
        }
    }
}
