/*
 * Handles the distributor form's menu actions: three clear commands and an export of products that
 * were not updated. Each clear command asks for confirmation, stores a mode number in typUsuwania
 * and a distributor id in dystrybutor, then starts bwUsuwanie and shows the waiting bar over
 * radPanel. The export asks for an .xlsx path, stores it in filePathLocation and starts bWimport,
 * whose DoWork queries the database and writes the workbook. Errors go back through errMsg to the
 * completion handler, which shows them once the worker has finished.
 */
using System;
using System.Data.Linq;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using Telerik.WinControls.UI;
using System.Windows.Forms;
using emo.Context;

namespace Welvavo.formatki.a2c
{
    public partial class a2c_dystrybutorzy : Form
    {
        private void czyszczenieProduktówToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // When no row is selected, the only result is a hint message.
            if (dgvDystrybutorzy.SelectedRows.Count > 0)
            {
                // This is set before the confirmation, so it changes even when the user answers
                // No.
                typUsuwania = 10;
                if (MessageBox.Show(this, "Czy na pewno chcesz wyczyścić dystrybutora ?", "jaldenia.pl", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                {
                    // bwUsuwanie.IsBusy stays true until its completion event runs on the UI
                    // thread, and that cannot happen while this loop runs. So only the first
                    // selected row starts a run and the other rows are skipped.
                    foreach (GridViewRowInfo row in dgvDystrybutorzy.SelectedRows)
                    {
                        if (!bwUsuwanie.IsBusy)
                        {
                            // TryParse writes 0 into dystrybutor when the cell text is not an
                            // integer, so "12a" gives 0. The shared field is assigned before the
                            // worker starts.
                            int.TryParse(row.Cells["id"].Value.ToString(), out dystrybutor);
                            bwUsuwanie.RunWorkerAsync();
                            radWaitingBar1.AssociatedControl = radPanel;
                            radWaitingBar1.StartWaiting();
                            radWaitingBar1.Text = "Trwa usuwanie ...";
                        }

                    }
                }
            }
            else MessageBox.Show(this, "Wybierz dystrybutora.", "jaldenia.pl", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
        }

        private void usuwanieKompletneToolStripMenuItem_Click(object sender, EventArgs e)
        {
            try
            {
                if (dgvDystrybutorzy.SelectedRows.Count > 0)
                {
                    // This follows the same flow as the handler above, but with mode 11 and the
                    // whole flow wrapped in a try.
                    typUsuwania = 11;
                    if (MessageBox.Show(this, "Czy na pewno chcesz wyczyścić dystrybutora ?", "jaldenia.pl", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                    {
                        foreach (GridViewRowInfo row in dgvDystrybutorzy.SelectedRows)
                        {
                            if (!bwUsuwanie.IsBusy)
                            {
                                int.TryParse(row.Cells["id"].Value.ToString(), out dystrybutor);
                                bwUsuwanie.RunWorkerAsync();
                                radWaitingBar1.AssociatedControl = radPanel;
                                radWaitingBar1.StartWaiting();
                                radWaitingBar1.Text = "Trwa usuwanie ...";
                            }

                        }
                    }
                }
                else MessageBox.Show(this, "Wybierz dystrybutora.", "jaldenia.pl", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);

            }
            catch (Exception ex)
            { 
                   
            }
        }

        private void usuwanieParametrówToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (dgvDystrybutorzy.SelectedRows.Count > 0)
            {
                if (MessageBox.Show(this, "Czy na pewno chcesz wyczyścić dystrybutora ?", "jaldenia.pl", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                {
                    // Here the mode is set only after the user confirms, unlike in the two
                    // handlers above.
                    typUsuwania = 12;
                    foreach (GridViewRowInfo row in dgvDystrybutorzy.SelectedRows)
                    {
                        if (!bwUsuwanie.IsBusy)
                        {
                            int.TryParse(row.Cells["id"].Value.ToString(), out dystrybutor);
                            bwUsuwanie.RunWorkerAsync();
                            radWaitingBar1.AssociatedControl = radPanel;
                            radWaitingBar1.StartWaiting();
                            radWaitingBar1.Text = "Trwa usuwanie ...";
                        }

                    }
                }
            }
            else MessageBox.Show(this, "Wybierz dystrybutora.", "jaldenia.pl", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
        }

        #region raport produktow nieaktualizowanych

        private void raportProduktowNieaktualizowanychToolStripMenuItem_Click(object sender, EventArgs e)
        {
            try
            {
                if (dgvDystrybutorzy.SelectedRows.Count > 0)
                {


                    var sfd = new SaveFileDialog();
                    sfd.Filter = "Excel|*.xlsx";
                    sfd.RestoreDirectory = true;

                    // This takes the first selected cell's value, which must be a boxed int or the
                    // cast throws into the catch below. It is read before the dialog, so it is set
                    // even if the user cancels.
                    dystrybutor = (int)dgvDystrybutorzy.SelectedCells[0].Value;
                    
                    if (sfd.ShowDialog() == DialogResult.OK)
                    {
                        // Clearing the previous error means the completion handler reports only
                        // this run's error.
                        errMsg = string.Empty;
                        filePathLocation = sfd.FileName;
                        // RunWorkerAsync throws InvalidOperationException if bWimport is still
                        // busy with an earlier export.
                        bWimport.RunWorkerAsync();
                    }
                }
            }
            catch(Exception ex)
            { 
                    
            }
        }

        private void bWimport_DoWork(object sender, DoWorkEventArgs e)
        {
            errMsg = string.Empty;
            ExportPliku();
        }



        private void ExportPliku()
        {
            try
            {
                using (dcDataContext dc = new dcDataContext(Welvavo.Main.GetConnStr(30)))
                {
                    // The doubled braces survive formatting as a literal {0}. For example, with
                    // sklep 5 and dystrybutor 7 the text reads "'5' AS 'Tag','7' AS
                    // 'DistributorID' ... WHERE nl.Wersja_ID = {0} AND d.shop_id = 5 AND
                    // d.Dostawca_Id = 7". The NOT COUNT clause keeps only products with no
                    // br_web_aukcje row for that shop, and Weight is multiplied by 1000.
                    string query = string.Format("SELECT p.Towar_Id AS 'SKU','raport' AS 'ProductType',n.nazwa AS 'Title',p.Producent AS 'Brand',tr.Waga * 1000 AS 'Weight','{0}' AS 'Tag','{1}' AS 'DistributorID' FROM eplatnosc_raporty r LEFT JOIN eplatnosc_raporty_produkty p ON p.Raport_Id = r.Id LEFT JOIN br_web_aukcje_dict_dystrybutorzy d ON d.Dostawca_id = r.Dostawca_Id LEFT JOIN tw_Towar tr ON tr.tw_Id = p.Towar_Id LEFT JOIN tw__Nazwa n ON n.tw_Id = tr.tw_Id LEFT JOIN tw__Nazwa_Jezyk nl ON nl.tw__Nazwa_ID = n.tw__Nazwa_ID AND nl.Wersja_ID = 1 WHERE nl.Wersja_ID = {{0}} AND d.shop_id = {0} AND d.Dostawca_Id = {1} AND NOT ( SELECT COUNT(*) FROM br_web_aukcje WHERE Towar_Id = p.Towar_Id AND sklep_Id = {0} ) > 0", sklep, dystrybutor);
                    // ExecuteQuery binds the remaining {0} to the parameter 1 and maps each result
                    // column to the Product member with the same name.
                    List<Product> products = dc.ExecuteQuery<Product>(query, 1).ToList();


                    // When there are no rows, no file is written and the user is told there is
                    // nothing to export.
                    if (products.Count() > 0)
                    {
                        excel.CreateSpreadsheetWorkbook(filePathLocation, "Raport produktów nieaktualizowanych", products);
                        excel.Save(filePathLocation, products);
                    }
                    else MessageBox.Show(this, "Brak produktów do eksportu.", "jaldenia.pl", MessageBoxButtons.OK, MessageBoxIcon.Error);

                }

            }
            catch (Exception ex)
            {
                
                // The message is kept for bWimport_RunWorkerCompleted, which shows it after the
                // worker ends.
                errMsg = ex.Message.ToString();
            }
        }

        private void bWimport_ProgressChanged(object sender, ProgressChangedEventArgs e)
        { 
                
        }

        private void bWimport_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            // errMsg is emptied before each run, so any text here came from this run's
            // ExportPliku.
            if (errMsg != string.Empty)
                MessageBox.Show(this,"Wystąpił błąd podczas eksportu: " + errMsg, "jaldenia.pl", MessageBoxButtons.OK, MessageBoxIcon.Error);
        }
        #endregion

        protected override void Dispose(bool disposing)
        {
            // The designer-created components are disposed only on an explicit Dispose, not on the
            // finalizer path.
            if (disposing && (components != null)) { components.Dispose(); }
            base.Dispose(disposing);
        }
    }
}
