/*
 * Entity Framework entity attaching package and operator text to at most one allegro_aukcje_trans
 * row and, optionally, to an allegro_deliverer.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using System.Data.Entity.Spatial;

namespace allegro_api.Models
{
    public class allegro_shipping
    {
        [Key]
        public long Id { get; set; }

        /// <summary>
        /// The unique IX_Transaction index allows only one row per TransactionId. SQL Server unique
        /// indexes also treat NULLs as equal, so at most one row may lack a transaction.
        /// </summary>
        [ForeignKey("Transaction")]
        [Index("IX_Transaction", 1, IsUnique = true)]
        public long? TransactionId { get; set; }

        /// <summary>
        /// The ForeignKey attribute names the navigation property, which pairs DelivererId with
        /// Deliverer.
        /// </summary>
        [ForeignKey("Deliverer")]
        public int? DelivererId { get; set; }

        [MaxLength(100)]
        public string PackageInfo { get; set; }

        [MaxLength(100)]
        public string OperatorName { get; set; }

        public virtual allegro_aukcje_trans Transaction { get; set; }

        public virtual allegro_deliverer Deliverer { get; set; }
    }
}
