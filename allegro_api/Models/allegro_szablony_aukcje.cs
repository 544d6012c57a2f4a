/*
 * Entity Framework entity joining an allegro_szablony row to an allegro_aukcje row through
 * nullable long keys, with a panel number and a nullable flag.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using System.Data.Entity.Spatial;

namespace allegro_api.Models
{
    public class allegro_szablony_aukcje
    {
        [Key]
        public long szp_Id { get; set; }

        /// <summary>
        /// Both keys are nullable, so a row may exist with either side unset.
        /// </summary>
        public long? szp_Szablon { get; set; }

        public long? szp_Aukcja { get; set; }

        public int? szp_NrPanel { get; set; }

        public bool? szp_Widok { get; set; }

        public virtual allegro_aukcje allegro_aukcje { get; set; }

        public virtual allegro_szablony allegro_szablony { get; set; }
    }
}
