/*
 * Shows and edits a list of exclusion entries for one store number (sklep): a background worker
 * loads them through the stored procedure aSprawdzWykluczenie into a DataSet, and the grid is
 * bound to its "Items" table. The constructor opens one SqlConnection, and every load, insert,
 * update and delete uses it until FormClosed closes it. Loading runs Load or the search button,
 * then RunWorkerAsync, then Szukaj on the worker thread, then RunWorkerCompleted on the UI thread,
 * with failures passed between them through errMsg. Grid edits are written to the database as soon
 * as they happen, and deletions are followed by a full reload.
 */
namespace Welvavo.formatki.a2c
{
    using System;
    using System.ComponentModel;
    using System.Linq;
    using System.Windows.Forms;
    using System.Text.RegularExpressions;
    using System.Data;
    using System.Data.SqlClient;
    using emoToolKit.objekty.baza.action;

    public partial class a2c_slownik : Form
    {
        private SqlConnection bgn; // połączenie z bazą
        /// <summary>
        /// Wraps bgn; FormClosed sets it to null, so no database call may run after the form has
        /// closed.
        /// </summary>
        private SqlConnection Conn
        {
            get { return bgn; }
            set { bgn = value; }
        }
        /// <summary>
        /// Written by Szukaj on the worker thread and read in RunWorkerCompleted; an empty string
        /// means the last load succeeded.
        /// </summary>
        private string errMsg;
        /// <summary>
        /// Search text taken from txtSzukaj when the button is clicked; it is empty on the first
        /// load.
        /// </summary>
        private string szukaj;
        /// <summary>
        /// Replaced by a new DataSet on each load; the grid shows its "Items" table, and
        /// CellValueChanged updates rows in that table directly.
        /// </summary>
        private DataSet ds;
        public int sklep;
        /// <summary>
        /// The connection opens here, so a bad connection string or an unreachable server throws
        /// from the constructor, before the form appears.
        /// </summary>
        public a2c_slownik(string ConnStr)
        {
            errMsg = string.Empty;
            szukaj = string.Empty;
            InitializeComponent();
            Conn = new SqlConnection(ConnStr);
            Conn.Open();
        }

        private void a2c_slownik_Load(object sender, EventArgs e)
        {
            // The grid and the search button stay disabled while the worker runs, so no edit or
            // second load can start; RunWorkerCompleted enables them again whether the load failed
            // or not.
            dGVpro.Enabled = false;
            bWload.RunWorkerAsync();// wczytanie danych
            butSzukaj.Enabled = false;
            tSPBar.Style = ProgressBarStyle.Marquee;
            tSSLabel.Text = "Wczytywanie...";

            // Application help provider
            // Call the HelpProvider() constructor with no parameters
            // to create a new HelpProvider instance with default values.

            HelpProvider getHelpHelpProvider = new HelpProvider();
            getHelpHelpProvider.HelpNamespace = "wytyczne.chm";
            // Set the relevant help navigator and keyword
            // to display when a key or element is selected.

            getHelpHelpProvider.SetHelpNavigator(this, HelpNavigator.Topic);
            // With HelpNavigator.Topic, pressing F1 on the form opens this topic in the help file
            // named above.
            getHelpHelpProvider.SetHelpKeyword(this, "AS slownik.htm");

        }

