using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace emoToolKit.Data.A2C
{
    [Table("parametry_Wartosci")]
    public class parametry_Wartosci
    {
        [Key]
        public int parw_Id { get; set; }
        public int parw_Parametr { get; set; }
        public int parw_Dystrybutor { get; set; }
        public string parw_Wartosc { get; set; }
        /// <summary>
        /// This column uses the pw_ prefix, not parw_. It is nullable, so a value may have no
        /// product.
        /// </summary>
        public int? pw_Produkt { get; set; }
        [ForeignKey("parw_Parametr")]
        public virtual parametry parametry { get; set; }
    }
}
