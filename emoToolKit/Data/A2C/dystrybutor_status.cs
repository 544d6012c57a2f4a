using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace emoToolKit.Data.A2C
{
    /// <summary>A distributor's stock status mapped, for a stock range [dyss_Od, dyss_Do), to the shop's status and lead time.</summary>
    [Table("dystrybutor_status")]
    public class dystrybutor_status
    {
        [Key]
        public int dyss_Id { get; set; }
        public int dyss_Sklep { get; set; }
        public int dyss_Dystrybutor { get; set; }
        public string dyss_Status { get; set; }
        public decimal? dyss_Od { get; set; }
        public decimal? dyss_Do { get; set; }
        public string dyss_SklepStatus { get; set; }
        public int? dyss_SklepCzasRealizacji { get; set; }
    }
}
