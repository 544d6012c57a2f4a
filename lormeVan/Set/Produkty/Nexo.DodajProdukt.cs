using System;
using System.Collections.Generic;
using System.Data.SqlClient;
using System.Linq;
using InsERT.Moria.Asortymenty;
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

        /// <summary>The id of the product saved last by Dodaj (0 when none).</summary>
        public int TowarId { get; set; }

        /// <summary>The variant items (id and symbol) saved by the last Dodaj.</summary>
        public List<AtrybutSKU> lAtrybuty { get; set; }

        /// <summary>The product group with this id; null when there is none.</summary>
        public static GrupaAsortymentu GetGrupa(int id, Uchwyt conn)
        {
            return conn.PodajObiektTypu<IGrupyAsortymentu>().Dane.Wszystkie().FirstOrDefault(g => g.Id == id);
        }

        /// <summary>
        /// Puts the category on the product as a feature (unsaved: the caller saves). With the new
        /// algorithm the feature id comes from the program's query "pobierzKategorieZProgramu"
        /// ({0} category, {1} settings id) on Konfiguracja.ConnString; else the category id is the
        /// feature id. An id that resolves to no feature adds nothing and still returns true.
        /// </summary>
        private bool DodajKategorie(IAsortyment towar, int kategoria, int idProgram, int idUstawienia, bool nowaKategoria)
        {
            int idCechy = kategoria;
            if (nowaKategoria)
            {
                idCechy = 0;
                using (var cn = new SqlConnection(Konfiguracja.ConnString))
                using (var cm = new SqlCommand(string.Format(lormeVan.Get.Query.ConfigurationManager.GetWartosc(idProgram, "pobierzKategorieZProgramu"), kategoria, idUstawienia), cn))
                {
                    cn.Open();
                    object wynik = cm.ExecuteScalar();
                    if (wynik != null)
                        int.TryParse(wynik.ToString(), out idCechy);
                }
            }

            var cecha = Conn.PodajObiektTypu<ICechyAsortymentu>().Dane.Wszystkie().FirstOrDefault(c => c.Id == idCechy);
            if (cecha != null && !towar.Dane.Cechy.Any(c => c.Id == cecha.Id))
                towar.Dane.Cechy.Add(cecha);
            return true;
        }

        /// <summary>
        /// The variant item of one attribute: its symbol is the base symbol, the separator and, for
        /// each given value, the value itself (AtrybutWartoscSymbol) or the id of the feature
        /// "Cecha: Wartosc"; the values are added to nazwa. Null when no item has that symbol.
        /// </summary>
        private Asortyment GetTowarId(Atrybut atr, ref string symbol, Ustawienia Konfiguracja, ref string nazwa)
        {
            var czesci = new List<string>();
            foreach (var cw in new[] { new[] { atr.Cecha, atr.Wartosc }, new[] { atr.Cecha2, atr.Wartosc2 } })
            {
                if (string.IsNullOrEmpty(cw[1]))
                    continue;
                int idCechy = DodajZnajdzCechaAtrybut(string.Format("{0}: {1}", cw[0], cw[1]), Conn);
                czesci.Add(Konfiguracja.AtrybutWartoscSymbol ? cw[1] : idCechy.ToString());
                nazwa += " " + cw[1];
            }

            symbol = symbol + Konfiguracja.SeperatorAtrybutu + string.Join(Konfiguracja.SeperatorAtrybutu, czesci);
            string szukany = symbol;
            return Asortymenty().FirstOrDefault(a => a.Symbol == szukany);
        }

        /// <summary>
        /// Creates the variant item p when no item has its symbol (updateTowaru is then true), with
        /// name, VAT, unit, purchase price and kind as Dodaj gives a new product; idProd gets its id.
        /// False with the errors in ErrMsg when it can't be saved.
        /// </summary>
        private bool DodajProdukt(IAsortymenty ctxProdukt, JednostkaMiary jm, ref int idProd, Produkt p, ref bool updateTowaru)
        {
            using (IAsortyment towar = ctxProdukt.Znajdz(p.Symbol))
            {
                if (towar != null)
                {
                    idProd = towar.Dane.Id;
                    return true;
                }
            }

            using (IAsortyment towar = ctxProdukt.Utworz())
            {
                updateTowaru = true;
                StawkaVat vat = lormeVan.Set.Zamowienia.Nexo.getVAT(p.StawkaVAT / 100, Conn);
                towar.Dane.Symbol = p.Symbol;
                towar.Dane.Nazwa = p.Nazwa;
                towar.Dane.Opis = p.KrotkiOpis;
                towar.Dane.StawkaVatSprzedaz = vat;
                towar.Dane.StawkaVatKupno = vat;
                towar.JednostkiMiary.DodajPodstawowaJednostkeMiary(jm);
                if (p.Ceny.Zakupu > 0)
                    towar.Dane.CenaEwidencyjna = p.Ceny.Zakupu;
                towar.Dane.SklepInternetowy = true;
                var rodzaje = Conn.PodajObiektTypu<IRodzajeAsortymentu>().DaneDomyslne;
                towar.Dane.Rodzaj = Konfiguracja.ReplaceItemToSet ? rodzaje.Komplet : Konfiguracja.produktJakoUsluga ? rodzaje.Usluga : rodzaje.Towar;
                if (!towar.Zapisz())
                {
                    foreach (var error in towar.Bledy)
                        foreach (var memberError in error.MemberErrors)
                            ErrMsg += string.Format("Wystąpił błąd przy dodawaniu produktu {0} | {1}^{2}", p.Symbol, memberError.Key, "\r\n");
                    return false;
                }
                idProd = towar.Dane.Id;
            }
            return true;
        }
    }
}
