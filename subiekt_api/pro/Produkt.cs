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
    }
}
