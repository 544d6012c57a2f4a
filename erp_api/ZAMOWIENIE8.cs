using System.Data.Linq.Mapping;

namespace erp_api
{
    /// <summary>The payment columns of a WF-MAG order (dbo.ZAMOWIENIE, layout 8 and later).</summary>
    [Table(Name = "dbo.ZAMOWIENIE")]
    public class ZAMOWIENIE8
    {
        [Column(IsPrimaryKey = true)]
        public decimal ID_ZAMOWIENIA { get; set; }

        [Column]
        public string FORMA_PLATNOSCI { get; set; }

        [Column]
        public int? DNI_PLATNOSCI { get; set; }
    }
}
