namespace emoToolKit.objekty.ERP
{
    /// <summary>
    /// What an order's status message is made of once the order is in the ERP: the shop's order, the ERP
    /// document (extId, extNr), the new status and the delivery and payment of the order.
    /// </summary>
    public class MakeOrderMsg
    {
        /// <summary>The order's number in the shop.</summary>
        public long id { get; set; }
        public int extId { get; set; }
        public string extNr { get; set; }
        public int status { get; set; }
        public string numer { get; set; }
        public string Magazyn { get; set; }
        public string Mail { get; set; }
        public string Telefon { get; set; }
        public string Dostawa { get; set; }
        public string Platnosc { get; set; }
        public string Paczkomat { get; set; }
        public decimal Zaplacono { get; set; }
    }
}
