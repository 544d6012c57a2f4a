namespace erp_api.wapro.produkt
{
    /// <summary>The product as the WF-MAG order writer fills it (a product an order names that the database lacks).</summary>
    public partial class produkty
    {
        /// <summary>The product is active for outside systems (the shop); true unless the caller says otherwise.</summary>
        public bool AktywnyWSystemachZewnetrznych { get; set; } = true;

        public decimal Tw_IdProd { get { return tw_IdProd; } set { tw_IdProd = value; } }
        public decimal Tw_IdKategorii { get { return tw_IdKategorii; } set { tw_IdKategorii = value; } }
        public decimal Tw_IdCenyDom { get { return tw_IdCenyDom; } set { tw_IdCenyDom = value; } }
        public decimal Tw_IdJednostki { get { return tw_IdJednostki; } set { tw_IdJednostki = value; } }
        public string Tw_RodziajSlownie { get { return tw_RodzajSlownie; } set { tw_RodzajSlownie = value; } }
        public string Tw_Wyroznki { get { return tw_Wyroznik; } set { tw_Wyroznik = value; } }
        public decimal Tw_cena_zakupu_netto { get { return tw_cena_zakupu_netto; } set { tw_cena_zakupu_netto = value; } }
        public decimal Tw_cena_zakupu_brutto { get { return tw_cena_zakupu_brutto; } set { tw_cena_zakupu_brutto = value; } }

        /// <summary>Adds the product to its own warehouse of the WF-MAG database (ARTYKUL), not to Subiekt GT's tw__Towar.</summary>
        public new bool Dodaj()
        {
            return Dodaj2(0);
        }
    }
}
