using System.Data.SqlClient;
using emo.Core.Helpers;
using emo.Core.Rejestry.Helpers;

namespace emoToolKit.Eksport
{
    /// <summary>
    /// Sends products' photos to the shop or its FTP. No shop is set up yet: ExportA2C fails
    /// with the reason in the image's report.
    /// </summary>
    public class zdjecia
    {
        /// <summary>
        /// One photo of a product waiting for export (rows of dbo.a2c_zdjecia_eksport).
        /// </summary>
        public class Product
        {
            public long Id { get; set; }
            public int SklepId { get; set; }
            public long Produkt { get; set; }
            public bool Eksport { get; set; }
            public string Name { get; set; }
            public string NazwaZdjecia { get; set; }
            public string Symbol { get; set; }
            public string Distributor { get; set; }
            public System.Drawing.Image Image { get; set; }
            public bool Glowne { get; set; }
            public string ImgUrl { get; set; }
            public int DystrybutorId { get; set; }
        }

        /// <summary>
        /// Sends one photo; true when it was sent, else the reason is in rapImg.Komunikat.
        /// </summary>
        public static bool ExportA2C(ref RapProdukt rapProdukt, ref RapImg rapImg, Product produkt, string typWebserwisu, Webserwis webserwis, Obrazki obrazki, FTP ftp, int idUstawienia, string connStr, SqlConnection conn, EventLogHelper evLog)
        {
            rapImg.Plik = produkt.ImgUrl;
            rapImg.Komunikat = BrakSklepuException.Komunikat;
            return false;
        }
    }
}
