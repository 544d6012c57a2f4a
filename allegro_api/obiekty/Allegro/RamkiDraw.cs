/*
 * Decorates product images held as byte arrays, driven by process-wide static settings. Load
 * copies a settings object into the static fields, and MakeImage reads those fields on each call,
 * so Load must run first and every caller shares the last loaded values. MakeImage decodes the
 * bytes and goes one of two ways. It either adds only a logo through AddLogo, or it builds a
 * coloured frame with AddStrips (after an optional logo) and writes side text with the first
 * AddString overload. The result is re-encoded as GIF. The other two AddString overloads add a
 * caption band under a photo, and wielkosc and ColorToHexS are standalone size and colour helpers.
 */
using System;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Drawing.Imaging;
using System.Drawing.Text;
using System.IO;
using System.Linq;


namespace allegro_api.obiekty.Allegro

{
    public class RamkiDraw
    {
        public static String LogoFile = String.Empty;
        public static String LewaStrona = String.Empty;
        public static String PrawaStrona = String.Empty;
        public static String Czcionka = String.Empty;
        /// <summary>
        /// HTML colour text; if it does not parse as given, MakeImage tries it again with a leading
        /// '#', so bare hex such as "FF0000" is accepted.
        /// </summary>
        public static String KolorRamki = String.Empty;
        public static String KolorTekstu = String.Empty;
        public static bool Horyzont;
        /// <summary>
        /// Passed to AddString as rotate: true writes the side text as one vertical run, false
        /// stacks one upright character per line.
        /// </summary>
        public static bool Wertykalny;
        /// <summary>
        /// Turns on the frame path in MakeImage; while it is true, the logo-only path is skipped
        /// and any logo is added inside the frame instead.
        /// </summary>
        public static bool Wlacz;
        public static bool WlaczLogo ;
        public static bool Bold;
        public static bool Italic;
        public static bool Underline;
        /// <summary>
        /// Selects the AddLogo mode: true overlays a resized logo in the centre of the photo with
        /// opacity Poziom, false appends the logo below the photo.
        /// </summary>
        public static bool Przezroczyste;
        /// <summary>
        /// Logo opacity in percent, turned into an alpha factor by dividing by 100, e.g. 40 gives
        /// 0.4.
        /// </summary>
        public static int Poziom;
        /// <summary>
        /// Target logo width in pixels for the overlay mode; 0 or less means a third of the photo
        /// width.
        /// </summary>
        public static int Rozmiar ;
        public static int WielkoscTekstu;
        /// <summary>
        /// When true, MakeImage decorates only images passed with glowne = true and returns all
        /// other bytes unchanged.
        /// </summary>
        public static bool TylkoGlowne;

        /// <summary>
        /// Overwrites every static setting from the given object; later MakeImage calls in any
        /// thread see these values until Load runs again.
        /// </summary>
        public static void Load(emo.Core.Rejestry.Helpers.Allegro uAllegro, int sklepId)
        {
            {
                Wlacz = uAllegro.ImgRamkiWlacz;
                WlaczLogo = uAllegro.ImgRamkiLogoWlacz;
                LogoFile = uAllegro.ImgRamkiLogoFile;
                Poziom = uAllegro.ImgRamkiLogoPrzezroczystosc;
                Rozmiar = uAllegro.ImgRamkiLogoRozmiar;
                Przezroczyste = uAllegro.ImgRamkiLogoTyp;

                LewaStrona = uAllegro.ImgRamkiLewaStrona;
                PrawaStrona = uAllegro.ImgRamkiPrawaStrona;
                Horyzont = uAllegro.ImgRamkiHoryzont;
                Wertykalny = uAllegro.ImgRamkiWertykal;
                Bold = uAllegro.ImgRamkiBold;
                Italic = uAllegro.ImgRamkiItalic;
                Underline = uAllegro.ImgRamkiUnderline;
                TylkoGlowne = uAllegro.ImgRamkiLogoMainImg;

                Czcionka = uAllegro.ImgRamkiCzcionka;
                WielkoscTekstu = uAllegro.ImgRamkiCzcionkaWielkosc;
                KolorRamki = uAllegro.ImgRamkiKolorRamki;
                KolorTekstu = uAllegro.ImgRamkiKolorTekst;
            }
        }

