using System.Data.Linq.Mapping;

namespace erp_api
{
    /// <summary>A WF-MAG document type (table dbo.TYP_DOKUMENTU_MAGAZYNOWEGO) of a company, by its signature.</summary>
    [Table(Name = "dbo.TYP_DOKUMENTU_MAGAZYNOWEGO")]
    public class TYP_DOKUMENTU_MAGAZYNOWEGO
    {
        [Column(IsPrimaryKey = true)]
        public decimal ID_TYPU { get; set; }

        [Column]
        public decimal? ID_FIRMY { get; set; }

        [Column]
        public string SYGNATURA { get; set; }
    }
}
