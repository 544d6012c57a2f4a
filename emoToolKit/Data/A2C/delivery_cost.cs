using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace emoToolKit.Data.A2C
{
    /// <summary>
    /// A delivery price for a shop, optionally tied to one distributor, over the range kd_From to
    /// kd_To.
    /// </summary>
    [Table("delivery_cost")]
    public class delivery_cost
    {
        [Key]
        public int kd_Id { get; set; }
        public int kd_Sklep { get; set; }
        public int? kd_Distributor { get; set; }
        public decimal kd_From { get; set; }
        public decimal kd_To { get; set; }
        public decimal kd_Price { get; set; }

        // The older screens name the same columns by producer and weight.
        [NotMapped]
        public int? kd_Producent { get { return kd_Distributor; } set { kd_Distributor = value; } }
        /// <summary>
        /// These aliases are NotMapped, so LINQ queries must filter on kd_Distributor, kd_From and
        /// kd_To instead.
        /// </summary>
        [NotMapped]
        public decimal kd_Weight_Start { get { return kd_From; } set { kd_From = value; } }
        [NotMapped]
        public decimal kd_Weight_End { get { return kd_To; } set { kd_To = value; } }
    }
}
