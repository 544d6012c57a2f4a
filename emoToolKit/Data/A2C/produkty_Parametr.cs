using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace emoToolKit.Data.A2C
{
    [Table("produkty_Parametr")]
    public class produkty_Parametr
    {
        [Key]
        public int pp_Id { get; set; }
        public int pp_Produkt { get; set; }
        public int pp_Parametr { get; set; }
        public int pp_Wartosc { get; set; }
        public string pp_KodDostawcy { get; set; }
        /// <summary>The supplier's key of the parameter: its supplier code, '_', its own id.</summary>
        public string par_ID { get; set; }
        [ForeignKey("pp_Produkt")]
        public virtual produkty Product { get; set; }
        [ForeignKey("pp_Parametr")]
        public virtual parametry parametry { get; set; }

        // Other spellings used by older screens.
        [NotMapped]
        public produkty produkty { get { return Product; } set { Product = value; } }
    }
}
