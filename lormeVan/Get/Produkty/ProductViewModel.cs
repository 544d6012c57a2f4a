namespace lormeVan.Get.Produkty
{
    /// <summary>
    /// One product row as the readers' SQL returns it; columns are matched by name (the Product_*
    /// columns that the Subiekt GT reader's SQL names).
    /// </summary>
    public class ProductViewModel
    {
        public int Product_Id { get; set; }
        public string Product_SKU { get; set; }
        public string Product_Name { get; set; }
        public decimal? Product_PriceRetail { get; set; }
        public decimal? Product_PriceWholesale { get; set; }
        public decimal? Product_StockLevel { get; set; }
        public decimal? Product_Weight { get; set; }
    }
}
