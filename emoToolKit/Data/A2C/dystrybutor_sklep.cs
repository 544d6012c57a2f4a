using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace emoToolKit.Data.A2C
{
    /// <summary>
    /// Links a shop to a distributor, with that shop's display settings for it.
    /// </summary>
    [Table("dystrybutor_sklep")]
    public class dystrybutor_sklep
    {
        [Key]
        public int dysts_Id { get; set; }
        public int dysts_Sklep { get; set; }
        public int dysts_Dystrybutor { get; set; }
        public bool dysts_Widok { get; set; }
        public bool dysts_NazwaDuzaLitera { get; set; }
        public int dysts_PNJakoSymbol { get; set; }
        public string dyst_Sciezka { get; set; }
        /// <summary>
        /// The navigation is resolved through dysts_Dystrybutor and is virtual, so it can load
        /// lazily.
        /// </summary>
        [ForeignKey("dysts_Dystrybutor")]
        public virtual sl_dystrybutor sl_dystrybutor { get; set; }
    }
}
