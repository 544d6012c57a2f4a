using System;
using System.Collections.Generic;

namespace emoToolKit.Eksport.Interface.Produkt
{
    /// <summary>
    /// The product's identity in the shop export: ids, keys, symbols, weight.
    /// </summary>
    public class Properties
    {
        /// <summary>
        /// Ints and decimals default to 0, and a 0 cannot be told from an unset value.
        /// </summary>
        public int p_AtrybutId { get; set; }
        public int Dystrybutor { get; set; }
        public string DystrybutorNazwa { get; set; }
        public bool czyProduktMaAtrybuty { get; set; }
        public string Flaga { get; set; }
        public string FlagaWartosc { get; set; }
        public string Gabaryt { get; set; }
        public string KategoriaId { get; set; }
        /// <summary>
        /// Promotion dates travel as strings, in whatever format the filler uses.
        /// </summary>
        public string p_DataPromocji { get; set; }
        public string p_DataPromocjiHurt { get; set; }
        public int p_Id { get; set; }
        public int Produkt { get; set; }
        public string p_KluczObcy { get; set; }
        public string p_KluczObcyRodzic { get; set; }
        public string p_kodkreskowy { get; set; }
        public string p_NumerDostawcy { get; set; }
        public string p_PKWIU { get; set; }
        public string p_PN { get; set; }
        public string p_PNcecha { get; set; }
        public string symbolRodzica { get; set; }
        public string pro_KluczObcy { get; set; }
        public int SklepId { get; set; }
        public decimal p_Waga { get; set; }
        /// <summary>
        /// This is an int, where produkty_sklep.psk_Wirtualny is an int?.
        /// </summary>
        public int p_Wirtualny { get; set; }
    }

    /// <summary>
    /// The product's marks in the shop (promotion, new, bestseller, ...).
    /// </summary>
    public class ProduktNa
    {
        public bool p_Zapowiedz { get; set; }
        public bool p_BestSeller { get; set; }
        public bool p_DostawaGratis { get; set; }
        public bool p_Negocjuj { get; set; }
        public bool p_Nowosc { get; set; }
        public bool p_Promocja { get; set; }
        public bool p_PromocjaHurt { get; set; }
        public bool p_Start { get; set; }
        /// <summary>
        /// This is the only string among the marks. The others are bools, which default to false.
        /// </summary>
        public string p_WyborSpedytora { get; set; }
        public bool p_Wyprzedaz { get; set; }
    }

    /// <summary>
    /// The product's name, description and meta texts in one shop language.
    /// </summary>
    public class Description
    {
        /// <summary>
        /// One Description is made per shop language, named by Jezyk.
        /// </summary>
        public string Jezyk { get; set; }
        public string MetaDescription { get; set; }
        public string MetaKeywords { get; set; }
        public string MetaTag { get; set; }
        public string MetaTitle { get; set; }
        public string p_Dystrybutor { get; set; }
        public string p_Grupa { get; set; }
        public int p_GrupaId { get; set; }
        public string p_JM { get; set; }
        public string p_Nazwa { get; set; }
        public string p_Opis { get; set; }
        public string p_Producent { get; set; }
        public string p_Skrot { get; set; }
        public string p_Uwaga { get; set; }
    }

    /// <summary>
    /// The product's stock and availability in the shop.
    /// </summary>
    public class Stock
    {
        public string czasDost { get; set; }
        public string czasNieDost { get; set; }
        public string Dostawa { get; set; }
        /// <summary>
        /// Ilosc and p_Rezerwacja are decimals, so fractional stock passes through.
        /// </summary>
        public decimal Ilosc { get; set; }
        public string Magazyn { get; set; }
        public bool p_Dostepny { get; set; }
        public bool p_Widok { get; set; }
        public string p_CzasDostepnosci { get; set; }
        /// <summary>
        /// The minimum order is kept as text, not as a number.
        /// </summary>
        public string p_MinOrder { get; set; }
        public decimal p_Rezerwacja { get; set; }
        public string p_StatusDostepnosci { get; set; }
        /// <summary>
        /// The availability status id is a string, beside its name.
        /// </summary>
        public string p_StatusDostepnosciId { get; set; }
        public string typDost { get; set; }
        public string typNieDost { get; set; }
        public string xmlKomplet { get; set; }
        public string SposobDostawy { get; set; }
        public string PlanowanaDostawa { get; set; }
    }

