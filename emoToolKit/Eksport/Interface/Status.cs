/*
 * Describes one status change of a shop order as a plain data object: the shop status id, the
 * order's id and number, the linked ERP document, texts, parcel number, flags and the order lines.
 */
using System.Collections.Generic;
using emo.Core.ERP.Dokumenty;

namespace emoToolKit.Eksport.Interface.Status
{
    /// <summary>A status change of a shop order, as sent to the shop (statusy.Input).</summary>
    public class Status
    {
        /// <summary>The shop's status id.</summary>
        public int Id { get; set; }
        public long OrderId { get; set; }
        public string OrderNumer { get; set; }
        public int DokumentSubiekt { get; set; }
        public string DokumnetSubiektNumer { get; set; }
        public string Komunikat { get; set; }
        public string Aktualizacja { get; set; }
        public string NumerPaczki { get; set; }
        public bool Field1 { get; set; }
        public bool BezStatusu { get; set; }
        public bool czyZrealizowano { get; set; }
        public bool czyWyslanoEmail { get; set; }
        public bool ReplaceLines { get; set; }
        /// <summary>
        /// Lines starts as null, because nothing here creates the list.
        /// </summary>
        public List<Linia> Lines { get; set; }
    }
}
