using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace emoToolKit.Data.A2C
{
    /// <summary>A shop's payment name mapped to a distributor's payment method.</summary>
    [Table("Payments_Map")]
    public class Payments_Map
    {
        [Key]
        public int pm_Id { get; set; }
        public int pm_Payment { get; set; }
        public int pm_SlPayment { get; set; }
        /// <summary>
        /// The attribute names pm_Payment as a string, so renaming that property without this text
        /// breaks model building; the same holds for pm_SlPayment.
        /// </summary>
        [ForeignKey("pm_Payment")]
        public virtual Payment Payment { get; set; }
        [ForeignKey("pm_SlPayment")]
        public virtual sl_payment sl_payment { get; set; }
    }
}
