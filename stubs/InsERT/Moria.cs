// Stand-in for the InsERT nexo Sfera SDK (InsERT.Moria.*, InsERT.Mox.*): only the types and members
// that 003_lormeVan's nexo order writer calls. It is no ERP: it keeps what the program hands it
// (products, VAT rates, warehouses, customers, orders with their lines) in memory for as long as the
// Uchwyt lives, gives new objects ids and numbers, answers the look-ups from that data and reports
// validation errors through Bledy the way the writer reads them.
using System;
using System.Collections.Generic;
using System.Linq;
using InsERT.Moria.ModelDanych;
using InsERT.Mox.ObiektyBiznesowe;
using InsERT.Mox.Validation;

namespace InsERT.Mox.Validation
{
    public interface IDataError
    {
        string Opis { get; }
    }

    public interface ITypedDataErrorInfo
    {
        IEnumerable<IGrouping<IDataError, string>> MemberErrors { get; }
    }

    internal class DataError : IDataError
    {
        public string Opis { get; set; }
        public override string ToString() { return Opis; }
    }

    internal class TypedDataErrorInfo : ITypedDataErrorInfo
    {
        private readonly List<KeyValuePair<IDataError, string>> bledy = new List<KeyValuePair<IDataError, string>>();
        public void Dodaj(string pole, string opis) { bledy.Add(new KeyValuePair<IDataError, string>(new DataError { Opis = opis }, pole)); }
        public bool Puste { get { return bledy.Count == 0; } }
        public IEnumerable<IGrouping<IDataError, string>> MemberErrors { get { return bledy.GroupBy(b => b.Key, b => b.Value); } }
    }
}

namespace InsERT.Mox.ObiektyBiznesowe
{
    /// <summary>A business object: its data, its validation errors and saving.</summary>
    public interface IObiektBiznesowy<T>
    {
        T Dane { get; }
        IEnumerable<ITypedDataErrorInfo> Bledy { get; }
        bool Zapisz();
    }
}

namespace InsERT.Moria.ModelDanych
{
    public enum RodzajAsortymentu { Towar = 0, Usluga = 1, Komplet = 2 }

    public static class RodzajAsortymentuExtensions
    {
        public static bool CzyUsluga(this RodzajAsortymentu rodzaj) { return rodzaj == RodzajAsortymentu.Usluga; }
    }

    public class StawkaVat
    {
        public Guid Id { get; set; } = Guid.NewGuid();
        public string Symbol { get; set; }
        /// <summary>The rate as a fraction: 0.23 for 23%.</summary>
        public decimal Stawka { get; set; }
    }

    public class Magazyn
    {
        public int Id { get; set; }
        public string Symbol { get; set; }
        public string Nazwa { get; set; }
    }

    public class JednostkaMiary
    {
        public string Symbol { get; set; }
        public string Nazwa { get; set; }
    }

    public class JednostkaMiaryAsortymentu
    {
        public JednostkaMiary JednostkaMiary { get; set; }
        public decimal? Masa { get; set; }
        public decimal? RozmiarWysokosc { get; set; }
        public decimal? RozmiarSzerokosc { get; set; }
        public decimal? RozmiarDlugosc { get; set; }
        public decimal Przelicznik { get; set; } = 1m;
        public KodKreskowy PodstawowyKodKreskowy { get; set; }
        public List<KodKreskowy> KodyKreskowe { get; } = new List<KodKreskowy>();
    }

    public class KodKreskowy
    {
        public string Kod { get; set; }
    }

    public class StanMagazynowy
    {
        public Asortyment Asortyment { get; set; }
        public Magazyn Magazyn { get; set; }
        public decimal IloscDostepna { get; set; }
    }

    public class Asortyment
    {
        public int Id { get; set; }
        public string Symbol { get; set; }
        /// <summary>The product's code: its symbol.</summary>
        public string Kod { get { return Symbol; } }
        public string Nazwa { get; set; }
        public bool Aktywny { get; set; } = true;
        public RodzajAsortymentu Rodzaj { get; set; }
        public StawkaVat StawkaVatSprzedaz { get; set; }
        public int? GrupaZamiennikow { get; set; }
        public JednostkaMiaryAsortymentu JednostkaSprzedazy { get; set; }
        public List<JednostkaMiaryAsortymentu> JednostkiMiar { get; } = new List<JednostkaMiaryAsortymentu>();
        public List<StanMagazynowy> StanyMagazynowe { get; } = new List<StanMagazynowy>();
        public List<Asortyment> Materialy { get; } = new List<Asortyment>();
        public List<CechaAsortymentu> Cechy { get; } = new List<CechaAsortymentu>();
        public JednostkaMiaryAsortymentu PodstawowaJednostkaMiaryAsortymentu { get { return JednostkiMiar.FirstOrDefault(); } }
        public bool SklepInternetowy { get; set; }
        public decimal CenaEwidencyjna { get; set; }
        public Podmiot Producent { get; set; }
        public string Opis { get; set; }
        public string PelnaCharakterystyka { get; set; }
        public string StronaWWW { get; set; }
        public StawkaVat StawkaVatKupno { get; set; }
        public GrupaAsortymentu Grupa { get; set; }
        /// <summary>The model whose variant this product is.</summary>
        public Model Model { get; set; }
        public List<WlasciwoscAsortymentu> WlasciwosciAsortymentu { get; } = new List<WlasciwoscAsortymentu>();
        public List<PozycjaCennika> PozycjeCennika { get; } = new List<PozycjaCennika>();
        public List<DaneAsortymentuDlaPodmiotu> DaneDlaPodmiotow { get; } = new List<DaneAsortymentuDlaPodmiotu>();
        /// <summary>The product's suppliers, with their symbol for it.</summary>
        public IEnumerable<DaneAsortymentuDlaPodmiotu> Dostawcy() { return DaneDlaPodmiotow; }
    }

    /// <summary>What a product is to one firm (supplier): its symbol there and delivery time.</summary>
    public class DaneAsortymentuDlaPodmiotu
    {
        public Podmiot Podmiot { get; set; }
        public string Symbol { get; set; }
        public int? SredniCzasDostawy { get; set; }
    }

    /// <summary>A price level (retail, wholesale, ...).</summary>
    public class PoziomCen
    {
        public int Id { get; set; }
        public string Nazwa { get; set; }
    }

    /// <summary>A price list of one price level.</summary>
    public class Cennik
    {
        public int Id { get; set; }
        public PoziomCen PoziomCen { get; set; }
    }

    /// <summary>A product's row in one price list.</summary>
    public class PozycjaCennika
    {
        public int Id { get; set; }
        public Cennik Cennik { get; set; }
        public Asortyment Asortyment { get; set; }
        public decimal CenaNetto { get; set; }
    }

    /// <summary>A feature (cecha) that products can carry.</summary>
    public class CechaAsortymentu
    {
        public int Id { get; set; }
        public string Nazwa { get; set; }
        /// <summary>The properties (Wlasciwosc) whose value this feature can be.</summary>
        public List<Wlasciwosc> Wlasciwosci { get; } = new List<Wlasciwosc>();
    }

    /// <summary>A product group.</summary>
    public class GrupaAsortymentu
    {
        public int Id { get; set; }
        public string Nazwa { get; set; }
    }

    /// <summary>A property of variant products (size, colour, ...); its values are features (CechaAsortymentu).</summary>
    public class Wlasciwosc
    {
        public int Id { get; set; }
        public string Symbol { get; set; }
        public string Nazwa { get; set; }
    }

    /// <summary>A property a model's variants must have, in order (LP).</summary>
    public class WlasciwoscModelu
    {
        public int LP { get; set; }
        public bool Unikalna { get; set; }
        public bool Wymagana { get; set; }
        public Wlasciwosc Wlasciwosc { get; set; }
    }

    /// <summary>The value (feature) that one variant product has for a property.</summary>
    public class WlasciwoscAsortymentu
    {
        public int LP { get; set; }
        public bool Unikalna { get; set; }
        public bool Wymagana { get; set; }
        public Wlasciwosc Wlasciwosc { get; set; }
        public List<CechaAsortymentu> CechyAsortymentu { get; } = new List<CechaAsortymentu>();
    }

    /// <summary>A product model: the common card of variant products.</summary>
    public class Model
    {
        public int Id { get; set; }
        public Sygnatura Sygnatura { get; } = new Sygnatura();
        public string Nazwa { get; set; }
        public string Opis { get; set; }
        public List<WlasciwoscModelu> WlasciwosciModelu { get; } = new List<WlasciwoscModelu>();
    }

    /// <summary>A print template; Wzorzec is the kind of document it prints.</summary>
    public class WzorzecWydruku
    {
        public int Id { get; set; }
        public string Nazwa { get; set; }
        public int? Wzorzec { get; set; }
        public bool Domyslny { get; set; }
    }

