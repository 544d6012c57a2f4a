using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace emoToolKit.Data.A2C
{
    /// <summary>The delivery and payment method a shop's drop-shipping orders use with one distributor.</summary>
    [Table("dystrybutor_orders")]
    public class dystrybutor_orders
    {
        [Key]
        public int dorder_Id { get; set; }
        public int dorder_Sklep { get; set; }
        public int dorder_Distributor { get; set; }
        public string dorder_Delivery { get; set; }
        public string dorder_Payment { get; set; }
    }
}
