using System.Collections.Generic;
using System.Data;

namespace emo.Core.ERP.Dokumenty
{
    /// <summary>
    /// The settings an ERP writer takes with an order: for its lines (Linia) and for the document (Dokument).
    /// </summary>
    public class Opcje
    {
        /// <summary>
        /// Inside Opcje, an unqualified Linia means this nested class and not the order line
        /// Dokumenty.Linia. Outside Opcje it is written Opcje.Linia.
        /// </summary>
        public class Linia
        {
            public bool blokujNowyProdukt { get; set; }
            public bool BreakTheKitByPercentage { get; set; }
            public bool BreakTheKitByPrice { get; set; }
            public bool CzyAtrybuty { get; set; }
            public bool CzyAtrybutyModel { get; set; }
            public bool CzyAtrybutyzPolaWlasnego { get; set; }
            public bool CzyBrutto { get; set; }
            public bool CzyJednostkaSubiekta { get; set; }
            public bool CzyNieZmieniacAdresuDlaWymuszonegoKontr { get; set; }
            public bool CzyRabatLEO { get; set; }
            public bool CzyRabatZawyzajacyCene { get; set; }
            public bool CzyRezerwacja { get; set; }
            public bool CzyWymusicSymbolKontrahenta { get; set; }
            public bool DiscountPriceLevel { get; set; }
            public bool FlagaBrakiProdukty { get; set; }
            public bool FlagazProduktow { get; set; }
            public bool JednorazowaSymboldoOpisu { get; set; }
            public bool KompletMergeLines { get; set; }
            public bool KompletPlus { get; set; }
            public bool KompletPlusBlock { get; set; }
            public bool LiczycOdNetto { get; set; }
            public bool MontazKompletow { get; set; }
            public bool MontazKompletowPodKonfig { get; set; }
            public bool niedodawajProZam { get; set; }
            public bool OrderUpdatePurchasePrice { get; set; }
            public bool PobierzZamiennik { get; set; }
            public bool QtyGreaterThanZero { get; set; }
            public bool Rabat { get; set; }
            public bool RabatUst { get; set; }
            public bool rozbijKomplet { get; set; }
            public bool rozbijSKU { get; set; }
            public bool SymbolToId { get; set; }
            public bool szukajPoEAN { get; set; }
            public bool UslugaJednorazowaJezeliNieMa { get; set; }
            public bool UwzglednijRezerwacjePrzyPodmianie { get; set; }
            public bool VATzSubiektGT { get; set; }
            public bool VATzZestawu { get; set; }
            public bool zamSklepInternetowy { get; set; }
            public bool ZestawJezeliNieMa { get; set; }
            /// <summary>
            /// Unset ids stay 0.
            /// </summary>
            public int CenaId { get; set; }
            public int CennikLEO { get; set; }
            public int IdUstawienia { get; set; }
            public int Kontrahent { get; set; }
            public int Magazyn { get; set; }
            public int RodzajOperacjiVat { get; set; }
            public string ConnStr { get; set; }
            public string EmoDB { get; set; }
            public string EprDB { get; set; }
            public string PoleLokalizacja { get; set; }
            public string PoziomCen { get; set; }
            public string PoziomCenText { get; set; }
            public string poCzymSzykacProduktu { get; set; }
            public string PrefixProdukt { get; set; }
            public string separatorAtrybutu { get; set; }
            public string SymbolWymuszonegoKontrahenta { get; set; }
            public string Waluta { get; set; }
            public string wykluczeniaRozbijania { get; set; }
        }

        public class Dokument
        {
            public bool AddPayment { get; set; }
            public bool TylkoAdresGlowny { get; set; }
            public bool PoziomKontrahenta { get; set; }
            public bool kurszSubiekta { get; set; }
            public bool PlatnoscKontrahenta { get; set; }
            public bool PodmienMagazyn { get; set; }
            public bool bezPlatnosci { get; set; }
            public bool DomyslnaJednostka { get; set; }
            public bool TranslacjaJednostkiMiar { get; set; }
            public bool NumeracjaNaMagazyn { get; set; }
            /// <summary>
            /// These two have three states; null is kept apart from false.
            /// </summary>
            public bool? FakturaCzyParagon { get; set; }
            public bool? Dieta { get; set; }
            public int Adres { get; set; }
            public int AdresDostawy { get; set; }
            public int FormaPlatnosci { get; set; }
            public int FormaPlatnosciSklep { get; set; }
            public int IdProgramu { get; set; }
            public string CenyPoziom { get; set; }
            public string PlatnosciTekst { get; set; }
            public string DostawaTekst { get; set; }
            public string polePlatnosci { get; set; }
            public string jakieMagazyny { get; set; }
            public string NumerPrzesylki { get; set; }
            /// <summary>
            /// Platnosci is not created by the constructor and stays null until assigned.
            /// </summary>
            public DataTable Platnosci { get; set; }
            public lormeVan.Set.Zamowienia.DaneW2S DaneW2S { get; set; }
            public List<lormeVan.Set.Zamowienia.ImportDokumentu.WarehouseOrder> KolejnoscMagazynowMM { get; set; }

            /// <summary>
            /// Only KolejnoscMagazynowMM is created. DaneW2S, Platnosci and the strings stay null.
            /// </summary>
            public Dokument()
            {
                KolejnoscMagazynowMM = new List<lormeVan.Set.Zamowienia.ImportDokumentu.WarehouseOrder>();
            }
        }

        /// <summary>Settings of the warehouse transfers (MM) that the rotation queues.</summary>
        public class MM
        {
            public bool OneToOne { get; set; }
            public bool MMOdlozonySkutekMagazynowy { get; set; }
            public bool MMZeSkutkiemNaZrodlowym { get; set; }
            public string MiejsceWystawienia { get; set; }
            public List<lormeVan.Set.Zamowienia.ImportDokumentu.WarehouseOrder> KolejnoscMagazynow { get; set; }

            /// <summary>
            /// Load changes nothing, so these constructor values are the ones in use.
            /// </summary>
            public MM()
            {
                MiejsceWystawienia = string.Empty;
                KolejnoscMagazynow = new List<lormeVan.Set.Zamowienia.ImportDokumentu.WarehouseOrder>();
            }

            /// <summary>No settings store for the transfers was shipped: the defaults stay.</summary>
            public void Load()
            {
            }
        }

        /// <summary>Settings of a supplier delivery (IZamowienia.DodajDostawe).</summary>
        public class Dostawa
        {
        }
    }
}
