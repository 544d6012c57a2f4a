using System;

namespace Welvavo.formatki.a2c
{
    /// <summary>
    /// One distributor of the shop as a2c_dystrybutorzy lists it (its grid's fields).
    /// </summary>
    public class DystrybutorViewModel
    {
        public int id { get; set; }
        /// <summary>
        /// sp_id and DistributorID only read id, so grid columns or code bound to either name
        /// always see the same value, and setting id changes all three.
        /// </summary>
        public int sp_id { get { return id; } }
        public int DistributorID { get { return id; } }
        public string symbolHurt { get; set; }
        public string Nazwa { get; set; }
        public bool produkuj { get; set; }
        public bool produkuj_alleg { get; set; }
        public bool produkuj_ebay { get; set; }
        public string katalog_akt { get; set; }
        public int katalog_ile { get; set; }
        public bool synchro { get; set; }
        public DateTime? ostatnia_synchro { get; set; }
        public bool ladowanie_zdjec { get; set; }
        public bool jest_użytkownikiem { get; set; }
    }
}
