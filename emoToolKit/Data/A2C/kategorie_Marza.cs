using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace emoToolKit.Data.A2C
{
    [Table("kategorie_Marza")]
    public class kategorie_Marza
    {
        [Key]
        public int katm_Id { get; set; }
        public int katm_Kategoria { get; set; }
        /// <summary>
        /// The category's range runs from katm_Od to katm_Do. katm_Marza may be null for a range.
        /// </summary>
        public decimal katm_Od { get; set; }
        public decimal katm_Do { get; set; }
        public decimal? katm_Marza { get; set; }
    }
}
