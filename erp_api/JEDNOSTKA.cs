using System.Data.Linq.Mapping;

namespace erp_api
{
    /// <summary>
    /// A WF-MAG unit of measure (table dbo.JEDNOSTKA): of the company's dictionary (no article) or of one
    /// article, with its conversion to the article's main unit.
    /// </summary>
    [Table(Name = "dbo.JEDNOSTKA")]
    public class JEDNOSTKA
    {
        [Column(IsPrimaryKey = true)]
        public decimal ID_JEDNOSTKI { get; set; }

        [Column]
        public decimal ID_FIRMY { get; set; }

        [Column]
        public decimal? ID_ARTYKULU { get; set; }

        [Column]
        public string SKROT { get; set; }

        [Column]
        public decimal? PRZELICZNIK { get; set; }

        [Column]
        public bool DOMYSLNA_SPRZEDAZY { get; set; }
    }
}
