using System;
using System.Collections;
using System.Collections.Generic;

namespace emo.Core.web
{
    /// <summary>The buyer account of a shop order.</summary>
    public class usr
    {
        public int Id { get; set; }
        public string User { get; set; }
        public string Imie { get; set; }
        public string Nazwisko { get; set; }
    }
}
