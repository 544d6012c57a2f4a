using System.Data.Linq.Mapping;

namespace erp_api
{
    /// <summary>The state columns of a WF-MAG order (dbo.ZAMOWIENIE, layout 80) that tell whether it may be removed.</summary>
    [Table(Name = "dbo.ZAMOWIENIE")]
    public class ZAMOWIENIE80
    {
        [Column(IsPrimaryKey = true)]
        public decimal ID_ZAMOWIENIA { get; set; }

        [Column]
        public string STAN_REALIZ { get; set; }

        [Column]
        public int? SEMAFOR { get; set; }

        [Column]
        public byte FLAGA_STANU { get; set; }

        [Column]
        public byte TYP { get; set; }

        [Column]
        public int AUTONUMER { get; set; }
    }
}