        /// <summary>
        /// Dodaje teskt po bokach
        /// </summary>
        public static Image AddString(Image imgPhoto, Brush pedzel, Font czcionka, int wielkoscCzcionki, string lewyTxt, string prawyTxt, bool rotate, int borderWidth)
        {
            // Draws the left text and the right text on a copy of the photo, each centred
            // vertically and placed a quarter of borderWidth in from its edge.
            string lewy = String.Empty;
            string prawy = String.Empty;

            int photoWidth = imgPhoto.Width;
            int photoHeight = imgPhoto.Height;


            // Drawing goes onto this new bitmap, which the caller owns; imgPhoto itself is not
            // drawn on.
            Bitmap bmPhoto = new Bitmap(imgPhoto);
            StringFormat strFormat = new StringFormat();

            strFormat.Alignment = StringAlignment.Center;
            strFormat.LineAlignment = StringAlignment.Center;

            Graphics grPhoto = Graphics.FromImage(bmPhoto);
            grPhoto.TextRenderingHint = System.Drawing.Text.TextRenderingHint.AntiAlias;
            // Without rotation, each character is followed by a line break so letters stay upright
            // and read top to bottom, e.g. "AB" becomes "A", break, "B", break.
            if (!rotate)
            {
                for (int i = 0; i < lewyTxt.Length; i++)
                {
                    lewy = lewy + lewyTxt[i].ToString() + @"
";
                }
                for (int i = 0; i < prawyTxt.Length; i++)
                {
                    prawy = prawy + prawyTxt[i].ToString() + @"
";
                }
              


                // Both alignments are Center, so the point is the middle of the text block;
                // borderWidth / 4 is integer division, e.g. 421 gives 105.
                grPhoto.DrawString(
                lewy,
                    czcionka,
                    pedzel,
                    new PointF(borderWidth / 4, photoHeight / 2),
                    strFormat);

                grPhoto.DrawString(
                    prawy,
                    czcionka,
                    pedzel,
                     new PointF(photoWidth - borderWidth / 4, photoHeight / 2),
                    strFormat);
            }
            else
            {
                // The vertical flag turns the whole string sideways instead of stacking
                // characters, so the raw texts are drawn here.
                strFormat.FormatFlags = StringFormatFlags.DirectionVertical;
                grPhoto.DrawString(
                    lewyTxt,
                    czcionka,
                    pedzel,
                    new PointF(borderWidth / 4, photoHeight / 2),
                    strFormat);

                grPhoto.DrawString(
                    prawyTxt,
                    czcionka,
                    pedzel,
                     new PointF(photoWidth - borderWidth / 4, photoHeight / 2),
                    strFormat);
            }
            // Only the Graphics is released; the returned bitmap stays valid and must be disposed
            // by the caller.
            grPhoto.Dispose();
            return bmPhoto;
        }

