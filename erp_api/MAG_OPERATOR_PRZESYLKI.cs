using System.Data.Linq.Mapping;

namespace erp_api
{
    /// <summary>A WF-MAG parcel carrier (table dbo.MAG_OPERATOR_PRZESYLKI); its id is given by the database.</summary>
    [Table(Name = "dbo.MAG_OPERATOR_PRZESYLKI")]
    public class MAG_OPERATOR_PRZESYLKI
    {
        [Column(IsPrimaryKey = true, IsDbGenerated = true)]
        public decimal ID_OPERATORA_PRZESYLKI { get; set; }

        [Column]
        public int ID_OPERATORA_AUKCJE { get; set; }

        [Column]
        public string NAZWA { get; set; }

        [Column]
        public string URL_SLEDZENIE { get; set; }
    }
}
