/*
 * Runs this form's long database and file jobs on BackgroundWorkers for the shop held in sklep,
 * and puts a grid cell's text on the clipboard. Most DoWork handlers clear the shared errMsg
 * field, open a connection from ConnStr, load a list of rows for the shop, and call one emoToolKit
 * produkty action per row on that same open connection. A failing row is only written to evLog and
 * the loop goes on; an exception ends the job and leaves its message in errMsg. Each
 * RunWorkerCompleted handler then reads errMsg to choose between an error box and a success state,
 * and some restart bWload to refresh the data. The fields co_usuwamy and zdublowanyPN must be set
 * before their workers start, because DoWork reads them to pick what to run.
 */
using emo.Context;
using emoToolKit.Data.A2C;
using emoToolKit.objekty.baza.action;
using System;
using System.ComponentModel;
using System.Data;
using System.Data.SqlClient;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Telerik.WinControls.UI;

namespace Welvavo.formatki.a2c
{
    public partial class a2c_produkty : Form
    {
        /// <summary>
        /// Replaces the grid's own copy with just the current cell's text, so a copy never takes
        /// the whole selected row or range.
        /// </summary>
        private void dGProdukty_Copying(object sender, GridViewClipboardEventArgs e)
        {
            // prevent the default copy behavior
            e.Cancel = true;

            // get the current cell and put its value in a data object
            if (this.dGProdukty.CurrentCell.Value != null)
            {
                // With autoConvert set to false, the text is stored only under the plain Text
                // format and is not offered in other clipboard formats.
                e.DataObject.SetData(DataFormats.Text, false, this.dGProdukty.CurrentCell.Value.ToString());
            }
        }

        /// <summary>
        /// errMsg is cleared first so the completed handler reacts only to this run.
        /// changeProgressBar is left false here, so this path never raises ProgressChanged.
        /// </summary>
        private void bWslownik_DoWork(object sender, DoWorkEventArgs e)
        {
            errMsg = string.Empty;
            SetDictionaryExclusion((BackgroundWorker)sender);
        }

        /// <summary>
        /// Loads the exclusion dictionary for the shop, then for each product in xProduky works out
        /// Wykluczenie from its Nazwa with Wyklucz and saves that flag with ZmienWykluczenie on the
        /// open connection. A save that returns false is only logged. Any exception stops the loop
        /// and goes to errMsg, and products handled before it keep their new flag. It is public and
        /// takes the worker as a parameter, so a caller can pass changeProgressBar as true to get
        /// row reports.
        /// </summary>
        public void SetDictionaryExclusion(BackgroundWorker bw, bool changeProgressBar = false)
        {
            int nrWiersza = 0;
            try
            {
                DataSet ds = new DataSet();
                using (SqlConnection conn = new SqlConnection(ConnStr))
                {
                    conn.Open();
                    if (conn.State == ConnectionState.Open)
                    {
                        // Used only as the denominator in the "n/max" progress text.
                        int maximum = xProduky.Count();
                        SqlCommand sqlComm = new SqlCommand(APILib.ActionFunctions.a2c_slownik_wykluczen, conn);
                        sqlComm.CommandType = CommandType.StoredProcedure;
                        // The shop id goes in as the integer @checkString, and @substring is sent
                        // empty.
                        sqlComm.Parameters.Add("@checkString", SqlDbType.Int).Value = sklep;
                        sqlComm.Parameters.Add("@substring", SqlDbType.NVarChar, 255).Value = string.Empty;
                        SqlDataAdapter da = new SqlDataAdapter(sqlComm);
                        // The table is named so Wyklucz can be given the dictionary by name. It is
                        // also the only table in this new DataSet, which is why index 0 below
                        // refers to the same table.
                        da.Fill(ds, "SlownikWykluczen");
                        // An empty dictionary skips the whole loop, so no product's stored
                        // exclusion flag is recalculated or saved.
                        if (ds.Tables[0].Rows.Count > 0)
                        {
                            foreach (ProductModelView p in xProduky)
                            {
                                int id = (int)p.Id;
                                // The in-memory model is updated before the save, so it holds the
                                // new value even when ZmienWykluczenie fails.
                                p.Wykluczenie = Wyklucz(p.Nazwa, ds.Tables["SlownikWykluczen"]);
                                string ErrMsg = string.Empty;
                                if (!emoToolKit.objekty.baza.action.produkty.ZmienWykluczenie(id, p.Wykluczenie, conn, ref ErrMsg))
                                {
                                    if (this.evLog != null)
                                    {
                                        evLog.WriteEntry(string.Format("SetDictionaryExclusion :: {0}", ErrMsg), EventLogEntryType.Error);
                                    }
                                }                                
                                if (changeProgressBar)
                                {
                                    // Progress is reported before the counter goes up. For 3
                                    // products the labels read 0/3, 1/3 and 2/3.
                                    bw.ReportProgress(nrWiersza, string.Format("{0}/{1}", nrWiersza, maximum));
                                }
                                nrWiersza++;
                            }
                        }
                        conn.Close();
                    }
                }
            }
            catch (Exception ex)
            {
                // Only the message is kept, and the completed handler shows it.
                errMsg = ex.Message;
            }
            finally
            {
                bw = null;
            }
        }

