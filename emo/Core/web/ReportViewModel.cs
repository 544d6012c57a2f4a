using System.ComponentModel;

namespace emo.Core.web
{
    /// <summary>
    /// One order of an import or drop-shipping report: what was saved (Transakcja, Subiekt, WebAPI,
    /// Aktualizacja) and the message; Shop carries the order as JSON for the mailed report.
    /// </summary>
    public class ReportViewModel
    {
        [DisplayName("Id")]
        public long Id { get; set; }
        [DisplayName("Klient")]
        public string Klient { get; set; }
        [DisplayName("Zamówienie")]
        public string Zamowienie { get; set; }
        [DisplayName("Dostawa")]
        public string Dostawa { get; set; }
        [DisplayName("Ilość pozycji")]
        public int Ilosc { get; set; }
        [DisplayName("Kwota")]
        public decimal Kwota { get; set; }
        [DisplayName("Transakcja")]
        public bool Transakcja { get; set; }
        [DisplayName("Subiekt")]
        public bool Subiekt { get; set; }
        [DisplayName("WebAPI")]
        public bool WebAPI { get; set; }
        [DisplayName("Aktualizacja")]
        public bool Aktualizacja { get; set; }
        [DisplayName("Komunikat")]
        public string Komunikat { get; set; }
        [Browsable(false)]
        public string Shop { get; set; }
    }
}
