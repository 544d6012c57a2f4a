namespace emoToolKit.Eksport
{
    /// <summary>
    /// One parameter of a product to send to the shop.
    /// </summary>
    public class ParametrHelper
    {
        public string Symbol { get; set; }
        public string Parametr { get; set; }
        public string Wartosc { get; set; }
        public string Dystrybutor { get; set; }
        public string PlikUpload { get; set; }
    }
}