        /// <summary>
        /// Runs on the UI thread after the job. It shows the stored error or clears the status
        /// label, and in both cases it re-enables the task menu.
        /// </summary>
        private void bWslownik_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            if (errMsg != string.Empty)
            {
                MessageBox.Show(this, errMsg, "Wykluczenie z app", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
            else
            {
                tSSLabel.Text = "";
            }
            cMSzadania.Enabled = true;
        }

        /// <summary>
        /// The value passed here is a row number, not a percentage, so it is clamped to the bar's
        /// Maximum. With Maximum 100 and row 250, the bar shows 100.
        /// </summary>
        private void bWslownik_ProgressChanged(object sender, ProgressChangedEventArgs e)
        {
            if (e.ProgressPercentage > this.tSPBar.Maximum)
            {
                this.tSPBar.Value = this.tSPBar.Maximum;
            }
            else
            {
                this.tSPBar.Value = e.ProgressPercentage;
            }
            // UserState is always the "n/max" string built by the sender, so ToString gets the
            // counter text.
            this.tSSLabel.Text = string.Format("{0}{1}", "sprawdzanie słownika wykluczeń: ", e.UserState.ToString());
        }

        /// <summary>
        /// Selects the delete job from co_usuwamy: 1 removes products, 2 parameters, 3 prices and 4
        /// sizes. Any other value runs nothing, leaves errMsg empty, and the completed handler then
        /// reports success and reloads.
        /// </summary>
        private void bWusuwanie_DoWork(object sender, DoWorkEventArgs e)
        {
            errMsg = string.Empty;
            BackgroundWorker bw = (BackgroundWorker)sender;
            if (co_usuwamy == 1)
            {
                UsunProdukty(bw);
            }
            else if (co_usuwamy == 3)
            {
                UsunCeny(bw);
            }
            else if (co_usuwamy == 2)
            {
                UsunParametry(bw);
            }
            else if (co_usuwamy == 4)
            {
                UsunRozmiary(bw);
            }
        }

        /// <summary>
        /// Reads the rows of the a2c_produkty_hurt query for the shop and removes prices for each
        /// tara_id, one call per row on the shared connection. A failed row is logged and skipped.
        /// An exception is both stored in errMsg and logged.
        /// </summary>
        private void UsunCeny(BackgroundWorker _bw)
        {
            try
            {
                using (SqlConnection conn = new SqlConnection(ConnStr))
                {
                    conn.Open();
                    if (conn.State == ConnectionState.Open)
                    {
                        using (DataTable dt = new DataTable())
                        {
                            using (SqlCommand cmd = new SqlCommand(APILib.ActionFunctions.a2c_produkty_hurt, conn))
                            {
                                cmd.CommandType = CommandType.Text;
                                // The query text expects the shop id as @id.
                                cmd.Parameters.Add("@id", SqlDbType.Int).Value = sklep;
                                using (SqlDataAdapter da = new SqlDataAdapter(cmd))
                                {
                                    da.Fill(dt);
                                }
                            }

                            int maximum = dt.Rows.Count;
                            int iterator = 0;
                            foreach (DataRow dr in dt.Rows)
                            {
                                long taraID = 0;
                                // A tara_id that does not parse leaves taraID at 0, and UsunCeny
                                // is still called with 0.
                                long.TryParse(dr["tara_id"].ToString(), out taraID);
                                string emsg = string.Empty;
                                if (!emoToolKit.objekty.baza.action.produkty.UsunCeny(taraID, conn, ref emsg))
                                {
                                    if (this.evLog != null)
                                    {
                                        evLog.WriteEntry(string.Format("a2c_produkty :: bWusun_Ceny :: {0}", emsg), EventLogEntryType.Error);
                                    }
                                }
                                iterator++;
                                // The counter goes up before the report, so the labels run from
                                // 1/max to max/max.
                                _bw.ReportProgress(iterator, string.Format("{0}/{1}", iterator, maximum));
                            }
                        }
                        conn.Close();
                    }
                }
            }
            catch (Exception ex)
            {
                errMsg = ex.Message;
                if (this.evLog != null)
                {
                    evLog.WriteEntry(string.Format("a2c_produkty :: bWusun_Ceny :: {0}", ex.Message), EventLogEntryType.Error);
                }
            }
        }

        /// <summary>
        /// Same pattern as UsunCeny, but driven by the a2c_produkty_warianty query, and it calls
        /// UsunRozmiary for each tara_id.
        /// </summary>
        private void UsunRozmiary(BackgroundWorker _bw)
        {
            try
            {
                using (SqlConnection conn = new SqlConnection(ConnStr))
                {
                    conn.Open();
                    if (conn.State == ConnectionState.Open)
                    {
                        using (DataTable dt = new DataTable())
                        {
                            using (SqlCommand cmd = new SqlCommand(APILib.ActionFunctions.a2c_produkty_warianty, conn))
                            {
                                cmd.CommandType = CommandType.Text;
                                cmd.Parameters.Add("@id", SqlDbType.Int).Value = sklep;
                                using (SqlDataAdapter da = new SqlDataAdapter(cmd))
                                {
                                    da.Fill(dt);
                                }
                            }

                            int maximum = dt.Rows.Count;
                            int iterator = 0;
                            foreach (DataRow dr in dt.Rows)
                            {
                                long taraID = 0;
                                // An unparsable value gives 0, which is still passed on.
                                long.TryParse(dr["tara_id"].ToString(), out taraID);
                                string emsg = string.Empty;
                                if (!emoToolKit.objekty.baza.action.produkty.UsunRozmiary(taraID, conn, ref emsg))
                                {
                                    if (this.evLog != null)
                                    {
                                        evLog.WriteEntry(string.Format("a2c_produkty :: bWusunRozmiar :: {0}", emsg), EventLogEntryType.Error);
                                    }
                                }
                                iterator++;
                                // The percentage argument is the row count.
                                // bWusuwanie_ProgressChanged ignores it and uses only the text.
                                _bw.ReportProgress(iterator, string.Format("{0}/{1}", iterator, maximum));
                            }
                        }
                        conn.Close();
                    }
                }
            }
            catch (Exception ex)
            {
                errMsg = ex.Message;
                if (this.evLog != null)
                {
                    evLog.WriteEntry(string.Format("a2c_produkty :: bWusunRozmiar :: {0}", ex.Message), EventLogEntryType.Error);
                }
            }
        }

        /// <summary>
        /// Same pattern again, using the a2c_produkty_parametry query and UsunParametry for each
        /// row's Tara_ID column.
        /// </summary>
        private void UsunParametry(BackgroundWorker _bw)
        {
            try
            {
                using (SqlConnection conn = new SqlConnection(ConnStr))
                {
                    conn.Open();
                    if (conn.State == ConnectionState.Open)
                    {
                        using (DataTable dt = new DataTable())
                        {
                            using (SqlCommand cmd = new SqlCommand(APILib.ActionFunctions.a2c_produkty_parametry, conn))
                            {
                                cmd.CommandType = CommandType.Text;
                                cmd.Parameters.Add("@id", SqlDbType.Int).Value = sklep;
                                using (SqlDataAdapter da = new SqlDataAdapter(cmd))
                                {
                                    da.Fill(dt);
                                }
                            }

                            int maximum = dt.Rows.Count;
                            int iterator = 0;
                            foreach (DataRow dr in dt.Rows)
                            {
                                long taraID = 0;
                                // A value that does not parse still leads to a call with 0.
                                long.TryParse(dr["Tara_ID"].ToString(), out taraID);
                                string emsg = string.Empty;
                                if (!emoToolKit.objekty.baza.action.produkty.UsunParametry(taraID, conn, ref emsg))
                                {
                                    if (this.evLog != null)
                                    {
                                        evLog.WriteEntry(string.Format("a2c_produkty :: bWusun_Parametry :: {0}", emsg), EventLogEntryType.Error);
                                    }
                                }
                                iterator++;
                                _bw.ReportProgress(iterator, string.Format("{0}/{1}", iterator, maximum));
                            }
                        }
                        conn.Close();
                    }
                }
            }
            catch (Exception ex)
            {
                errMsg = ex.Message;
                if (this.evLog != null)
                {
                    evLog.WriteEntry(string.Format("a2c_produkty :: bWusun_Parametry :: {0}", ex.Message), EventLogEntryType.Error);
                }
            }
        }

        /// <summary>
        /// Removes the shop's products: for each row returned by a2c_produkty_p, it calls
        /// produkty.Usun. Per-row failures are logged, and an exception stops the rest.
        /// </summary>
        private void UsunProdukty(BackgroundWorker _bw)
        {
            try
            {
                using (SqlConnection conn = new SqlConnection(ConnStr))
                {
                    conn.Open();
                    if (conn.State == ConnectionState.Open)
                    {
                        using (DataTable dt = new DataTable())
                        {
                            using (SqlCommand cmd = new SqlCommand(APILib.ActionFunctions.a2c_produkty_p, conn))
                            {
                                cmd.CommandType = CommandType.Text;
                                cmd.Parameters.Add("@id", SqlDbType.Int).Value = sklep;
                                using (SqlDataAdapter da = new SqlDataAdapter(cmd))
                                {
                                    da.Fill(dt);
                                }
                            }

                            int maximum = dt.Rows.Count;
                            int iterator = 0;
                            foreach (DataRow dr in dt.Rows)
                            {
                                long taraID = 0;
                                // The id is read by position, so the query's first column must be
                                // the product id. Reordering the query's columns would pass a
                                // different value.
                                long.TryParse(dr[0].ToString(), out taraID);
                                string emsg = string.Empty;
                                if (!emoToolKit.objekty.baza.action.produkty.Usun(taraID, conn, ref emsg))
                                {
                                    if (this.evLog != null)
                                    {
                                        evLog.WriteEntry(string.Format("a2c_produkty :: bWusunProd :: {0}", emsg), EventLogEntryType.Error);
                                    }
                                }
                                iterator++;
                                // Reports 1/max through max/max, and only the text reaches the
                                // status label.
                                _bw.ReportProgress(iterator, string.Format("{0}/{1}", iterator, maximum));
                            }
                        }
                        conn.Close();
                    }
                }
            }
            catch (Exception ex)
            {
                errMsg = ex.Message;
                if (this.evLog != null)
                {
                    evLog.WriteEntry(string.Format("a2c_produkty :: bWusunProd :: {0}", ex.Message), EventLogEntryType.Error);
                }
            }
        }

        /// <summary>
        /// Updates only the label. The progress bar is left as the starter set it.
        /// </summary>
        private void bWusuwanie_ProgressChanged(object sender, ProgressChangedEventArgs e)
        {
            this.tSSLabel.Text = string.Format("{0}{1}", "usuwanie produktów: ", e.UserState);
        }

        /// <summary>
        /// On success it confirms the removal and starts bWload to refresh the list. RunWorkerAsync
        /// throws if bWload is still busy.
        /// </summary>
        private void bWusuwanie_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            // ustawienie na 'progress bar' na blok..
            if (errMsg != string.Empty)
            {
                MessageBox.Show(this, errMsg, "usuwanie produktów", MessageBoxButtons.OK, MessageBoxIcon.Hand);
            }
            else
            {
                MessageBox.Show(this, "produkty zostały zdjęte ze sklepu", "zdejmowanie", MessageBoxButtons.OK, MessageBoxIcon.Information);
                bWload.RunWorkerAsync();
            }
            // The bar goes back to Blocks style whether the job failed or succeeded.
            this.tSPBar.Style = ProgressBarStyle.Blocks;
        }