    /// <summary>A goods issue (WZ): its lines come off the warehouse.</summary>
    public class DokumentWZ
    {
        public int Id { get; set; }
        public Sygnatura NumerWewnetrzny { get; } = new Sygnatura();
        public Magazyn Magazyn { get; set; }
        public DateTime Data { get; set; } = DateTime.Now;
        public List<PozycjaDokumentu> Pozycje { get; } = new List<PozycjaDokumentu>();
        public DateTime DataWystawienia() { return Data; }
    }

    /// <summary>A sales document (invoice or receipt).</summary>
    public class DokumentDS
    {
        public int Id { get; set; }
        public Sygnatura NumerWewnetrzny { get; } = new Sygnatura();
        public Podmiot Nabywca { get; set; }
        public DateTime Data { get; set; } = DateTime.Now;
        public List<PozycjaDokumentu> Pozycje { get; } = new List<PozycjaDokumentu>();
        public DateTime DataWystawienia() { return Data; }
    }

    /// <summary>A customer: Typ 1 a person, 2 a company.</summary>
    public class Podmiot
    {
        public int Id { get; set; }
        public int Typ { get; set; }
        public Sygnatura Sygnatura { get; } = new Sygnatura();
        public string NazwaSkrocona { get; set; }
        public DaneFirmy Firma { get; } = new DaneFirmy();
        public DaneOsoby Osoba { get; } = new DaneOsoby();
        public string NIP { get; set; }
        public string NIPUE { get; set; }
        public bool PodatnikUE { get; set; }
        public Panstwo PanstwoRejestracji { get; set; }
        public string Telefon { get; set; }
        public bool MozliwoscNegocjacjiCeny { get; set; }
        public string PESEL { get; set; }
        public string REGON { get; set; }
        public decimal Rabat { get; set; }
        public AdresPodmiotu AdresPodstawowy { get; set; }
        public List<AdresPodmiotu> Adresy { get; } = new List<AdresPodmiotu>();
        public List<Kontakt> Kontakty { get; } = new List<Kontakt>();
        public List<OsobaKontaktowa> Osoby { get; } = new List<OsobaKontaktowa>();
        public Dictionary<string, string> PolaWlasne { get; } = new Dictionary<string, string>();
    }

    /// <summary>A symbol or document number.</summary>
    public class Sygnatura
    {
        public string PelnaSygnatura { get; set; }
        public override string ToString() { return PelnaSygnatura; }
    }

    public class DaneFirmy
    {
        public string Nazwa { get; set; }
    }

    public class DaneOsoby
    {
        public string Imie { get; set; }
        public string Nazwisko { get; set; }
    }

    public class Panstwo
    {
        public int Id { get; set; }
        public string Nazwa { get; set; }
        public string KodPanstwaUE { get; set; }
    }

    /// <summary>A kind of contact (e-mail, phone, ...).</summary>
    public class RodzajKontaktu
    {
        public string Nazwa { get; set; }
    }

    public class SzczegolyAdresu
    {
        public string Ulica { get; set; }
        public string NrDomu { get; set; }
        public string NrLokalu { get; set; }
        public string KodPocztowy { get; set; }
        public string Miejscowosc { get; set; }
    }

    /// <summary>An address of a customer; Rodzaj tells main, delivery, correspondence or one-off.</summary>
    public class AdresPodmiotu
    {
        public int Id { get; set; }
        public string Rodzaj { get; set; }
        public string Nazwa { get; set; }
        public string NazwaPelna { get; set; }
        public Panstwo Panstwo { get; set; }
        public Podmiot PodmiotAdresuPodstawowego { get; set; }
        public SzczegolyAdresu Szczegoly { get; } = new SzczegolyAdresu();
    }

    /// <summary>An e-mail, phone or other contact of a customer or of one of its addresses.</summary>
    public class Kontakt
    {
        public int Id { get; set; }
        public RodzajKontaktu Rodzaj { get; set; }
        public string Wartosc { get; set; }
        public string Nazwa { get; set; }
        public bool Podstawowy { get; set; }
        public int? AdresId { get; set; }
    }

    public class OsobaKontaktowa
    {
        public string Imie { get; set; }
        public string Nazwisko { get; set; }
        public string Email { get; set; }
        public string Telefon { get; set; }
    }

    public class CenaPozycji
    {
        public decimal NettoPrzedRabatem { get; set; }
        public decimal NettoPoRabacie { get; set; }
        public decimal BruttoPrzedRabatem { get; set; }
        public decimal BruttoPoRabacie { get; set; }
    }

    public class PozycjaDokumentu
    {
        public int Id { get; set; }
        public DokumentZK Dokument { get; set; }
        public Asortyment Asortyment { get; set; }
        public Asortyment AsortymentAktualny { get { return Asortyment; } }
        public Asortyment Towar { get { return Asortyment; } }
        public RodzajAsortymentu RodzajAsortymentu { get { return Asortyment != null ? Asortyment.Rodzaj : RodzajAsortymentu.Usluga; } }
        public string Symbol { get; set; }
        public string Nazwa { get; set; }
        public string Opis { get; set; }
        public decimal Ilosc { get; set; }
        public JednostkaMiaryAsortymentu Jednostka { get; set; }
        public decimal IloscWJednostceBazowej { get { return Ilosc * (Jednostka != null ? Jednostka.Przelicznik : 1m); } }
        public StawkaVat StawkaVat { get; set; }
        public decimal? Masa { get; set; }
        public CenaPozycji Cena { get; } = new CenaPozycji();
        public decimal CenaNetto { get { return Cena.NettoPoRabacie; } }
        public decimal Zarezerwowano { get; set; }
    }

    /// <summary>An order from a customer (ZK).</summary>
    public class DokumentZK
    {
        public int Id { get; set; }
        public Sygnatura NumerWewnetrzny { get; } = new Sygnatura();
        public string NumerZewnetrzny { get; set; }
        public Magazyn Magazyn { get; set; }
        public Podmiot Odbiorca { get; set; }
        public DateTime DataWydania { get; set; } = DateTime.Now;
        public DateTime? TerminRealizacji { get; set; }
        public string Uwagi { get; set; }
        public string Waluta { get; set; } = "PLN";
        public bool LiczonyOdCenBrutto { get; set; }
        public string Status { get; set; }
        public bool Zrealizowany { get; set; }
        public List<PozycjaDokumentu> Pozycje { get; } = new List<PozycjaDokumentu>();
        public decimal WartoscNetto { get; set; }
        public decimal WartoscBrutto { get; set; }
    }
}

namespace InsERT.Moria.Sfera
{
    /// <summary>
    /// The Sfera handle: hands out the managers of the data it holds. Handles opened on the same
    /// server and database share that data for as long as the program runs; a handle made without
    /// them has its own.
    /// </summary>
    public class Uchwyt : IDisposable
    {
        private class Dane
        {
            public readonly List<Asortyment> asortymenty = new List<Asortyment>();
            public readonly List<StawkaVat> stawkiVat = new List<StawkaVat>();
            public readonly List<Magazyn> magazyny = new List<Magazyn>();
            public readonly List<JednostkaMiary> jednostki = new List<JednostkaMiary>();
            public readonly List<Podmiot> podmioty = new List<Podmiot>();
            public readonly List<CechaAsortymentu> cechy = new List<CechaAsortymentu>();
            public readonly List<DokumentZK> zamowienia = new List<DokumentZK>();
            public readonly List<Cennik> cenniki = new List<Cennik>();
            public readonly List<GrupaAsortymentu> grupy = new List<GrupaAsortymentu>();
            public readonly List<Panstwo> panstwa = new List<Panstwo>();
            public readonly List<DokumentWZ> wydania = new List<DokumentWZ>();
            public readonly List<DokumentDS> dokumentySprzedazy = new List<DokumentDS>();
            public readonly List<WzorzecWydruku> wzorce = new List<WzorzecWydruku>();
            public readonly List<string> wydrukowane = new List<string>();
            public readonly List<KeyValuePair<int, int>> fiskalizowane = new List<KeyValuePair<int, int>>();
            public readonly List<Wlasciwosc> wlasciwosci = new List<Wlasciwosc>();
            public readonly List<Model> modele = new List<Model>();
            public readonly List<InsERT.Moria.PolaWlasne2.ZaawansowanePoleWlasne> polaWlasne = new List<InsERT.Moria.PolaWlasne2.ZaawansowanePoleWlasne>();
            public readonly System.Runtime.CompilerServices.ConditionalWeakTable<object, Dictionary<string, object>> wartosciPol = new System.Runtime.CompilerServices.ConditionalWeakTable<object, Dictionary<string, object>>();
            public int ostatnieId = 1000;
        }

        private static readonly Dictionary<string, Dane> bazy = new Dictionary<string, Dane>();
        private readonly Dane dane;

