using System;
using System.Collections;
using System.Collections.Generic;

namespace emo.Core.web
{
    /// <summary>A shop order as downloaded from a shop or marketplace, before it is written to the ERP.</summary>
    public class dok
    {
        /// <summary>
        /// Id is a long while F_Id is an int, so copying Id into an int can overflow.
        /// </summary>
        public long Id { get; set; }
        public int F_Id { get; set; }
        public int Status { get; set; }
        public int Platnosc { get; set; }
        public int Dok_DostawaId { get; set; }
        public int Dok_IloscPaczek { get; set; }
        public int FlagaWejscie { get; set; }
        public int FlagaWejscieAlternative { get; set; }
        public int IdKontaSprzedajacego { get; set; }
        public long Nr_aukcji { get; set; }
        public string GUID { get; set; }
        public string Numer { get; set; }
        public string NumerReplace { get; set; }
        public string Typ { get; set; }
        /// <summary>
        /// Dates are held as strings and start empty, so any parse must allow an empty value.
        /// </summary>
        public string Data { get; set; }
        public string DataRz { get; set; }
        public string DataRealizacji { get; set; }
        public string Prefix { get; set; }
        public string Waluta { get; set; }
        public string Uwaga { get; set; }
        public string UwagaHandlowiec { get; set; }
        public string UwagaShipping { get; set; }
        public string KluczObcy { get; set; }
        public string KodKreskowy { get; set; }
        public string KGO { get; set; }
        public string ZrodloDokumentu { get; set; }
        public string StatusERP { get; set; }
        public string StatusERP2 { get; set; }
        public string PoleDodatkowe1 { get; set; }
        public string PoleDodatkowe2 { get; set; }
        /// <summary>
        /// Attribut2Field, CompanyOpenHours, CzyDostawaPobranie, SumaNetto and SumaVat are left out
        /// of the constructor's empty-string defaults and stay null until assigned.
        /// </summary>
        public string Attribut2Field { get; set; }
        public string CompanyOpenHours { get; set; }
        public string CzyDostawaPobranie { get; set; }
        public string SumaNetto { get; set; }
        public string SumaVat { get; set; }
        public string F_Nazwa { get; set; }
        public string F_NIP { get; set; }
        public string F_Mail { get; set; }
        public string F_Telefon { get; set; }
        public string F_Telefon2 { get; set; }
        public string F_REGON { get; set; }
        public string F_Subiekt { get; set; }
        public string F_Zrodlo { get; set; }
        public string Allegro_nick { get; set; }
        public string Ebay_nick { get; set; }
        public string Ebay_kraj { get; set; }
        public string Dok_Dokument { get; set; }
        public string Dok_DostawaTekst { get; set; }
        public string Dok_Magazyn { get; set; }
        public string Dok_Kategoria { get; set; }
        public string Dok_KatId { get; set; }
        public string Dok_Grupa { get; set; }
        public string Dok_CenyPoziom { get; set; }
        public string Dok_Dieta { get; set; }
        public string Dok_NIPUE { get; set; }
        public string Dok_PESEL { get; set; }
        public string Dok_Paczkomat { get; set; }
        public string Dok_PunktOdbioru { get; set; }
        public string Dok_AllegroOneBox { get; set; }
        public string Dok_AllegroOnePunkt { get; set; }
        public string Dok_NumerPrzesylki { get; set; }
        public string Dok_RodzajOperacjiVat { get; set; }
        public string Dok_Wystawiajacy { get; set; }
        public string PlatnoscTekst { get; set; }
        public string PlatnoscStatus { get; set; }
        public string PlatnoscTransakcja { get; set; }
        public string NumerTransakcji { get; set; }
        public decimal Suma { get; set; }
        public decimal WartoscBrutto { get; set; }
        public decimal WartoscPoRabacieBrutto { get; set; }
        public decimal Dok_Zaplacono { get; set; }
        public bool Kompensata { get; set; }
        public decimal KosztyDostawy { get; set; }
        public decimal Kurs { get; set; }
        /// <summary>
        /// Nullable, so an unset amount stays distinct from an amount of 0.
        /// </summary>
        public decimal? Dok_KwotaPobrania { get; set; }
        /// <summary>
        /// Non-nullable, so an unset transaction date reads DateTime.MinValue.
        /// </summary>
        public DateTime DataTransakcji { get; set; }
        public DateTime? ShippingDateDelayed { get; set; }
        /// <summary>
        /// Untyped lists, so entries are type-checked only when cast on read.
        /// </summary>
        public ArrayList Linie { get; set; }
        public ArrayList Adresy { get; set; }
        /// <summary>
        /// AdditionalFields, ManyOrders and Payments get no value in the constructor and stay null
        /// until assigned, unlike Linie and Adresy.
        /// </summary>
        public Dictionary<string, string> AdditionalFields { get; set; }
        public List<ManyOrder> ManyOrders { get; set; }
        public object Payments { get; set; }
        public usr Uzytkownik { get; set; }

        public dok()
        {
            // Both lists start empty, so iterating them right after construction needs no null
            // check.
            Linie = new ArrayList();
            Adresy = new ArrayList();
            GUID = Numer = NumerReplace = Typ = Data = DataRz = DataRealizacji = Prefix = Uwaga = UwagaHandlowiec = UwagaShipping = string.Empty;
            KluczObcy = KodKreskowy = KGO = ZrodloDokumentu = StatusERP = StatusERP2 = PoleDodatkowe1 = PoleDodatkowe2 = string.Empty;
            F_Nazwa = F_NIP = F_Mail = F_Telefon = F_Telefon2 = F_REGON = F_Subiekt = F_Zrodlo = Allegro_nick = Ebay_nick = Ebay_kraj = string.Empty;
            Dok_Dokument = Dok_DostawaTekst = Dok_Magazyn = Dok_Kategoria = Dok_KatId = Dok_Grupa = Dok_CenyPoziom = Dok_Dieta = string.Empty;
            Dok_NIPUE = Dok_PESEL = Dok_Paczkomat = Dok_PunktOdbioru = Dok_AllegroOneBox = Dok_AllegroOnePunkt = Dok_NumerPrzesylki = string.Empty;
            Dok_RodzajOperacjiVat = Dok_Wystawiajacy = PlatnoscTekst = PlatnoscStatus = PlatnoscTransakcja = NumerTransakcji = string.Empty;
            // Waluta defaults to "PLN" rather than empty, so an order that never sets a currency
            // carries PLN.
            Waluta = "PLN";
            // A fresh instance is created, so Uzytkownik is not null after construction unless it
            // is reassigned.
            Uzytkownik = new usr();
        }

        /// <summary>Another shop order merged into this one.</summary>
        public class ManyOrder
        {
            /// <summary>
            /// Null until assigned, since no constructor sets it.
            /// </summary>
            public string Number { get; set; }
        }
    }
}
