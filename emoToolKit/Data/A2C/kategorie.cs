/*
 * Maps one row of table kategorie; the nullable columns may be null in the database, while
 * kat_Sklep and kat_Eksport must hold values.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace emoToolKit.Data.A2C
{
    [Table("kategorie")]
    public class kategorie
    {
        /// <summary>
        /// EF6 treats an int key as database-generated by convention, so leave kat_Id unset on
        /// insert.
        /// </summary>
        [Key]
        public int kat_Id { get; set; }
        public int kat_Sklep { get; set; }
        public int? kat_Dystrybutor { get; set; }
        public string kat_Nazwa { get; set; }
        public int? kat_Rodzic { get; set; }
        public int? kat_Mapa { get; set; }
        public decimal? kat_Marza { get; set; }
        public bool kat_Eksport { get; set; }
        public bool? kat_MarzaKwotowa { get; set; }
        public string kat_Symbol { get; set; }
    }
}
