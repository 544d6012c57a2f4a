namespace emoToolKit.ERP.web
{
    /// <summary>An order already in the ERP, as the order download is told of it (its number and the shop's id).</summary>
    public class ERPOrders
    {
        public string Numer { get; set; }
        public long IdSklepu { get; set; }
    }
}
