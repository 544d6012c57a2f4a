/*
 * Entity Framework entity holding settings for one row: optional integer references, nullable
 * flags, a money amount, a large text column and three 255-character text fields. A virtual sklepy
 * navigation can be lazy-loaded.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using System.Data.Entity.Spatial;

namespace allegro_api.Models
{
    public class allegro_produkty
    {
        [Key]
        public int ap_Id { get; set; }

        public int? ap_Sklep { get; set; }

        public int? ap_Subiekt { get; set; }

        /// <summary>
        /// ap_IloscProcent and ap_Ilosc are separate nullable ints, and nothing in this class ties
        /// one value to the other.
        /// </summary>
        public int? ap_IloscProcent { get; set; }

        public int? ap_Ilosc { get; set; }

        public int? ap_Szablon { get; set; }

        public int? ap_Cennik { get; set; }

        public bool? ap_Wystaw { get; set; }

        public bool? ap_SklepAllegro { get; set; }

        [StringLength(50)]
        public string ap_CzasTrwania { get; set; }

        /// <summary>
        /// This property maps to the SQL Server money type, which stores four decimal places.
        /// </summary>
        [Column(TypeName = "money")]
        public decimal? ap_KupTeraz { get; set; }

        public bool? ap_WystawKupTeraz { get; set; }

        public long? ap_KategoriaSklep { get; set; }

        public int? ap_Wirtualny { get; set; }

        /// <summary>
        /// ntext maps to a Unicode large-text column, so no StringLength limit applies here.
        /// </summary>
        [Column(TypeName = "ntext")]
        public string ap_Opis { get; set; }

        public int? ap_KalkulacjaKosztu { get; set; }

        [StringLength(255)]
        public string ap_WarunkiReklamacji { get; set; }

        [StringLength(255)]
        public string ap_WarunkiZwrotow { get; set; }

        [StringLength(255)]
        public string ap_Gwarancja { get; set; }

        public virtual sklepy sklepy { get; set; }
    }
}
