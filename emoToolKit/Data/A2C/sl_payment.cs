using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace emoToolKit.Data.A2C
{
    /// <summary>A distributor's payment method (its code in the distributor's service).</summary>
    [Table("sl_payment")]
    public class sl_payment
    {
        [Key]
        public int pay_Id { get; set; }
        public string pay_Code { get; set; }
        public string pay_Name { get; set; }
    }
}
