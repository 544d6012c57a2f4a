using System.ComponentModel;

namespace emo.Core.web
{
    /// <summary>
    /// One row of the report that follows an import of marketplace orders into the ERP.
    /// </summary>
    public class AllegroReportViewModel
    {
        /// <summary>
        /// DisplayName sets only the column header, so renaming a property keeps the header as long
        /// as the attribute stays.
        /// </summary>
        [DisplayName("Zamówienie")]
        public string Zamowienie { get; set; }
        [DisplayName("Transakcja")]
        public bool Transakcja { get; set; }
        [DisplayName("Klient")]
        public string Klient { get; set; }
        [DisplayName("Kwota")]
        public decimal Kwota { get; set; }
        [DisplayName("Ilość")]
        public int Ilosc { get; set; }
        [DisplayName("Dostawa")]
        public string Dostawa { get; set; }
        /// <summary>
        /// The column is bound by the property name Subiekt while its header reads "ERP", so code
        /// and screen name it differently.
        /// </summary>
        [DisplayName("ERP")]
        public bool Subiekt { get; set; }
        [DisplayName("GUID")]
        public string GUID { get; set; }
        [DisplayName("Komunikat")]
        public string Komunikat { get; set; }
        [DisplayName("Aktualizacja")]
        public bool Aktualizacja { get; set; }
        [DisplayName("WebAPI")]
        public bool WebAPI { get; set; }
    }
}
