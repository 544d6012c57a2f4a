using System.Data.SqlClient;

namespace subiekt_api.pro
{
    /// <summary>
    /// A product of the ERP being written: the connection and transaction it is written through and
    /// its tw_ fields (the record's values before it goes to the database). ERP-specific classes
    /// (erp_api.wapro.produkt.produkty, ...) derive from it.
    /// </summary>
    public class Produkt
    {
        protected SqlConnection conn;
        protected SqlTransaction trans;

        protected decimal tw_IdProd;
        protected decimal tw_IdKategorii;
        protected decimal tw_IdCenyDom;
        protected decimal tw_IdJednostki;
        protected string tw_RodzajSlownie = string.Empty;
        protected string tw_Wyroznik = string.Empty;
        protected decimal tw_cena_zakupu_netto;
        protected decimal tw_cena_zakupu_brutto;

        public Produkt()
        {
        }

        public Produkt(SqlConnection conn, SqlTransaction trans)
        {
            this.conn = conn;
            this.trans = trans;
        }

        public string ErrMsg { get; set; }

        /// <summary>Also write the product into a second warehouse of the same company.</summary>
        public bool KopiujNaMagazyn { get; set; }
        public int FirmaId { get; set; }
        public string INDEKS_PRODUCENTA { get; set; }

        public int Tw_id { get; set; }
        public string Tw_nazwa { get; set; }
        public string Tw_symbol { get; set; }
        public string Tw_dostsymbol { get; set; }
        public string Tw_charakter { get; set; }
        public string Tw_kodtowaru { get; set; }
        public string Tw_sww { get; set; }
        public string Tw_pkwiu { get; set; }
        public decimal Tw_masa { get; set; }
        public int? Tw_idvatsp { get; set; }
        public int? Tw_idvatzak { get; set; }
        public decimal Tw_IdMagazynu { get; set; }
        public decimal Tw_IdKategoriiTree { get; set; }

        /// <summary>
        /// These wrap the same fields the constructor sets, so changing either moves every later
        /// statement of the object onto the new connection or transaction.
        /// </summary>
        public SqlConnection Conn { get { return conn; } set { conn = value; } }
        public SqlTransaction Transaction { get { return trans; } set { trans = value; } }
        public string Tw_opis { get; set; }
        public int Tw_rodzaj { get; set; }
        public string Tw_podstkodkresk { get; set; }
        public string Tw_jednmiary { get; set; }
        public string Tw_jednmiarysprz { get; set; }
        public string Tw_jednmiaryzak { get; set; }
        public string Tw_urznazwa { get; set; }
        public bool Tw_sklepinternet { get; set; }
        public bool Tw_cenaotwarta { get; set; }
        public int Tw_idproducenta { get; set; }
        public int Tw_idpodstdostawca { get; set; }
        public string Tw_pole1 { get; set; }
        public string Tw_pole2 { get; set; }
        public string Tw_pole3 { get; set; }
        public string Tw_pole4 { get; set; }
        public string Tw_pole5 { get; set; }
        public string Tw_pole6 { get; set; }
        public string Tw_pole7 { get; set; }
        public string Tw_pole8 { get; set; }

