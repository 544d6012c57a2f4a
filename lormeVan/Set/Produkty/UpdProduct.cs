namespace lormeVan.Set.Produkty
{
    /// <summary>The changes to one ERP product (Nexo.UpdateProduct): a null value leaves the stored one.</summary>
    public class UpdProduct
    {
        public int ID { get; set; }
        public decimal? CenaZakupu { get; set; }
        public bool? Internet { get; set; }
        public decimal? Stan { get; set; }
        public string Status { get; set; }
        public int A2S_ID { get; set; }
    }

    /// <summary>The outcome of one product operation: its result and message.</summary>
    public class State
    {
        public string Message { get; set; }
        public bool Result { get; set; }
    }
}
