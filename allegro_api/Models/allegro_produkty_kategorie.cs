/*
 * Entity Framework entity linking optional integer ids under a 64-bit key. It exposes a sklepy
 * navigation and two navigations back to other allegro_produkty_kategorie rows.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using System.Data.Entity.Spatial;

namespace allegro_api.Models
{
    public class allegro_produkty_kategorie
    {
        [Key]
        public long aprokat_Id { get; set; }

        public int? aprokat_Sklep { get; set; }

        public int? aprokat_Kategoria { get; set; }

        public int? aprokat_Produkt { get; set; }

        public virtual sklepy sklepy { get; set; }

        /// <summary>
        /// No ForeignKey attribute names a column for either self-reference, so conventions or
        /// fluent configuration decide which columns back them.
        /// </summary>
        public virtual allegro_produkty_kategorie allegro_produkty_kategorie1 { get; set; }

        public virtual allegro_produkty_kategorie allegro_produkty_kategorie2 { get; set; }
    }
}
