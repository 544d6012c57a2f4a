using System;
using System.ComponentModel;

namespace emo.Core.web
{
    /// <summary>
    /// One downloaded order as the order grid shows it; Import marks the orders to import into the ERP.
    /// </summary>
    public class OrderViewModel
    {
        [DisplayName("Import")]
        public bool Import { get; set; }
        /// <summary>
        /// Shown under "Aukcja" although the property is Id. It is a long, so it can hold values
        /// beyond the int range of IdERP.
        /// </summary>
        [DisplayName("Aukcja")]
        public long Id { get; set; }
        /// <summary>
        /// Browsable(false) hides the column from the grid, but the value still travels with the
        /// row.
        /// </summary>
        [Browsable(false)]
        public string GUID { get; set; }
        [DisplayName("Numer")]
        public string Number { get; set; }
        /// <summary>
        /// Non-nullable, so a row without a date holds DateTime.MinValue rather than an empty
        /// value; DateDownload behaves the same.
        /// </summary>
        [DisplayName("Data")]
        public DateTime Date { get; set; }
        [DisplayName("Klient")]
        public string Customer { get; set; }
        [DisplayName("E-mail")]
        public string Email { get; set; }
        [DisplayName("NIP")]
        public string TaxNumber { get; set; }
        [DisplayName("Kwota")]
        public decimal Total { get; set; }
        [DisplayName("Waluta")]
        public string Currency { get; set; }
        [DisplayName("Płatność")]
        public string Payment { get; set; }
        [DisplayName("Dostawa")]
        public string Delivery { get; set; }
        [DisplayName("Status")]
        public string Status { get; set; }
        [DisplayName("Id ERP")]
        public int IdERP { get; set; }
        [DisplayName("Zapłacono")]
        public decimal PaidValue { get; set; }
        [DisplayName("Usuń")]
        public bool Remove { get; set; }
        [DisplayName("Pobrane")]
        public bool Download { get; set; }
        [DisplayName("Data pobrania")]
        public DateTime DateDownload { get; set; }
        /// <summary>
        /// These change markers are hidden from the grid, like GUID.
        /// </summary>
        [Browsable(false)]
        public bool ChangeData { get; set; }
        [Browsable(false)]
        public bool ChangeStatus { get; set; }
        [Browsable(false)]
        public bool ChangePaid { get; set; }
    }
}