        /// <summary>
        /// Dodaje teskt w poziomie
        /// </summary>
        public static Image AddString(Image imgPhoto, Brush pedzel, Font czcionka, string Tekst, bool rotate, int borderWidth, string kolor, int szerokosc, int wysokosc)
        {
            // Makes a canvas as wide as the photo and taller than it, filled with kolor, with the
            // photo at the top and Tekst centred in the band below.
            StringFormat strFormat = new StringFormat();

            strFormat.Alignment = StringAlignment.Center;
            strFormat.LineAlignment = StringAlignment.Center;

            Color color;
            try
            {
                // Text that FromHtml rejects makes the background white instead of failing.
                color = ColorTranslator.FromHtml(kolor);
            }
            catch
            {
                color = Color.White;
            }
            Bitmap bmPhoto;
            decimal pr = 1;
            if (wysokosc > szerokosc)
            {
                // Integer division before conversion to decimal, so the ratio is truncated: 1500 /
                // 1000 gives 1 and takes the plain band path, 2000 / 1000 gives 2.
                pr = wysokosc / szerokosc;
            }
            float currentFontSize = czcionka.Size;
            int width = imgPhoto.Width;
            int margin = 0;
            int height = 0;
            if (pr == 1)
            {
                // The band is a tenth of the photo height and the canvas adds 5 more pixels, e.g.
                // height 600 gives margin 60 and a canvas 665 high.
                margin = imgPhoto.Height / 10;
                height = (imgPhoto.Height + margin) + 5;
            }
            else
            {
                // The canvas height is scaled by the ratio, and the band is 80% of the added
                // height, e.g. 600 × 2 = 1200 and (1200 − 600) × 0.8 = 480.
                height = (int)(imgPhoto.Height * pr);
                margin = (int)((height - imgPhoto.Height) * 0.8);
                height = (int)(imgPhoto.Height * pr);
            }

            bmPhoto = new Bitmap(width, height, PixelFormat.Format32bppArgb);
            using (Graphics grPhoto = Graphics.FromImage(bmPhoto))
            {
                grPhoto.Clear(color);

                do
                {
                    // Shrinks the font one point at a time until the text takes at most 90% of the
                    // width. If it never fits, the size reaches 0 and the Font constructor throws.
                    if (grPhoto.MeasureString(Tekst, czcionka).Width > width - (width * 0.1))
                    {
                        currentFontSize = --currentFontSize;
                  
                        // Each shrunk font is rebuilt as Bold, so the caller's font style is kept
                        // only when no shrinking is needed.
                        czcionka = new Font(czcionka.Name, currentFontSize, FontStyle.Bold);
                    }
                    else break;
                }
                while (true);
                // Copies the photo at its own size to the top-left corner, leaving the band below
                // in the background colour.
                grPhoto.DrawImage(imgPhoto,
                  new Rectangle(new Point(), imgPhoto.Size),
                  new Rectangle(new Point(), imgPhoto.Size),
                  GraphicsUnit.Pixel);
                // Centres the text half a band below the photo's bottom edge, e.g. 600 + 60 / 2 =
                // 630.
                grPhoto.DrawString(
                     Tekst,
                      czcionka,
                      pedzel,
                     new PointF(width / 2, imgPhoto.Height + margin / 2),
                    strFormat);
            }
            return bmPhoto;
        }