        /// <summary>
        /// Runs on a worker thread and touches no controls; its results reach the UI only through
        /// ds and errMsg.
        /// </summary>
        private void bWload_DoWork(object sender, DoWorkEventArgs e)
        {
            Szukaj();
        }
        /// <summary>
        /// On success ds holds an "Items" table; on failure errMsg holds the message and ds is the
        /// new, empty DataSet, which RunWorkerCompleted then leaves unbound.
        /// </summary>
        private void Szukaj()
        {
            try
            {
                errMsg = string.Empty;
                ds = new DataSet();
                SqlCommand cmd = new SqlCommand("aSprawdzWykluczenie", Conn);
                cmd.CommandType = CommandType.StoredProcedure;
                cmd.Parameters.Add("@sklep", SqlDbType.Int).Value = sklep;
                // The text is wrapped in percent signs, so "abc" is sent as "%abc%" and an empty
                // search is sent as "%%".
                cmd.Parameters.Add("@szukaj", SqlDbType.NVarChar, 255).Value = string.Format("%{0}%", szukaj);
                SqlDataAdapter da = new SqlDataAdapter(cmd);
                da.Fill(ds, "Items");
                
            }
            catch (Exception ex)
            {
                // errMsg is cleared at the start of each load, so only the current failure is
                // reported.
                errMsg = ex.Message;
                return;
            }
            finally
            {
            }
        }
        /// <summary>
        /// Runs on the UI thread after Szukaj returns, so controls can be updated here.
        /// </summary>
        private void bWload_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            if (errMsg != string.Empty)
            {
                MessageBox.Show(this, errMsg, "Błąd!", MessageBoxButtons.OK, MessageBoxIcon.Error);
                tSSLabel.Text = "Błąd!";
            }
            else
            {
                tSSLabel.Text = "Gotowe.";
                // The save handlers are detached while the grid is rebound and its columns set up,
                // so that rebinding does not write to the database; they are attached again below.
                dGVpro.UserAddedRow -= dGVpro_UserAddedRow;
                dGVpro.CellValueChanged -= dGVpro_CellValueChanged;
                dGVpro.DataSource = ds.Tables["Items"].DefaultView;
                foreach (DataGridViewColumn col in dGVpro.Columns)
                {
                    // wyk_id is the database key and cannot be edited; every other column returned
                    // by the procedure can.
                    if (col.Name == "wyk_id") col.ReadOnly = true;
                    else col.ReadOnly = false;
                }
                dGVpro.UserAddedRow += dGVpro_UserAddedRow;
                dGVpro.CellValueChanged += dGVpro_CellValueChanged;
            }
            butSzukaj.Enabled = true;
            dGVpro.Enabled = true;
            tSPBar.Style = ProgressBarStyle.Blocks;
        }

        private void butSzukaj_Click(object sender, EventArgs e)
        {
            // The text is copied to a field on the UI thread before the worker starts, because
            // Szukaj reads the field rather than the control.
            szukaj = txtSzukaj.Text;
            butSzukaj.Enabled = false;
            dGVpro.Enabled = false;
            tSPBar.Style = ProgressBarStyle.Marquee;
            bWload.RunWorkerAsync();
        }

        /// <summary>
        /// Cancels closing while the worker is still loading and tells the user to wait.
        /// </summary>
        private void a2c_producent_FormClosing(object sender, FormClosingEventArgs e)
        {
            if (bWload.IsBusy)
            {
                MessageBox.Show(this, "Wczytywanie danych. Poczekaj chwilę.", "Uwaga!", MessageBoxButtons.OK, MessageBoxIcon.Error);
                e.Cancel = true;
            }
        }

