/*
 * Entity for a category-map row keyed by four caller-supplied ints, with optional links to an
 * allegro_cenniki row and an allegro_szablony row.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace allegro_api.Models
{
    public class allegro_kategorie_mapa
    {
        /// <summary>
        /// Column Order fixes the key order, which key lookups must follow, e.g.
        /// Find(akm_Kategoria, akm_Sklep, akm_Mapa, akm_MapaCecha).
        /// </summary>
        [Key, Column(Order = 0)]
        [DatabaseGenerated(DatabaseGeneratedOption.None)]
        public int akm_Kategoria { get; set; }

        [Key, Column(Order = 1)]
        [DatabaseGenerated(DatabaseGeneratedOption.None)]
        public int akm_Sklep { get; set; }

        [Key, Column(Order = 2)]
        [DatabaseGenerated(DatabaseGeneratedOption.None)]
        public int akm_Mapa { get; set; }

        [DatabaseGenerated(DatabaseGeneratedOption.None)]
        [Key, Column(Order = 3)]
        public int akm_MapaCecha { get; set; }

        /// <summary>
        /// A null value means no linked row; when the linked row is deleted, the context's cascade
        /// rule deletes this map row too.
        /// </summary>
        [ForeignKey("allegro_cenniki")]
        public Nullable<long> akm_Cennik { get; set; }

        [ForeignKey("allegro_szablony")]
        public Nullable<long> akm_Szablon { get; set; }

        [StringLength(50)]
        public string akm_PoziomCenowy { get; set; }

        [StringLength(50)]
        public string akm_KupTeraz { get; set; }




        public virtual allegro_cenniki allegro_cenniki { get; set; }
        public virtual allegro_szablony allegro_szablony { get; set; }
    }
}