        public readonly List<Asortyment> asortymenty;
        public readonly List<StawkaVat> stawkiVat;
        public readonly List<Magazyn> magazyny;
        public readonly List<JednostkaMiary> jednostki;
        public readonly List<Podmiot> podmioty;
        public readonly List<CechaAsortymentu> cechy;
        public readonly List<DokumentZK> zamowienia;
        /// <summary>The price lists; a new product gets a row in each.</summary>
        public readonly List<Cennik> cenniki;
        public readonly List<GrupaAsortymentu> grupy;
        public readonly List<Panstwo> panstwa;
        /// <summary>Goods issues (WZ) and sales documents (invoices, receipts).</summary>
        public readonly List<DokumentWZ> wydania;
        public readonly List<DokumentDS> dokumentySprzedazy;
        /// <summary>The print templates; Wzorzec is the TypWzorcaWydruku they print.</summary>
        public readonly List<WzorzecWydruku> wzorce;
        /// <summary>What the printing stand-in was handed: one line per export (template, document, file).</summary>
        public readonly List<string> wydrukowane;
        /// <summary>What the fiscal device stand-in was handed: (document id, device id).</summary>
        public readonly List<KeyValuePair<int, int>> fiskalizowane;
        public readonly List<Wlasciwosc> wlasciwosci;
        public readonly List<Model> modele;
        /// <summary>The custom fields defined in the database (by the user in the ERP).</summary>
        public readonly List<InsERT.Moria.PolaWlasne2.ZaawansowanePoleWlasne> polaWlasne;
        internal System.Runtime.CompilerServices.ConditionalWeakTable<object, Dictionary<string, object>> wartosciPol { get { return dane.wartosciPol; } }
        internal int ostatnieId { get { return dane.ostatnieId; } set { dane.ostatnieId = value; } }

        public Uchwyt() : this(new Dane())
        {
        }

        /// <summary>Opens the nexo database on the server as the operator.</summary>
        public Uchwyt(string serwer, string baza, string operatorNazwa, string haslo)
            : this(Baza(serwer, baza))
        {
            // In this stub only serwer and baza are used, as the key of the shared in-memory data.
            // The operator name and password are ignored, so any pair opens the data, unlike a
            // real nexo login, which refuses a wrong operator or password. The empty-database
            // check runs only after Baza has already made an entry for that key.
            if (string.IsNullOrEmpty(baza)) throw new ArgumentException("Nie podano bazy danych.");
        }

        private static Dane Baza(string serwer, string baza)
        {
            lock (bazy)
            {
                string klucz = (serwer + "|" + baza).ToLowerInvariant();
                Dane d;
                if (!bazy.TryGetValue(klucz, out d)) bazy[klucz] = d = new Dane();
                return d;
            }
        }

        private Uchwyt(Dane d)
        {
            dane = d;
            asortymenty = d.asortymenty;
            stawkiVat = d.stawkiVat;
            magazyny = d.magazyny;
            jednostki = d.jednostki;
            podmioty = d.podmioty;
            cechy = d.cechy;
            zamowienia = d.zamowienia;
            cenniki = d.cenniki;
            grupy = d.grupy;
            panstwa = d.panstwa;
            wydania = d.wydania;
            dokumentySprzedazy = d.dokumentySprzedazy;
            wzorce = d.wzorce;
            wydrukowane = d.wydrukowane;
            fiskalizowane = d.fiskalizowane;
            wlasciwosci = d.wlasciwosci;
            modele = d.modele;
            polaWlasne = d.polaWlasne;
        }

        public T PodajObiektTypu<T>() where T : class
        {
            object o = null;
            if (typeof(T) == typeof(InsERT.Moria.Asortymenty.IAsortymenty)) o = new InsERT.Moria.Asortymenty.Asortymenty(this);
            else if (typeof(T) == typeof(InsERT.Moria.Dokumenty.Logistyka.IZamowieniaOdKlientow)) o = new InsERT.Moria.Dokumenty.Logistyka.ZamowieniaOdKlientow(this);
            else if (typeof(T) == typeof(InsERT.Moria.Konfiguracja.IStawkiVat)) o = new InsERT.Moria.Konfiguracja.StawkiVat(this);
            else if (typeof(T) == typeof(InsERT.Moria.Magazyny.IMagazyny)) o = new InsERT.Moria.Magazyny.Magazyny(this);
            else if (typeof(T) == typeof(InsERT.Moria.Konfiguracja.IJednostkiMiar)) o = new InsERT.Moria.Konfiguracja.JednostkiMiar(this);
            else if (typeof(T) == typeof(InsERT.Moria.Asortymenty.ICechyAsortymentu)) o = new InsERT.Moria.Asortymenty.CechyAsortymentu(this);
            else if (typeof(T) == typeof(InsERT.Moria.Klienci.IRodzajeKontaktu)) o = new InsERT.Moria.Klienci.RodzajeKontaktu();
            else if (typeof(T) == typeof(InsERT.Moria.Klienci.IPodmioty) || typeof(T) == typeof(InsERT.Moria.Klienci.Podmioty)) o = new InsERT.Moria.Klienci.Podmioty(this);
            else if (typeof(T) == typeof(InsERT.Moria.Asortymenty.IWlasciwosci)) o = new InsERT.Moria.Asortymenty.Wlasciwosci(this);
            else if (typeof(T) == typeof(InsERT.Moria.Asortymenty.IGrupyAsortymentu)) o = new InsERT.Moria.Asortymenty.GrupyAsortymentu(this);
            else if (typeof(T) == typeof(InsERT.Moria.Asortymenty.IRodzajeAsortymentu)) o = new InsERT.Moria.Asortymenty.RodzajeAsortymentu();
            else if (typeof(T) == typeof(InsERT.Subiekt.Moria.Asortymenty.IModele)) o = new InsERT.Subiekt.Moria.Asortymenty.Modele(this);
            else if (typeof(T) == typeof(InsERT.Moria.Konfiguracja.IPanstwa)) o = new InsERT.Moria.Konfiguracja.Panstwa(this);
            else if (typeof(T) == typeof(InsERT.Moria.Konfiguracja.IStatusyDokumentow)) o = new InsERT.Moria.Konfiguracja.StatusyDokumentow();
            else if (typeof(T) == typeof(InsERT.Moria.Dokumenty.Logistyka.IWydaniaZewnetrzne)) o = new InsERT.Moria.Dokumenty.Logistyka.WydaniaZewnetrzne(this);
            else if (typeof(T) == typeof(InsERT.Moria.Dokumenty.Logistyka.IKonfiguracje)) o = new InsERT.Moria.Dokumenty.Logistyka.Konfiguracje();
            else if (typeof(T) == typeof(InsERT.Moria.Dokumenty.Logistyka.IDokumentySprzedazy)) o = new InsERT.Moria.Dokumenty.Logistyka.DokumentySprzedazy(this);
            else if (typeof(T) == typeof(InsERT.Moria.Wydruki.IWydruki)) o = new InsERT.Moria.Wydruki.Wydruki(this);
            else if (typeof(T) == typeof(InsERT.Moria.Urzadzenia.IUrzadzeniaZewnetrzne)) o = new InsERT.Moria.Urzadzenia.UrzadzeniaZewnetrzne();
            else if (typeof(T) == typeof(InsERT.Moria.Urzadzenia.IFiskalizacjaDokumentu)) o = new InsERT.Moria.Urzadzenia.FiskalizacjaDokumentu(this);
            else if (typeof(T) == typeof(InsERT.Moria.CennikiICeny.IPozycjeCennika)) o = new InsERT.Moria.CennikiICeny.PozycjeCennika(this);
            else if (typeof(T) == typeof(InsERT.Moria.PolaWlasne2.IZaawansowanePolaWlasne)) o = new InsERT.Moria.PolaWlasne2.ZaawansowanePolaWlasne(this);
            if (o == null) throw new NotSupportedException(typeof(T).FullName);
            return (T)o;
        }

        /// <summary>
        /// Does nothing in this stub, so the data opened for a server and database stays in bazy
        /// for as long as the program runs. A real handle releases its connection and session when
        /// disposed.
        /// </summary>
        public void Dispose() { }
    }

    /// <summary>The data of one kind that a manager holds, as a query.</summary>
    public class ZbiorDanych<T>
    {
        private readonly Func<IEnumerable<T>> zrodlo;
        internal ZbiorDanych(Func<IEnumerable<T>> zrodlo) { this.zrodlo = zrodlo; }
        public IQueryable<T> Wszystkie() { return zrodlo().AsQueryable(); }
    }
}

namespace InsERT.Moria.Asortymenty
{
    using InsERT.Moria.Sfera;

    public interface IAsortymenty
    {
        DaneAsortymentow Dane { get; }
        IAsortyment Utworz();
        IAsortyment Znajdz(Asortyment asortyment);
        IAsortyment Znajdz(string symbol);
    }

    public interface ICechyAsortymentu
    {
        ZbiorDanych<CechaAsortymentu> Dane { get; }
        ICechaAsortymentu Utworz();
        ICechaAsortymentu Znajdz(string nazwa);
        ICechaAsortymentu Znajdz(CechaAsortymentu cecha);
    }

