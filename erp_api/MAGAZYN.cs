using System.Data.Linq.Mapping;

namespace erp_api
{
    /// <summary>
    /// A WF-MAG warehouse (table dbo.MAGAZYN) and the company it belongs to.
    /// </summary>
    [Table(Name = "dbo.MAGAZYN")]
    public class MAGAZYN
    {
        [Column(IsPrimaryKey = true)]
        public decimal ID_MAGAZYNU { get; set; }

        [Column]
        public decimal ID_FIRMY { get; set; }
    }
}
