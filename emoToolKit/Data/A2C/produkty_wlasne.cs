using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace emoToolKit.Data.A2C
{
    /// <summary>
    /// A product's own name, EAN, description and VAT.
    /// </summary>
    [Table("produkty_wlasne")]
    public class produkty_wlasne
    {
        [Key]
        public int pw_Id { get; set; }
        public int pw_Produkt { get; set; }
        public string pw_Nazwa { get; set; }
        public string pw_EAN { get; set; }
        public string pw_Opis { get; set; }
        public decimal? pw_VAT { get; set; }
        [ForeignKey("pw_Produkt")]
        public virtual produkty produkty { get; set; }

        /// <summary>
        /// This alias of pw_Produkt is NotMapped, so it cannot be used in LINQ queries.
        /// </summary>
        [NotMapped]
        public int ow_Produkt { get { return pw_Produkt; } set { pw_Produkt = value; } }
    }
}
