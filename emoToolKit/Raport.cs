using System;
using System.Collections.Generic;

namespace emoToolKit
{
    /// <summary>
    /// The XML report of a photo export: each product tried, with its photos sent.
    /// </summary>
    public class Raport
    {
        public DateTime Czas { get; set; } = DateTime.Now;
        public List<RapProdukt> Produkty { get; set; } = new List<RapProdukt>();
    }

    public class RapProdukt
    {
        public DateTime Czas { get; set; }
        public int IdsGT { get; set; }
        public string Symbol { get; set; }
        public string Nazwa { get; set; }
        public string Komunikat { get; set; }
        public List<RapImg> Zdjecia { get; set; } = new List<RapImg>();
    }

    public class RapImg
    {
        public string Plik { get; set; }
        public string Komunikat { get; set; }
    }
}
