using System.Linq;
using InsERT.Moria.ModelDanych;
using InsERT.Moria.Sfera;

namespace lormeVan.Set.Produkty
{
    /// <summary>
    /// The nexo product writer's look-ups that the order import asks for (iProdukty): VAT symbol,
    /// product by EAN, service or not, and the unit of measure.
    /// </summary>
    public partial class Nexo : iProdukty
    {
        object iProdukty.Conn { get { return Conn; } set { Conn = (Uchwyt)value; } }

        private IQueryable<Asortyment> Asortymenty()
        {
            return ((Uchwyt)Conn).PodajObiektTypu<InsERT.Moria.Asortymenty.IAsortymenty>().Dane.Wszystkie();
        }

        /// <summary>The symbol of the VAT rate given in percent (8 for 8%); a zero rate is looked up by its symbol.</summary>
        public string GetTax(string symbol, decimal tax)
        {
            var stawki = ((Uchwyt)Conn).PodajObiektTypu<InsERT.Moria.Konfiguracja.IStawkiVat>().Dane.Wszystkie();
            var stawka = tax == 0 ? stawki.FirstOrDefault(a => a.Symbol == symbol) : stawki.FirstOrDefault(a => a.Stawka * 100 == tax);
            return stawka != null ? stawka.Symbol : symbol;
        }

        /// <summary>The product whose main barcode is this EAN; Id 0 when there is none.</summary>
        public SearchSKU SzukajEAN(string EAN, int magazyn)
        {
            var a = Asortymenty().FirstOrDefault(x => x.JednostkiMiar.Any(j => j.PodstawowyKodKreskowy != null && j.PodstawowyKodKreskowy.Kod == EAN));
            return new SearchSKU { Id = a != null ? a.Id : 0, Symbol = a != null ? a.Symbol : string.Empty };
        }

        /// <summary>True when the product with this symbol is a service.</summary>
        public bool CzyUsluga(string symbol, string poCzymSzukac, int magazyn)
        {
            var a = Asortymenty().FirstOrDefault(x => x.Symbol == symbol);
            return a != null && a.Rodzaj.CzyUsluga();
        }

        /// <summary>The unit of measure with this symbol or name (case and spaces ignored); null when there is none.</summary>
        public static JednostkaMiary GetJM(string jm, Uchwyt conn)
        {
            string szukana = (jm ?? string.Empty).ToLower().Trim();
            return conn.PodajObiektTypu<InsERT.Moria.Konfiguracja.IJednostkiMiar>().Dane.Wszystkie()
                .FirstOrDefault(a => (a.Symbol ?? string.Empty).ToLower().Trim() == szukana || (a.Nazwa ?? string.Empty).ToLower().Trim() == szukana);
        }
    }
}
