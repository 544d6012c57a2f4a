using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace emoToolKit.Data.A2C
{
    /// <summary>
    /// A product's variant from one distributor, with its own names, EAN, price and stock.
    /// </summary>
    [Table("produkty_Rozmiary")]
    public class produkty_Rozmiary
    {
        [Key]
        public int pr_Id { get; set; }
        public int pr_Produkt { get; set; }
        public int pr_Dystrybutor { get; set; }
        public string pr_IdDystrybutora2 { get; set; }
        public string pr_Nazwa { get; set; }
        public string pr_Nazwa2 { get; set; }
        public string pr_Rozmiar { get; set; }
        public string pr_Kolor { get; set; }
        public string pr_EAN { get; set; }
        public decimal? pr_Cena { get; set; }
        /// <summary>
        /// Quantity is decimal? here but int? in produkty_Ceny, so copying between them needs a
        /// conversion.
        /// </summary>
        public decimal? pr_Ilosc { get; set; }
        public DateTime? pr_Modyfikacja { get; set; }
        [ForeignKey("pr_Produkt")]
        public virtual produkty produkty { get; set; }
    }
}
