using System;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Drawing.Imaging;

namespace emoToolKit.ERP
{
    public static class pushImg
    {
        /// <summary>
        /// Writes to cel the image of zrodlo scaled to the given width (height in proportion); with kwadrat
        /// the image is centred on a white square of that width.
        /// </summary>
        public static void makeMiniatura2(string zrodlo, string cel, int szerokosc, bool kwadrat)
        {
            using (Image img = Image.FromFile(zrodlo))
            {
                int wysokosc = Math.Max(1, img.Height * szerokosc / Math.Max(1, img.Width));
                using (Bitmap bmp = kwadrat ? new Bitmap(szerokosc, szerokosc) : new Bitmap(szerokosc, wysokosc))
                using (Graphics g = Graphics.FromImage(bmp))
                {
                    g.InterpolationMode = InterpolationMode.HighQualityBicubic;
                    if (kwadrat)
                        g.Clear(Color.White);
                    int y = kwadrat ? (szerokosc - wysokosc) / 2 : 0;
                    g.DrawImage(img, new Rectangle(0, y, szerokosc, wysokosc));
                    bmp.Save(cel, ImageFormat.Png);
                }
            }
        }
    }
}