        /// <summary>Adds the product to the Subiekt GT database (tw__Towar) under Tw_id.</summary>
        public bool Dodaj()
        {
            ErrMsg = string.Empty;
            try
            {
                using (var cmd = new SqlCommand(@"INSERT INTO tw__Towar (tw_Id, tw_Symbol, tw_Nazwa, tw_Opis, tw_Rodzaj, tw_PodstKodKresk, tw_JednMiary, tw_JednMiarySprz,
tw_JednMiaryZak, tw_IdVatSp, tw_IdVatZak, tw_SWW, tw_DostSymbol, tw_KodTowaru, tw_PKWiU, tw_Masa, tw_Charakter, tw_UrzNazwa, tw_SklepInternet, tw_CenaOtwarta,
tw_IdProducenta, tw_IdPodstDostawca, tw_Pole1, tw_Pole2, tw_Pole3, tw_Pole4, tw_Pole5, tw_Pole6, tw_Pole7, tw_Pole8)
VALUES (@p0, @p1, @p2, @p3, @p4, @p5, @p6, @p7, @p8, @p9, @p10, @p11, @p12, @p13, @p14, @p15, @p16, @p17, @p18, @p19, @p20, @p21, @p22, @p23, @p24, @p25, @p26, @p27, @p28, @p29)", conn, trans))
                {
                    // The order of this array is the order of @p0..@p29 in the column list. A new
                    // column has to go in at the same position in both.
                    object[] v = { Tw_id, Tw_symbol, Tw_nazwa, Tw_opis, Tw_rodzaj, Tw_podstkodkresk, Tw_jednmiary, Tw_jednmiarysprz, Tw_jednmiaryzak, Tw_idvatsp, Tw_idvatzak,
                        Tw_sww, Tw_dostsymbol, Tw_kodtowaru, Tw_pkwiu, Tw_masa, Tw_charakter, Tw_urznazwa, Tw_sklepinternet, Tw_cenaotwarta, Tw_idproducenta, Tw_idpodstdostawca,
                        Tw_pole1, Tw_pole2, Tw_pole3, Tw_pole4, Tw_pole5, Tw_pole6, Tw_pole7, Tw_pole8 };
                    for (int i = 0; i < v.Length; i++)
                        cmd.Parameters.AddWithValue("@p" + i, v[i] ?? System.DBNull.Value);
                    cmd.ExecuteNonQuery();
                }
                return true;
            }
            catch (System.Exception ex)
            {
                ErrMsg = ex.Message;
                return false;
            }
        }

        public static bool IsExists(int id, SqlConnection conn, SqlTransaction trans)
        {
            // True when a product with this id exists.
            return sys.Liczba("SELECT COUNT(*) FROM tw__Towar WHERE tw_Id = @p0", conn, trans, id) > 0;
        }

        /// <summary>The column znajdzTowar looks products up by (tw_Symbol, tw_PodstKodKresk for "Ean", ...).</summary>
        public string SzukajPo { get; set; }

        /// <summary>Readies the look-ups and writes of this product on Conn; the statements are built per call.</summary>
        public void Prepare()
        {
            ErrMsg = string.Empty;
        }

        private string KolumnaSzukaj()
        {
            // "Ean" in any letter case maps to the barcode column. Any other value, null included,
            // is passed on unchanged.
            if (string.Equals(SzukajPo, "Ean", System.StringComparison.OrdinalIgnoreCase)) return "tw_PodstKodKresk";
            return SzukajPo;
        }

        public int znajdzTowar(string symbol)
        {
            return sys.znajdzTowar(KolumnaSzukaj(), symbol, conn, trans);
        }

        /// <summary>The product with this symbol, or with this EAN when one is given.</summary>
        public int znajdzTowar(string symbol, string ean)
        {
            int id = sys.znajdzTowar(KolumnaSzukaj(), symbol, conn, trans);
            // The EAN is tried only when the symbol finds nothing, so a symbol match wins even if
            // its barcode differs.
            if (id == 0 && !string.IsNullOrEmpty(ean)) id = sys.znajdzTowarEAN(ean, conn, trans);
            return id;
        }

        public bool DodajPrepare()
        {
            return Dodaj();
        }

        private bool Zmien(string kolumny, params object[] wartosci)
        {
            ErrMsg = string.Empty;
            try
            {
                using (var cmd = new SqlCommand("UPDATE tw__Towar SET " + kolumny + " WHERE tw_Id = @id", conn, trans))
                {
                    cmd.Parameters.AddWithValue("@id", Tw_id);
                    for (int i = 0; i < wartosci.Length; i++)
                        cmd.Parameters.AddWithValue("@p" + i, wartosci[i] ?? System.DBNull.Value);
                    return cmd.ExecuteNonQuery() > 0;
                }
            }
            catch (System.Exception ex)
            {
                ErrMsg = ex.Message;
                return false;
            }
        }

        /// <summary>Overwrites the product Tw_id with its fields (the symbol stays).</summary>
        public bool ZmienPrepare()
        {
            // Leaves the symbol, kind, purchase and sale units, and tw_Pole1..8 as stored.
            return Zmien(@"tw_Nazwa = @p0, tw_Opis = @p1, tw_PodstKodKresk = @p2, tw_JednMiary = @p3, tw_IdVatSp = @p4, tw_IdVatZak = @p5,
tw_DostSymbol = @p6, tw_PKWiU = @p7, tw_Masa = @p8, tw_Charakter = @p9, tw_IdProducenta = @p10, tw_SklepInternet = @p11",
                Tw_nazwa, Tw_opis, Tw_podstkodkresk, Tw_jednmiary, Tw_idvatsp, Tw_idvatzak, Tw_dostsymbol, Tw_pkwiu, Tw_masa, Tw_charakter, Tw_idproducenta, Tw_sklepinternet);
        }

        /// <summary>Writes the name into the product column chosen in the settings (tw_Nazwa, tw_Pole1..8, ...).</summary>
        public bool ZmienNazwe(string pole)
        {
            // The column name goes into the SQL text, so only letters, digits and '_' pass. An
            // empty name passes this check, then fails in Zmien with ErrMsg set. A null name
            // throws from Enumerable.All before this check can return.
            if (!System.Linq.Enumerable.All(pole, ch => char.IsLetterOrDigit(ch) || ch == '_'))
            {
                ErrMsg = "Nieprawidłowe pole nazwy: " + pole;
                return false;
            }
            return Zmien(pole + " = @p0", Tw_nazwa);
        }

        public bool ZmienMase() { return Zmien("tw_Masa = @p0", Tw_masa); }
        public bool ZmienOpis() { return Zmien("tw_Charakter = @p0", Tw_charakter); }
        public bool ZmienOpisSkrocony() { return Zmien("tw_Opis = @p0", Tw_opis); }
        public bool ZmienKodKreskowy() { return Zmien("tw_PodstKodKresk = @p0", Tw_podstkodkresk); }
        public bool ZmienSklep() { return Zmien("tw_SklepInternet = @p0", Tw_sklepinternet); }

        /// <summary>The model (the product its variants share) with this symbol; 0 when there is none.</summary>
        public int znajdzModel(string symbol)
        {
            // MIN picks the lowest id when several models share the symbol.
            return sys.Liczba("SELECT MIN(twm_Id) FROM tw_Model WHERE twm_Symbol = @p0", conn, trans, symbol);
        }

        /// <summary>Adds a model with this symbol; Tw_id gets its id.</summary>
        public bool DodajModel(string symbol)
        {
            ErrMsg = string.Empty;
            try
            {
                // Tw_id holds the new model's id from here on, even when the insert below fails. A
                // caller that needs the product's id must keep it elsewhere.
                Tw_id = sys.Identity("tw_Model", conn, trans);
                using (var cmd = new SqlCommand("INSERT INTO tw_Model (twm_Id, twm_Symbol) VALUES (@id, @s)", conn, trans))
                {
                    cmd.Parameters.AddWithValue("@id", Tw_id);
                    cmd.Parameters.AddWithValue("@s", symbol);
                    cmd.ExecuteNonQuery();
                }
                return true;
            }
            catch (System.Exception ex)
            {
                ErrMsg = ex.Message;
                return false;
            }
        }

        /// <summary>
        /// The property (a feature group, KatalogCech without group) and its value (a feature of
        /// that group), each added when missing: [property id, feature id]; 0 on failure.
        /// </summary>
        public int[] DodajWlasciwoscCeche(string wlasciwosc, string cecha)
        {
            var ids = new int[2];
            ErrMsg = string.Empty;
            try
            {
                // The property is handled first. If it throws, the feature is not tried and both
                // ids stay 0. If the feature fails, ids[0] keeps the property's id.
                ids[0] = Katalog(wlasciwosc, null);
                // The feature's group is the property's name, not its id.
                ids[1] = Katalog(cecha, wlasciwosc);
            }
            catch (System.Exception ex)
            {
                ErrMsg = ex.Message;
            }
            return ids;
        }

        private int Katalog(string nazwa, string grupa)
        {
            // A top-level entry needs IS NULL, since "= NULL" matches no row.
            int id = grupa == null
                ? sys.Liczba("SELECT MIN(cpc_Id) FROM KatalogCech WHERE cpc_Nazwa = @p0 AND cpc_Grupa IS NULL", conn, trans, nazwa)
                : sys.Liczba("SELECT MIN(cpc_Id) FROM KatalogCech WHERE cpc_Nazwa = @p0 AND cpc_Grupa = @p1", conn, trans, nazwa, grupa);
            // Looking up before inserting lets repeated calls reuse the entry rather than add a
            // duplicate.
            if (id > 0) return id;
            id = sys.Identity("KatalogCech", conn, trans);
            using (var cmd = new SqlCommand("INSERT INTO KatalogCech (cpc_Id, cpc_Nazwa, cpc_Grupa) VALUES (@id, @n, @g)", conn, trans))
            {
                cmd.Parameters.AddWithValue("@id", id);
                cmd.Parameters.AddWithValue("@n", nazwa);
                cmd.Parameters.AddWithValue("@g", (object)grupa ?? System.DBNull.Value);
                cmd.ExecuteNonQuery();
            }
            return id;
        }

        /// <summary>Reads the stored product into obj (its tw_ fields); a failure goes to obj.ErrMsg.</summary>
        public static void Przypisz(int towar, Produkt obj, SqlConnection conn, SqlTransaction trans, string errMsg)
        {
            try
            {
                using (var cmd = new SqlCommand("SELECT tw_Symbol, tw_Nazwa, tw_Opis, tw_PodstKodKresk, tw_JednMiary, tw_IdVatSp, tw_IdVatZak, tw_Rodzaj, tw_Masa, tw_Charakter, tw_DostSymbol, tw_SklepInternet FROM tw__Towar WHERE tw_Id = @id", conn, trans))
                {
                    cmd.Parameters.AddWithValue("@id", towar);
                    using (var r = cmd.ExecuteReader())
                    {
                        // A missing product leaves obj as it was and ErrMsg unset.
                        if (!r.Read()) return;
                        obj.Tw_id = towar;
                        obj.Tw_symbol = r[0] as string;
                        obj.Tw_nazwa = r[1] as string;
                        obj.Tw_opis = r[2] as string;
                        obj.Tw_podstkodkresk = r[3] as string;
                        obj.Tw_jednmiary = r[4] as string;
                        obj.Tw_idvatsp = r[5] == System.DBNull.Value ? (int?)null : System.Convert.ToInt32(r[5]);
                        obj.Tw_idvatzak = r[6] == System.DBNull.Value ? (int?)null : System.Convert.ToInt32(r[6]);
                        // A NULL kind makes Convert.ToInt32 throw. The fields already read stay
                        // set, and the message goes to obj.ErrMsg.
                        obj.Tw_rodzaj = System.Convert.ToInt32(r[7]);
                        obj.Tw_masa = r[8] == System.DBNull.Value ? 0m : System.Convert.ToDecimal(r[8]);
                        obj.Tw_charakter = r[9] as string;
                        obj.Tw_dostsymbol = r[10] as string;
                        // A NULL shop flag is read as false.
                        obj.Tw_sklepinternet = r[11] != System.DBNull.Value && System.Convert.ToBoolean(r[11]);
                    }
                }
            }
            catch (System.Exception ex)
            {
                obj.ErrMsg = ex.Message;
            }
        }
    }
}
