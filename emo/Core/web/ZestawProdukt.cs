using System;
using System.Collections;
using System.Collections.Generic;

namespace emo.Core.web
{
    /// <summary>One component of a kit.</summary>
    public class ZestawProdukt
    {
        /// <summary>
        /// No constructor, so every string here is null until assigned, unlike the empty-string
        /// defaults of dok_line.
        /// </summary>
        public string Symbol { get; set; }
        public string Nazwa { get; set; }
        public string EAN { get; set; }
        public string JM { get; set; }
        public string VATNazwa { get; set; }
        public string Lokalizacja { get; set; }
        /// <summary>
        /// Decimal, so a component can carry a fractional quantity.
        /// </summary>
        public decimal Ilosc { get; set; }
        public decimal CenaNetto { get; set; }
        public decimal CenaBrutto { get; set; }
        public decimal VAT { get; set; }
    }
}
