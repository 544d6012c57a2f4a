/*
 * Maps one row of table produkty; p_Marza, p_CenaStala, p_Producent and the other nullable columns
 * may be null in the database, and NotMapped properties give other names to the key and two flags.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace emoToolKit.Data.A2C
{
    [Table("produkty")]
    public class produkty
    {
        /// <summary>
        /// EF6 treats this int key as database-generated, so leave p_Id unset when adding.
        /// </summary>
        [Key]
        public int p_Id { get; set; }
        public int p_Sklep { get; set; }
        public string p_Nazwa { get; set; }
        public string p_PN { get; set; }
        public string p_Ean { get; set; }
        public bool p_Eksport { get; set; }
        public bool p_Promocja { get; set; }
        public bool p_Nowosc { get; set; }
        public bool p_BestSeller { get; set; }
        public decimal? p_Marza { get; set; }
        public decimal? p_CenaStala { get; set; }
        public bool p_SendPrice { get; set; }
        public int? p_CzasDostepnosci { get; set; }
        public string p_StatusDostepnosci { get; set; }
        public int? p_StatusDostepnosciId { get; set; }
        public decimal p_VAT { get; set; }
        public decimal p_Waga { get; set; }
        public bool p_Wykluczenie { get; set; }
        public int? p_Producent { get; set; }
        public string p_Opis { get; set; }
        /// <summary>
        /// EF pairs this collection with produkty_Parametr.Product through pp_Produkt.
        /// </summary>
        public virtual ICollection<produkty_Parametr> produkty_Parametr { get; set; }

        // Other spellings of the same columns, used by older screens.
        [NotMapped]
        public int p_ID { get { return p_Id; } set { p_Id = value; } }
        /// <summary>
        /// This alias also writes p_Id, so setting it changes the key; LINQ to Entities cannot
        /// translate NotMapped members, so queries must name p_Id.
        /// </summary>
        [NotMapped]
        public int IdProdukt { get { return p_Id; } set { p_Id = value; } }
        /// <summary>
        /// Reads and writes p_Eksport; queries must filter on p_Eksport itself.
        /// </summary>
        [NotMapped]
        public bool eprod_eksportuj { get { return p_Eksport; } set { p_Eksport = value; } }
        [NotMapped]
        public bool eProd_sendPrice { get { return p_SendPrice; } set { p_SendPrice = value; } }
    }
}
