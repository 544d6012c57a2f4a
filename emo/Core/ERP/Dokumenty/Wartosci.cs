namespace emo.Core.ERP.Dokumenty
{
    /// <summary>The totals of the lines an ERP writer added: net, VAT, gross and the quantity of goods.</summary>
    public class Wartosci
    {
        public decimal Netto { get; set; }
        public decimal Vat { get; set; }
        public decimal Brutto { get; set; }
        public decimal SumaIlosci { get; set; }
        public decimal NettoTW { get; set; }
        public decimal BruttoTW { get; set; }
        public decimal NettoUS { get; set; }
        public decimal BruttoUS { get; set; }
    }
}
