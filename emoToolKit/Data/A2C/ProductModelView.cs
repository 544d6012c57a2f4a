using System;
using System.Collections.Generic;

namespace emoToolKit.Data.A2C
{
    /// <summary>
    /// One product row of the a2c_produkty screen (its grid and the export read it).
    /// </summary>
    public class ProductModelView
    {
        public string Symbol { get; set; }
        public string SymbolRodzica { get; set; }
        public string Nazwa { get; set; }
        public string EAN { get; set; }
        public string PartNo { get; set; }
        public string Typ { get; set; }
        public string Atrybut { get; set; }
        public string Atrybut2 { get; set; }
        public string AtrybutSymbol { get; set; }
        public string Wartosc { get; set; }
        public string Wartosc2 { get; set; }
        public string GrupaAtrybut { get; set; }
        public string Dystrybutor { get; set; }
        public string Producent { get; set; }
        public string Kategoria { get; set; }
        public string KategoriaSciezka { get; set; }
        public string SymbolKategorii { get; set; }
        public string MapaRodzicaKategorii { get; set; }
        public string Gwarancja { get; set; }
        public string JednostkaMiary { get; set; }
        public string KodDostawcyOrig { get; set; }
        public string PKWIU { get; set; }
        public string KodProducenta { get; set; }
        public string Rodzic { get; set; }
        public string SklepStatus { get; set; }
        public string OpisDostepnosci { get; set; }
        public string SposobDostawy { get; set; }
        public string PlanowanaDostawa { get; set; }
        public string Waluta { get; set; }
        public string CategoryName { get; set; }
        public int Id { get; set; }
        public int? IdS { get; set; }
        public int? AtrybutId { get; set; }
        public int? DystrybutorId { get; set; }
        public int? ProducentId { get; set; }
        public int? KategoriaId { get; set; }
        public int? Opt { get; set; }
        public int? IdAtrybutBaza { get; set; }
        public decimal CenaZakupu { get; set; }
        public decimal CenaSprzedazy { get; set; }
        public decimal CenaBrutto { get; set; }
        public decimal CenaSRP { get; set; }
        public decimal CenaPLN { get; set; }
        public decimal VAT { get; set; }
        public decimal Waga { get; set; }
        public decimal Kurs { get; set; }
        public decimal Dostepnosc { get; set; }
        public decimal PoprzedniaCena { get; set; }
        public decimal PoprzedniaDostepnosc { get; set; }
        /// <summary>
        /// These are nullable, unlike the prices above, so an unset value differs from 0.
        /// </summary>
        public decimal? CenaUstalona { get; set; }
        public decimal? Marza { get; set; }
        public decimal? Oplata { get; set; }
        public bool Eksport { get; set; }
        public bool WSklepie { get; set; }
        public bool Promocja { get; set; }
        public bool Nowosc { get; set; }
        public bool Bestseller { get; set; }
        public bool Wykluczenie { get; set; }
        public bool Ukryj { get; set; }
        public bool WCenniku { get; set; }
        public bool SendPrice { get; set; }
        public bool? PoprzedniWidok { get; set; }
        public DateTime? Aktualizacja { get; set; }
        public DateTime? Modyfikacja { get; set; }
        public DateTime? DataWprowadzenia { get; set; }
        public DateTime? DataZapowiedzi { get; set; }
        public int SklepRealizacja { get; set; }
        /// <summary>
        /// There is no initializer, so this is null until assigned and readers must handle null as
        /// well as an empty list.
        /// </summary>
        public List<ProduktZestawu> Produkty { get; set; }
        public bool Aktualizuj { get; set; }
        public string Key { get; set; }
        public decimal? CenaSklep { get; set; }
        public decimal? IloscSklep { get; set; }
        public decimal? TwPrice { get; set; }
        public string Cennik { get; set; }
        public long EgoEgoProduct { get; set; }
        public long EgoEgoProductRelation { get; set; }
        public bool Trash { get; set; }
        public string InformacjaOlewnych { get; set; }
        
        // Other spellings of the same fields, used by other versions of the screen (not shown in the list).
        [System.ComponentModel.Browsable(false)] public int ProduktId { get { return Id; } set { Id = value; } }
        /// <summary>
        /// Produkt and id read and write Id just as ProduktId does, so all four always hold the
        /// same value.
        /// </summary>
        [System.ComponentModel.Browsable(false)] public int Produkt { get { return Id; } set { Id = value; } }
        [System.ComponentModel.Browsable(false)] public int id { get { return Id; } set { Id = value; } }
        [System.ComponentModel.Browsable(false)] public string eProd_KodKreskowy { get { return EAN; } set { EAN = value; } }
        /// <summary>
        /// This mirrors IdS read-only, null included, and changes only through IdS.
        /// </summary>
        [System.ComponentModel.Browsable(false)] public int? idStan_newStan { get { return IdS; } }
        /// <summary>
        /// This is Id as text, e.g. 42 gives "42", and it has no setter.
        /// </summary>
        [System.ComponentModel.Browsable(false)] public string productId { get { return Id.ToString(); } }
        /// <summary>
        /// A new object is built on every read, so setting its id is lost. AtrybutId 7 gives "7",
        /// and null gives "0", the product itself.
        /// </summary>
        [System.ComponentModel.Browsable(false)] public SalesScheme salesScheme { get { return new SalesScheme { id = (AtrybutId ?? 0).ToString() }; } }
        // The fields of the list's designer columns "Id" (column 0), "Nazwa" and "Katalog" (bound, so not hidden).
        public int pr_Prc { get { return Id; } }
        /// <summary>
        /// This is the only one of these three with a setter, so only the name column can write
        /// back to the row, into Nazwa.
        /// </summary>
        public string Name { get { return Nazwa; } set { Nazwa = value; } }
        public string Category { get { return Kategoria; } }
    }

    /// <summary>
    /// A component of a product set (ProductModelView.Produkty).
    /// </summary>
    public class ProduktZestawu
    {
        public int Produkt { get; set; }
        public decimal Ilosc { get; set; }
    }

    /// <summary>
    /// The variant of a product row (ProductModelView.salesScheme): its attribute's id in the shop, 0 for the product itself.
    /// </summary>
    public class SalesScheme
    {
        public string id { get; set; }
    }
}