    /// <summary>A feature being edited.</summary>
    public interface ICechaAsortymentu : InsERT.Mox.ObiektyBiznesowe.IObiektBiznesowy<CechaAsortymentu>, IDisposable
    {
    }

    public interface IWlasciwosci
    {
        ZbiorDanych<Wlasciwosc> Dane { get; }
        IWlasciwosc Utworz();
        IWlasciwosc Znajdz(Wlasciwosc wlasciwosc);
    }

    /// <summary>A property being edited.</summary>
    public interface IWlasciwosc : InsERT.Mox.ObiektyBiznesowe.IObiektBiznesowy<Wlasciwosc>
    {
    }

    internal class Wlasciwosci : IWlasciwosci
    {
        private readonly Uchwyt u;
        public Wlasciwosci(Uchwyt u) { this.u = u; Dane = new ZbiorDanych<Wlasciwosc>(() => u.wlasciwosci); }
        public ZbiorDanych<Wlasciwosc> Dane { get; }
        public IWlasciwosc Utworz() { return new WlasciwoscBO(u, new Wlasciwosc()); }
        public IWlasciwosc Znajdz(Wlasciwosc w) { return w == null ? null : new WlasciwoscBO(u, w); }
    }

    internal class WlasciwoscBO : IWlasciwosc
    {
        private readonly Uchwyt u;
        private readonly List<InsERT.Mox.Validation.ITypedDataErrorInfo> bledy = new List<InsERT.Mox.Validation.ITypedDataErrorInfo>();
        public WlasciwoscBO(Uchwyt u, Wlasciwosc w) { this.u = u; Dane = w; }
        public Wlasciwosc Dane { get; }
        public IEnumerable<InsERT.Mox.Validation.ITypedDataErrorInfo> Bledy { get { return bledy; } }

        /// <summary>Checks the symbol (required, unique) and stores a new property with an id.</summary>
        public bool Zapisz()
        {
            bledy.Clear();
            var b = new InsERT.Mox.Validation.TypedDataErrorInfo();
            if (string.IsNullOrWhiteSpace(Dane.Symbol)) b.Dodaj("Symbol", "Symbol jest wymagany.");
            else if (u.wlasciwosci.Any(a => a != Dane && a.Symbol == Dane.Symbol)) b.Dodaj("Symbol", "Właściwość o tym symbolu już istnieje.");
            if (!b.Puste) { bledy.Add(b); return false; }
            if (Dane.Id == 0)
            {
                Dane.Id = ++u.ostatnieId;
                u.wlasciwosci.Add(Dane);
            }
            return true;
        }
    }

    public interface IGrupyAsortymentu { ZbiorDanych<GrupaAsortymentu> Dane { get; } }

    internal class GrupyAsortymentu : IGrupyAsortymentu
    {
        public GrupyAsortymentu(Uchwyt u) { Dane = new ZbiorDanych<GrupaAsortymentu>(() => u.grupy); }
        public ZbiorDanych<GrupaAsortymentu> Dane { get; }
    }

    public interface IRodzajeAsortymentu { RodzajeAsortymentuDomyslne DaneDomyslne { get; } }

    /// <summary>The standard kinds of product.</summary>
    public class RodzajeAsortymentuDomyslne
    {
        public RodzajAsortymentu Towar { get { return RodzajAsortymentu.Towar; } }
        public RodzajAsortymentu Usluga { get { return RodzajAsortymentu.Usluga; } }
        public RodzajAsortymentu Komplet { get { return RodzajAsortymentu.Komplet; } }
    }

    internal class RodzajeAsortymentu : IRodzajeAsortymentu
    {
        public RodzajeAsortymentuDomyslne DaneDomyslne { get; } = new RodzajeAsortymentuDomyslne();
    }

    internal class CechyAsortymentu : ICechyAsortymentu
    {
        private readonly Uchwyt u;
        public CechyAsortymentu(Uchwyt u) { this.u = u; Dane = new ZbiorDanych<CechaAsortymentu>(() => u.cechy); }
        public ZbiorDanych<CechaAsortymentu> Dane { get; }
        public ICechaAsortymentu Utworz() { return new CechaBO(u, new CechaAsortymentu()); }
        public ICechaAsortymentu Znajdz(string nazwa)
        {
            var c = u.cechy.FirstOrDefault(a => a.Nazwa == nazwa);
            return c == null ? null : new CechaBO(u, c);
        }
        public ICechaAsortymentu Znajdz(CechaAsortymentu cecha) { return cecha == null ? null : new CechaBO(u, cecha); }
    }

    internal class CechaBO : ICechaAsortymentu
    {
        private readonly Uchwyt u;
        private readonly List<InsERT.Mox.Validation.ITypedDataErrorInfo> bledy = new List<InsERT.Mox.Validation.ITypedDataErrorInfo>();
        public CechaBO(Uchwyt u, CechaAsortymentu c) { this.u = u; Dane = c; }
        public CechaAsortymentu Dane { get; }
        public IEnumerable<InsERT.Mox.Validation.ITypedDataErrorInfo> Bledy { get { return bledy; } }
        public void Dispose() { }

        /// <summary>Checks the name (required, unique) and stores a new feature with an id.</summary>
        public bool Zapisz()
        {
            bledy.Clear();
            var b = new InsERT.Mox.Validation.TypedDataErrorInfo();
            if (string.IsNullOrWhiteSpace(Dane.Nazwa)) b.Dodaj("Nazwa", "Nazwa cechy jest wymagana.");
            else if (u.cechy.Any(a => a != Dane && a.Nazwa == Dane.Nazwa)) b.Dodaj("Nazwa", "Cecha o tej nazwie już istnieje.");
            if (!b.Puste) { bledy.Add(b); return false; }
            if (Dane.Id == 0)
            {
                Dane.Id = ++u.ostatnieId;
                u.cechy.Add(Dane);
            }
            return true;
        }
    }

    /// <summary>A product being edited.</summary>
    public interface IAsortyment : InsERT.Mox.ObiektyBiznesowe.IObiektBiznesowy<Asortyment>, IDisposable
    {
        JednostkiMiaryAsortymentu JednostkiMiary { get; }
        DostawcyAsortymentu Dostawcy { get; }
        ProducentAsortymentu Producent { get; }
    }

    /// <summary>The units of measure of a product being edited; the first is the main one.</summary>
    public class JednostkiMiaryAsortymentu
    {
        private readonly Asortyment a;
        internal JednostkiMiaryAsortymentu(Asortyment a) { this.a = a; }
        public JednostkaMiaryAsortymentu DodajPodstawowaJednostkeMiary(JednostkaMiary jm)
        {
            var j = new JednostkaMiaryAsortymentu { JednostkaMiary = jm };
            a.JednostkiMiar.Insert(0, j);
            if (a.JednostkaSprzedazy == null) a.JednostkaSprzedazy = j;
            return j;
        }
        public JednostkaMiaryAsortymentu PobierzPodstawowaJednostkaMiary() { return a.PodstawowaJednostkaMiaryAsortymentu; }
    }

    /// <summary>Adds suppliers to a product being edited.</summary>
    public class DostawcyAsortymentu
    {
        private readonly Asortyment a;
        internal DostawcyAsortymentu(Asortyment a) { this.a = a; }
        public DaneAsortymentuDlaPodmiotu Dodaj(Podmiot podmiot)
        {
            var d = new DaneAsortymentuDlaPodmiotu { Podmiot = podmiot };
            a.DaneDlaPodmiotow.Add(d);
            return d;
        }
    }

    /// <summary>Sets the manufacturer of a product being edited.</summary>
    public class ProducentAsortymentu
    {
        private readonly Asortyment a;
        internal ProducentAsortymentu(Asortyment a) { this.a = a; }
        public void Ustaw(Podmiot podmiot) { a.Producent = podmiot; }
    }

    internal class AsortymentBO : IAsortyment
    {
        private readonly Uchwyt u;
        private readonly List<InsERT.Mox.Validation.ITypedDataErrorInfo> bledy = new List<InsERT.Mox.Validation.ITypedDataErrorInfo>();
        public AsortymentBO(Uchwyt u, Asortyment a) { this.u = u; Dane = a; Dostawcy = new DostawcyAsortymentu(a); Producent = new ProducentAsortymentu(a); JednostkiMiary = new JednostkiMiaryAsortymentu(a); }
        public Asortyment Dane { get; }
        public JednostkiMiaryAsortymentu JednostkiMiary { get; }
        public void Dispose() { }
        public DostawcyAsortymentu Dostawcy { get; }
        public ProducentAsortymentu Producent { get; }
        public IEnumerable<InsERT.Mox.Validation.ITypedDataErrorInfo> Bledy { get { return bledy; } }

