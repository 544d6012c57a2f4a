namespace emoToolKit.objekty.ERP
{
    /// <summary>An order whose status is sent to the shop, with its ERP document and the customer's contact.</summary>
    public class MakeOrderMsg
    {
        public long id { get; set; }
        public string numer { get; set; }
        public int extId { get; set; }
        public string extNr { get; set; }
        public int status { get; set; }
        public string Magazyn { get; set; }
        public string Mail { get; set; }
        public string Telefon { get; set; }
        public string Paczkomat { get; set; }
        public string Dostawa { get; set; }
        public string Platnosc { get; set; }
        public decimal Zaplacono { get; set; }
    }
}
