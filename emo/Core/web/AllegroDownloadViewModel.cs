/*
 * Holds one result row of an Allegro download, with Polish display labels for views.
 */
using System.ComponentModel;

namespace emo.Core.web
{
    public class AllegroDownloadViewModel
    {
        [DisplayName("Aukcja")]
        public string Auction { get; set; }
        [DisplayName("Numer zamówienia")]
        public string Number { get; set; }
        /// <summary>
        /// True when the download succeeded, and Komunikat carries the message.
        /// </summary>
        [DisplayName("Rezultat")]
        public bool Result { get; set; }
        [DisplayName("Komunikat")]
        public string Komunikat { get; set; }
    }
}
