using System.Data;

namespace lormeVan.Set.Kontrahent
{
    /// <summary>A customer as the import hands it to an iKontrahent writer.</summary>
    public class Dane
    {
        public int Id { get; set; }
        public int FirmaId { get; set; }
        public int CennikKontrahenta { get; set; }
        public string Symbol { get; set; }
        public string Firma { get; set; }
        public string Imie { get; set; }
        public string Nazwisko { get; set; }
        public string NIP { get; set; }
        public string PESEL { get; set; }
        public string REGON { get; set; }
        public string Mail { get; set; }
        public string Telefon { get; set; }
        public string TelefonDostawa { get; set; }
        public string Kraj { get; set; }
        public string Waluta { get; set; }
        public string LoginAllegro { get; set; }
        public bool CzyFirma { get; set; }
        public bool CzyAdresDostawy { get; set; }
        public bool ChangeEmail { get; set; }
        public bool DostawcaOdbiorca { get; set; }
        public bool SymbolAutoSubiekt { get; set; }
        public bool UzyjMiejsceUzyciaKontaktu { get; set; }
        public DataTable Platnosci { get; set; }
        public Opcja Ustawienia { get; set; }

        public Dane()
        {
            Symbol = Firma = Imie = Nazwisko = NIP = PESEL = REGON = Mail = Telefon = TelefonDostawa = Kraj = Waluta = LoginAllegro = string.Empty;
            Ustawienia = new Opcja();
        }
    }

    /// <summary>How a new customer is set up: group, price level, payment form, employee.</summary>
    public class Opcja
    {
        public int Grupa { get; set; }
        public int PoziomCeny { get; set; }
        public int FormaPlatnosci { get; set; }
        public int Pracownik { get; set; }
        public string PracownikName { get; set; }
        public string DefaultReport { get; set; }
        public string DefaultCurency { get; set; }
        public bool CustomerField { get; set; }
        public bool FirstName { get; set; }
        public bool czyNIPEU { get; set; }
        public bool nowyDetal { get; set; }
        public bool pustyNipDetal { get; set; }
        public bool OnlyCompany { get; set; }
    }

    /// <summary>An address of a customer (main, delivery or one-off).</summary>
    public class Adres
    {
        public int Id { get; set; }
        public int MiejsceDostawyId { get; set; }
        public string Symbol { get; set; }
        public string Nazwa { get; set; }
        public string PelnaNazwa { get; set; }
        public string NIP { get; set; }
        public string Ulica { get; set; }
        public string NrDomu { get; set; }
        public string NrLokalu { get; set; }
        public string KodPocztowy { get; set; }
        public string Miasto { get; set; }
        public string Kraj { get; set; }
        public string Wojewodztwo { get; set; }
        public string Telefon { get; set; }
        public string Osoba { get; set; }
        public string DeliveryPoint { get; set; }

        public Adres()
        {
            Symbol = Nazwa = PelnaNazwa = NIP = Ulica = NrDomu = NrLokalu = KodPocztowy = Miasto = Kraj = Wojewodztwo = Telefon = Osoba = string.Empty;
        }
    }

    /// <summary>An address found for a customer: its id, delivery place and country id.</summary>
    public class Adresy
    {
        public int Id { get; set; }
        public int MiejsceDostawyId { get; set; }
        public int Kraj { get; set; }
    }

    /// <summary>What a delivery address is looked up by.</summary>
    public class OpcjaSzukaj
    {
        public string KodPocztowy { get; set; }
        public string UlicaLokal { get; set; }
    }

    /// <summary>A customer found in the ERP: its id and symbol.</summary>
    public class KontrahentSKU
    {
        public int Id { get; set; }
        public string Symbol { get; set; }
    }

    /// <summary>A contact person of a customer.</summary>
    public class Pracownik
    {
        public int Kontrahent { get; set; }
        public int FirmaId { get; set; }
        public string Imie { get; set; }
        public string Nazwisko { get; set; }
        public string Mail { get; set; }
        public string Telefon { get; set; }
        public string TelefonKomorkowy { get; set; }
    }

    /// <summary>A phone number of a customer address.</summary>
    public class Telefon
    {
        public int IdAdresu { get; set; }
        public int IdKontrahenta { get; set; }
        public int RodzajTelefonu { get; set; }
        public string Nazwa { get; set; }
        public string Numer { get; set; }
        public bool CzyPodstawowy { get; set; }
    }

    /// <summary>The e-mail and phone of a customer.</summary>
    public class MailTelefon
    {
        public string Mail { get; set; }
        public string Telefon { get; set; }
    }

    /// <summary>Kind of a customer address.</summary>
    public enum TypAdresu { glowny, korepondencyjny, dostawy, jednorazowy }

    /// <summary>How a customer is looked up besides its tax number.</summary>
    public enum SearchType { Brak, czyNIPEmail, czyNIPName }
}
