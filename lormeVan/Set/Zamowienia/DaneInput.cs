using System.Collections.Generic;
using emo.Core.ERP.Dokumenty;

namespace lormeVan.Set.Zamowienia
{
    /// <summary>
    /// The import settings that the caller (007 a_zamowienia.export) hands to ImportDokumentu.Make.
    /// </summary>
    public class DaneInput
    {
        /// <summary>
        /// Every flag here starts false and every number 0, so a setting the caller leaves out
        /// reads as off or none.
        /// </summary>
        public bool AddOrderPayment { get; set; }
        public bool Adres2NoChange { get; set; }
        public bool AdresDostawyZKontrahenta { get; set; }
        public bool AdresNoChange { get; set; }
        public bool AktualizujTelefon { get; set; }
        /// <summary>
        /// AlwaysAddNewDeliveryAddress and ReplaceCompanyName have namesakes on iKontrahent; these
        /// values reach a customer writer only if the caller copies them there.
        /// </summary>
        public bool AlwaysAddNewDeliveryAddress { get; set; }
        /// <summary>
        /// The constructor does not set B2BTaxID, which stays null until assigned. So do
        /// DefaultCurrency, DefaultReport, ebayNick, ebayPochodzenie, SymbolKosztowDostawy and
        /// SymbolWymuszonegoKontrahenta. Test these for null, not only for empty.
        /// </summary>
        public string B2BTaxID { get; set; }
        public bool BezRabatu { get; set; }
        public bool BezSymbolu { get; set; }
        public bool BlokujZamProdukt { get; set; }
        public bool BrakiZwrot { get; set; }
        public bool BreakTheKitByPercentage { get; set; }
        public bool BreakTheKitByPrice { get; set; }
        public int CennikKontrahenta { get; set; }
        public int CennikLEO { get; set; }
        public bool ChangeEmail { get; set; }
        /// <summary>
        /// CompanyShopId and CustomerField are flags, not ids or field names; they hold only true
        /// or false.
        /// </summary>
        public bool CompanyShopId { get; set; }
        public bool CustomerField { get; set; }
        public bool CzyAtrybutMagazyn { get; set; }
        public bool CzyAtrybutyModel { get; set; }
        public bool CzyBrutto { get; set; }
        public bool CzyCzesciowaDostawa { get; set; }
        public bool CzyJednostkaSubiekta { get; set; }
        public bool CzyKodKreskowy { get; set; }
        public bool CzyNazwaDoSkrotu { get; set; }
        public bool CzyNieZmieniacAdresuDlaWymuszonegoKontr { get; set; }
        public bool CzyNIPemail { get; set; }
        public bool CzyNIPName { get; set; }
        public bool CzyNIPUE { get; set; }
        public bool CzyPrefiks { get; set; }
        public bool CzyRabatLEO { get; set; }
        public bool CzyRabatZawyzajacyCene { get; set; }
        public bool CzyRezerwowac { get; set; }
        public bool CzyRezerwowacDostawe { get; set; }
        public bool CzyWymusicSymbolBezNip { get; set; }
        public bool CzyWymusicSymbolKontrahenta { get; set; }
        /// <summary>
        /// DaneW2S is null until the caller sets it; the constructor makes none.
        /// </summary>
        public DaneW2S DaneW2S { get; set; }
        public string DefaultCurrency { get; set; }
        public string DefaultReport { get; set; }
        public bool DeliveryWithPayments { get; set; }
        public bool Dieta { get; set; }
        public bool DiscountPriceLevel { get; set; }
        /// <summary>
        /// Distributors, like the other lists, is never null on a new instance.
        /// </summary>
        public List<DistributorSearch> Distributors { get; set; }
        public bool DomyslnaJednostka { get; set; }
        public bool DostawcaOdbiorca { get; set; }
        public string ebayNick { get; set; }
        public string ebayPochodzenie { get; set; }
        public bool EdytujKontr { get; set; }
        public string EmoBaza { get; set; }
        public bool EnableB2B { get; set; }
        public bool ExceededSymbol { get; set; }
        public bool ExpAtrybuty { get; set; }
        public bool ExpAtrybutyPola { get; set; }
        public bool FakturaCzyParagonJesliBrakNIPU { get; set; }
        public bool FirstName { get; set; }
        public bool FlagaBrakiProdukty { get; set; }
        public bool FlagazProduktow { get; set; }
        public bool FlagInput { get; set; }
        public bool FlagInputUpdateWithOut { get; set; }
        public int FormaPlatnosci { get; set; }
        public bool GetExternalId { get; set; }
        public bool GroupOrders { get; set; }
        public int GrupaKontrahenta { get; set; }
        /// <summary>
        /// GUS stays null after construction; it holds data only when the caller assigns it.
        /// </summary>
        public DaneGUS GUS { get; set; }
        public int IdProgramu { get; set; }
        public int IdUstawienia { get; set; }
        public bool IsMultiplicationWarehouse { get; set; }
        public bool JednorazowaSymboldoOpisu { get; set; }
        public int KategoriaZam { get; set; }
        public bool Kompensata { get; set; }
        public bool KompletacjaZawsze { get; set; }
        public bool KompletMergeLines { get; set; }
        public bool KompletPlus { get; set; }
        public bool KompletPlusBlock { get; set; }
        public bool KontrahentFirmaImieNazwisko { get; set; }
        public bool KontrahentJednorazowy { get; set; }
        public bool KurszSubiekta { get; set; }
        public int MagazynGlowny { get; set; }
        public bool MakeTheProductionOrder { get; set; }
        public string Miejsce { get; set; }
        public int MiejsceMM { get; set; }
        public bool MontazKompletow { get; set; }
        public bool MontazKompletowPodKonfig { get; set; }
        public List<int> MultiplicationWarehouse { get; set; }
        public bool NiedodawajProZam { get; set; }
        public bool NoCheckOryginal { get; set; }
        public bool NowyDetal { get; set; }
        public bool NumeracjaNaMagazyn { get; set; }
        public int Oddzial { get; set; }
        public bool OnlyCompany { get; set; }
        public bool OrderInsertPaid { get; set; }
        public bool OrderPurchisePrice { get; set; }
        public bool OrdersOnlyUpdatePackage { get; set; }
        public bool OrderUpdatePurchasePrice { get; set; }
        public bool PaczkomatAdres { get; set; }
        public bool PlatnoscKontrahenta { get; set; }
        public string PoCzymSzykacProduktu { get; set; }
        public bool PodmienMagazyn { get; set; }
        public bool PodmienZamiennik { get; set; }
        public string PoleLokalizacja { get; set; }
        public string PolePlatnosci { get; set; }
        public int PoziomCeny { get; set; }
        public string PoziomCenyText { get; set; }
        public bool PoziomKontrahenta { get; set; }
        public int Pracownik { get; set; }
        public string PracownikName { get; set; }
        public string PrefixProdukt { get; set; }
        public bool PustyNipDetal { get; set; }
        public bool PZOne2One { get; set; }
        public bool PZPurchasePrice { get; set; }
        public int PZWarehouse { get; set; }
        public bool QtyGreaterThanZero { get; set; }
        public bool RabatUst { get; set; }
        public bool ReplaceCompanyName { get; set; }
        public bool RozbijKomplet { get; set; }
        public bool RozbijKosztyTransportu { get; set; }
        public bool RozbijSKU { get; set; }
        public bool RozbijZamNaPodstawieZaawansRotacji { get; set; }
        public bool SaveMM { get; set; }
        public string SeparatorAtrybutu { get; set; }
        /// <summary>
        /// StatusAktualizacjiProgram holds strings while StatusRemove and StatusRW hold ints; the
        /// status lists don't share a type.
        /// </summary>
        public List<string> StatusAktualizacjiProgram { get; set; }
        public List<int> StatusRemove { get; set; }
        public List<int> StatusRW { get; set; }
        public int StatusZam { get; set; }
        public string SubPrefiksNazwa { get; set; }
        public bool SymbolAutoSubiekt { get; set; }
        public string SymbolKosztowDostawy { get; set; }
        public bool SymbolToId { get; set; }
        public string SymbolWymuszonegoKontrahenta { get; set; }
        public bool SzukajPoEAN { get; set; }
        public bool TranslacjaJednostkiMiar { get; set; }
        public bool TylkoAdresGlowny { get; set; }
        public bool UpdateOrderWithoutPayments { get; set; }
        public bool UslugaJednorazowaJezeliNieMa { get; set; }
        public bool UwagiWithoutNewLine { get; set; }
        public bool UwzglednijRezerwacjePrzyPodmianie { get; set; }
        public bool UzyjMiejsceUzyciaKontakt { get; set; }
        public bool ValidateTAXNumber { get; set; }
        public List<VatMap> VatMaps { get; set; }
        public bool VATzSubiektGT { get; set; }
        public bool VATzZestawu { get; set; }
        public bool WithOutEmployee { get; set; }
        public bool WithOutPhone { get; set; }
        public bool WithoutStockOnWarehouse { get; set; }
        public string WykluczeniaSkladnikow { get; set; }
        public bool ZamBezPlatnosci { get; set; }
        public bool ZamSklepInternetowy { get; set; }
        public bool ZamUpdate { get; set; }
        public bool ZamUpdateWithOutRemoveLines { get; set; }
        public bool ZamZaliczka { get; set; }
        public bool ZestawJezeliNieMa { get; set; }