        /// <summary>
        /// Dodaje teskt w poziomie
        /// </summary>
        public static Image AddString(Image imgPhoto, Brush pedzel, Font czcionka, string Tekst, bool rotate, int borderWidth, string kolor, int szerokosc, int wysokosc, string gradient, string gradient2)
        {
            // Works like the previous overload, but draws Tekst as an outlined glyph path filled
            // with a vertical gradient from gradient to gradient2, sitting at the bottom of the
            // canvas.
            int photoWidth = imgPhoto.Width;
            int photoHeight = imgPhoto.Height;

            StringFormat strFormat = new StringFormat();

            strFormat.Alignment = StringAlignment.Center;
            strFormat.LineAlignment = StringAlignment.Center;

            Color color;
            try
            {
                color = ColorTranslator.FromHtml(kolor);
            }
            catch
            {
                color = Color.White;
            }
            Color color1;
            try
            {
                color1 = ColorTranslator.FromHtml(gradient);
            }
            catch
            {
                color1 = Color.White;
            }
            Color color2;
            try
            {
                color2 = ColorTranslator.FromHtml(gradient2);
            }
            catch
            {
                color2 = Color.White;
            }
            Bitmap bmPhoto;
            float pr = 1;
            if (wysokosc > szerokosc)
            {
                // The ratio changes only for a landscape photo when the requested size is
                // portrait; it is then width over height, e.g. 1200 × 800 gives 1.5.
                if (photoWidth > photoHeight)
                {
                    pr =(float) photoWidth / (float)photoHeight;
                }
            }
            int width = imgPhoto.Width;
            int margin = 0;
            int height = 0;
            if (pr == 1)
            {
                margin = imgPhoto.Height / 10;
                height = (imgPhoto.Height + margin) + 5;
            }
            else
            {
                margin = (int)((height - imgPhoto.Height) * 0.8);
                // With the ratio applied, the canvas becomes about as tall as the photo is wide,
                // e.g. 800 × 1.5 = 1200.
                height = (int)(imgPhoto.Height * pr);

            }

            // A scaled canvas takes the requested szerokosc as its width instead of the photo
            // width.
            bmPhoto = new Bitmap(pr == 1 ? width : szerokosc, height, PixelFormat.Format32bppArgb);
            using (Graphics grPhoto = Graphics.FromImage(bmPhoto))
            {
                int left = 0;
                if (pr != 1)
                {
                    if (szerokosc < width)
                    {
                        // When the target is narrower than the photo, the photo is shifted left by
                        // half the difference so it stays centred and both sides are cropped, e.g.
                        // 1200 and 1000 give left = −100.
                        left = ((width - szerokosc) / 2) * -1;
                    }
                }


                grPhoto.Clear(color);
                StringFormat textFormat = new StringFormat();
                textFormat.Alignment = StringAlignment.Center;
                // Far line alignment puts the text at the bottom of the full-canvas target
                // rectangle.
                textFormat.LineAlignment = StringAlignment.Far;
                // Goal is to create a visible text outline
                Pen outlinePen = new Pen(color, 8F);
                // The outline uses the background colour, is 8 px wide and has round joins. It is
                // drawn before the fill, so about half the stroke shows as a halo around the
                // letters.
                outlinePen.LineJoin = LineJoin.Round;
                // The gradient strip covers the bottom font-height pixels; at 90 degrees color1 is
                // at the top of the strip and color2 at its bottom.
                LinearGradientBrush fillBrush = new LinearGradientBrush(new Rectangle(0, bmPhoto.Height - czcionka.Height, bmPhoto.Width, czcionka.Height),
                               color1, color2, 90F);

                // Destination rectangle for rendered text string
                System.Drawing.Rectangle targetRectangle = new System.Drawing.Rectangle(0, 0, bmPhoto.Width, bmPhoto.Height);

                // Path to hold rendered image text
                GraphicsPath targetPath = new GraphicsPath();
                grPhoto.DrawImage(imgPhoto,
               new Rectangle(new Point(left, 0), imgPhoto.Size),
               new Rectangle(new Point(), imgPhoto.Size),
               GraphicsUnit.Pixel);
              
                // The em size is taken in the path's world units rather than the font's own unit,
                // so the glyphs can come out at a different size than DrawString would give with
                // the same font.
                targetPath.AddString(Tekst,
                                 czcionka.FontFamily,
                                 (int)czcionka.Style,
                                 czcionka.Size,
                                 targetRectangle,
                                 textFormat);

                // For an antialiased ouline
                grPhoto.SmoothingMode = SmoothingMode.AntiAlias;
                grPhoto.PixelOffsetMode = PixelOffsetMode.HighQuality;

                // Draw outline then fill the text
                grPhoto.DrawPath(outlinePen, targetPath);
                // Filling after stroking keeps the gradient on top of the inner half of the
                // outline.
                grPhoto.FillPath(fillBrush, targetPath);
            }
            return bmPhoto;
        }

