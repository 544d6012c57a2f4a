using System;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using System.Security.Cryptography;

namespace emoToolKit.Eksport.Interface
{
    /// <summary>
    /// Prepares a product's photo for the shop: reads it, puts the logo or text on it when set,
    /// and gives it as base64 with its MD5 and size in bytes.
    /// </summary>
    public class MakeImage
    {
        public bool CzyPrzezroczyste { get; set; }
        public string FileLogo { get; set; }
        public int Przezroczystosc { get; set; }
        public int RozmiarLoga { get; set; }
        public string TekstImage { get; set; }
        public string Base64 { get; private set; }
        public string MD5_file { get; private set; }
        public long Size { get; private set; }

        /// <summary>The image of the file's bytes, or null when they hold no image.</summary>
        public Image Make(byte[] plik)
        {
            Image image;
            try
            {
                // A null plik throws ArgumentNullException, which is an ArgumentException, so it
                // also ends in null.
                using (MemoryStream ms = new MemoryStream(plik))
                {
                    // The copy into a new Bitmap detaches the image from the stream. GDI+ needs
                    // the source stream of FromStream alive, and it is disposed right after.
                    image = new Bitmap(Image.FromStream(ms));
                }
            }
            catch (ArgumentException)
            {
                return null;
            }
            // The result is always re-encoded as JPEG whatever the input was, so any transparency
            // is lost.
            ImageFormat format = ImageFormat.Jpeg;
            // A Graphics is made only when there is a logo file or text to draw.
            if (!string.IsNullOrEmpty(FileLogo) && File.Exists(FileLogo) || !string.IsNullOrEmpty(TekstImage))
            {
                using (Graphics g = Graphics.FromImage(image))
                {
                    if (!string.IsNullOrEmpty(FileLogo) && File.Exists(FileLogo))
                    {
                        using (Image logo = Image.FromFile(FileLogo))
                        {
                            // bok is RozmiarLoga when positive, else the logo's width capped at
                            // the image's width.
                            int bok = RozmiarLoga > 0 ? RozmiarLoga : Math.Min(logo.Width, image.Width);
                            // wys keeps the logo's aspect ratio in integer maths. A 200x100 logo
                            // at bok 150 gives wys 75. Multiplying before dividing keeps
                            // precision.
                            int wys = logo.Width > 0 ? logo.Height * bok / logo.Width : bok;
                            // Matrix33 scales alpha, so Przezroczystosc 30 gives 0.7 opacity.
                            // Values outside 0..100 are not clamped here.
                            ColorMatrix cm = new ColorMatrix { Matrix33 = CzyPrzezroczyste ? (100 - Przezroczystosc) / 100f : 1f };
                            using (ImageAttributes ia = new ImageAttributes())
                            {
                                ia.SetColorMatrix(cm);
                                // The logo is drawn flush with the bottom-right corner.
                                g.DrawImage(logo, new Rectangle(image.Width - bok, image.Height - wys, bok, wys), 0, 0, logo.Width, logo.Height, GraphicsUnit.Pixel, ia);
                            }
                        }
                    }
                    if (!string.IsNullOrEmpty(TekstImage))
                    {
                        // The size is a twentieth of the image height, at least 8. A 600 px high
                        // image gives 30 points.
                        using (Font f = new Font(FontFamily.GenericSansSerif, Math.Max(8, image.Height / 20)))
                        {
                            // The text is drawn in gray, 5 px in from the left and bottom edges.
                            g.DrawString(TekstImage, f, Brushes.Gray, 5, image.Height - f.Height - 5);
                        }
                    }
                }
            }
            using (MemoryStream ms = new MemoryStream())
            {
                // Base64, Size and MD5_file all describe these encoded JPEG bytes, not the input.
                image.Save(ms, format);
                byte[] bytes = ms.ToArray();
                Base64 = Convert.ToBase64String(bytes);
                Size = bytes.LongLength;
                using (MD5 md5 = MD5.Create())
                {
                    // Lower-case hex with no dashes, 32 characters long.
                    MD5_file = BitConverter.ToString(md5.ComputeHash(bytes)).Replace("-", string.Empty).ToLowerInvariant();
                }
            }
            // The image is not disposed here, so the caller owns it.
            return image;
        }
    }
}
