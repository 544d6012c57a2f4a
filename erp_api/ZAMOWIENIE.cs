using System.Data.Linq.Mapping;

namespace erp_api
{
    /// <summary>A WF-MAG customer order (table dbo.ZAMOWIENIE): its number, customer, state and the order number of the shop.</summary>
    [Table(Name = "dbo.ZAMOWIENIE")]
    public class ZAMOWIENIE
    {
        /// <summary>
        /// Keys and ids are decimal to match the numeric columns. Only ID_ZAMOWIENIA is mapped as
        /// key, so changes are matched on it alone.
        /// </summary>
        [Column(IsPrimaryKey = true)]
        public decimal ID_ZAMOWIENIA { get; set; }

        [Column]
        public decimal ID_FIRMY { get; set; }

        [Column]
        public decimal ID_MAGAZYNU { get; set; }

        [Column]
        public decimal? ID_KONTRAHENTA { get; set; }

        [Column]
        public decimal? ID_UZYTKOWNIKA { get; set; }

        /// <summary>
        /// DATA is mapped as a nullable integer, not a date.
        /// </summary>
        [Column]
        public int? DATA { get; set; }

        [Column]
        public string NUMER { get; set; }

        [Column]
        public string NR_ZAMOWIENIA_KLIENTA { get; set; }

        [Column]
        public string OBLICZANIE_WG_CEN { get; set; }

        [Column]
        public string STAN_REALIZ { get; set; }

        [Column]
        public string STATUS_ZAM { get; set; }
    }
}
