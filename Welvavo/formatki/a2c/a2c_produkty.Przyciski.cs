/*
 * Drives the product window once background loading ends, and starts or stops the export worker.
 * When the load worker completes, it shows either the load error or the loaded products. Products
 * go into the grid with per-column settings read from the database for the current shop. If
 * nothing was loaded, it shows a message or offers to open the category window instead. The export
 * and cancel buttons swap their enabled states and share the przerwij flag with the export run.
 * UkryjKolumne checks a column name against a fixed list of names.
 */
using System;
using System.Collections.Generic;
using System.Data.SqlClient;
using System.Linq;
using System.Windows.Forms;

namespace Welvavo.formatki.a2c
{
    public partial class a2c_produkty
    {
        #region METODY
        /// <summary>
        /// Runs after the load worker finishes; a non-empty errMsg wins over any loaded data, so
        /// the grid is left untouched in that case.
        /// </summary>
        private void bWload_RunWorkerCompleted(object sender, System.ComponentModel.RunWorkerCompletedEventArgs e)
        {
            if (errMsg != string.Empty)
            {
                MessageBox.Show(this, errMsg, "Błąd Inicjalizacji", MessageBoxButtons.OK, MessageBoxIcon.Error);
                tSSLabel.Text = "Wystąpił błąd inicjalizacji.";
            }
            else
            {
                if (xProduky.Count > 0)
                {
                    string exportDoPliku = string.Empty;
                    if (uProdukty.EksportujDoPlikuZamiastDoSklepu)
                    {
                        // This suffix is appended to both the status label and the window title.
                        exportDoPliku = " -> Eksport do pliku ZIP.";
                    }

                    butExport.Enabled = true;

                    // Removing the placeholder control lets the table layout, docked to Fill, take
                    // the whole panel.
                    panelMain.Controls.Remove(pcNoEntry);
                    tLPanel.Dock = DockStyle.Fill;
                    tLPanel.Visible = true;

                    tSSLabel.Text = "Załadowano produktów: " + exportDoPliku;
                    dGProdukty.DataSource = xProduky;

                    string aktName = string.Empty;
                    // aktTyp 2 and 3 pick specific captions and any other value falls back to
                    // export; e.g. aktTyp 3 with file export and 5 products gives the title
                    // "Załadowano produktów: 5 (Zakończenie akcji promocyjnej:  -> Eksport do
                    // pliku ZIP.)".
                    if (aktTyp == 2)
                    {
                        aktName = "Aktualizacja produktów: ";
                    }
                    else if (aktTyp == 3)
                    {
                        aktName = "Zakończenie akcji promocyjnej: ";
                    }
                    else
                    {
                        aktName = "Eksport produktów: ";
                    }

                    this.Text = string.Format("Załadowano produktów: {0} ({1})", xProduky.Count(), aktName + exportDoPliku);

                    //------------------------------------
                    // ZARZADZANIE WIDOKIEM GRIDA
                    //-----------------------------

                    using (SqlConnection HurtDB = new SqlConnection(ConnStr))
                    {
                        HurtDB.Open();
                        if (HurtDB.State == System.Data.ConnectionState.Open)
                        {
                            // Column settings for this shop, matched to grid columns by DataField
                            // against FieldName; columns without a match keep their defaults.
                            List<formatGrid> _gField = getField(HurtDB, this.Sklep);

                            foreach (var column in dGProdukty.Columns)
                            {
                                // If several settings share a DataField, only the first one is
                                // applied.
                                var fildata = _gField.Where(d => d.DataField == column.FieldName).FirstOrDefault();
                                if (fildata != null)
                                {
                                    column.ReadOnly = fildata.ReadOnly;
                                    column.IsVisible = fildata.Visible;
                                    column.HeaderText = fildata.Header;
                                }
                            }

                            // The order is read under the "Produkty" key and written under
                            // "Produkty A2C", and only when something non-empty came back.
                            var columOrder = LoadTableOrder("Produkty", dGProdukty.Columns);
                            if (columOrder != null)
                            {
                                if (columOrder.Count > 0)
                                {
                                    SaveTableOrder("Produkty A2C", columOrder, dGProdukty.Columns);
                                }
                            }

                            TimeAutoFilterDelay(dGProdukty, 1000);
                            HurtDB.Close();
                        }
                    }

                    // Rebinding happens after the column setup and replaces the unsorted list with
                    // a copy ordered by CategoryName; OrderBy is stable, so rows within one
                    // category keep their load order.
                    dGProdukty.DataSource = xProduky.OrderBy(v => v.CategoryName).ToList();
                }
                else if (xProduky.Count == 0 && tylkoAktualizacja == true)
                {
                    MessageBox.Show(this, "Ustaw status 'do aktualizacji' w programie Action Hurt " + Environment.NewLine +
                    "a następnie uruchom ponownie automatyczną aktualizację", "Aktualizacja Action - Sklep", MessageBoxButtons.OK, MessageBoxIcon.Information);
                }
                else
                {
                    // On No nothing else happens and the status label is left as it was.
                    DialogResult rezultat = MessageBox.Show(this, "Brak produktów do aktualizacji !!!¸" + Environment.NewLine + "Chcesz dodać nowy produkt ?", "Potwierdź MODUŁ A2C", MessageBoxButtons.YesNo, MessageBoxIcon.Information);
                    if (rezultat == DialogResult.Yes)
                    {
                        // The category window gets the same connection string, MDI parent,
                        // uProdukty and sklep as this form.
                        a2c_kategoria wKategoria = new a2c_kategoria(this.ConnStr);
                        wKategoria.MdiParent = this.MdiParent;
                        wKategoria.uProdukty = uProdukty;
                        wKategoria.sklep = sklep;
                        wKategoria.Show();
                        tSSLabel.Text = "Brak produktów do przesłania.";
                    }
                }
            }

            // Reached after every outcome, including the error path, so the progress bar always
            // returns to block style.
            tSPBar.Style = ProgressBarStyle.Blocks;
        }