        /// <summary>
        /// Dodaje obramowanie
        /// </summary>
        /// <param name="imgPhoto"></param>
        /// <param name="color"></param>
        /// <param name="Width"></param>
        /// <param name="Height"></param>
        /// <returns></returns>
        public static Image AddStrips(Image imgPhoto, Color color, int Width, int Height)
        {
            // Centres the photo on a new Width × Height canvas filled with color, which forms the
            // frame around it.
            int phWidth = imgPhoto.Width;
            int phHeight = imgPhoto.Height;
            int sourceX = 0;
            int sourceY = 0;
            int destX = 0;
            int destY = 0;
            float nPercent = 0;
            float nPercentW = 0;
            float nPercentH = 0;

            nPercentW = ((float)Width / (float)phWidth);
            nPercentH = ((float)Height / (float)phHeight);
            // The smaller scale factor wins. For example, 800 × 600 on 1221 × 607 gives 1.0117
            // from height against 1.526 from width. destX is then (1221 − 809.3) / 2, rounded to
            // 206, and destY is (607 − 600) / 2 = 3.
            if (nPercentH < nPercentW)
            {
                nPercent = nPercentH;
                destX = System.Convert.ToInt16((Width - (phWidth * nPercent)) / 2);
                destY = System.Convert.ToInt16((Height - phHeight) / 2);
            }
            else
            {
                nPercent = nPercentW;
                destY = System.Convert.ToInt16((Height - (phHeight * nPercent)) / 2);
                destX = System.Convert.ToInt16((Width - phWidth) / 2);
            }

            // Only the width is scaled, so in the example the photo is drawn 809 × 600.
            int destWidth = (int)(phWidth * nPercent);
            int destHeight = phHeight;
            Bitmap bmPhoto = new Bitmap(Width, Height, PixelFormat.Format32bppRgb);
            // Matching the source resolution keeps the pixel copy from being rescaled by a DPI
            // difference.
            bmPhoto.SetResolution(imgPhoto.HorizontalResolution, imgPhoto.VerticalResolution);

            Graphics grPhoto = Graphics.FromImage(bmPhoto);
            grPhoto.Clear(color); //<-- Use same color as border
            grPhoto.InterpolationMode = InterpolationMode.HighQualityBicubic;

            grPhoto.DrawImage(imgPhoto,
                new System.Drawing.Rectangle(destX, destY, destWidth, destHeight),
                new System.Drawing.Rectangle(sourceX, sourceY, phWidth, phHeight),
                GraphicsUnit.Pixel);

            grPhoto.Dispose();
            return bmPhoto;
        }

        /// <summary>
        /// Dodaje logo do grafiki u pełną szerokość, góra grafiki, dół logo
        /// </summary>
        /// <param name="imgPhoto"></param>
        /// <param name="imgLogo"></param>
        /// <returns></returns>
        public static Image AddLogo(Image imgPhoto, Image imgLogo, bool przezroczyste, int poziom, int rozmiar)
        {
            // Adds a logo in one of two ways. As an overlay, it goes in the centre of a copy of
            // the photo. Otherwise it goes on a new canvas below the photo, with a 5 px gap.
            if (imgPhoto == null)
            {
                throw new ArgumentNullException("imgPhoto");
            }

            if (imgLogo == null)
            {
                throw new ArgumentNullException("imgLogo");
            }

            // The wider of the two images sets the canvas width in the append mode.
            int maxWidth = imgPhoto.Width > imgLogo.Width ? imgPhoto.Width : imgLogo.Width;

            Bitmap bmPhoto = null;
            if (przezroczyste)
            {
                bmPhoto = new Bitmap(imgPhoto);

                using (Graphics grPhoto = Graphics.FromImage(bmPhoto))
                {
                    grPhoto.TextRenderingHint = TextRenderingHint.AntiAlias;
                    StringFormat strFormat = new StringFormat();

                    strFormat.Alignment = StringAlignment.Center;
                    strFormat.LineAlignment = StringAlignment.Center;
                    //Create a ColorMatrix object    
                    float transparancy = (float)1;
                    if (przezroczyste)
                    {
                        // Converts poziom to poziom / 100 via decimal and text, e.g. 40 becomes
                        // 0.4. A failed parse leaves 0, which draws the logo fully transparent.
                        float.TryParse(((Convert.ToDecimal(poziom.ToString()) / 100)).ToString(), out transparancy);
                    }
                    // The identity matrix keeps the colours and multiplies only alpha by the
                    // factor.
                    ColorMatrix matrix = new ColorMatrix(new float[][]
        {  
              new float[] {1, 0, 0, 0, 0},  
              new float[] {0, 1, 0, 0, 0},  
              new float[] {0, 0, 1, 0, 0},  
              new float[] {0, 0, 0, transparancy, 0},  
              new float[] {0, 0, 0, 0, 1}  
        });

                    //Create image attributes  
                    ImageAttributes attributes = new ImageAttributes();

                    //Set the color(opacity) of the image  
                    attributes.SetColorMatrix(matrix, ColorMatrixFlag.Default, ColorAdjustType.Bitmap);
                    int width = 0;
                    if (rozmiar > 0)
                    {
                        width = rozmiar;
                    }
                    else
                    {
                        width = imgPhoto.Width / 3;
                    }
                    // The logo is resized through two temporary files, which are deleted after drawing.
                    string fileName = Path.GetTempFileName();
                    string filename2 = Path.GetTempFileName();
                    imgLogo.Save(filename2);
                    emoToolKit.ERP.pushImg.makeMiniatura2(filename2, fileName, width, false);
                    // Disposing the loaded image releases its file lock, which must happen before
                    // the temporary files are deleted below.
                    using (Image image = Image.FromFile(fileName))
                    {
                        // Centres the resized logo on the photo; a logo larger than the photo gets
                        // negative offsets and is clipped at the edges.
                        int x = (imgPhoto.Width / 2) - (image.Width / 2);
                        int y = (imgPhoto.Height / 2) - (image.Height / 2);
                        grPhoto.DrawImage(image, new Rectangle(x, y, image.Width, image.Height), 0, 0, image.Width, image.Height, GraphicsUnit.Pixel, attributes);
                    }
                    File.Delete(fileName);
                    File.Delete(filename2);

                    grPhoto.Save();
                }
            }
            else
            {


                int maxHeight = imgPhoto.Height + imgLogo.Height + 5;

                bmPhoto = new Bitmap(maxWidth, maxHeight, PixelFormat.Format32bppArgb);

                using (Graphics grPhoto = Graphics.FromImage(bmPhoto))
                {

                    grPhoto.Clear(Color.White);
                    // Centres the logo under the photo, e.g. a photo 800 wide and a logo 300 wide
                    // give x = 250.
                    int x = (imgPhoto.Width / 2) - (imgLogo.Width / 2);


                    grPhoto.DrawImage(imgPhoto,
                      new Rectangle(new Point(), imgPhoto.Size),
                      new Rectangle(new Point(), imgPhoto.Size),
                      GraphicsUnit.Pixel);

                    grPhoto.DrawImage(imgLogo,
                       new Rectangle(new Point(x, imgPhoto.Height + 5), imgLogo.Size),
                        new Rectangle(new Point(), imgLogo.Size),
                        GraphicsUnit.Pixel);

                }
            }
            return bmPhoto;
        }

