/*
 * Entity Framework entity storing one string value under a named string field for an
 * allegro_produkty row, reachable through its navigation property.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using System.Data.Entity.Spatial;

namespace allegro_api.Models
{
    public class allegro_produkty_pola_wartosci
    {
        [Key]
        public int apw_Id { get; set; }

        public int apw_Produkt { get; set; }

        /// <summary>
        /// Both strings are capped at 255 characters by StringLength, which Entity Framework
        /// validation checks on save.
        /// </summary>
        [StringLength(255)]
        public string apw_Pole { get; set; }

        [StringLength(255)]
        public string apw_Wartosc { get; set; }

        public virtual allegro_produkty allegro_produkty { get; set; }
    }
}