        public DaneInput()
        {
            // The strings listed here and on the next line start empty, never null; the other
            // strings of this class are left null.
            EmoBaza = PracownikName = SubPrefiksNazwa = SeparatorAtrybutu = PoCzymSzykacProduktu = string.Empty;
            PoleLokalizacja = PrefixProdukt = Miejsce = WykluczeniaSkladnikow = PoziomCenyText = PolePlatnosci = string.Empty;
            // All six lists start empty, so callers can test Count or add to them without a null
            // check.
            StatusRW = new List<int>();
            StatusAktualizacjiProgram = new List<string>();
            StatusRemove = new List<int>();
            MultiplicationWarehouse = new List<int>();
            Distributors = new List<DistributorSearch>();
            VatMaps = new List<VatMap>();
        }
    }

    /// <summary>The company registry (GUS) data of the buyer, when the shop looked it up.</summary>
    public class DaneGUS
    {
        /// <summary>
        /// There is no constructor here: every field is null until the caller fills it.
        /// </summary>
        public string Nip { get; set; }
        public string Nazwa { get; set; }
        public string KodPocztowy { get; set; }
        public string Miejscowosc { get; set; }
        public string Adres { get; set; }
    }

    /// <summary>The W2S (WF-MAG) company the order is written for.</summary>
    public class DaneW2S
    {
        /// <summary>
        /// FirmaId is 0 until set, the same value the FirmaId parameters of iKontrahent fall back
        /// to.
        /// </summary>
        public int FirmaId { get; set; }
        /// <summary>
        /// Both conversion flags may be set at once; this class doesn't keep them exclusive.
        /// </summary>
        public bool PrzeliczajNaDomyslnaJednostke { get; set; }
        public bool PrzeliczajNaGlownaJednostke { get; set; }
        /// <summary>The WF-MAG user the documents are written as.</summary>
        public int UzytkownikId { get; set; }
        /// <summary>The open connection to the program's database (feature value ids of new products).</summary>
        public System.Data.SqlClient.SqlConnection W2SConnection { get; set; }
    }
}
