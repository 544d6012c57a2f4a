using System;
using System.Collections.Generic;
using System.Data;

namespace emo.Core.ERP.Dokumenty
{
    /// <summary>
    /// One order as the import hands it to an ERP writer (IZamowienia.Dodaj): header, totals,
    /// settings and lines.
    /// </summary>
    public class Dane
    {
        public int Id { get; set; }
        public int Typ { get; set; }
        public int PodTyp { get; set; }
        public int Status { get; set; }
        public int StatusZamowienia { get; set; }
        public int Magazyn { get; set; }
        public int FirmaId { get; set; }
        public int Kraj { get; set; }
        public int KategoriaId { get; set; }
        public int OdbiorcaId { get; set; }
        public int PlatnikId { get; set; }
        public int WystawilId { get; set; }
        public int PersonelId { get; set; }
        public int PracownikWystawil { get; set; }
        public int CenyPoziom { get; set; }
        public int CenyRodzajKursu { get; set; }
        public int WalutaRodzajKursu { get; set; }
        public int RodzajOperacjiVat { get; set; }
        public int Oddzial { get; set; }
        public int FlagIdInput { get; set; }
        public int FlagIdInputAlternative { get; set; }
        /// <summary>
        /// SklepId is a long while the other ids are int, so it must not be narrowed when copied.
        /// </summary>
        public long SklepId { get; set; }
        public string Tytul { get; set; }
        public string NrRoz { get; set; }
        public string NrPelny { get; set; }
        public string NrPelnyOryg { get; set; }
        public string NrShop { get; set; }
        public string MiejsceWystawienia { get; set; }
        public string Wystawil { get; set; }
        public string Odebral { get; set; }
        public string Waluta { get; set; }
        public string Uwaga { get; set; }
        public string Kategoria { get; set; }
        public string Dieta { get; set; }
        public string NumerTransakcji { get; set; }
        public string KodKreskowyZamowienie { get; set; }
        public string StatusERP { get; set; }
        public string StatusERP2 { get; set; }
        /// <summary>The ERP order states (WF-MAG) in which the order is not updated any more.</summary>
        public List<string> StatusAktualizacjiProgram { get; set; }
        public string CenyPoziomText { get; set; }
        public string MagazynNazwa { get; set; }
        public string MsgBrakiZwrot { get; set; }
        public string Symbol { get; set; }
        /// <summary>
        /// These dates are not nullable. When not set they hold DateTime.MinValue, not a missing
        /// value.
        /// </summary>
        public DateTime DataMag { get; set; }
        public DateTime DataWyst { get; set; }
        public DateTime TerminRealizacji { get; set; }
        /// <summary>
        /// A rate that is not set is 0, not 1.
        /// </summary>
        public decimal WalutaKurs { get; set; }
        public decimal CenyKurs { get; set; }
        public decimal CenyNarzut { get; set; }
        public decimal RabatProc { get; set; }
        public decimal WartUsNetto { get; set; }
        public decimal WartUsBrutto { get; set; }
        public decimal WartTwNetto { get; set; }
        public decimal WartTwBrutto { get; set; }
        public decimal KwDoZaplaty { get; set; }
        public decimal WartBrutto { get; set; }
        public decimal KwWartosc { get; set; }
        public decimal WartNetto { get; set; }
        public decimal WartVat { get; set; }
        public decimal BruttoTW { get; set; }
        public decimal BruttoUS { get; set; }
        public decimal NettoTW { get; set; }
        public decimal NettoUS { get; set; }
        public decimal BruttoRabat { get; set; }
        public decimal Zaplacono { get; set; }
        public bool Kompensata { get; set; }
        public bool JestVatAuto { get; set; }
        public bool JestRuchMag { get; set; }
        public bool CzyDodacMM { get; set; }
        public bool KompletacjaZawsze { get; set; }
        public bool CzyRezerwujemy { get; set; }
        public bool CzyRezerwujemyDostawa { get; set; }
        public bool CzyCzesciowaDostawa { get; set; }
        public bool WithoutStockOnWarehouse { get; set; }
        public bool CzyAktualizowac { get; set; }
        public bool IsCompany { get; set; }
        public bool UpdateOrderWithoutPayments { get; set; }
        public bool OrdersOnlyUpdateWithoutRemoveLines { get; set; }
        public bool MakeTheProductionOrder { get; set; }
        public bool IsMakeProduction { get; set; }
        public bool BrakiZwrot { get; set; }
        public bool OrderPurchisePrice { get; set; }
        public bool PZOne2One { get; set; }
        public bool PZPurchasePrice { get; set; }
        public bool RemoveOrder { get; set; }
        public bool MakeRW { get; set; }
        public bool CzyKodKreskowy { get; set; }
        public bool NoCheckOryginal { get; set; }
        public bool FlagInput { get; set; }
        public bool FlagInputUpdateWithOut { get; set; }
        public bool AdresDostawyzKontrahenta { get; set; }
        public bool OrdersOnlyUpdatePackage { get; set; }
        public bool InsertPaid { get; set; }
        public bool IsUpdateShopStatus { get; set; }
        public bool Kompletacja { get; set; }
        public int PZWarehouse { get; set; }
        /// <summary>
        /// When not set this is netto, the first member of TypCen.
        /// </summary>
        public TypCen CenyTyp { get; set; }
        public List<Linia> Linie { get; set; }
        public List<lormeVan.Set.Zamowienia.DistributorSearch> Distributors { get; set; }
        public List<lormeVan.Set.Zamowienia.VatMap> VatMaps { get; set; }
        public List<UwagiPolaWlasne> PolaWlasne { get; set; }
        public List<lormeVan.Set.Zamowienia.DropShippingOrder> PZ { get; set; }
        public List<int> KP { get; set; }
        public object Payments { get; set; }
        public Stale Konfiguracja { get; set; }
        public Opcje.Dokument Ustawienia { get; set; }
        public Opcje.Linia UstawieniaLinia { get; set; }

        /// <summary>
        /// Every list is created here, so writers can add to or iterate them without null checks.
        /// Payments, Konfiguracja, Ustawienia and UstawieniaLinia stay null until set.
        /// </summary>
        public Dane()
        {
            Linie = new List<Linia>();
            PZ = new List<lormeVan.Set.Zamowienia.DropShippingOrder>();
            KP = new List<int>();
            StatusAktualizacjiProgram = new List<string>();
            PolaWlasne = new List<UwagiPolaWlasne>();
            VatMaps = new List<lormeVan.Set.Zamowienia.VatMap>();
            Distributors = new List<lormeVan.Set.Zamowienia.DistributorSearch>();
            // Only these six strings start empty. The other strings, such as NrShop, Symbol or
            // StatusERP, stay null until set.
            Tytul = NrRoz = NrPelny = NrPelnyOryg = Uwaga = Waluta = string.Empty;
        }
    }

    /// <summary>Price type of an order: from net or from gross prices.</summary>
    public enum TypCen { netto, brutto }

    /// <summary>Where the order's settings live: the shop database and the settings id.</summary>
    public class Stale
    {
        /// <summary>
        /// There are no defaults here: emoBaza is null and IdUstawienia is 0 until set.
        /// </summary>
        public string emoBaza { get; set; }
        public int IdUstawienia { get; set; }
    }
}
