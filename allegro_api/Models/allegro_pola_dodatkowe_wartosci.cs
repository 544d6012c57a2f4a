/*
 * Entity Framework entity for a named row tied to one allegro_pola_dodatkowe record, with a
 * parameter value string capped at 50 characters.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using System.Data.Entity.Spatial;

namespace allegro_api.Models
{
    public class allegro_pola_dodatkowe_wartosci
    {
        [Key]
        public int pdw_Id { get; set; }

        /// <summary>
        /// pdw_Pole is a non-nullable int, so it defaults to zero when unset.
        /// </summary>
        public int pdw_Pole { get; set; }

        [StringLength(50)]
        public string pdw_Nazwa { get; set; }

        [StringLength(50)]
        public string pdw_ParamValues { get; set; }

        public virtual allegro_pola_dodatkowe allegro_pola_dodatkowe { get; set; }
    }
}
