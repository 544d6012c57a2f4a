/*
 * Maps a payment row in the Payments table to an integer key, an integer setting and a name.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace emoToolKit.Data.A2C
{
    /// <summary>A payment name met in a shop's orders.</summary>
    [Table("Payments")]
    public class Payment
    {
        /// <summary>
        /// The key attribute is needed because payment_Id doesn't match the Id or PaymentId naming
        /// convention.
        /// </summary>
        [Key]
        public int payment_Id { get; set; }
        public int payment_Setting { get; set; }
        public string payment_Name { get; set; }
    }
}