        /// <summary>
        /// na wejściu tablica byte z obrazem, rozmiary docelowego byte
        /// </summary>
        public static byte[] MakeImage(byte[] image,  bool glowne)
        {
            // Non-main images are left alone when TylkoGlowne is set. Any path that does not
            // return early gives back the original bytes.
            if (glowne || !TylkoGlowne)
            {


                // The logo-only path needs the frame off and the logo file present; otherwise
                // control falls through to the frame branch.
                if (WlaczLogo && File.Exists(LogoFile) && !Wlacz)
                {
                    Image biMap = byteArrayToImage(image);
                    Image logo = Image.FromFile(LogoFile);

                    return imageToByteArray(AddLogo(biMap, logo, Przezroczyste, Poziom, Rozmiar));
                }
            }

            if (glowne || !TylkoGlowne)
            {

                if (Wlacz)
                {
                    // An empty colour setting leaves the default Color value in place.
                    Color darkColor = new Color();
                    Color borderColor = new Color();
                    if (!string.IsNullOrEmpty(KolorRamki))
                    {
                        try
                        {
                            darkColor = ColorTranslator.FromHtml(KolorRamki);
                        }
                        catch
                        {

                            // If the value with '#' added still fails to parse, the exception
                            // leaves MakeImage.
                            darkColor = ColorTranslator.FromHtml(string.Format("#{0}", KolorRamki));
                        }
                    }

                    if (!string.IsNullOrEmpty(KolorTekstu))
                    {

                        try
                        {
                            borderColor = ColorTranslator.FromHtml(KolorTekstu);
                        }
                        catch
                        {

                            borderColor = ColorTranslator.FromHtml(string.Format("#{0}", KolorTekstu));
                        }
                    }
                    Font czcionka = null;
                    // Only one style is applied, in the order Bold, Italic, Underline, e.g. Bold
                    // plus Italic gives bold only.
                    if (Bold)
                    {
                        // This constructor measures WielkoscTekstu in points.
                        czcionka = new Font(Czcionka, WielkoscTekstu, FontStyle.Bold);
                    }
                    else if (Italic)
                    {
                        czcionka = new Font(Czcionka, WielkoscTekstu, FontStyle.Italic);
                    }
                    else if (Underline)
                    {
                        czcionka = new Font(Czcionka, WielkoscTekstu, FontStyle.Underline);
                    }
                    else
                    {
                        czcionka = new Font(Czcionka, WielkoscTekstu, FontStyle.Regular);
                    }

                    Image image2;
                    if (WlaczLogo && File.Exists(LogoFile))
                    {

                        Image biMap = byteArrayToImage(image);
                        Image logo = Image.FromFile(LogoFile);

                        image2 = AddLogo(biMap, logo, Przezroczyste, Poziom, Rozmiar);
                    }
                    else
                    {
                        image2 = byteArrayToImage(image);
                    }

                    double otSzerokosc = 0;
                    double otWysokosc = 0;

                    int imgW = image2.Width;
                    int imgH = image2.Height;

                    // The frame adds the longer side divided by 1.9 to the width, e.g. 800 × 600
                    // gives 421.
                    if (imgW > imgH)
                    {
                        otSzerokosc = (double)imgW / 1.9d;
                    }
                    else
                    {
                        otSzerokosc = (double)imgH / 1.9d;
                    }

                    // The extra height is 2.5% of the image height, e.g. 600 gives 15.
                    otWysokosc = (double)imgH * 0.025d;

                    // The cast binds before the division, so 15.0 becomes 15 and then 15 / 2 = 7;
                    // an 800 × 600 image thus gets a 1221 × 607 canvas.
                    Image border = AddStrips(image2, darkColor, (int)image2.Width + (int)(otSzerokosc), (int)image2.Height + (int)otWysokosc / 2);
                    // The total added width is the borderWidth, so each side text is centred 421 /
                    // 4 = 105 px in from its edge.
                    return imageToByteArray(AddString(border, new SolidBrush(borderColor), czcionka, WielkoscTekstu, LewaStrona, PrawaStrona, Wertykalny, (int)otSzerokosc));
                }

            }
            return image;
        }



