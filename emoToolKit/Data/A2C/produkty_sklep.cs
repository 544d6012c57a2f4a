using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace emoToolKit.Data.A2C
{
    /// <summary>
    /// A product's record in one shop, with the shop's own id, code, price, stock and status.
    /// </summary>
    [Table("produkty_sklep")]
    public class produkty_sklep
    {
        [Key]
        public int psk_Id { get; set; }
        public int psk_Produkt { get; set; }
        public int psk_Sklep { get; set; }
        public int psk_Dystrybutor { get; set; }
        public int? psk_IdSklepu { get; set; }
        public string psk_Kod { get; set; }
        public int? psk_Atrybut { get; set; }
        public decimal? psk_Cena { get; set; }
        /// <summary>
        /// Quantity is decimal? here, as in produkty_Rozmiary. There are no navigation properties,
        /// so related rows are joined by id.
        /// </summary>
        public decimal? psk_Ilosc { get; set; }
        public DateTime? psk_Modyfikacja { get; set; }
        public string psk_Nazwa { get; set; }
        public string psk_Paczka { get; set; }
        public bool? psk_Status { get; set; }
        public int? psk_Wirtualny { get; set; }
    }
}
