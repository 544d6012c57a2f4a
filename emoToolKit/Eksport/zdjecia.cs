using System.Data.SqlClient;
using emo.Core.Helpers;
using emo.Core.Rejestry.Helpers;

namespace emoToolKit.Eksport
{
    /// <summary>
    /// Sends products' photos to the shop's web service (SklepREST): POST {address}/photos.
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
        /// Sends one photo (the file or address ImgUrl); true when it was sent, with the shop's answer in
        /// rapImg.Komunikat, else the reason is there.
        /// </summary>
        public static bool ExportA2C(ref RapProdukt rapProdukt, ref RapImg rapImg, Product produkt, string typWebserwisu, Webserwis webserwis, Obrazki obrazki, FTP ftp, int idUstawienia, string connStr, SqlConnection conn, EventLogHelper evLog)
        {
            rapImg.Plik = produkt.ImgUrl;
            try
            {
                System.Uri adres = new System.Uri(produkt.ImgUrl, System.UriKind.RelativeOrAbsolute);
                byte[] obraz;
                if (adres.IsAbsoluteUri && !adres.IsFile)
                    using (System.Net.WebClient web = new System.Net.WebClient())
                        obraz = web.DownloadData(adres);
                else
                    obraz = System.IO.File.ReadAllBytes(produkt.ImgUrl);
                Newtonsoft.Json.Linq.JToken answer = new SklepREST(conn, idUstawienia).Send("photos", SendHelperREST.TypeREST.POST,
                    new { Symbol = produkt.Symbol, Name = produkt.NazwaZdjecia, Main = produkt.Glowne, Base64 = System.Convert.ToBase64String(obraz) });
                rapImg.Komunikat = (string)answer["Komunikat"];
                return true;
            }
            catch (System.Exception ex)
            {
                rapImg.Komunikat = ex.Message;
                return false;
            }
        }
    }
}