        /// <summary>Checks the symbol (required, unique) and stores a new product with an id.</summary>
        public bool Zapisz()
        {
            bledy.Clear();
            var b = new InsERT.Mox.Validation.TypedDataErrorInfo();
            if (string.IsNullOrWhiteSpace(Dane.Symbol)) b.Dodaj("Symbol", "Symbol jest wymagany.");
            else if (u.asortymenty.Any(a => a != Dane && a.Symbol == Dane.Symbol)) b.Dodaj("Symbol", "Asortyment o tym symbolu już istnieje.");
            if (Dane.StawkaVatSprzedaz == null) b.Dodaj("StawkaVatSprzedaz", "Nie wskazano stawki VAT.");
            if (!b.Puste) { bledy.Add(b); return false; }
            if (Dane.Id == 0)
            {
                Dane.Id = ++u.ostatnieId;
                u.asortymenty.Add(Dane);
                foreach (var c in u.cenniki) Dane.PozycjeCennika.Add(new PozycjaCennika { Id = ++u.ostatnieId, Cennik = c, Asortyment = Dane });
            }
            return true;
        }
    }

    public class DaneAsortymentow : ZbiorDanych<Asortyment>
    {
        private readonly Uchwyt u;
        internal DaneAsortymentow(Uchwyt u) : base(() => u.asortymenty.Where(a => a.Aktywny)) { this.u = u; }
        public IQueryable<Asortyment> Nieaktywne() { return u.asortymenty.Where(a => !a.Aktywny).AsQueryable(); }
    }

    internal class Asortymenty : IAsortymenty
    {
        private readonly Uchwyt u;
        public Asortymenty(Uchwyt u) { this.u = u; Dane = new DaneAsortymentow(u); }
        public DaneAsortymentow Dane { get; }
        public IAsortyment Utworz() { return new AsortymentBO(u, new Asortyment()); }
        public IAsortyment Znajdz(Asortyment asortyment) { return asortyment == null ? null : new AsortymentBO(u, asortyment); }
        public IAsortyment Znajdz(string symbol) { return Znajdz(u.asortymenty.FirstOrDefault(a => a.Symbol == symbol)); }
    }
}

namespace InsERT.Moria.Konfiguracja
{
    using InsERT.Moria.Sfera;

    public interface IStawkiVat { ZbiorDanych<StawkaVat> Dane { get; } }
    public interface IPanstwa { ZbiorDanych<Panstwo> Dane { get; } }

    internal class Panstwa : IPanstwa
    {
        public Panstwa(Uchwyt u) { Dane = new ZbiorDanych<Panstwo>(() => u.panstwa); }
        public ZbiorDanych<Panstwo> Dane { get; }
    }

    /// <summary>The document statuses.</summary>
    public interface IStatusyDokumentow { }
    internal class StatusyDokumentow : IStatusyDokumentow { }
    public interface IJednostkiMiar { ZbiorDanych<JednostkaMiary> Dane { get; } }

    internal class StawkiVat : IStawkiVat
    {
        public StawkiVat(Uchwyt u) { Dane = new ZbiorDanych<StawkaVat>(() => u.stawkiVat); }
        public ZbiorDanych<StawkaVat> Dane { get; }
    }

    internal class JednostkiMiar : IJednostkiMiar
    {
        public JednostkiMiar(Uchwyt u) { Dane = new ZbiorDanych<JednostkaMiary>(() => u.jednostki); }
        public ZbiorDanych<JednostkaMiary> Dane { get; }
    }
}

namespace InsERT.Moria.Magazyny
{
    using InsERT.Moria.Sfera;

    public interface IMagazyny { ZbiorDanych<Magazyn> Dane { get; } }

    internal class Magazyny : IMagazyny
    {
        public Magazyny(Uchwyt u) { Dane = new ZbiorDanych<Magazyn>(() => u.magazyny); }
        public ZbiorDanych<Magazyn> Dane { get; }
    }
}

namespace InsERT.Moria.Klienci
{
    using InsERT.Moria.Sfera;

    public interface IRodzajeKontaktu
    {
        RodzajeKontaktuDomyslne DaneDomyslne { get; }
    }

    /// <summary>The standard kinds of contact.</summary>
    public class RodzajeKontaktuDomyslne
    {
        public RodzajKontaktu Email { get; } = new RodzajKontaktu { Nazwa = "E-mail" };
        public RodzajKontaktu Telefon { get; } = new RodzajKontaktu { Nazwa = "Telefon" };
    }

    internal class RodzajeKontaktu : IRodzajeKontaktu
    {
        private static readonly RodzajeKontaktuDomyslne domyslne = new RodzajeKontaktuDomyslne();
        public RodzajeKontaktuDomyslne DaneDomyslne { get { return domyslne; } }
    }

    public interface IPodmioty
    {
        ZbiorDanych<Podmiot> Dane { get; }
        IPodmiot UtworzFirme();
        IPodmiot UtworzOsobe();
        IPodmiot Znajdz(int id);
    }

    /// <summary>A customer being edited.</summary>
    public interface IPodmiot : InsERT.Mox.ObiektyBiznesowe.IObiektBiznesowy<Podmiot>, IDisposable
    {
        AdresPodmiotu DodajAdres(object rodzaj);
        void NadajNumer();
    }

    public class Podmioty : IPodmioty
    {
        private readonly Uchwyt u;
        internal Podmioty(Uchwyt u) { this.u = u; Dane = new ZbiorDanych<Podmiot>(() => u.podmioty); }
        public ZbiorDanych<Podmiot> Dane { get; }
        public IPodmiot UtworzFirme() { return new PodmiotBO(u, new Podmiot { Typ = 2 }); }
        public IPodmiot UtworzOsobe() { return new PodmiotBO(u, new Podmiot { Typ = 1 }); }
        public IPodmiot Znajdz(int id)
        {
            var p = u.podmioty.FirstOrDefault(a => a.Id == id);
            return p == null ? null : new PodmiotBO(u, p);
        }
    }

    internal class PodmiotBO : IPodmiot
    {
        private readonly Uchwyt u;
        private readonly List<InsERT.Mox.Validation.ITypedDataErrorInfo> bledy = new List<InsERT.Mox.Validation.ITypedDataErrorInfo>();
        public PodmiotBO(Uchwyt u, Podmiot p) { this.u = u; Dane = p; }
        public Podmiot Dane { get; }
        public IEnumerable<InsERT.Mox.Validation.ITypedDataErrorInfo> Bledy { get { return bledy; } }
        public void Dispose() { }

        /// <summary>Gives the customer the next free symbol when it has none.</summary>
        public void NadajNumer()
        {
            if (!string.IsNullOrWhiteSpace(Dane.Sygnatura.PelnaSygnatura)) return;
            int nr = u.podmioty.Count + 1;
            while (u.podmioty.Any(p => p.Sygnatura.PelnaSygnatura == nr.ToString())) nr++;
            Dane.Sygnatura.PelnaSygnatura = nr.ToString();
        }

        public AdresPodmiotu DodajAdres(object rodzaj)
        {
            var a = new AdresPodmiotu { Id = ++u.ostatnieId, Rodzaj = rodzaj as string, PodmiotAdresuPodstawowego = Dane };
            Dane.Adresy.Add(a);
            return a;
        }

        /// <summary>Checks the symbol (required, unique) and the name, and stores a new customer with an id.</summary>
        public bool Zapisz()
        {
            if (string.IsNullOrWhiteSpace(Dane.NazwaSkrocona))
                Dane.NazwaSkrocona = Dane.Typ == 2 ? Dane.Firma.Nazwa : string.Format("{0} {1}", Dane.Osoba.Imie, Dane.Osoba.Nazwisko).Trim();
            bledy.Clear();
            var b = new InsERT.Mox.Validation.TypedDataErrorInfo();
            if (string.IsNullOrWhiteSpace(Dane.Sygnatura.PelnaSygnatura)) b.Dodaj("Sygnatura", "Symbol jest wymagany.");
            else if (u.podmioty.Any(a => a != Dane && a.Sygnatura.PelnaSygnatura == Dane.Sygnatura.PelnaSygnatura)) b.Dodaj("Sygnatura", "Podmiot o tym symbolu już istnieje.");
            if (string.IsNullOrWhiteSpace(Dane.NazwaSkrocona)) b.Dodaj("NazwaSkrocona", "Nazwa jest wymagana.");
            if (!b.Puste) { bledy.Add(b); return false; }
            if (Dane.Id == 0)
            {
                Dane.Id = ++u.ostatnieId;
                u.podmioty.Add(Dane);
            }
            return true;
        }
    }
}

namespace InsERT.Moria.Dokumenty.Logistyka
{
    using InsERT.Moria.Sfera;

    public interface IZamowieniaOdKlientow
    {
        ZbiorDanych<DokumentZK> Dane { get; }
        IZamowienieOdKlienta Utworz();
        IZamowienieOdKlienta Znajdz(int id);
    }

