namespace lormeVan.Set.Produkty
{
    /// <summary>
    /// A product writer of one ERP (see Fabryka.GetProdukt); the import asks it for VAT symbols,
    /// products by EAN and whether a symbol is a service.
    /// </summary>
    public interface iProdukty
    {
        string ErrMsg { get; set; }
        object Conn { get; set; }
        object Trans { get; set; }

        string GetTax(string symbol, decimal tax);
        SearchSKU SzukajEAN(string EAN, int magazyn);
        bool CzyUsluga(string symbol, string poCzymSzukac, int magazyn);
    }

    /// <summary>A product found in the ERP: its id and symbol.</summary>
    public class SearchSKU
    {
        public int Id { get; set; }
        public string Symbol { get; set; }
    }
}
