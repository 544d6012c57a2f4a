/*
 * Menu handlers for the product grid form. The bulk handlers reset flags, disable cMSzadania, set
 * up the status-bar progress bar and label, and then start a BackgroundWorker that does the work
 * off the UI thread. The per-row handlers open a modal dialog for each selected grid row. Wyklucz
 * tests a product name against a word list that has exclusions.
 */
using emoToolKit.Data;
using emoToolKit.Data.A2C;
using System;
using System.Data;
using System.Linq;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using Telerik.WinControls.UI;

namespace Welvavo.formatki.a2c
{
    /// <summary>
    /// Podgląd produktów do wystawienia w sklepie allegro
    /// </summary>
    public partial class a2c_produkty : Form
    {
        /// <summary>
        /// Resets the three flags to false before bWzaznaczEksport starts, so the worker begins
        /// from a known state.
        /// </summary>
        private void OdznaczTymczasowo_Click(object sender, EventArgs e)
        {
            tylkoWsklepie = false;
            zaznaczEksport = false;
            zmianyWbazie = false;
            cMSzadania.Enabled = false;
            tSPBar.Minimum = 0;
            // The progress range runs from 0 to the number of items in xProduky, with Blocks style
            // so progress is shown in steps.
            tSPBar.Maximum = xProduky.Count();
            tSPBar.Style = ProgressBarStyle.Blocks;
            tSSLabel.Text = String.Format("Trwa parametryzacja produktów oznaczonych do eksportu...");
            bWzaznaczEksport.RunWorkerAsync();
        }

        /// <summary>
        /// Same setup as OdznaczTymczasowo_Click, but it starts bWzaznaczEksportWybrane instead.
        /// </summary>
        private void OdznaczTymczasowoWybrane_Click(object sender, EventArgs e)
        {
            tylkoWsklepie = false;
            zaznaczEksport = false;
            zmianyWbazie = false;
            cMSzadania.Enabled = false;
            tSPBar.Minimum = 0;
            tSPBar.Maximum = xProduky.Count();
            tSPBar.Style = ProgressBarStyle.Blocks;
            tSSLabel.Text = String.Format("Trwa parametryzacja produktów oznaczonych do eksportu...");
            bWzaznaczEksportWybrane.RunWorkerAsync();
        }

        /// <summary>
        /// Returns true when the name contains at least one 't = w' entry as a whole word and no 't
        /// = b' entry, with case ignored and entries taken in order of column s. For example, with
        /// name "Kabel USB czarny", entry w "usb" and entry b "czarny", the first loop sets true
        /// and the second resets it to false. An empty table returns false.
        /// </summary>
        private bool Wyklucz(string _nazwa, DataTable _dt)
        {
            bool isfind = false;
            Regex reg;

            // All regex metacharacters in an entry are escaped here, so the entry matches as
            // literal text.
            foreach (DataRow z in _dt.Select("t = 'w'", "s"))
            {
                // The \b anchors mean "usb" does not match inside "usbc", because there is no word
                // boundary between b and c.
                reg = new Regex(String.Format(@"\b{0}\b", Regex.Escape(z["nazwa"].ToString())), RegexOptions.IgnoreCase);
                if (!isfind)
                    if (reg.IsMatch(_nazwa))
                    {
                        isfind = true;
                        break;
                    }
            }

            // sprawdz wykluczenia
            foreach (DataRow z in _dt.Select("t = 'b'", "s"))
            {
                // Entries of type 'b' are escaped the same way, so they match as literal text too.
                reg = new Regex(String.Format(@"\b{0}\b", Regex.Escape(z["nazwa"].ToString())), RegexOptions.IgnoreCase);
                // The exclusion entries only matter once a 'w' entry has matched. Otherwise the
                // result is already false.
                if (isfind)
                    if (reg.IsMatch(_nazwa))
                    {
                        isfind = false;
                        break;
                    }
            }

            return isfind;
        }

        private void SlownikZastosuj_Click(object sender, EventArgs e)
        {
            // Disables cMSzadania before starting bWslownik. RunWorkerAsync throws
            // InvalidOperationException if the worker is already running.
            cMSzadania.Enabled = false;
            tSPBar.Minimum = 0;
            tSPBar.Maximum = xProduky.Count();
            tSPBar.Style = ProgressBarStyle.Blocks;
            tSSLabel.Text = String.Format("Trwa przygotowywanie produktów...");
            bWslownik.RunWorkerAsync();
        }

        private void wskażKatalogZeZdjęciamiToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Only an OK result changes uProdukty.AzymutKatalog. Cancel keeps the previous folder.
            if (fBDkatalog.ShowDialog() == DialogResult.OK)
            {
                uProdukty.AzymutKatalog = fBDkatalog.SelectedPath.ToString();
            }
        }

        private void usuńZdjęciaZDyskuLokalnegoToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Deletion starts only after the user answers Yes. The Marquee style gives no item
            // count.
            if (MessageBox.Show(this, "Uwaga nieodwracalna czynność. Czy usunąć zdjęcia dodatkowe z wybranego dysku?", "emo", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
            {
                tSPBar.Style = ProgressBarStyle.Marquee;
                tSSLabel.Text = String.Format("Trwa usuwanie zdjęc...");
                bWusuwanieImg.RunWorkerAsync();
            }
        }

        private void odznaczWBazieToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Value 1 chooses this mode for the shared worker bWPN. The other handler sets 2 and
            // starts the same worker.
            zdublowanyPN = 1;
            // Checking IsBusy avoids the InvalidOperationException that RunWorkerAsync throws on a
            // running worker. Instead, the user gets an error message.
            if (!bWPN.IsBusy)
            {
                tSPBar.Style = ProgressBarStyle.Marquee;
                tSSLabel.Text = "Przeliczanie PartNumber";
                bWPN.RunWorkerAsync();
            }
            else
                MessageBox.Show(this, "Proces szukania zdublowanych PartNumber w trakcie.", "emo", MessageBoxButtons.OK, MessageBoxIcon.Error);
        }

        private void usuńProduktyToolStripMenuItem_Click(object sender, EventArgs e)
        {
            zdublowanyPN = 2;
            if (!bWPN.IsBusy)
            {
                tSPBar.Style = ProgressBarStyle.Marquee;
                tSSLabel.Text = "Przeliczanie PartNumber";
                bWPN.RunWorkerAsync();
            }
            else
                MessageBox.Show(this, "Proces szukania zdublowanych PartNumber w trakcie.", "emo", MessageBoxButtons.OK, MessageBoxIcon.Error);
        }

        private void parametryDlaProduktyToolStripMenuItem_Click_1(object sender, EventArgs e)
        {
            if (dGProdukty.SelectedRows.Count > 0)
            {
                // ShowDialog is modal, so with several rows selected the dialogs open one after
                // another.
                foreach (GridViewRowInfo u in dGProdukty.SelectedRows)
                {
                    a2c_parametry_produkt f = new a2c_parametry_produkt();
                    long indeks = 0;
                    // If the first cell does not parse, indeks stays 0 and is still passed as
                    // Produkt. A null cell value throws at ToString.
                    long.TryParse(u.Cells[0].Value.ToString(), out indeks);
                    f.Produkt = indeks;
                    f.Sklep = sklep;
                    f.ConnStr = ConnStr;
                    f.Nazwa = u.Cells["tw_Nazwa"].Value.ToString();
                    f.ShowDialog();
                }
            }
            else
                MessageBox.Show(this, "Należy zaznaczyć produkt (rekord) aby móc wykonać zadanie.", "emo", MessageBoxButtons.OK, MessageBoxIcon.Information);
        }

        private void romiaryDlaProduktuToolStripMenuItem_Click_1(object sender, EventArgs e)
        {
            if (dGProdukty.SelectedRows.Count > 0)
            {
                foreach (GridViewRowInfo u in dGProdukty.SelectedRows)
                {
                    long indeks = 0;
                    long.TryParse(u.Cells[0].Value.ToString(), out indeks);
                    a2c_rozmiary f = new a2c_rozmiary();
                    // The name here comes from the cell keyed "3", unlike the parameters dialog,
                    // which reads "tw_Nazwa".
                    f.Nazwa = u.Cells["3"].Value.ToString();
                    f.Produkt = indeks;
                    f.ConnStr = ConnStr;
                    f.ShowDialog();
                }
            }
            else
                MessageBox.Show(this, "Należy zaznaczyć produkt (rekord) aby móc wykonać zadanie.", "emo", MessageBoxButtons.OK, MessageBoxIcon.Information);
        }
    }
}
