namespace lormeVan.Fiscalization
{
    /// <summary>
    /// One receipt line; VAT is the rate as text, e.g. "23".
    /// </summary>
    public class Line
    {
        public string Name { get; set; }
        public decimal Qty { get; set; }
        public string JM { get; set; }
        public decimal Price { get; set; }
        public string VAT { get; set; }
    }

    /// <summary>
    /// A VAT rate as the device reports it; Order is its position in the device's table.
    /// </summary>
    public class VAT
    {
        public string Name { get; set; }
        public string Value { get; set; }
        public int Order { get; set; }
    }
}