    /// <summary>An order being edited: its document, its lines and reservations.</summary>
    public interface IZamowienieOdKlienta : IObiektBiznesowy<DokumentZK>, IDisposable
    {
        DokumentZK Dokument { get; }
        PozycjeDokumentu Pozycje { get; }
        void ZarezerwujPozycje(PozycjaDokumentu pozycja, decimal ilosc, bool czesciowo, Magazyn magazyn);
        void Przelicz();
    }

    /// <summary>Adds lines to an order.</summary>
    public class PozycjeDokumentu
    {
        private readonly DokumentZK dok;
        private readonly Uchwyt u;
        internal PozycjeDokumentu(DokumentZK dok, Uchwyt u) { this.dok = dok; this.u = u; }

        private PozycjaDokumentu Nowa(Asortyment a, string symbol, string nazwa, decimal ilosc, JednostkaMiaryAsortymentu jm)
        {
            var p = new PozycjaDokumentu { Id = ++u.ostatnieId, Dokument = dok, Asortyment = a, Symbol = symbol, Nazwa = nazwa, Ilosc = ilosc, Jednostka = jm, StawkaVat = a != null ? a.StawkaVatSprzedaz : null };
            dok.Pozycje.Add(p);
            return p;
        }

        /// <summary>A product line.</summary>
        public PozycjaDokumentu Dodaj(Asortyment asortyment, decimal ilosc, JednostkaMiaryAsortymentu jednostka)
        {
            return Nowa(asortyment, asortyment.Symbol, asortyment.Nazwa, ilosc, jednostka);
        }

        /// <summary>A one-off service line, not in the product list.</summary>
        public PozycjaDokumentu Dodaj(string symbol, string nazwa, decimal ilosc, JednostkaMiary jednostka, decimal cena, string opis, StawkaVat stawka)
        {
            var p = Nowa(null, symbol, nazwa, ilosc, new JednostkaMiaryAsortymentu { JednostkaMiary = jednostka });
            p.Opis = opis;
            p.StawkaVat = stawka;
            p.Cena.NettoPrzedRabatem = p.Cena.NettoPoRabacie = cena;
            return p;
        }

        /// <summary>A service line followed by the lines of its materials.</summary>
        public List<PozycjaDokumentu> DodajZPowiazanymi(Asortyment asortyment, decimal ilosc, JednostkaMiaryAsortymentu jednostka)
        {
            var lista = new List<PozycjaDokumentu> { Dodaj(asortyment, ilosc, jednostka) };
            foreach (var m in asortyment.Materialy) lista.Add(Dodaj(m, ilosc, m.JednostkaSprzedazy));
            return lista;
        }
    }

    public interface IWydaniaZewnetrzne
    {
        ZbiorDanych<DokumentWZ> Dane { get; }
        IWydanieZewnetrzne Znajdz(DokumentWZ dokument);
    }

    /// <summary>A goods issue being edited.</summary>
    public interface IWydanieZewnetrzne : IObiektBiznesowy<DokumentWZ>, IDisposable
    {
        DokumentWZ Dokument { get; }
        void Usun();
    }

    internal class WydaniaZewnetrzne : IWydaniaZewnetrzne
    {
        private readonly Uchwyt u;
        public WydaniaZewnetrzne(Uchwyt u) { this.u = u; Dane = new ZbiorDanych<DokumentWZ>(() => u.wydania); }
        public ZbiorDanych<DokumentWZ> Dane { get; }
        public IWydanieZewnetrzne Znajdz(DokumentWZ d) { return d == null ? null : new WydanieZewnetrzne(u, d); }
    }

    internal class WydanieZewnetrzne : IWydanieZewnetrzne
    {
        private readonly Uchwyt u;
        private readonly List<ITypedDataErrorInfo> bledy = new List<ITypedDataErrorInfo>();
        public WydanieZewnetrzne(Uchwyt u, DokumentWZ d) { this.u = u; Dokument = d; }
        public DokumentWZ Dokument { get; }
        public DokumentWZ Dane { get { return Dokument; } }
        public IEnumerable<ITypedDataErrorInfo> Bledy { get { return bledy; } }

        /// <summary>Removes the goods issue; its lines go back to the warehouse.</summary>
        public void Usun()
        {
            foreach (var p in Dokument.Pozycje) Zwroc(p, p.Ilosc);
            u.wydania.Remove(Dokument);
        }

        private void Zwroc(PozycjaDokumentu p, decimal ilosc)
        {
            var stan = p.Asortyment?.StanyMagazynowe.FirstOrDefault(s => s.Magazyn == Dokument.Magazyn);
            if (stan != null) stan.IloscDostepna += ilosc;
        }

        /// <summary>Checks the lines (at least one, quantities above zero) and keeps the document.</summary>
        public bool Zapisz()
        {
            bledy.Clear();
            var b = new TypedDataErrorInfo();
            if (Dokument.Pozycje.Count == 0) b.Dodaj("Pozycje", "Dokument nie ma pozycji.");
            foreach (var p in Dokument.Pozycje.Where(p => p.Ilosc <= 0))
                b.Dodaj("Ilosc", string.Format("Pozycja {0} ma niedodatnią ilość.", p.Symbol));
            if (!b.Puste) { bledy.Add(b); return false; }
            return true;
        }

        public void Dispose() { }
    }

    /// <summary>The default settings of the documents.</summary>
    public interface IKonfiguracje { KonfiguracjeDomyslne DaneDomyslne { get; } }

    public class KonfiguracjeDomyslne
    {
        public object WydanieZewnetrzne { get; } = new object();
    }

    internal class Konfiguracje : IKonfiguracje
    {
        public KonfiguracjeDomyslne DaneDomyslne { get; } = new KonfiguracjeDomyslne();
    }

    public interface IDokumentySprzedazy { ZbiorDanych<DokumentDS> Dane { get; } }

    internal class DokumentySprzedazy : IDokumentySprzedazy
    {
        public DokumentySprzedazy(Uchwyt u) { Dane = new ZbiorDanych<DokumentDS>(() => u.dokumentySprzedazy); }
        public ZbiorDanych<DokumentDS> Dane { get; }
    }

    internal class ZamowieniaOdKlientow : IZamowieniaOdKlientow
    {
        private readonly Uchwyt u;
        public ZamowieniaOdKlientow(Uchwyt u) { this.u = u; Dane = new ZbiorDanych<DokumentZK>(() => u.zamowienia); }
        public ZbiorDanych<DokumentZK> Dane { get; }
        public IZamowienieOdKlienta Utworz() { return new ZamowienieOdKlienta(u, new DokumentZK()); }
        public IZamowienieOdKlienta Znajdz(int id)
        {
            var d = u.zamowienia.FirstOrDefault(z => z.Id == id);
            return d == null ? null : new ZamowienieOdKlienta(u, d);
        }
    }

    internal class ZamowienieOdKlienta : IZamowienieOdKlienta
    {
        private readonly Uchwyt u;
        private readonly List<ITypedDataErrorInfo> bledy = new List<ITypedDataErrorInfo>();

        public ZamowienieOdKlienta(Uchwyt u, DokumentZK d)
        {
            this.u = u;
            Dokument = d;
            Pozycje = new PozycjeDokumentu(d, u);
        }

        public DokumentZK Dokument { get; }
        public DokumentZK Dane { get { return Dokument; } }
        public PozycjeDokumentu Pozycje { get; }
        public IEnumerable<ITypedDataErrorInfo> Bledy { get { return bledy; } }

        public void ZarezerwujPozycje(PozycjaDokumentu pozycja, decimal ilosc, bool czesciowo, Magazyn magazyn)
        {
            var stan = pozycja.Asortyment?.StanyMagazynowe.FirstOrDefault(s => s.Magazyn == magazyn);
            decimal ile = stan == null ? 0 : Math.Min(stan.IloscDostepna, ilosc);
            if (stan != null) stan.IloscDostepna -= ile;
            pozycja.Zarezerwowano = ile;
        }

        /// <summary>Sums the lines into the document's net and gross values.</summary>
        public void Przelicz()
        {
            Dokument.WartoscNetto = Dokument.Pozycje.Sum(p => Math.Round(Netto(p) * p.Ilosc, 2));
            Dokument.WartoscBrutto = Dokument.Pozycje.Sum(p => Math.Round(Brutto(p) * p.Ilosc, 2));
        }

        private static decimal Stawka(PozycjaDokumentu p) { return p.StawkaVat != null ? p.StawkaVat.Stawka : 0m; }
        private static decimal Netto(PozycjaDokumentu p) { return p.Cena.NettoPoRabacie != 0 || p.Cena.BruttoPoRabacie == 0 ? p.Cena.NettoPoRabacie : Math.Round(p.Cena.BruttoPoRabacie / (1 + Stawka(p)), 2); }
        private static decimal Brutto(PozycjaDokumentu p) { return p.Cena.BruttoPoRabacie != 0 ? p.Cena.BruttoPoRabacie : Math.Round(p.Cena.NettoPoRabacie * (1 + Stawka(p)), 2); }

