/*
 * Holds one order already imported from the shop as settable properties, each of them nullable
 * except the id, so an order with missing values can still be represented.
 */
using System;

namespace emoToolKit.Data
{
    /// <summary>An order already imported from the shop, as the order download is told of it.</summary>
    public class zamowienia
    {
        /// <summary>
        /// As a plain long, lz_Id reads 0 when it is never set.
        /// </summary>
        public long lz_Id { get; set; }
        public int? lz_Zamowienie { get; set; }
        public string lz_NumerSklepu { get; set; }
        public int? lz_Sklep { get; set; }
        public DateTime? lz_Data { get; set; }
        public bool? lz_Wyslano { get; set; }
        public string lz_eMail { get; set; }
        public string lz_Dostawa { get; set; }
        public string lz_Platnosc { get; set; }
        public string lz_Paczkomat { get; set; }
        public decimal? lz_Zaplacono { get; set; }
        public long? lz_IdSklepu { get; set; }
        public int? lz_Status { get; set; }
        public decimal? lz_Suma { get; set; }
    }
}
