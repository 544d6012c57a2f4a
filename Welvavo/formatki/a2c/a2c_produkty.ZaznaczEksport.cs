/*
 * Handles context-menu actions on the product grid dGProdukty, and runs two background workers
 * that switch the Eksport and SendPrice flags together. The menu handlers open a modal a2c_zdjecia
 * or a2c_opic dialog for each selected row, or set kasujInfoOsklepie and start bWload. Each worker
 * reads form state (zaznaczEksport, tylkoWsklepie, zmianyWbazie, xProduky, ConnStr) and sets both
 * flags on the matching ProductModelView items in xProduky. When zmianyWbazie is set, it also
 * bulk-writes the flags to the produkty table. Any exception text goes into errMsg, which the
 * completed handler either shows or, when empty, follows by refreshing the grid; both completed
 * handlers re-enable cMSzadania.
 */
using emoToolKit.Data.A2C;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;
using Telerik.WinControls.UI;
using Z.EntityFramework.Extensions;

namespace Welvavo.formatki.a2c
{
    public partial class a2c_produkty : Form
    {
        /// <summary>
        /// Shows one modal dialog per selected row, so each dialog opens only after the previous
        /// one closes.
        /// </summary>
        private void zdjęciaToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (dGProdukty.SelectedRows.Count > 0)
            {
                foreach (var row in dGProdukty.SelectedRows)
                {
                    long xProd;
                    // The id comes from the first cell by position; if its text is not a number,
                    // TryParse leaves xProd at 0.
                    long.TryParse(row.Cells[0].Value.ToString(), out xProd);
                    a2c_zdjecia okZdjecia = new a2c_zdjecia
                    {
                        Produkt = xProd,
                        Sklep = sklep,
                        ConnStr = ConnStr,
                        Nazwa = row.Cells["Nazwa"].Value.ToString()
                    };
                    okZdjecia.ShowDialog();
                }
            }
            else
            {
                MessageBox.Show(this, "Zaznacz produkt", "UWAGA", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);

            }
        }
        /// <summary>
        /// Reads product, distributor and supplier code by column name. An exception stops the
        /// remaining rows and only its message is kept in errMsg.
        /// </summary>
        private void tStMIOpisProduktu_Click(object sender, EventArgs e)
        {
            if (dGProdukty.SelectedRows.Count > 0)
            {
                try
                {
                    foreach (var row in dGProdukty.SelectedRows)
                    {
                        long xProd;
                        long.TryParse(row.Cells["Produkt"].Value.ToString(), out xProd);
                        int xDystrybutor;
                        int.TryParse(row.Cells["Dystrybutor"].Value.ToString(), out xDystrybutor);
                        string kodDostawcy = row.Cells["Kod Dostawcy"].Value.ToString();
                        a2c_opic okOpis = new a2c_opic
                        {
                            ConnStr = ConnStr,
                            Produkt = xProd,
                            Dystrybutor = xDystrybutor,
                            KodDostawcy = kodDostawcy,
                            Nazwa = row.Cells["Nazwa"].Value.ToString()
                        };
                        okOpis.ShowDialog();
                    }
                }
                catch (Exception ex)
                {
                    errMsg = ex.Message;
                }
            }
            else
            {
                MessageBox.Show(this, "Zaznacz produkt", "UWAGA", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);

            }

        }

