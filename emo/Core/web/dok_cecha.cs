using System;
using System.Collections;
using System.Collections.Generic;

namespace emo.Core.web
{
    /// <summary>An attribute (feature) of a shop order line.</summary>
    public class dok_cecha
    {
        /// <summary>
        /// No constructor, so all these strings are null until assigned, unlike those of dok_line.
        /// </summary>
        public string SubiektId { get; set; }
        public string Nazwa { get; set; }
        public string Nazwa2 { get; set; }
        public string Wartosc { get; set; }
        public string Wartosc2 { get; set; }
        public string Symbol { get; set; }
        public string EAN { get; set; }
    }
}