        public static string ColorToHexS(Color colorValue)
        {
            // Writes R, G and B as two uppercase hex digits each and drops alpha, e.g. (255, 128,
            // 0) gives #FF8000.
            return String.Format("#{0:X2}{1:X2}{2:X2}", colorValue.R, colorValue.G, colorValue.B);
        }


        /// <summary>
        /// Fits a size into a square of side _rozmiar, keeping the aspect ratio, and returns
        /// {width, height}. Sizes already inside the bound come back unchanged.
        /// </summary>
        public static int[] wielkosc(int _width, int _height, int _rozmiar)
        {
            int[] s = new int[2];
            // The ratio is height over width in decimal; a _width of 0 makes this decimal division
            // throw DivideByZeroException.
            decimal otWysokaosc = Convert.ToDecimal((_height)) / Convert.ToDecimal(_width);
            if (_width <= _rozmiar && _height <= _rozmiar)
            {
                s[0] = _width;
                s[1] = _height;

            }
            else if (_width < _height && _height > _rozmiar)
            {
                // Portrait case: 800 × 1200 with bound 600 gives ratio 1.5, so the result is 400 ×
                // 600.
                s[0] = Convert.ToInt32(_rozmiar / otWysokaosc);
                s[1] = _rozmiar;
            }
            else
            {
                s[0] = _rozmiar;
                // Landscape or square case: 1200 × 800 with bound 600 gives 600 × round(600 ×
                // 0.667) = 600 × 400.
                s[1] = Convert.ToInt32(_rozmiar * otWysokaosc);
            }
            return s;
        }
        public static Image byteArrayToImage(byte[] byteArrayIn)
        {
            // The stream is left open because a GDI+ image created from a stream needs that stream
            // for as long as the image is used.
            return Image.FromStream(new MemoryStream(byteArrayIn));
        }
        public static byte[] imageToByteArray(Image imageIn)
        {
            MemoryStream ms = new MemoryStream();
            // Every result is encoded as GIF whatever the input format, so the output is limited
            // to a 256-colour palette.
            imageIn.Save(ms, ImageFormat.Gif);
            return ms.ToArray();
        }
    }
}
