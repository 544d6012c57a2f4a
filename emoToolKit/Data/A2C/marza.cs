using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace emoToolKit.Data.A2C
{
    /// <summary>
    /// The class is marza but the table is marze. The Table attribute is what binds them.
    /// </summary>
    [Table("marze")]
    public class marza
    {
        [Key]
        public int mar_Id { get; set; }
        public int mar_Sklep { get; set; }
        public decimal? mar_Marza { get; set; }
        /// <summary>
        /// A shop's price range, from mar_CenaOd to mar_CenaDo.
        /// </summary>
        public decimal mar_CenaOd { get; set; }
        public decimal mar_CenaDo { get; set; }
        public bool mar_Kwotowa { get; set; }
    }
}
