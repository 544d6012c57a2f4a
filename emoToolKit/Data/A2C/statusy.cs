using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace emoToolKit.Data.A2C
{
    /// <summary>A shop's order status (st_SklepId: its id in the shop).</summary>
    [Table("statusy")]
    public class statusy
    {
        [Key]
        public int st_Id { get; set; }
        public int st_Sklep { get; set; }
        public int st_SklepId { get; set; }
        public string st_Nazwa { get; set; }
    }
}
