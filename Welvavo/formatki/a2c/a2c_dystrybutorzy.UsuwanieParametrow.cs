/*
 * Deletes parameter data linked to one distributor within one store, and runs the
 * background-worker flow of the distributor form. A menu handler stores the delete kind in
 * typUsuwania and the distributor ID in dystrybutor, then starts bwUsuwanie. The completion
 * handler reads errMsg and typUsuwania to report the outcome on the waiting bar.
 * UsuwanieParametrow reports failure only through errMsg and does not rethrow. Closing the form
 * closes the shared Conn and evLog.
 */
using emo.Core.Helpers;
using emoToolKit.Data.A2C;
using Z.EntityFramework.Extensions;
using System;
using System.ComponentModel;
using System.Data;
using System.Data.SqlClient;
using System.Drawing.Drawing2D;
using System.Linq;
using System.Windows.Forms;
using Telerik.WinControls.UI;

namespace Welvavo.formatki.a2c
{
    public partial class a2c_dystrybutorzy : Form
    {
        void UsuwanieParametrow()
        {
            // Cleared first so that a message from an earlier run is not reported again, since the
            // completion handler treats any non-empty text as a failure.
            errMsg = string.Empty;

            try
            {
                using (A2CModel db = new A2CModel(Main.GetConnemoDB().ConnectionString))
                {
                    // Zero lifts the command time limit, so long bulk deletes are not cut off.
                    db.Database.CommandTimeout = 0;

                    var txList = db.produkty_Ceny.Where(x => x.pc_Dystrybutor == dystrybutor && x.produkty.p_Sklep == sklep)
                        .Select(x => x.produkty).ToList();

                    // Supplier codes of every price row for this distributor in this store; they
                    // pick the product parameters below.
                    var products = db.produkty_Ceny.Where(x => x.pc_Dystrybutor == dystrybutor && x.produkty.p_Sklep == sklep)
                                    .Select(x => x.pc_KodDostawcy).ToList();

                    // Every parameter of the store is loaded into memory, because Split cannot run
                    // inside a LINQ to Entities query. Rows are kept where the text of par_ID
                    // before its first underscore equals a supplier code, so par_ID "K1_5" matches
                    // code "K1". A parameter is yielded once for each price row whose code matches
                    // it.
                    var productParams =
                        db.produkty_Parametr.Where(x => x.Product.p_Sklep == sklep)
                                    .ToList()
                                    .Join(products, x => x.par_ID.Split('_')[0], x => x, (a, b) => new { a })
                                    .Select(x => x.a);    

                    // Left as a query, so it runs only when BulkDelete enumerates it.
                    var parametrWitrosci = db.parametry_Wartosci.Where(x => x.parw_Dystrybutor == dystrybutor && x.parametry.par_Sklep == sklep);

                    // Read into a list before any delete, because this query reaches parameters
                    // through their values and would find none once the values are gone. It holds
                    // one entry per value, so a parameter shared by several values appears more
                    // than once.
                    var parametry = db.parametry_Wartosci.Where(x => x.parw_Dystrybutor == dystrybutor && x.parametry.par_Sklep == sklep).Select(x => x.parametry).ToList();
                    // Product parameters go first, then the values, then the parameters those
                    // values point to.
                    db.BulkDelete(productParams);
                    db.BulkDelete(parametrWitrosci);
                    db.BulkDelete(parametry);
                }
            }
            catch (Exception ex)
            {
                // Any failure, from opening the connection to the last delete, lands here, and the
                // completion handler shows the message.
                errMsg = "Wystąpił błąd podczas usuwania parametrów - " + ex.Message;
            }
        }

        private void bwUsuwanie_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            radWaitingBar1.StopWaiting();

            // An error takes precedence over every delete kind: the bar shows the aborted text and
            // no follow-up work starts.
            if (errMsg != string.Empty)
            {
                MessageBox.Show(this, errMsg, "Wystąpił błąd !", MessageBoxButtons.OK, MessageBoxIcon.Error);
                radWaitingBar1.Text = "Przetwarzanie przerwane !...";
                return;
            }

