/*
 * Holds one VAT mapping row: a VAT value and NewVAT, with an optional country id, ISO code,
 * company flag and category, plus Transakcja and a net flag.
 */
namespace lormeVan.Set.Zamowienia
{
    public class VatMap
    {
        public string VAT { get; set; }
        public int? Country { get; set; }
        public string CountryISO { get; set; }
        public string NewVAT { get; set; }
        public bool? IsCompany { get; set; }
        public string Transakcja { get; set; }
        public int? Category { get; set; }
        public bool IsNet { get; set; }

        public VatMap()
        {
            // Category starts at 0 rather than null, while Country and IsCompany stay null.
            Category = 0;
        }
    }
}