        /// <summary>
        /// Runs only while bWload is idle. The kasujInfoOsklepie flag and the status text are set
        /// before RunWorkerAsync, so they are in place when the work starts.
        /// </summary>
        private void skasujInformacjęOProduktachWSklepieToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (!bWload.IsBusy)
            {
                kasujInfoOsklepie = true;
                NoEntry();
                // Marquee style is used because this action has no percentage to show.
                tSPBar.Style = ProgressBarStyle.Marquee;
                tSSLabel.Text = string.Format("{0} - {1}", "Kasowanie informacji w SKLEPIE", "Wybrane produkty");
                bWload.RunWorkerAsync();
            }
            else
            {
                MessageBox.Show(this, "Poczekaj na załadowanie poprzedniej akcji", "UWAGA", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
        }




        /////////////////////////////////////////////////////backround worker  eksport 




        private void bWzaznaczEksport_DoWork(object sender, DoWorkEventArgs e)
        {
            // Cleared first so that the completed handler's errMsg check reflects only this run.
            errMsg = "";
            List<string> fnd = new List<string>();
            try
            {
                // Detached while flags change in bulk so the grid's CellValueChanged handler does
                // not run for each edit.
                dGProdukty.CellValueChanged -= dGProdukty_CellValueChanged;
                using (A2CModel lDB = new A2CModel(ConnStr))
                {
                    bool? zmienna = null;
                    // With tylkoWsklepie, only products whose idStan_newStan is not null are
                    // affected; otherwise every product in xProduky is.
                    if (tylkoWsklepie)
                    {
                        fnd = xProduky.Where(m => m.idStan_newStan != null).Select(x => x.eProd_KodKreskowy).ToList();
                    }
                    else
                    {
                        fnd = xProduky.Select(x => x.eProd_KodKreskowy).ToList();

                    }
                    // zmienna ends up true or false here, never null, so the .Value calls below
                    // succeed.
                    if (zaznaczEksport) { zmienna = true; }
                    else if (!zaznaczEksport) { zmienna = false; }

                    // This is an inner join on bar code, so every pair of matching codes gives one
                    // entry. For example, two items sharing code "A" put "A" twice in fnd and
                    // produce four entries, each item appearing twice.
                    List<ProductModelView> join = xProduky.Join(fnd, d => d.eProd_KodKreskowy, f => f, (d, f) => new { d }).Select(m => m.d).ToList();


                    join.ForEach(m => { m.Eksport = zmienna.Value; m.SendPrice = zmienna.Value; });

                    // Without zmianyWbazie, only the in-memory list changes and the database is
                    // left as it was.
                    if (zmianyWbazie)
                    {
                        // Only the id and the two flags are set on each produkty entity;
                        // BulkUpdate matches rows by key and writes these two columns only, in
                        // batches of 100.
                        var lProdukty = join.Select(m => new produkty() { IdProdukt = m.Produkt, eprod_eksportuj = m.Eksport, eProd_sendPrice = m.SendPrice });
                        lDB.BulkUpdate(lProdukty, x => { x.BatchSize = 100; x.ColumnInputExpression = c => new { c.p_Eksport, c.p_SendPrice }; });
                    }
                }
                dGProdukty.CellValueChanged += dGProdukty_CellValueChanged;
            }
            catch (Exception ex)
            {
                errMsg = ex.Message;
            }
        }
        /// <summary>
        /// On success, the grid is rebound to a new BindingSource over xProduky so that the changed
        /// flags show up.
        /// </summary>
        private void bWzaznaczEksport_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            if (errMsg != "")
            {
                MessageBox.Show(this, errMsg, "UWAGA", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
            else
            {
                tSSLabel.Text = "";
                dGProdukty.Refresh();
                var bindingList = new BindingSource();
                bindingList.DataSource = xProduky;
                dGProdukty.DataSource = bindingList;
            }
            cMSzadania.Enabled = true;
        }
        /// <summary>
        /// Converts e.UserState with ToString, so each progress report must carry a non-null state.
        /// </summary>
        private void bWzaznaczEksport_ProgressChanged(object sender, ProgressChangedEventArgs e)
        {
            tSPBar.Value = e.ProgressPercentage;
            tSSLabel.Text = string.Format("{0} - {1}", "Exportowanie", e.UserState.ToString());
        }



        /////////////////////////////////////////////////////backround worker  eksport wybrane

        private void bWzaznaczEksportWybrane_DoWork(object sender, DoWorkEventArgs e)
        {
            errMsg = "";
            try
            {
                bool? zmienna = null;
                // The selection is read from the grid when the work starts; later selection
                // changes do not affect this run.
                GridViewSelectedRowsCollection SelectedRows = dGProdukty.SelectedRows;
                if (zaznaczEksport) { zmienna = true; }
                else if (!zaznaczEksport) { zmienna = false; }


                // Given the two branches above, this check always passes.
                if (zmienna != null)
                {
                    dGProdukty.CellValueChanged -= dGProdukty_CellValueChanged;
                    using (A2CModel lDB = new A2CModel(ConnStr))
                    {
                        // Selected rows are matched to xProduky by bar code (the grid's hidden
                        // column eProd_KodKreskowy).
                        List<string> fnd = SelectedRows.Cast<GridViewDataRowInfo>().Select(m => m.Cells["eProd_KodKreskowy"].Value.ToString()).ToList();

                        List<ProductModelView> join = xProduky.Join(fnd, d => d.eProd_KodKreskowy, f => f, (d, f) => new { d }).Select(m => m.d).ToList();
                        join.ForEach(m => { m.Eksport = zmienna.Value; m.SendPrice = zmienna.Value; });

                        if (zmianyWbazie)
                        {
                            var lProdukty = join.Select(m => new produkty() { IdProdukt = m.Produkt, eprod_eksportuj = m.Eksport, eProd_sendPrice = m.SendPrice });
                            lDB.BulkUpdate(lProdukty, x => { x.BatchSize = 100; x.ColumnInputExpression = c => new { c.p_Eksport, c.p_SendPrice }; });
                        }
                    }
                    dGProdukty.CellValueChanged += dGProdukty_CellValueChanged;

                }
            }
            catch (Exception ex)
            {
                errMsg = ex.Message;
            }
        }
        /// <summary>
        /// Unlike the all-products handler, this one only refreshes the grid and does not rebind
        /// its data source.
        /// </summary>
        private void bWzaznaczEksportWybrane_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            if (errMsg != "")
            {
                MessageBox.Show(this, errMsg, "UWAGA", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
            else
            {
                tSSLabel.Text = "";
                dGProdukty.Refresh();
            }
            cMSzadania.Enabled = true;

        }
        private void bWzaznaczEksportWybrane_ProgressChanged(object sender, ProgressChangedEventArgs e)
        {
            tSPBar.Value = e.ProgressPercentage;
            // Same status format as the all-products progress handler: "Exportowanie - " followed
            // by the reported state.
            tSSLabel.Text = string.Format("{0} - {1}", "Exportowanie", e.UserState.ToString());
        }
    }

}
