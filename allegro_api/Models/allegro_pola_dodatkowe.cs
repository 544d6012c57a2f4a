/*
 * Entity Framework entity for a named record with timestamps, nullable flags and a type code, plus
 * a virtual sklepy navigation that Entity Framework can lazy-load.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using System.Data.Entity.Spatial;

namespace allegro_api.Models
{
    public class allegro_pola_dodatkowe
    {
        [Key]
        public int pd_Id { get; set; }

        /// <summary>
        /// pd_Sklep is a non-nullable int, so it holds zero if code never sets it.
        /// </summary>
        public int pd_Sklep { get; set; }

        [StringLength(255)]
        public string pd_Nazwa { get; set; }

        public DateTime? pd_Dodanie { get; set; }

        public DateTime? pd_Modyfikacja { get; set; }

        /// <summary>
        /// Both flags are nullable bool, so readers must handle null separately from false.
        /// </summary>
        public bool? pd_Aktywne { get; set; }

        public bool? pd_Required { get; set; }

        public int? pd_ResType { get; set; }

        [StringLength(50)]
        public string pd_Allegro { get; set; }

        public virtual sklepy sklepy { get; set; }
    }
}
