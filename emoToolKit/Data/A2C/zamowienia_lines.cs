using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace emoToolKit.Data.A2C
{
    /// <summary>A line of an imported order, with the product and distributor it was matched to.</summary>
    [Table("zamowienia_lines")]
    public class zamowienia_lines
    {
        [Key]
        public long lzl_Id { get; set; }
        public long lzl_Document { get; set; }
        public int lzl_Product { get; set; }
        public int lzl_Distributor { get; set; }
        public string lzl_SKU { get; set; }
        public decimal lzl_Price { get; set; }
        public decimal lzl_Qty { get; set; }
        public bool lzl_Remove { get; set; }
    }
}
