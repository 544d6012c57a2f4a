/*
 * Entity Framework entity with a required name, a text column and layout options, owning a
 * collection of allegro_szablony_aukcje rows.
 */
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using System.Data.Entity.Spatial;

namespace allegro_api.Models
{
    public class allegro_szablony
    {
        /// <summary>
        /// The constructor creates an empty HashSet, so the collection is never null on a new
        /// instance and code can add items before saving.
        /// </summary>
        public allegro_szablony()
        {
            this.allegro_szablony_aukcje = new HashSet<allegro_szablony_aukcje>();
        }

        [Key]
        public long sz_Id { get; set; }

        [Required]
        [StringLength(255)]
        public string sz_Nazwa { get; set; }

        /// <summary>
        /// text is a non-Unicode large-text type, unlike the ntext column in allegro_produkty.
        /// </summary>
        [Column(TypeName = "text")]
        public string sz_Wartosc { get; set; }

        public bool? sz_Produkty { get; set; }

        public int? sz_Rzedy { get; set; }

        public int? sz_Szerokosc { get; set; }

        /// <summary>
        /// sz_NowyOpis is a plain bool, so it is false unless set, while the other flags are
        /// nullable.
        /// </summary>
        public bool sz_NowyOpis { get; set; }

        public virtual ICollection<allegro_szablony_aukcje> allegro_szablony_aukcje { get; set; }
    }
}