        /// <summary>Checks the order and, when valid, stores it with an id and a number.</summary>
        public bool Zapisz()
        {
            bledy.Clear();
            var b = new TypedDataErrorInfo();
            if (Dokument.Odbiorca == null) b.Dodaj("Odbiorca", "Nie wskazano odbiorcy dokumentu.");
            if (Dokument.Magazyn == null) b.Dodaj("Magazyn", "Nie wskazano magazynu.");
            if (Dokument.Pozycje.Count == 0) b.Dodaj("Pozycje", "Dokument nie ma pozycji.");
            foreach (var p in Dokument.Pozycje.Where(p => p.StawkaVat == null))
                b.Dodaj("StawkaVat", string.Format("Pozycja {0} nie ma stawki VAT.", p.Symbol));
            if (!b.Puste) { bledy.Add(b); return false; }
            Przelicz();
            if (Dokument.Id == 0)
            {
                Dokument.Id = ++u.ostatnieId;
                int nr = u.zamowienia.Count(z => z.DataWydania.Year == Dokument.DataWydania.Year) + 1;
                Dokument.NumerWewnetrzny.PelnaSygnatura = string.Format("ZK {0}/{1}", nr, Dokument.DataWydania.Year);
                u.zamowienia.Add(Dokument);
            }
            return true;
        }

        public void Dispose() { }
    }
}


namespace InsERT.Moria.CennikiICeny
{
    using InsERT.Moria.Sfera;

    public interface IPozycjeCennika
    {
        IPozycjaCennika Znajdz(PozycjaCennika pozycja);
    }

    /// <summary>A price list row being edited.</summary>
    public interface IPozycjaCennika : IObiektBiznesowy<PozycjaCennika>
    {
    }

    internal class PozycjeCennika : IPozycjeCennika
    {
        public PozycjeCennika(Uchwyt u) { }
        public IPozycjaCennika Znajdz(PozycjaCennika pozycja) { return pozycja == null ? null : new PozycjaCennikaBO(pozycja); }
    }

    internal class PozycjaCennikaBO : IPozycjaCennika
    {
        private readonly List<ITypedDataErrorInfo> bledy = new List<ITypedDataErrorInfo>();
        public PozycjaCennikaBO(PozycjaCennika p) { Dane = p; }
        public PozycjaCennika Dane { get; }
        public IEnumerable<ITypedDataErrorInfo> Bledy { get { return bledy; } }

        /// <summary>The row is kept on its product; a negative price is refused.</summary>
        public bool Zapisz()
        {
            bledy.Clear();
            var b = new TypedDataErrorInfo();
            if (Dane.CenaNetto < 0) b.Dodaj("CenaNetto", "Cena nie może być ujemna.");
            if (!b.Puste) { bledy.Add(b); return false; }
            return true;
        }
    }
}

namespace InsERT.Moria.PolaWlasne2
{
    using InsERT.Moria.Sfera;

    public enum TypSkalarnyZaawansowanegoPolaWlasnego { Tekst = 0, Memo = 1, Logiczna = 2, DataCzas = 3, LiczbaRzeczywista = 4, LiczbaCałkowita = 5, LiczbaCalkowita = 5 }

    /// <summary>The definition of a custom field: its name and type.</summary>
    public interface IZaawansowanePoleWlasne
    {
        string Nazwa { get; }
        TypSkalarnyZaawansowanegoPolaWlasnego Typ { get; }
    }

    /// <summary>A custom field defined for the objects of one type (e.g. Asortyment).</summary>
    public class ZaawansowanePoleWlasne : IZaawansowanePoleWlasne
    {
        public Type TypObiektu { get; set; }
        public string Nazwa { get; set; }
        public TypSkalarnyZaawansowanegoPolaWlasnego Typ { get; set; }
    }

    public interface IZaawansowanePolaWlasne
    {
        bool SprobujPobracZaawansowanePolaWlasne<T>(out IEnumerable<IZaawansowanePoleWlasne> pola);
    }

    internal class ZaawansowanePolaWlasne : IZaawansowanePolaWlasne
    {
        private readonly Uchwyt u;
        public ZaawansowanePolaWlasne(Uchwyt u) { this.u = u; }

        /// <summary>The fields defined for type T; false when there are none.</summary>
        public bool SprobujPobracZaawansowanePolaWlasne<T>(out IEnumerable<IZaawansowanePoleWlasne> pola)
        {
            pola = u.polaWlasne.Where(p => p.TypObiektu == typeof(T)).ToList();
            return pola.Any();
        }
    }
}

namespace InsERT.Moria.Narzedzia.PolaWlasne2
{
    /// <summary>Reads and writes the custom field values of one object.</summary>
    public interface IPolaWlasneAdv2Accessor
    {
        bool? PobierzWartoscTypuLogicznego(string nazwa);
        string PobierzWartoscTypuTekst(string nazwa);
        int? PobierzWartoscTypuLiczbaCalkowita(string nazwa);
        void UstawWartoscTypuLiczbaCalkowita(string nazwa, long? wartosc);
        void UstawWartoscTypuLiczbaRzeczywista(string nazwa, decimal? wartosc);
        void UstawWartoscTypuTekst(string nazwa, string wartosc);
        void UstawWartoscTypuData(string nazwa, DateTime? wartosc);
    }
}

namespace InsERT.Mox.DataAccess.EntityFramework
{
    using InsERT.Moria.Narzedzia.PolaWlasne2;
    using InsERT.Moria.Sfera;

    public static class PolaWlasneExtensions
    {
        /// <summary>The custom field values of the object; only the fields defined for its type can be set.</summary>
        public static IPolaWlasneAdv2Accessor UtworzPolaWlasneAdv2Accessor(this Uchwyt u, object obiekt, bool doZapisu)
        {
            if (obiekt == null) throw new ArgumentNullException("obiekt");
            return new PolaWlasneAccessor(u, obiekt);
        }

        private class PolaWlasneAccessor : IPolaWlasneAdv2Accessor
        {
            private readonly Uchwyt u;
            private readonly object obiekt;
            private readonly Dictionary<string, object> wartosci;

            public PolaWlasneAccessor(Uchwyt u, object obiekt)
            {
                this.u = u;
                this.obiekt = obiekt;
                wartosci = u.wartosciPol.GetValue(obiekt, o => new Dictionary<string, object>());
            }

            private void Ustaw(string nazwa, object wartosc)
            {
                if (!u.polaWlasne.Any(p => p.Nazwa == nazwa && p.TypObiektu.IsInstanceOfType(obiekt)))
                    throw new ArgumentException("Nie zdefiniowano pola własnego " + nazwa + ".");
                wartosci[nazwa] = wartosc;
            }

            private object Pobierz(string nazwa)
            {
                object w;
                return wartosci.TryGetValue(nazwa, out w) ? w : null;
            }

            public bool? PobierzWartoscTypuLogicznego(string nazwa) { return Pobierz(nazwa) as bool?; }
            public string PobierzWartoscTypuTekst(string nazwa) { return Pobierz(nazwa) as string; }
            public int? PobierzWartoscTypuLiczbaCalkowita(string nazwa) { object w = Pobierz(nazwa); return w == null ? (int?)null : Convert.ToInt32(w); }
            public void UstawWartoscTypuLiczbaCalkowita(string nazwa, long? wartosc) { Ustaw(nazwa, wartosc); }
            public void UstawWartoscTypuLiczbaRzeczywista(string nazwa, decimal? wartosc) { Ustaw(nazwa, wartosc); }
            public void UstawWartoscTypuTekst(string nazwa, string wartosc) { Ustaw(nazwa, wartosc); }
            public void UstawWartoscTypuData(string nazwa, DateTime? wartosc) { Ustaw(nazwa, wartosc); }
        }
    }
}

namespace InsERT.Subiekt.Moria.Asortymenty
{
    using InsERT.Moria.ModelDanych;
    using InsERT.Moria.Sfera;

    public interface IModele
    {
        ZbiorDanych<Model> Dane { get; }
        IModel Utworz();
        IModel Znajdz(Model model);
    }

    /// <summary>A product model (the common card of variant products) being edited.</summary>
    public interface IModel : InsERT.Mox.ObiektyBiznesowe.IObiektBiznesowy<Model>
    {
    }

    internal class Modele : IModele
    {
        private readonly Uchwyt u;
        public Modele(Uchwyt u) { this.u = u; Dane = new ZbiorDanych<Model>(() => u.modele); }
        public ZbiorDanych<Model> Dane { get; }
        public IModel Utworz() { return new ModelBO(u, new Model()); }
        public IModel Znajdz(Model model) { return model == null ? null : new ModelBO(u, model); }
    }

