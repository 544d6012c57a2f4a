namespace lormeVan.Get.Produkty
{
    /// <summary>
    /// What the Allegro offer screens pass when they ask for the product query: the offer's name
    /// and suffix, the stock text, the company, warehouse and settings ids.
    /// </summary>
    public class DaneAllegro
    {
        public bool CzyKatAsortymentowa { get; set; }
        public string FirmaId { get; set; }
        public string MagazynId { get; set; }
        public int IdUstawienia { get; set; }
        public int TrybPracy { get; set; }
        public string NazwaProduktu { get; set; }
        public string ProduktSuffix { get; set; }
        public string Stan { get; set; }
        public bool CzyPromocje { get; set; }
        public int KategoriaDoZaczytania { get; set; }
    }
}
