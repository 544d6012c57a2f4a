using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace emoToolKit.Data.A2C
{
    /// <summary>
    /// Joins products to categories. Both navigations resolve through the int columns below.
    /// </summary>
    [Table("produkty_Kategoria")]
    public class produkty_Kategoria
    {
        [Key]
        public int pk_Id { get; set; }
        public int pk_Produkt { get; set; }
        public int pk_Kategoria { get; set; }
        [ForeignKey("pk_Produkt")]
        public virtual produkty produkty { get; set; }
        [ForeignKey("pk_Kategoria")]
        public virtual kategorie kategorie { get; set; }
    }
}