            // Each listed kind sets the success text, and only kind 3 also starts bWload. Values
            // not listed, such as 8, leave the bar's text unchanged.
            if (typUsuwania == 1)
            {
                radWaitingBar1.Text = "Przetwarzanie zakończone sukcesem !...";
                return;
            }
            if (typUsuwania == 2)
            {
                radWaitingBar1.Text = "Przetwarzanie zakończone sukcesem !...";
                return;
            }
            if (typUsuwania == 3)
            {
                radWaitingBar1.Text = "Przetwarzanie zakończone sukcesem !...";
                bWload.RunWorkerAsync();
                return;
            }
            if (typUsuwania == 4)
            {
                radWaitingBar1.Text = "Przetwarzanie zakończone sukcesem !...";
                return;
            }
            if (typUsuwania == 5)
            {
                radWaitingBar1.Text = "Przetwarzanie zakończone sukcesem !...";
                return;
            }
            if (typUsuwania == 6)
            {
                radWaitingBar1.Text = "Przetwarzanie zakończone sukcesem !...";
                return;
            }
            if (typUsuwania == 7)
            {
                radWaitingBar1.Text = "Przetwarzanie zakończone sukcesem !";
                return;
            }
            if (typUsuwania == 9)
            {
                radWaitingBar1.Text = "Przetwarzanie zakończone sukcesem !";
                return;
            }
            if (typUsuwania == 10)
            {
                radWaitingBar1.Text = "Przetwarzanie zakończone sukcesem !";
                return;
            }
            if (typUsuwania == 11)
            {
                radWaitingBar1.Text = "Przetwarzanie zakończone sukcesem !...";
                return;
            }
            if (typUsuwania == 12)
            {
                radWaitingBar1.Text = "Przetwarzanie zakończone sukcesem !";
                return;
            }
        }

        private void a2c_dystrybutorzy_FormClosed(object sender, FormClosedEventArgs e)
        {
            // Conn is closed and cleared in every case, while evLog is closed only when it is set.
            Conn.Close();
            Conn = null;

            if (evLog != null)
            {
                evLog.Close();
                evLog = null;
            }
        }

        private void usuwaniePowKatProStripMenuItem_Click(object sender, EventArgs e)
        {
            // Nothing runs without a selection; the user is asked to select distributors instead.
            if (dgvDystrybutorzy.SelectedRows.Count > 0)
            {
                if (MessageBox.Show(this, "Czy napewno chcesz USUNĄĆ WSZYSTKIE POWIĄZANIA KATEGORII PRODUKTÓW z wybranym dystrybutorem ?", "Potwierdź!", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                {
                    // Set before the worker starts, so that the completion handler picks the
                    // matching branch.
                    typUsuwania = 9;
                    foreach (GridViewRowInfo gv in dgvDystrybutorzy.SelectedRows)
                    {
                        // RunWorkerAsync marks the worker busy at once, so later rows in this loop
                        // are skipped while the first run is still going. Normally only the first
                        // selected distributor is processed.
                        if (!bwUsuwanie.IsBusy)
                        {
                            // If the cell text does not parse, dystrybutor is set to 0.
                            int.TryParse(gv.Cells["DistributorID"].Value.ToString(), out dystrybutor);
                            bwUsuwanie.RunWorkerAsync();
                            radWaitingBar1.AssociatedControl = radPanel;
                            radWaitingBar1.StartWaiting();
                            radWaitingBar1.Text = "Przetwarzanie rozpoczęte...!";
                        }
                    }
                }
            }
            else
            {
                MessageBox.Show(this, "Proszę zaznaczyć dystrybutorów, których powiązania chcesz usunąć !.", "Proszę zaznaczyć...", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
        }
    }
}