    internal class ModelBO : IModel
    {
        private readonly Uchwyt u;
        private readonly List<InsERT.Mox.Validation.ITypedDataErrorInfo> bledy = new List<InsERT.Mox.Validation.ITypedDataErrorInfo>();
        public ModelBO(Uchwyt u, Model m) { this.u = u; Dane = m; }
        public Model Dane { get; }
        public IEnumerable<InsERT.Mox.Validation.ITypedDataErrorInfo> Bledy { get { return bledy; } }

        /// <summary>Checks the symbol (required, unique) and the name, and stores a new model with an id.</summary>
        public bool Zapisz()
        {
            bledy.Clear();
            var b = new InsERT.Mox.Validation.TypedDataErrorInfo();
            if (string.IsNullOrWhiteSpace(Dane.Sygnatura.PelnaSygnatura)) b.Dodaj("Sygnatura", "Symbol jest wymagany.");
            else if (u.modele.Any(a => a != Dane && a.Sygnatura.PelnaSygnatura == Dane.Sygnatura.PelnaSygnatura)) b.Dodaj("Sygnatura", "Model o tym symbolu już istnieje.");
            if (string.IsNullOrWhiteSpace(Dane.Nazwa)) b.Dodaj("Nazwa", "Nazwa jest wymagana.");
            if (!b.Puste) { bledy.Add(b); return false; }
            if (Dane.Id == 0)
            {
                Dane.Id = ++u.ostatnieId;
                u.modele.Add(Dane);
            }
            return true;
        }
    }
}


namespace InsERT.Moria.Wydruki.Enums
{
    /// <summary>The kind of document a print template prints.</summary>
    public enum TypWzorcaWydruku { FakturaVat = 1, RachunekRachunekUproszczony = 2, Paragon = 3, ParagonFiskalny = 4 }
}

namespace InsERT.Moria.Wydruki.Parametry
{
    public enum FormatEksportu { FormatPDF = 0 }

    /// <summary>How a printout is made: the templates it can use, the chosen one and where it is exported.</summary>
    public class ParametryDrukowania
    {
        public IEnumerable<WzorzecWydruku> DostepneWzorce { get; internal set; }
        public WzorzecWydruku WybranyWzorzec { get; set; }
        public FormatEksportu FormatEksportu { get; set; }
        public string NazwaDokumentuUzytkownika { get; set; }
        public string SciezkaEksportu { get; set; }
    }
}

namespace InsERT.Moria.Wydruki
{
    using System.IO;
    using InsERT.Moria.Sfera;
    using InsERT.Moria.Wydruki.Enums;
    using InsERT.Moria.Wydruki.Parametry;

    public interface IWydruki
    {
        IWydruk Utworz(TypWzorcaWydruku typ);
    }

    /// <summary>A printout of one object.</summary>
    public interface IWydruk : IDisposable
    {
        object ObiektDoWydruku { get; set; }
        ParametryDrukowania ParametryDrukowania { get; }
        void Eksport();
        IEnumerable<string> PobierzListeBledow();
    }

    internal class Wydruki : IWydruki
    {
        private readonly Uchwyt u;
        public Wydruki(Uchwyt u) { this.u = u; }
        public IWydruk Utworz(TypWzorcaWydruku typ) { return new Wydruk(u, typ); }
    }

    /// <summary>
    /// The printing engine is not rebuilt: an export records what it was handed (Uchwyt.wydrukowane)
    /// and writes a placeholder file named after the document at the export path.
    /// </summary>
    internal class Wydruk : IWydruk
    {
        private readonly Uchwyt u;
        private readonly List<string> bledy = new List<string>();

        public Wydruk(Uchwyt u, TypWzorcaWydruku typ)
        {
            this.u = u;
            ParametryDrukowania = new ParametryDrukowania { DostepneWzorce = u.wzorce.Where(w => w.Wzorzec == (int)typ).ToList() };
        }

        public object ObiektDoWydruku { get; set; }
        public ParametryDrukowania ParametryDrukowania { get; }

        public void Eksport()
        {
            bledy.Clear();
            if (ObiektDoWydruku == null) bledy.Add("Nie wskazano obiektu do wydruku.");
            if (ParametryDrukowania.WybranyWzorzec == null) bledy.Add("Nie wybrano wzorca wydruku.");
            if (string.IsNullOrEmpty(ParametryDrukowania.SciezkaEksportu)) bledy.Add("Nie wskazano ścieżki eksportu.");
            if (bledy.Count > 0) return;
            string plik = Path.Combine(ParametryDrukowania.SciezkaEksportu, ParametryDrukowania.NazwaDokumentuUzytkownika + ".pdf");
            File.WriteAllText(plik, "%PDF-1.4\n% " + ParametryDrukowania.WybranyWzorzec.Nazwa + "\n%%EOF\n");
            u.wydrukowane.Add(string.Format("{0};{1};{2}", ParametryDrukowania.WybranyWzorzec.Nazwa, ParametryDrukowania.NazwaDokumentuUzytkownika, plik));
        }

        public IEnumerable<string> PobierzListeBledow() { return bledy; }
        public void Dispose() { }
    }
}

namespace InsERT.Mox.Devices
{
    /// <summary>A device's error: a short and a detailed comment.</summary>
    public class DeviceError
    {
        public string GeneralComment { get; set; }
        public string DetailedComment { get; set; }
    }

    /// <summary>The result of a device operation.</summary>
    public class DeviceResult
    {
        public IEnumerable<DeviceError> Errors { get; set; }
    }
}

namespace InsERT.Moria.Urzadzenia.Core
{
    public class FiskalizacjaRozpoczetaEventArgs : EventArgs
    {
        public int IDDokumentu { get; set; }
    }

    public class FiskalizacjaZakonczonaEventArgs : EventArgs
    {
        public int IDDokumentu { get; set; }
        public InsERT.Mox.Devices.DeviceResult Wynik { get; set; }
    }

    public class FiskalizacjaZablokowanaEventArgs : EventArgs
    {
        public int IDDokumentu { get; set; }
        public Exception Wyjatek { get; set; }
    }
}

namespace InsERT.Moria.Urzadzenia
{
    using InsERT.Moria.Sfera;
    using InsERT.Moria.Urzadzenia.Core;

    /// <summary>The external devices (fiscal printers, ...) set up in the ERP.</summary>
    public interface IUrzadzeniaZewnetrzne { }
    internal class UrzadzeniaZewnetrzne : IUrzadzeniaZewnetrzne { }

    public interface IFiskalizacjaDokumentu
    {
        event EventHandler<FiskalizacjaRozpoczetaEventArgs> RozpoczetoFiskalizacje;
        event EventHandler<FiskalizacjaZakonczonaEventArgs> ZakonczonoFiskalizacje;
        event EventHandler<FiskalizacjaZablokowanaEventArgs> FiskalizacjaZablokowana;
        void Fiskalizuj(int idDokumentu, int idUrzadzenia);
    }

    /// <summary>
    /// The fiscal printer is a device and is not rebuilt: fiscalizing records the document and the
    /// device (Uchwyt.fiskalizowane) and reports the end at once, with an error for an unknown document
    /// or one fiscalized before.
    /// </summary>
    internal class FiskalizacjaDokumentu : IFiskalizacjaDokumentu
    {
        private readonly Uchwyt u;
        public FiskalizacjaDokumentu(Uchwyt u) { this.u = u; }

        public event EventHandler<FiskalizacjaRozpoczetaEventArgs> RozpoczetoFiskalizacje;
        public event EventHandler<FiskalizacjaZakonczonaEventArgs> ZakonczonoFiskalizacje;
        public event EventHandler<FiskalizacjaZablokowanaEventArgs> FiskalizacjaZablokowana;

        public void Fiskalizuj(int idDokumentu, int idUrzadzenia)
        {
            RozpoczetoFiskalizacje?.Invoke(this, new FiskalizacjaRozpoczetaEventArgs { IDDokumentu = idDokumentu });
            var bledy = new List<InsERT.Mox.Devices.DeviceError>();
            if (!u.dokumentySprzedazy.Any(d => d.Id == idDokumentu))
                bledy.Add(new InsERT.Mox.Devices.DeviceError { GeneralComment = "Brak dokumentu.", DetailedComment = "Dokument " + idDokumentu + " nie istnieje." });
            else if (u.fiskalizowane.Any(f => f.Key == idDokumentu))
                bledy.Add(new InsERT.Mox.Devices.DeviceError { GeneralComment = "Dokument zafiskalizowany.", DetailedComment = "Dokument " + idDokumentu + " został już zafiskalizowany." });
            else
                u.fiskalizowane.Add(new KeyValuePair<int, int>(idDokumentu, idUrzadzenia));
            ZakonczonoFiskalizacje?.Invoke(this, new FiskalizacjaZakonczonaEventArgs { IDDokumentu = idDokumentu, Wynik = new InsERT.Mox.Devices.DeviceResult { Errors = bledy } });
        }
    }
}
