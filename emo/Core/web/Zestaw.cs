using System;
using System.Collections;
using System.Collections.Generic;

namespace emo.Core.web
{
    /// <summary>A kit (set) sold as one order line, with its components.</summary>
    public class Zestaw
    {
        public List<ZestawProdukt> Produkty { get; set; }

        public Zestaw()
        {
            Produkty = new List<ZestawProdukt>();
        }
    }
}
