/*
 * Entity for a category belonging to one shop, keyed by the pair kat_Id and kat_Sklep, so the same
 * kat_Id may appear once per shop.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace allegro_api.Models
{
    public class allegro_kategorie
    {
        [Key, Column(Order = 0)]
        [DatabaseGenerated(DatabaseGeneratedOption.None)]
        public int kat_Id { get; set; }

        /// <summary>
        /// Second key column, and also the foreign key to sklepy; both key values must be set
        /// before insert.
        /// </summary>
        [Key, Column(Order = 1)]
        [DatabaseGenerated(DatabaseGeneratedOption.None)]
        [ForeignKey("sklepy")]
        public int kat_Sklep { get; set; }

        [StringLength(255)]
        public string kat_Nazwa { get; set; }

        public Nullable<int> kat_Rodzic { get; set; }

        public Nullable<System.DateTime> kat_Dodanie { get; set; }

        public Nullable<System.DateTime> kat_Modyfikacja { get; set; }

        public Nullable<bool> kat_Export { get; set; }

        public Nullable<bool> kat_CzySklep { get; set; }

        [StringLength(50)]
        public string kat_ForeignIdent { get; set; }

        public virtual sklepy sklepy { get; set; }
    }
}
