/*
 * Entity Framework entity for named rows, each holding two optional money bounds and an optional
 * money amount.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using System.Data.Entity.Spatial;

namespace allegro_api.Models
{
    public class allegro_koszt
    {
        [Key]
        public int ak_Id { get; set; }

        [StringLength(50)]
        public string ak_Nazwa { get; set; }

        /// <summary>
        /// All three money columns are nullable, so a row may leave either bound or the amount
        /// unset, and nothing here requires ak_Od to be below ak_Do.
        /// </summary>
        [Column(TypeName = "money")]
        public decimal? ak_Od { get; set; }

        [Column(TypeName = "money")]
        public decimal? ak_Do { get; set; }

        [Column(TypeName = "money")]
        public decimal? ak_Koszt { get; set; }
    }
}
