using System.Data.Linq.Mapping;

namespace erp_api
{
    /// <summary>A WF-MAG payment form (table dbo.FORMA_PLATNOSCI) and its days to pay.</summary>
    [Table(Name = "dbo.FORMA_PLATNOSCI")]
    public class FORMA_PLATNOSCI
    {
        [Column(IsPrimaryKey = true)]
        public decimal ID_FORMY { get; set; }

        [Column]
        public string NAZWA { get; set; }

        [Column]
        public int? DNI_NALEZNOSCI { get; set; }
    }
}
