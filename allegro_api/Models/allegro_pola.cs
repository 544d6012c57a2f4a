/*
 * Entity Framework entity keyed by a 64-bit id, with a name of up to 100 characters and three
 * optional integer columns.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using System.Data.Entity.Spatial;

namespace allegro_api.Models
{
    public class allegro_pola
    {
        [Key]
        public long pole_Id { get; set; }

        [StringLength(100)]
        public string pole_Name { get; set; }

        public int? pole_Typ { get; set; }

        public int? pole_Kolejnosc { get; set; }

        public int? pole_Klucz { get; set; }
    }
}
