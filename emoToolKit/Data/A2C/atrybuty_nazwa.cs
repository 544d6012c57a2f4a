using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace emoToolKit.Data.A2C
{
    /// <summary>
    /// An attribute name, keyed by atrn_Id.
    /// </summary>
    [Table("atrybuty_nazwa")]
    public class atrybuty_nazwa
    {
        [Key]
        public int atrn_Id { get; set; }
        public string atrn_Nazwa { get; set; }
    }
}
