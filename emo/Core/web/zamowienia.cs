using System.Collections.Generic;

namespace emo.Core.web
{
    /// <summary>
    /// The orders downloaded from a shop in one run, each as an ERP document to import.
    /// </summary>
    public class zamowienia
    {
        public List<dok> Dokumenty { get; set; } = new List<dok>();
    }
}