        private void usuńWierszToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Only rows selected as whole rows are counted; with none, the user is shown a hint
            // and nothing is deleted.
            if (dGVpro.SelectedRows.Count > 0)
            {
                try
                {
                    emoToolKit.objekty.baza.action.wykluczenia wyk = new emoToolKit.objekty.baza.action.wykluczenia();
                    wyk.Conn = Conn;
                    bool usunieto = false;
                    foreach (DataGridViewRow row in dGVpro.SelectedRows)
                    {
                        int wyk_id = 0;
                        // A row that has no saved id parses to 0, which leads to the message
                        // asking the user to save it first.
                        int.TryParse(row.Cells["wyk_id"].Value.ToString(), out wyk_id);
                        // The question is asked once per selected row, so selecting three rows
                        // gives three prompts, each answered separately.
                        if (MessageBox.Show(this, "Czy usunąć wykluczenie?", "Usuwanie?", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == System.Windows.Forms.DialogResult.Yes)
                        {
                            wyk.Wyk_id = wyk_id;
                            if (wyk_id > 0)
                            {
                                if (!wyk.Usun())
                                {
                                    MessageBox.Show(this, wyk.ErrMsg, "Błąd!", MessageBoxButtons.OK, MessageBoxIcon.Error);
                                }
                                else
                                {
                                    // After a delete the list is reloaded from the database once
                                    // the loop has finished.
                                    usunieto = true;
                                }
                            }
                            else
                            {
                                MessageBox.Show(this, "Zapisz wykluczenie, zanim będziesz chciał je usunąć!", "Błąd!", MessageBoxButtons.OK, MessageBoxIcon.Error);
                            }
                        }
                    }
                    // The reload runs once after all rows are processed, and only if at least one
                    // delete succeeded; declined or failed deletes leave the grid as it is.
                    if (usunieto)
                    {
                        dGVpro.Enabled = false;
                        bWload.RunWorkerAsync();
                    }
                }
                catch (Exception ex)
                {
                    MessageBox.Show(this, ex.Message, "Błąd!", MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
            }
            else
            {
                MessageBox.Show(this, "Najpierw musisz zaznaczyć wiersze do usunięcia.", "Uwaga!", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
        }

        /// <summary>
        /// Inserts the new row as soon as the grid adds it, reading the current row's cells, and on
        /// success writes the generated id back so later edits and deletes can find it.
        /// </summary>
        private void dGVpro_UserAddedRow(object sender, DataGridViewRowEventArgs e)
        {
            try
            {
                DataGridViewRow row = ((DataGridView)sender).CurrentRow;
           
                string ErrMsg = string.Empty; 
                emoToolKit.objekty.baza.action.wykluczenia wyk = new emoToolKit.objekty.baza.action.wykluczenia();
                wyk.Conn = Conn;
                wyk.Wyk_sklep = sklep;
                bool wyjatek = false;
                bool wyklucz = false;
                // A value that is not "True" or "False" parses as false, so an unticked or empty
                // checkbox stores false.
                bool.TryParse(row.Cells["wyk_wyklucz"].Value.ToString(), out wyklucz);
                bool.TryParse(row.Cells["wyk_wyjatek"].Value.ToString(), out wyjatek);
                wyk.Wyk_wyklucz = wyklucz;
                wyk.Wyk_wyjatek = wyjatek;
                wyk.Wyk_slowo = row.Cells["wyk_slowo"].Value.ToString();

                if (!wyk.Dodaj())
                {
                    MessageBox.Show(this, wyk.ErrMsg, "Błąd!", MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
                else
                {
                    // CellValueChanged ignores the wyk_id column, so this write-back does not
                    // start another save.
                    row.Cells["wyk_id"].Value = wyk.Wyk_id;
                }

            }
            catch (Exception ex)
            {
                MessageBox.Show(this, ex.Message, "Błąd!", MessageBoxButtons.OK, MessageBoxIcon.Error);

            }
            finally
            {

            }
        }
        
        /// <summary>
        /// Saves one edited cell at once; only the three columns named below are handled, and
        /// changes to any other column are ignored.
        /// </summary>
        private void dGVpro_CellValueChanged(object sender, DataGridViewCellEventArgs e)
        {
            try
            {
                Regex reg = new Regex(@"^[a-zA-Z]", RegexOptions.IgnoreCase);
                DataGridView DGV = (DataGridView)sender;
                DataGridViewColumn col = DGV.Columns[e.ColumnIndex];
                if (col.Name == "wyk_wyklucz" || col.Name == "wyk_wyjatek" || col.Name == "wyk_slowo")
                {
                    bool wyjatek = false;
                    bool wyklucz = false;
                    string wyk_slowo = string.Empty;
                    bool.TryParse(DGV.Rows[e.RowIndex].Cells["wyk_wyklucz"].Value.ToString(), out wyklucz);
                    bool.TryParse(DGV.Rows[e.RowIndex].Cells["wyk_wyjatek"].Value.ToString(), out wyjatek);
                    wyk_slowo = DGV.Rows[e.RowIndex].Cells["wyk_slowo"].Value.ToString();

                    int wyk_id = 0;
                    int.TryParse(DGV.Rows[e.RowIndex].Cells["wyk_id"].Value.ToString(), out wyk_id);
                    // wyklucz and wyjatek are kept opposite: ticking wyklucz clears wyjatek, and
                    // the other branch does the reverse. Matching DataTable rows are updated and
                    // then marked unchanged with AcceptChanges.
                    if (col.Name == "wyk_wyklucz")
                    {
                        wyjatek = !wyklucz;
                        // The filter is built from the parsed id, for example "wyk_id = 7", so
                        // only the edited entry's table rows change.
                        foreach (DataRow row in ds.Tables["Items"].Select(string.Format("wyk_id = {0}",wyk_id)))
                        {
                            row["wyk_wyjatek"] = !wyklucz;
                            row["wyk_wyklucz"] = wyklucz;
                            row["wyk_slowo"] = wyk_slowo;
                            row.AcceptChanges();
                        }
                    }
                    else if (col.Name == "wyk_wyjatek")
                    {
                        wyklucz = !wyjatek;
                        foreach (DataRow row in ds.Tables["Items"].Select(string.Format("wyk_id = {0}", wyk_id)))
                        {
                            row["wyk_wyklucz"] = !wyjatek;
                            row["wyk_wyjatek"] = wyjatek;
                            row["wyk_slowo"] = wyk_slowo;
                            row.AcceptChanges();
                        }
                    }
                    else if (col.Name == "wyk_slowo")
                    {
                        // The pattern needs a letter at the start, so "abc" and "abc1" pass and
                        // "1abc" does not; on a miss the word is blanked and the blank value is
                        // still saved.
                        if (!reg.IsMatch(wyk_slowo))
                        {
                            wyk_slowo = string.Empty;
                            MessageBox.Show(this, "Słowo wykluczenia powinno zaczynać się od liter.", "Błąd!", MessageBoxButtons.OK, MessageBoxIcon.Error);                            
                        }
                        foreach (DataRow row in ds.Tables["Items"].Select(string.Format("wyk_id = {0}", wyk_id)))
                        {
                            row["wyk_slowo"] = wyk_slowo;
                            row.AcceptChanges();
                            DGV.Rows[e.RowIndex].Cells["wyk_slowo"].Value = wyk_slowo;
                        }
                    }
                    // Only the edited column is passed to the matching static update call, keyed
                    // by wyk_id and using the shared connection.
                    switch (col.Name)
                    {
                        case "wyk_wyklucz":
                            emoToolKit.objekty.baza.action.wykluczenia.ZmienWyklucz(wyk_id, wyklucz, Conn);
                            break;
                        case "wyk_wyjatek":
                            emoToolKit.objekty.baza.action.wykluczenia.ZmienWyjatek(wyk_id, wyjatek, Conn);
                            break;
                        case "wyk_slowo":
                            emoToolKit.objekty.baza.action.wykluczenia.ZmienSlowo(wyk_id, wyk_slowo, Conn);
                            break;
                        default:
                            break;
                    }
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(this, ex.Message, "Błąd!", MessageBoxButtons.OK, MessageBoxIcon.Error);

            }
            finally
            {

            }
        }

        /// <summary>
        /// Closes the shared connection and clears the reference when the form has closed.
        /// </summary>
        private void a2c_slownik_FormClosed(object sender, FormClosedEventArgs e)
        {
            Conn.Close();
            Conn = null;
        }
    }
}
