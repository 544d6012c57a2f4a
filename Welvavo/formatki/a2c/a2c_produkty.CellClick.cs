/*
 * Handles keyboard shortcuts, product-grid clicks and thumbnail building for the Allegro products
 * form. Shortcuts do not do the work themselves. They set a mode in shared fields
 * (uProdukty.Aktualizacja, co_usuwamy, typAkcji), set the status bar to a marquee and start one of
 * the background workers (bWload, bWusuwanie, bwUniwersalny), which read that mode. Clicking a
 * cell in the "n" column finds the matching product row in xProduky and starts bWimg to load its
 * images. makeMiniatura2 writes a JPEG thumbnail, optionally padded to a square.
 */
using emoToolKit.Data.A2C;
using emoToolKit.objekty;
using System;
using System.Drawing;
using System.Drawing.Imaging;
using System.Linq;
using System.Windows.Forms;

namespace Welvavo.formatki.a2c
{
    public partial class a2c_produkty : Form
    {
        /// <summary>
        /// Each shortcut branch ends with a return, so one key press starts at most one job. Each
        /// job first checks IsBusy on its worker, because calling RunWorkerAsync on a running
        /// BackgroundWorker throws.
        /// </summary>
        private void a2c_produkty_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.F5)
            {
                // NoEntry runs before the worker starts, and bWload is started without setting
                // uProdukty.Aktualizacja here, so the worker uses whatever mode is already stored.
                if (!this.bWload.IsBusy)
                {
                    NoEntry();
                    tSPBar.Style = ProgressBarStyle.Marquee;
                    tSSLabel.Text = string.Format(lang.PobierajDaneAll, config.allegroPojedynczyProdukt, lang.btnBazaAllegro);
                    bWload.RunWorkerAsync();
                }
                else
                    System.Windows.Forms.MessageBox.Show(this, lang.bwLoadWorkerMsg.Replace("{0}", lang.btnOdczyt), lang.btnOdczyt, MessageBoxButtons.OK, MessageBoxIcon.Error); return;
            }
            // The F8 branches with modifiers must stay above the plain F8 branch, because plain F8
            // matches whatever modifiers are held. Ctrl is tested first, so Ctrl+Shift+F8 or
            // Ctrl+Alt+F8 takes the Ctrl path.
            if (e.KeyCode == Keys.F8 && (e.Control))
            {
                if (!this.bWusuwanie.IsBusy)
                {
                    if (System.Windows.Forms.MessageBox.Show(this, lang.UsunAkcjaStanAllegroCene, lang.ofeAplikacji, MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                    {
                        tSPBar.Style = ProgressBarStyle.Marquee;
                        tSSLabel.Text = lang.UsunWiele;
                        // co_usuwamy tells bWusuwanie which deletion to perform: 3 for Ctrl+F8, 4
                        // for Alt+F8, 2 for Shift+F8 and 1 for plain F8. It is set after the user
                        // confirms and just before the worker starts, so the worker reads the
                        // current choice.
                        co_usuwamy = 3;
                        bWusuwanie.RunWorkerAsync();
                    }
                }
                else
                    System.Windows.Forms.MessageBox.Show(this, lang.bwUsuwanieJuzTrwa, lang.btnUsun, MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
            if (e.KeyCode == Keys.F8 && e.Alt)
            {
                if (!this.bWusuwanie.IsBusy)
                {
                    if (System.Windows.Forms.MessageBox.Show(this, lang.tytulUsunNatychmiast, lang.ofeAplikacji, MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                    {
                        tSPBar.Style = ProgressBarStyle.Marquee;
                        tSSLabel.Text = lang.UsunWiele;
                        co_usuwamy = 4;
                        bWusuwanie.RunWorkerAsync();
                    }
                }
                else
                    System.Windows.Forms.MessageBox.Show(this, lang.bwUsuwanieJuzTrwa, lang.btnUsun, MessageBoxButtons.OK, MessageBoxIcon.Error); return;
            }
            if (e.KeyCode == Keys.F8 && e.Shift)
            {
                if (!this.bWusuwanie.IsBusy)
                {
                    if (System.Windows.Forms.MessageBox.Show(this, lang.UsunAStalaAkcAllegro, lang.ofeAplikacji, MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                    {
                        tSPBar.Style = ProgressBarStyle.Marquee;
                        tSSLabel.Text = lang.UsunWiele;
                        co_usuwamy = 2;
                        bWusuwanie.RunWorkerAsync();
                    }
                }
                else
                    System.Windows.Forms.MessageBox.Show(this, lang.bwUsuwanieJuzTrwa, lang.btnUsun, MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
            if (e.KeyCode == Keys.F8 && e.Shift)
            {
                if (!this.bWusuwanie.IsBusy)
                {
                    if (System.Windows.Forms.MessageBox.Show(this, lang.UsunAStalaAkcAllegroNatyc, lang.ofeAplikacji, MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                    {
                        tSPBar.Style = ProgressBarStyle.Marquee;
                        tSSLabel.Text = lang.UsunWiele;
                        co_usuwamy = 2;
                        bWusuwanie.RunWorkerAsync();
                    }
                }
                else
                    System.Windows.Forms.MessageBox.Show(this, lang.bwUsuwanieJuzTrwa, lang.btnUsun, MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }

            // Only F8 with none of the modifiers tested above reaches this branch, and it asks
            // about deleting several offers with code 1.
            if (e.KeyCode == Keys.F8)
            {
                if (!this.bWusuwanie.IsBusy)
                {
                    if (System.Windows.Forms.MessageBox.Show(this, lang.UsunWieleOferty, lang.ofeAplikacji, MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                    {
                        tSPBar.Style = ProgressBarStyle.Marquee;
                        tSSLabel.Text = lang.UsunWieleOferty;
                        co_usuwamy = 1;
                        bWusuwanie.RunWorkerAsync();
                    }
                }
                else
                    System.Windows.Forms.MessageBox.Show(this, lang.bwUsuwanieJuzTrwa, lang.btnUsun, MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
            // porownanie cen
            if (e.KeyCode == Keys.P && (e.Control))
            {
                // PorownajCeny runs on the UI thread with no worker and no busy check.
                PorownajCeny(true, null);
                return;
            }

            // typAkcji is the shared field that bwUniwersalny reads. "N" selects removal of
            // actions filtered by status.
            if (e.KeyCode == Keys.N && (e.Control))
            {
                if (!this.bwUniwersalny.IsBusy)
                {
                    if (System.Windows.Forms.MessageBox.Show(this, lang.tylkoUsunakcjeZeStatus, lang.ofeAplikacji, MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                    {
                        tSPBar.Style = ProgressBarStyle.Marquee;
                        tSSLabel.Text = lang.UsunAkcje;
                        typAkcji = "N";
                        bwUniwersalny.RunWorkerAsync();
                    }
                }
                else
                    System.Windows.Forms.MessageBox.Show(this, lang.bwUniwersalnyMgs, lang.tskUniwersalny, MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }

            // aktualizacja - szczegóły wybranego produktu
            if (e.Shift && e.KeyCode == Keys.S)
            {
                if (!this.bWload.IsBusy)
                {
                    uProdukty.Aktualizacja = 2;
                    NoEntry();
                    tSPBar.Style = ProgressBarStyle.Marquee;
                    tSSLabel.Text = string.Format(lang.PobierajDaneAll, config.allegroPojedynczyProdukt, lang.frmSzczeguly);
                    bWload.RunWorkerAsync();
                }
                else
                    System.Windows.Forms.MessageBox.Show(this, lang.bwLoadWorkerMsg.Replace("{0}", lang.tskAktualizacja), lang.tskAktualizacja, MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }

            // aktualizacja - porownaj CENy
            if (e.Shift && e.KeyCode == Keys.P)
            {
                if (!this.bWload.IsBusy)
                {
                    uProdukty.Aktualizacja = 3;
                    NoEntry();
                    tSPBar.Style = ProgressBarStyle.Marquee;
                    tSSLabel.Text = string.Format(lang.PobierajDaneAll, config.allegroPojedynczyProdukt, lang.porpwnajCeny);
                    bWload.RunWorkerAsync();
                }
                else
                    System.Windows.Forms.MessageBox.Show(this, lang.bwLoadWorkerMsg.Replace("{0}", lang.btnPorownaj), lang.btnPorownaj, MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }

            // aktualizacja - szczegóły wszystkich produktów
            if (e.Shift && e.KeyCode == Keys.D)
            {
                if (!this.bWload.IsBusy)
                {
                    uProdukty.Aktualizacja = 1;
                    NoEntry();
                    tSPBar.Style = ProgressBarStyle.Marquee;
                    // The status text names config.allegroWszystkieProdukty here instead of
                    // config.allegroPojedynczyProdukt, matching the all-products mode.
                    tSSLabel.Text = string.Format(lang.PobierajDaneAll, config.allegroWszystkieProdukty, lang.frmSzczeguly);
                    bWload.RunWorkerAsync();
                }
                else
                    System.Windows.Forms.MessageBox.Show(this, lang.bwLoadWorkerMsg.Replace("{0}", lang.magAktualizacja), lang.magAktualizacja, MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
        }
        private void dGProdukty_CellClick(object sender, Telerik.WinControls.UI.GridViewCellEventArgs e)
        {
            // Header clicks report a negative RowIndex and row-header clicks a negative
            // ColumnIndex, so both are ignored.
            if (e.ColumnIndex >= 0 && e.RowIndex >= 0)
            {
                var dGv = dGProdukty;
                var columnName = dGv.Columns[e.ColumnIndex].Name;
                if (columnName == "n")
                {
                    if (e.RowIndex >= 0)
                    {
                        // TryParse leaves the id at 0 when the cell text is not a number. The
                        // lookup then compares "0" against productId and salesScheme.id, which are
                        // held as strings.
                        long idProdukt = 0;
                        long idWariant = 0;
                        long.TryParse(dGv.Rows[e.RowIndex].Cells["id_produkt"].Value.ToString(), out idProdukt);
                        long.TryParse(dGv.Rows[e.RowIndex].Cells["id_fizyczny_produkt"].Value.ToString(), out idWariant);
                        wiersz = xProduky.Where(x => x.productId == idProdukt.ToString() && x.salesScheme.id == idWariant.ToString()).FirstOrDefault();
                        // The previous product's image grid, dataset, description and error text
                        // are cleared before the lookup result is checked. If no row matches, or
                        // bWimg is still running, the panel stays empty and no load starts.
                        errMsgImages = string.Empty;
                        opis = string.Empty;
                        dGVimg.DataSource = null;
                        dsIMG = null;
                        if (wiersz != null && !bWimg.IsBusy)
                        {
                            dGVimg.Visible = false;
                            dGVimg.Dock = DockStyle.None;
                            pBimages.Style = ProgressBarStyle.Marquee;
                            pBimages.Visible = true;
                            pBimages.Dock = DockStyle.None;
                            // The progress bar is undocked and centred by hand. For a
                            // 200-pixel-high panel and a 20-pixel bar, Top = 100 - 10 = 90.
                            pBimages.Top = (panelImages.Height / 2) - (pBimages.Height / 2);
                            pBimages.Left = (panelImages.Width / 2) - (pBimages.Width / 2);
                            bWimg.RunWorkerAsync();
                        }
                    }
                }
            }
        }
        private void a2c_produkty_HelpRequested(object sender, HelpEventArgs hlpevent)
        {

        }
        /// <summary>
        /// Reads _plik and saves a JPEG to _tmpFile. The two values from a2c_zdjecia.wielkosc are
        /// used as the scaled width and height. kwadrat is a form field that decides whether the
        /// output is padded to a square.
        /// </summary>
        public void makeMiniatura2(string _plik, string _tmpFile, int _size)
        {
            Bitmap newImg = null;
            Graphics gr = null;
            Image img = null;
            try
            {
                img = Image.FromFile(_plik);
                Rectangle source, destiny;
                int[] rozmiar = new int[2];
                rozmiar = emoToolKit.objekty.a2c_zdjecia.wielkosc(img.Width, img.Height, _size);
                int width = 0; int x = 0; int y = 0;
                // The square's side is the larger scaled dimension, and the smaller one is centred
                // by half the difference. For example, 300x200 gives width 300, x 0 and y
                // (300-200)/2 = 50.
                if (rozmiar[0] > rozmiar[1])
                {
                    width = rozmiar[0];
                    y = (rozmiar[0] - rozmiar[1]) / 2;
                }
                else
                {
                    width = rozmiar[1];
                    x = (rozmiar[1] - rozmiar[0]) / 2;
                }
                if (kwadrat)
                {
                    // MakeTransparent is called on a blank bitmap, and the whole canvas is then
                    // filled white, so the padding saves as white.
                    newImg = new Bitmap(width, width);
                    newImg.MakeTransparent(Color.White);
                }
                else
                {
                    newImg = new Bitmap(rozmiar[0], rozmiar[1]);
                }
                gr = Graphics.FromImage(newImg);
                gr.SmoothingMode = System.Drawing.Drawing2D.SmoothingMode.HighQuality;
                gr.CompositingQuality = System.Drawing.Drawing2D.CompositingQuality.HighQuality;
                gr.InterpolationMode = System.Drawing.Drawing2D.InterpolationMode.High;
                if (kwadrat)
                {
                    // In this DrawImage overload the first rectangle is where the picture is
                    // drawn, so the rectangle named source places the scaled image at the offset
                    // inside the white square. The trailing arguments select the full source
                    // image.
                    source = new Rectangle(x, y, rozmiar[0], rozmiar[1]);
                    destiny = new Rectangle(0, 0, width, width);
                    gr.FillRectangle(Brushes.White, destiny);
                    gr.DrawImage(img, source, 0, 0, img.Width, img.Height, GraphicsUnit.Pixel);
                }
                else
                {
                    // Without kwadrat the bitmap is exactly the scaled size, and the whole image
                    // is stretched into it.
                    destiny = new Rectangle(0, 0, rozmiar[0], rozmiar[1]);
                    gr.DrawImage(img, destiny, 0, 0, img.Width, img.Height, GraphicsUnit.Pixel);
                }
                newImg.Save(_tmpFile, ImageFormat.Jpeg);
            }
            catch (Exception ex)
            {
                // Errors, for example from a missing or unreadable file, are written to evLog only
                // when a log is set. Nothing is rethrown, so the caller gets no signal.
                if (evLog != null)
                {
                    evLog.WriteEntry(ex.Message, System.Diagnostics.EventLogEntryType.Error);
                }
                _tmpFile = string.Format(@"{0}\wzory\plik_usuniety.png", Application.StartupPath);
            }

            finally
            {
                // Disposing img releases the lock Image.FromFile keeps on the source file.
                // Disposing the bitmap and graphics frees GDI+ handles even when loading or saving
                // failed.
                if (gr != null) gr.Dispose();
                if (newImg != null) newImg.Dispose();
                if (img != null) img.Dispose();
                newImg = null;
                gr = null;
                img = null;
            }
        }
    }
}
