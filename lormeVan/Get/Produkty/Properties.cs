using System.Collections.Generic;

namespace lormeVan.Get.Produkty
{
    /// <summary>
    /// Export settings of one shop that the product readers turn into SQL: price levels
    /// (Cenniki), the ERP fields mapped to shop fields (Pola), filters, stock and promotion
    /// options. Strings hold SQL fragments or ids as the settings screens keep them.
    /// </summary>
    public class Properties
    {
        /// <summary>
        /// Initializers give every Properties its own nested settings objects, so these are never
        /// null unless a caller assigns null.
        /// </summary>
        public Parameters SQLParam { get; set; } = new Parameters();
        public Ceny Cenniki { get; set; } = new Ceny();
        public Pola Pola { get; set; } = new Pola();
        public UstawieniaW2S W2S { get; set; } = new UstawieniaW2S();
        /// <summary>
        /// Starts empty. No warehouse order is set until the settings fill it.
        /// </summary>
        public List<emo.Context.magazyny_kolejnosc> Magazyny { get; set; } = new List<emo.Context.magazyny_kolejnosc>();

        /// <summary>
        /// Strings default to empty rather than null, so callers can test Length or call string
        /// methods without a null check.
        /// </summary>
        public string innerPW { get; set; } = string.Empty;
        public string _stringProducent { get; set; } = string.Empty;
        public bool _innyProducent { get; set; }
        public string _dostepnoscOpis { get; set; } = string.Empty;
        public string _dostepnoscOpisSQL { get; set; } = string.Empty;
        /// <summary>
        /// Holds SQL text as the settings screens keep it. Whatever is stored here goes into the
        /// readers' queries.
        /// </summary>
        public string _filtrSQL { get; set; } = string.Empty;
        public bool _filtrDostawca { get; set; }
        public bool _filtrGrupa { get; set; }
        public bool _filtrProducent { get; set; }
        public bool _sello { get; set; }
        public string _selloDB { get; set; } = string.Empty;
        public string _selloSQL { get; set; } = string.Empty;

        public string jakieMagazyny { get; set; } = string.Empty;
        public string jakieRezerwacje { get; set; } = string.Empty;
        public string jakieBazyStan { get; set; } = string.Empty;
        public bool stanWieleBaz { get; set; }
        public bool stanBezRezerwacji { get; set; }
        public bool stanBezRezerwacjiZUwzglednieniemOdbiorcow { get; set; }
        public bool PoliczSkladnikizeWszystkichMagazynow { get; set; }
        public bool ReserveForComponents { get; set; }
        public bool QtyProductDecimal { get; set; }
        public string EmoStan { get; set; } = string.Empty;

        public bool promocjaSubiekt { get; set; }
        public bool promocjaHurt { get; set; }
        public bool obslugaSklepu { get; set; }
        public string sklepCecha { get; set; } = string.Empty;
        public string sklepCechaWartosc { get; set; } = string.Empty;
        public string wyborZnacznika { get; set; } = string.Empty;
        public bool DisableModel { get; set; }
        public bool MistralDesc { get; set; }
        public bool opis_IMPE_ART_EXTRA { get; set; }

        public string PaczkaAktualizowanych { get; set; } = string.Empty;
        public bool ProduktRoznica { get; set; }
        /// <summary>
        /// The number alone has no unit. It is read together with ProduktRoznicaJednostka, and both
        /// default to 0 and empty.
        /// </summary>
        public int ProduktyRoznicaCzas { get; set; }
        public string ProduktRoznicaJednostka { get; set; } = string.Empty;
    }

    /// <summary>
    /// The ERP field (column or SQL expression) that fills each shop field.
    /// </summary>
    public class Pola
    {
        public string Nazwa { get; set; } = string.Empty;
        public string Symbol { get; set; } = string.Empty;
        public string Lokalizacja { get; set; } = string.Empty;
        public string Opis { get; set; } = string.Empty;
        public string OpisSkrocony { get; set; } = string.Empty;
        public string PoleOpis { get; set; } = string.Empty;
        public string innePole { get; set; } = string.Empty;
        public string Waga { get; set; } = string.Empty;
        public string Gabaryt { get; set; } = string.Empty;
        public string Glebokosc { get; set; } = string.Empty;
        public string Szerokosc { get; set; } = string.Empty;
        public string Wysokosc { get; set; } = string.Empty;
        public string Minimalna { get; set; } = string.Empty;
        public string DomyslnaJednostka { get; set; } = string.Empty;
        public string Dostawa { get; set; } = string.Empty;
        public string Spedytor { get; set; } = string.Empty;
        public string Negocjacja { get; set; } = string.Empty;
        public string Nowosc { get; set; } = string.Empty;
        public string Promocja { get; set; } = string.Empty;
        public string Start { get; set; } = string.Empty;
        public string Bestseller { get; set; } = string.Empty;
        public string Zapowiedz { get; set; } = string.Empty;
        public string Wyprzedaz { get; set; } = string.Empty;
        public string PoleDodatkowe1 { get; set; } = string.Empty;
        public string PoleDodatkowe2 { get; set; } = string.Empty;
        public string PoleDodatkowe3 { get; set; } = string.Empty;
        public string PoleDodatkowe4 { get; set; } = string.Empty;
    }

    /// <summary>
    /// Settings of the shop link used by the WF-MAG reader: company, warehouses and filters.
    /// </summary>
    public class UstawieniaW2S
    {
        /// <summary>
        /// Defaults to 0 when the settings do not set it.
        /// </summary>
        public int FirmaId { get; set; }
        public int MagDoSklepu { get; set; }
        public string JakieMagazyny { get; set; } = string.Empty;
        public string FiltrCena { get; set; } = string.Empty;
        public string FiltrDostepnosc { get; set; } = string.Empty;
        public string OpisW2S { get; set; } = string.Empty;
        public bool MapujKategorieAsortymentowe { get; set; }
        public bool PowiazanieAtrybutowPoIdArtykulu { get; set; }
        public bool PrzeliczajOdBrutto { get; set; }
    }
}