        /// <summary>
        /// Goes depth-first, emptying every subfolder before deleting d's own files. Folders are
        /// emptied but never removed.
        /// </summary>
        public static void DirDelete(DirectoryInfo d)
        {
            foreach (DirectoryInfo subd in d.GetDirectories())
            {
                DirDelete(subd);
            }
            foreach (string filename in Directory.GetFiles(d.FullName.ToString()))
            {
                // The existence check skips a file that vanished between the listing and the
                // delete.
                if (File.Exists(filename))
                    File.Delete(filename);
            }
        }

        private void bWusunImg_DoWork(object sender, DoWorkEventArgs e)
        {
            errMsg = string.Empty;
            // jeśli program uruchomiony inną nazwą niż action,..
            string[] bazaPath = System.Reflection.Assembly.GetEntryAssembly().FullName.Split(Convert.ToChar(","));

            // folder programu i sklepu
            string folder2 = string.Format(@"{0}\{1}", System.Environment.GetFolderPath(Environment.SpecialFolder.CommonApplicationData), bazaPath[0].Trim());
            // For example, a program named X and shop 5 give <CommonApplicationData>\X\5.
            string folder4 = string.Format(@"{0}\{1}", folder2, sklep);
            
            try
            {
                DirectoryInfo dir = new DirectoryInfo(folder4);
                // A missing shop folder makes this throw; the exception is caught and shown as the
                // error. Files lying directly in the shop folder are never touched, only those
                // inside its subfolders.
                DirectoryInfo[] listDir = dir.GetDirectories();
                int maximum = listDir.Length;
                int iterator = 1;
                foreach (DirectoryInfo di in listDir)
                {
                    // Empties the whole subtree of this folder, including its own files.
                    DirDelete(di);

                    string[] listFullPaths = Directory.GetFiles(di.FullName.ToString());
                    foreach (string filename in listFullPaths)
                    {
                        if (File.Exists(filename))
                            File.Delete(filename);
                    }
                    // Reports through the bWusuwanieImg field with a fixed value of 1, so only the
                    // text counter changes. It starts at 1/max because iterator starts at 1.
                    bWusuwanieImg.ReportProgress(1, string.Format("{0}/{1}", iterator, maximum));
                    iterator++;
                }
            }
            catch (Exception ex)
            {
                // The first failure stops the loop. Folders handled before it stay emptied.
                errMsg = ex.Message;
            }
        }