        /// <summary>
        /// Returns false for exactly seven names and true for every other string, including null.
        /// Switching on length and then one character narrows the full comparisons; e.g.
        /// "MagazynId" has length 9 and starts with 'M', so it returns false, while "MagazynX1"
        /// passes the same checks but fails the equality and returns true.
        /// </summary>
        bool UkryjKolumne(string _name)
        {
            if (_name != null)
            {
                switch (_name.Length)
                {
                    case 9:
                    case 14:
                        switch (_name[0])
                        {
                            case 'K':
                                if (_name == "KategoriaSkrot")
                                {
                                    return false;
                                }

                                break;
                            case 'M':
                                if (_name == "MagazynId")
                                {
                                    return false;
                                }

                                break;
                            case 'S':
                                if (_name == "SklepCenaSpec1")
                                {
                                    return false;
                                }

                                break;
                        }

                        break;
                    case 12:
                    case 13:
                        // Index 5 tells the two names apart: it is 'o' in "A2CProductId" and 'r'
                        // in "sA2CProductId"; every name reaching here has at least 12 characters,
                        // so the index is valid.
                        switch (_name[5])
                        {
                            case 'o':
                                if (_name == "A2CProductId")
                                {
                                    return false;
                                }

                                break;
                            case 'r':
                                if (_name == "sA2CProductId")
                                {
                                    return false;
                                }

                                break;
                        }

                        break;
                    case 8:
                        if (_name == "Aktualny")
                        {
                            return false;
                        }

                        if (_name == "sA2CHash")
                        {
                            return false;
                        }

                        break;
                }
            }

            return true;
        }

        /// <summary>
        /// Hides the table and centres the placeholder in panelMain with integer division; e.g. a
        /// 400-pixel-high panel and a 100-pixel picture give Top = 150.
        /// </summary>
        private void NoEntry()
        {
            tLPanel.Visible = false;
            pcNoEntry.Visible = true;
            pcNoEntry.Top = panelMain.Height / 2 - pcNoEntry.Height / 2;
            pcNoEntry.Left = panelMain.Width / 2 - pcNoEntry.Width / 2;
        }

        private void butPrzerwij_Click(object sender, EventArgs e)
        {
            this.butPrzerwij.Enabled = false;
            this.butExport.Enabled = true;

            // The flag is set even when the worker is idle; butExport_Click resets it to false
            // before the next run.
            przerwij = true;
            if (this.bWeksport.IsBusy)
            {
                // CancelAsync only requests cancellation, and only while the worker is busy, so
                // the run stops only when the worker observes the request.
                this.bWeksport.CancelAsync();
            }
        }

        private void butExport_Click(object sender, EventArgs e)
        {
            // This flag blocks the export completely, before any button state or worker is
            // touched.
            if (eksportTylkoDoPliku)
            {
                MessageBox.Show(this, "Eksport aktualnie dostępny tylko dla" + Environment.NewLine + "sklepu przez usługę CRON" + Environment.NewLine + "Sklep Id: 11000", "Ostrzeżenie", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }

            // Clicks while a run is in progress are ignored; calling RunWorkerAsync on a busy
            // BackgroundWorker would throw.
            if (!bWeksport.IsBusy)
            {
                this.butPrzerwij.Enabled = true;
                this.butExport.Enabled = false;
                przerwij = false;

                // The progress bar's range is one step per loaded product.
                tSPBar.Maximum = xProduky.Count();
                tSSLabel.Text = string.Format ("Eksport danych do {0}.", "pliku ZIP", "sklepu");

                if (!uProdukty.Niezaktualizowane)
                {
                    // This warning is shown when Niezaktualizowane is false, and the export still
                    // starts afterwards.
                    MessageBox.Show("Uwaga !" + Environment.NewLine + "Tylko wpisy uzupełnione" + Environment.NewLine + " zostaną przesłane", "Ostrzeżenie");
                }

                bWeksport.RunWorkerAsync();
            }
        }
        #endregion
    }

}
