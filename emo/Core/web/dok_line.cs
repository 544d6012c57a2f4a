using System;
using System.Collections;
using System.Collections.Generic;

namespace emo.Core.web
{
    /// <summary>One line of a shop order.</summary>
    public class dok_line
    {
        public int Id { get; set; }
        public int ERP_ID { get; set; }
        public int Dokument { get; set; }
        public int Emo_source { get; set; }
        public int JM { get; set; }
        public long Produkt { get; set; }
        public string Aukcja { get; set; }
        public string Nazwa { get; set; }
        public string Symbol { get; set; }
        public string EAN { get; set; }
        public string Jms { get; set; }
        public string Opis { get; set; }
        public string Producent { get; set; }
        /// <summary>
        /// Rabat is a string whose default is "0", not empty, so a line that never sets it carries
        /// a parsable zero.
        /// </summary>
        public string Rabat { get; set; }
        public string VatS { get; set; }
        public string ShortDescription { get; set; }
        public string Dystrybutor { get; set; }
        /// <summary>
        /// Decimal, so a line can carry a fractional quantity.
        /// </summary>
        public decimal Ilosc { get; set; }
        public decimal CenaBrutto { get; set; }
        public decimal CenaNetto { get; set; }
        public decimal CenaZakupu { get; set; }
        public decimal Wartosc { get; set; }
        public decimal Vat { get; set; }
        public decimal VatW { get; set; }
        public decimal RabatKwotowy { get; set; }
        public bool CzyUsluga { get; set; }
        public bool CzyUslugaJednorazowa { get; set; }
        public bool Pomin { get; set; }
        public bool CzyKosztyTransportu { get; set; }
        /// <summary>
        /// Cechy and Zestawy start as empty ArrayLists; their entries are untyped and are checked
        /// only when cast.
        /// </summary>
        public ArrayList Cechy { get; set; }
        public ArrayList Zestawy { get; set; }

        public dok_line()
        {
            Cechy = new ArrayList();
            Zestawy = new ArrayList();
            // Dystrybutor is left out of these defaults and stays null until assigned.
            Aukcja = Nazwa = Symbol = EAN = Jms = Opis = Producent = VatS = ShortDescription = string.Empty;
            Rabat = "0";
        }
    }
}