        /// <summary>
        /// Shows the error or "gotowe.." and sets the bar back to Continuous. Unlike the product
        /// delete, it does not reload the data.
        /// </summary>
        private void bWusunImg_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            if (errMsg != string.Empty)
            {
                MessageBox.Show(this, "Błąd (czyszczenie plików, foldery): " + errMsg, "Czyszczenie", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                tSSLabel.Text = "błąd..";
            }
            else
            {
                tSSLabel.Text = "gotowe..";
            }
            tSPBar.Style = ProgressBarStyle.Continuous;
        }

        /// <summary>
        /// Shows only the "n/max" text. The fixed value 1 is not used.
        /// </summary>
        private void bWusunImg_ProgressChanged(object sender, ProgressChangedEventArgs e)
        {
            this.tSSLabel.Text = e.UserState.ToString();
        }

        private void bWPN_DoWork(object sender, DoWorkEventArgs e)
        {
            errMsg = string.Empty;

            string procName = "a2c_ustaw_pn_zero";
            // zdublowanyPN equal to 1 runs a2c_pn_dublety. Any other value runs
            // a2c_usun_ustaw_pn_zero.
            if (zdublowanyPN == 1)
            {
                procName = "a2c_pn_dublety";
            }
            else
            {
                procName = "a2c_usun_ustaw_pn_zero";
            }

            try
            {
                using (SqlConnection conn = new SqlConnection(ConnStr))
                {
                    conn.Open();
                    if (conn.State == ConnectionState.Open)
                    {
                        using (SqlCommand cmd = new SqlCommand(procName, conn))
                        {
                            cmd.CommandType = CommandType.StoredProcedure;
                            // The chosen procedure runs once for the shop's @aid and reports no
                            // progress, so the label stays as it was set before the start until
                            // the job completes.
                            cmd.Parameters.Add("@aid", SqlDbType.Int).Value = sklep;
                            cmd.ExecuteNonQuery();
                        }
                        conn.Close();
                    }
                }
            }
            catch (Exception ex)
            {
                errMsg = ex.Message;
                if (this.evLog != null)
                {
                    this.evLog.WriteEntry(string.Format("a2c_produkty :: bWPN_DoWork, {0}, {1}", procName, ex.Message), EventLogEntryType.Error);
                }
            }
        }

