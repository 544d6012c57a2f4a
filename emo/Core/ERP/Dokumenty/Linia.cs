using System;
using System.Collections.Generic;
using System.Data;

namespace emo.Core.ERP.Dokumenty
{
    /// <summary>One order line as the ERP writers take it.</summary>
    public class Linia
    {
        public int Id { get; set; }
        public int JM { get; set; }
        public int IdNew { get; set; }
        public int DokumentId { get; set; }
        public int DokumentIdNew { get; set; }
        public int Order { get; set; }
        public int VatId { get; set; }
        public int Warehouse { get; set; }
        public int Company { get; set; }
        public int erpId { get; set; }
        /// <summary>
        /// Aukcja and Produkt are long, unlike the int ids above.
        /// </summary>
        public long Aukcja { get; set; }
        public long Produkt { get; set; }
        public string Nazwa { get; set; }
        public string Symbol { get; set; }
        public string EAN { get; set; }
        public string JMs { get; set; }
        public string Opis { get; set; }
        public string Producent { get; set; }
        public string ShortDescription { get; set; }
        public string Dystrybutor { get; set; }
        public string DbName { get; set; }
        public string Lokalizacja { get; set; }
        public string VatS { get; set; }
        public string VatStawka { get; set; }
        public string TowarKod { get; set; }
        public string TowarNazwa { get; set; }
        public string TowarSymbol { get; set; }
        public string SKUKomplet { get; set; }
        public decimal Ilosc { get; set; }
        public decimal Rabat { get; set; }
        public decimal Cena { get; set; }
        public decimal CenaBrutto { get; set; }
        public decimal CenaNetto { get; set; }
        public decimal CenaZakupu { get; set; }
        public decimal Wartosc { get; set; }
        public decimal Vat { get; set; }
        public decimal VatW { get; set; }
        public decimal Waga { get; set; }
        public bool Pomin { get; set; }
        public bool CzyUsluga { get; set; }
        public bool CzyUslugaJednorazowa { get; set; }
        public bool CzyWirtualny { get; set; }
        public bool CzyKomplet { get; set; }
        public bool IsDelivery { get; set; }
        public bool IsUpdated { get; set; }
        public bool ERPZestaw { get; set; }
        /// <summary>
        /// Atrybut is not created by the constructor and stays null for a line without attributes.
        /// </summary>
        public Atrybuty Atrybut { get; set; }
        public List<emo.Core.web.Zestaw> Zestaw { get; set; }
        public List<WspolczynnikRotacji> WspolczynnikRotacji { get; set; }
        public List<AktualnyStanMagazyn> AktualnyStanMagazynowy { get; set; }

        /// <summary>
        /// The three lists are created so they are never null on a new line.
        /// </summary>
        public Linia()
        {
            Zestaw = new List<emo.Core.web.Zestaw>();
            WspolczynnikRotacji = new List<WspolczynnikRotacji>();
            AktualnyStanMagazynowy = new List<AktualnyStanMagazyn>();
            // Only these six strings start empty. TowarKod, VatS, Dystrybutor and the other
            // strings stay null until set.
            Nazwa = Symbol = EAN = JMs = Opis = Producent = string.Empty;
        }
    }

    /// <summary>An attribute (feature) of an order line.</summary>
    public class Atrybuty
    {
        public int SubiektId { get; set; }
        public string Nazwa { get; set; }
        public string Nazwa2 { get; set; }
        public string Wartosc { get; set; }
        public string Wartosc2 { get; set; }
        public string Symbol { get; set; }
        public string EAN { get; set; }
        /// <summary>
        /// This list is not created by any constructor, so it is null until assigned.
        /// </summary>
        public List<Atrybuty> AdditionalAttribute { get; set; }
    }

    /// <summary>Stock of a product in one warehouse.</summary>
    public class AktualnyStanMagazyn
    {
        public int Magazyn { get; set; }
        public decimal Stan { get; set; }
    }

    /// <summary>Rotation factor of a product in one warehouse, and the transfer (MM) it asks for.</summary>
    public class WspolczynnikRotacji
    {
        public int TowarId { get; set; }
        public int Magazyn { get; set; }
        public int MagazynOdbiorczy { get; set; }
        public decimal Wspolczynnik { get; set; }
        public decimal BuforowyWspolczynnikKrytyczny { get; set; }
        public decimal Ilosc { get; set; }
        public decimal StanPrzeliczonyPodMM { get; set; }
        public bool Beneficjent { get; set; }
        /// <summary>
        /// Both dates are nullable, so null means no date.
        /// </summary>
        public DateTime? Data { get; set; }
        public DateTime? DataRuchu { get; set; }
    }

    /// <summary>A custom field (pole własne) of a document and its value.</summary>
    public class UwagiPolaWlasne
    {
        public string Pole { get; set; }
        public string Wartosc { get; set; }
        public int NrPola { get; set; }
        public int IdObiektu { get; set; }
        public int TypDanych { get; set; }
        public string Nazwa { get; set; }
        public string Alias { get; set; }
    }

    /// <summary>A parcel number to be set on an ERP document.</summary>
    public class SetPaczka
    {
        public int DokId { get; set; }
        public int IdProgramu { get; set; }
        public string NumerPrzesylki { get; set; }
    }
}
