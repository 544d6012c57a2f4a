using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace emoToolKit.Data.A2C
{
    [Table("produkty_Ceny")]
    public class produkty_Ceny
    {
        [Key]
        public int pc_Id { get; set; }
        public int pc_Produkt { get; set; }
        public int pc_Dystrybutor { get; set; }
        public string pc_KodDostawcy { get; set; }
        /// <summary>
        /// Price and quantity are nullable, so a distributor row may carry neither.
        /// </summary>
        public decimal? pc_Cena { get; set; }
        public int? pc_Ilosc { get; set; }
        [ForeignKey("pc_Produkt")]
        public virtual produkty produkty { get; set; }
    }
}