        /// <summary>
        /// On success it starts bWload to show the changed data. On failure it shows the stored
        /// message. In both cases the bar returns to Continuous.
        /// </summary>
        private void bWPN_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            if (errMsg != string.Empty)
            {
                tSSLabel.Text = "błąd";
                MessageBox.Show(this, errMsg, "reset pn", MessageBoxButtons.OK, MessageBoxIcon.Hand);
            }
            else
            {
                tSSLabel.Text = "gotowe";
                bWload.RunWorkerAsync();
            }
            tSPBar.Style = ProgressBarStyle.Continuous;
        }

        /// <summary>
        /// Disables the task menu so no other job can be started until the completed handler turns
        /// it back on.
        /// </summary>
        private void produktyBezKategoriiToolStripMenuItem_Click(object sender, EventArgs e)
        {
            cMSzadania.Enabled = false;
            this.tSPBar.Style = ProgressBarStyle.Continuous;
            this.tSSLabel.Text = "przypisanie 'brak klasyfikacji'..";

            // If the worker is already busy, nothing new starts. The menu then stays disabled
            // until that run finishes and its completed handler re-enables it.
            if (!bWbezkategorii.IsBusy)
            {
                bWbezkategorii.RunWorkerAsync();
            }
        }

        /// <summary>
        /// Unlike the other workers, this one does not clear errMsg, so its completed handler can
        /// show a message left over from an earlier task. Its own failures are logged and stored in errMsg.
        /// </summary>
        private void bWbezkategorii_DoWork(object sender, DoWorkEventArgs e)
        {
            try
            {
                using (SqlConnection conn = new SqlConnection(ConnStr))
                {
                    conn.Open();
                    if (conn.State == ConnectionState.Open)
                    {
                        using (DataTable dt = new DataTable())
                        {
                            // Runs as a stored procedure that takes @sklep_id, unlike the delete
                            // queries, which are command text taking @id.
                            using (SqlCommand cmd = new SqlCommand(APILib.ActionFunctions.a2c_produkty_bez_kategorii, conn))
                            {
                                cmd.CommandType = CommandType.StoredProcedure;
                                cmd.Parameters.Add("@sklep_id", SqlDbType.Int).Value = sklep;
                                using (SqlDataAdapter da = new SqlDataAdapter(cmd))
                                {
                                    da.Fill(dt);
                                }
                            }

                            int maximum = dt.Rows.Count;
                            int iterator = 0;
                            foreach (DataRow dr in dt.Rows)
                            {
                                long taraId = 0;
                                int asor = 0;
                                long.TryParse(dr["tara_id"].ToString(), out taraId);
                                // The aktywny column is passed on as asor. A value that is not
                                // numeric becomes 0.
                                int.TryParse(dr["aktywny"].ToString(), out asor);

                                string emsg = string.Empty;
                                // Each row gives the shop, its tara id, the parsed aktywny value
                                // and its prd_kod code. A call that returns false is only logged.
                                if (!emoToolKit.objekty.baza.action.produkty.NowaKategoria(sklep, taraId, asor, dr["prd_kod"].ToString(), conn, ref emsg))
                                {
                                    if (this.evLog != null)
                                    {
                                        evLog.WriteEntry(string.Format("NowaKategoria, {0}", emsg), EventLogEntryType.Error);
                                    }
                                }
                                
                                iterator++;
                                // Reports through the bWbezkategorii field. The counter runs from
                                // 1/max to max/max.
                                bWbezkategorii.ReportProgress(iterator, string.Format("{0}/{1}", iterator, maximum));
                            }
                        }                            
                        conn.Close();
                    }
                }                    
            }
            catch (Exception ex)
            {
                errMsg = ex.Message;
                if (this.evLog != null)
                {
                    this.evLog.WriteEntry(string.Format("format: {0}", ex.Message), EventLogEntryType.Error);
                }
            }
        }

        /// <summary>
        /// Shows errMsg if it is set, otherwise clears the label. The task menu is re-enabled
        /// either way, which undoes the disabling done by the menu click.
        /// </summary>
        private void bWbezkategorii_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            if (errMsg != string.Empty)
            {
                MessageBox.Show(this, errMsg, "zmiana klasyfikacji", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
            else
            {
                tSSLabel.Text = "";
            }

            cMSzadania.Enabled = true;
        }

        /// <summary>
        /// Prefixes the "n/max" counter with the job's name on the status label.
        /// </summary>
        private void bWbezkategorii_ProgressChanged(object sender, ProgressChangedEventArgs e)
        {
            this.tSSLabel.Text = string.Format("{0}{1}", "zmiana kategorii: ", e.UserState.ToString());
        }
    }
}
