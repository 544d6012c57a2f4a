using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace emoToolKit.Data.A2C
{
    /// <summary>
    /// A photo file of a product, as given by one distributor.
    /// </summary>
    [Table("produkty_Zdjecia")]
    public class produkty_Zdjecia
    {
        [Key]
        public int pz_Id { get; set; }
        public int pz_Produkt { get; set; }
        public int pz_Dystrybutor { get; set; }
        public string pz_Plik { get; set; }
        public bool? pz_Domyslne { get; set; }
        /// <summary>
        /// Variant, view and attribute are nullable ids with no navigation properties.
        /// </summary>
        public int? pz_Variant { get; set; }
        public int? pz_Widok { get; set; }
        public int? pz_Atrybut { get; set; }
        [ForeignKey("pz_Produkt")]
        public virtual produkty produkty { get; set; }
    }
}
