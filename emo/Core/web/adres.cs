using System;
using System.Collections;
using System.Collections.Generic;

namespace emo.Core.web
{
    /// <summary>An address of a shop order: Adresy[0] the delivery address, Adresy[1] the buyer; Typ 2 marks an EU VAT address.</summary>
    public class adres
    {
        public int Id { get; set; }
        public int Typ { get; set; }
        public int Dokument { get; set; }
        public bool Company { get; set; }
        public string Nazwa { get; set; }
        public string Imie { get; set; }
        public string Nazwisko { get; set; }
        public string Ulica { get; set; }
        public string Numer { get; set; }
        public string Lokal { get; set; }
        public string Kod { get; set; }
        public string Miasto { get; set; }
        public string Kraj { get; set; }
        public string Wojewodztwo { get; set; }
        public string Telefon { get; set; }
        public string NIP { get; set; }
        public string DeliveryPoint { get; set; }

        public adres()
        {
            // Every string except DeliveryPoint starts empty, so those can be compared or
            // concatenated without null checks. DeliveryPoint stays null until assigned.
            Nazwa = Imie = Nazwisko = Ulica = Numer = Lokal = Kod = Miasto = Kraj = Wojewodztwo = Telefon = NIP = string.Empty;
        }
    }
}