    /// <summary>
    /// The options of one export run (what is sent, how products are found).
    /// </summary>
    public class Options
    {
        /// <summary>
        /// All bool options default to false, and PaczkaSK to null.
        /// </summary>
        public bool SendAtrybuty { get; set; }
        public bool SymbolToId { get; set; }
        public bool TylkoStan { get; set; }
        public bool ukryjNiezaktualizowane { get; set; }
        public bool SymbolFK { get; set; }
        public bool bezPromocji { get; set; }
        public bool CzyWymusicSzukanieProduktowPoEAN { get; set; }
        public bool DystrybutorJakoDostawca { get; set; }
        /// <summary>
        /// This is a nested object and stays null unless set, so check it before reading its flags.
        /// </summary>
        public CzyAktualizowac CzyAktualizowac { get; set; }
        public bool czyAktualizowacProduktySklep { get; set; }
        public bool CzyCenaBrutto { get; set; }
        public bool gradacjaUsun { get; set; }
        public bool imgUsun { get; set; }
        public string PaczkaSK { get; set; }
        public bool PromocjaBezGlownej { get; set; }
    }

    /// <summary>
    /// Which of a product's data an update sends.
    /// </summary>
    public class CzyAktualizowac
    {
        /// <summary>
        /// Every flag defaults to false, so a new instance selects no data.
        /// </summary>
        public bool Cena { get; set; }
        public bool CenaSRP { get; set; }
        public bool CzasDostepnosci { get; set; }
        public bool Dostepnosc { get; set; }
        public bool EAN { get; set; }
        public bool JM { get; set; }
        public bool Kategoria { get; set; }
        public bool KrotkiOpis { get; set; }
        public bool Nazwa { get; set; }
        public bool Opis { get; set; }
        public bool Producent { get; set; }
        public bool SEO { get; set; }
        public bool Stan { get; set; }
        public bool VAT { get; set; }
        public bool Wage { get; set; }
        public bool Widocznosc { get; set; }
        public bool Priorytet { get; set; }
        public bool AdditionalOptions { get; set; }
        public bool Wymiary { get; set; }
        /// <summary>
        /// The Szybka flags are separate from Cena, Stan, VAT and the rest. Setting one does not
        /// set its counterpart.
        /// </summary>
        public bool VATSzybka { get; set; }
        public bool CenaSzybka { get; set; }
        public bool SRPSzybka { get; set; }
        public bool StanSzybka { get; set; }
        public bool WidokSzybka { get; set; }
        public bool StatusSzybka { get; set; }
        public bool CzasSzybka { get; set; }
        public bool Polecany { get; set; }
    }

    /// <summary>
    /// The attributes (names and values) of a product variant.
    /// </summary>
    public class Atrybut
    {
        /// <summary>
        /// There are five name slots, Nazwa to Nazwa5, paired with Wartosc to Wartosc5.
        /// </summary>
        public string Nazwa { get; set; }
        public string Nazwa2 { get; set; }
        public string Nazwa3 { get; set; }
        public string Nazwa4 { get; set; }
        public string Nazwa5 { get; set; }
        public string Wartosc { get; set; }
        public string Wartosc2 { get; set; }
        public string Wartosc3 { get; set; }
        public string Wartosc4 { get; set; }
        public string Wartosc5 { get; set; }
        public string SeparatorAtrybutu { get; set; }
        public string variantImage { get; set; }
        /// <summary>
        /// Wariant and Wariant2 stay null until set.
        /// </summary>
        public Wariant Wariant { get; set; }
        public Wariant Wariant2 { get; set; }
    }

    /// <summary>
    /// One variant attribute: its name and value.
    /// </summary>
    public class Wariant
    {
        public string Name { get; set; }
        public string Value { get; set; }
    }

    /// <summary>
    /// The product's prices, gross and net, with VAT and currency.
    /// </summary>
    public class Price
    {
        /// <summary>
        /// Brutto and Netto are separate objects, both null until set. Nothing here derives one
        /// from the other.
        /// </summary>
        public PriceType Brutto { get; set; }
        public PriceType Netto { get; set; }
        /// <summary>
        /// VAT is kept as text, next to its symbol and the currency.
        /// </summary>
        public string p_VAT { get; set; }
        public string p_VATSymbol { get; set; }
        public string p_Waluta { get; set; }
    }

    /// <summary>
    /// One set of prices (purchase, sale, wholesale, promotion, SRP, levels 3-9).
    /// </summary>
    public class PriceType
    {
        /// <summary>
        /// Every price level defaults to 0, so an unfilled level reads as a price of 0.
        /// </summary>
        public decimal p_CenaZakupu { get; set; }
        public decimal p_Cena { get; set; }
        public decimal p_Hurt { get; set; }
        public decimal p_CenaPromo { get; set; }
        public decimal p_CenaHurtPromo { get; set; }
        public decimal p_SRP { get; set; }
        public decimal Poziom3 { get; set; }
        public decimal Poziom4 { get; set; }
        public decimal Poziom5 { get; set; }
        public decimal Poziom6 { get; set; }
        public decimal Poziom7 { get; set; }
        public decimal Poziom8 { get; set; }
        public decimal Poziom9 { get; set; }
    }
}
