using System;
using System.Data.SqlClient;
using System.Drawing;
using System.IO;

namespace emoToolKit.objekty
{
    public static class a2c_zdjecia
    {
        /// <summary>
        /// The local file of a product's image: the file named by plik, taken as it is when its path is
        /// rooted, else in the folder katalog.
        /// </summary>
        public static string GetProduktFile(string katalog, string plik, int dystrybutor, string symbol, int idUstawienia, string partNo, string baza, SqlConnection conn, string aplikacja, string zrodlo, string prefiks, string sufiks)
        {
            string nazwa = (prefiks ?? string.Empty) + plik + (sufiks ?? string.Empty);
            return Path.IsPathRooted(nazwa) ? nazwa : Path.Combine(katalog ?? string.Empty, nazwa);
        }

        /// <summary>
        /// The size {width, height} of a width x height image scaled so that its longer side is
        /// rozmiar, keeping its proportions.
        /// </summary>
        public static int[] wielkosc(int width, int height, int rozmiar)
        {
            if (width <= 0 || height <= 0)
                return new[] { rozmiar, rozmiar };
            if (width >= height)
                return new[] { rozmiar, Math.Max(1, height * rozmiar / width) };
            return new[] { Math.Max(1, width * rozmiar / height), rozmiar };
        }

        /// <summary>
        /// A thumbnail of the image file plik whose longer side is rozmiar; it is also saved as
        /// JPEG to the file tmp.
        /// </summary>
        public static Image makeMiniatura(string plik, string tmp, int rozmiar, string katalogProgramu, SqlConnection conn)
        {
            using (Image img = Image.FromFile(plik))
            {
                int[] wymiar = wielkosc(img.Width, img.Height, rozmiar);
                Bitmap miniatura = new Bitmap(wymiar[0], wymiar[1]);
                using (Graphics gr = Graphics.FromImage(miniatura))
                {
                    gr.InterpolationMode = System.Drawing.Drawing2D.InterpolationMode.High;
                    gr.DrawImage(img, 0, 0, wymiar[0], wymiar[1]);
                }
                miniatura.Save(tmp, System.Drawing.Imaging.ImageFormat.Jpeg);
                return miniatura;
            }
        }
    }
}
