/*
 * Entity for one named setting of an allegro_cenniki row; cenp_Nazwa and cenp_Wartosc are
 * required, so null or empty strings fail validation, and both are capped at 255 characters.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace allegro_api.Models
{
    public class allegro_cenniki_ustawienia
    {
        [Key]
        public long cenp_Id { get; set; }
        public long cenp_Cennik { get; set; }
        [StringLength(255)]
        [Required]
        public string cenp_Nazwa { get; set; }
        [Required]
        [StringLength(255)]
        public string cenp_Wartosc { get; set; }

        public virtual allegro_cenniki allegro_cenniki { get; set; }
    }
}
