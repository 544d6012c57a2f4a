/*
 * Shows the rows returned by the stored procedure usp_get_index_default in a read-only grid, and
 * runs two other stored procedures against the same database. Loading (when the form opens and on
 * F5) and clearing with delApiGetMessageAll (on F8) each run on their own BackgroundWorker. Each
 * worker's DoWork fills the shared errMsg, and the load worker also fills dataTable. The matching
 * RunWorkerCompleted handler then runs on the UI thread and reads them to update the grid and
 * status strip. Double-clicking a row runs delApiGetMessage for that row's first cell, then shows
 * its fourth cell in an a2c_msgOpis dialog.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Data.SqlClient;
using System.Windows.Forms;

namespace Welvavo.formatki.a2c
{
    public partial class a2c_message : Form
    {
        private String connStr;
        /// <summary>
        /// Every database call here uses this connection string, and the first load starts from
        /// Load, so it must be assigned before the form is shown.
        /// </summary>
        public String ConnStr
        {
            get { return connStr; }
            set { connStr = value; }
        }


        public a2c_message()
        {
            InitializeComponent(); 
        }

        emo.Core.Helpers.EventLogHelper eventLog;
        /// <summary>
        /// May stay null, in which case a failure in the double-click call is kept only in errMsg.
        /// </summary>
        public emo.Core.Helpers.EventLogHelper evLog
        {
            get { return eventLog; }
            set { eventLog = value; }
        }

        /// <summary>
        /// The read starts at once, and the marquee keeps running until bWLoad_RunWorkerCompleted
        /// switches the bar back to Blocks; the help keyword points F1 at a topic inside
        /// appGlobal.HelpProviderNamespace.
        /// </summary>
        private void a2c_message_Load(object sender, EventArgs e)
        {
            tSPBar.Style = ProgressBarStyle.Marquee;
            tSSLabel.Text = "Odczyt danych...";
            bWLoad.RunWorkerAsync();

            HelpProvider helpProvider = new HelpProvider();
            helpProvider.HelpNamespace = appGlobal.HelpProviderNamespace;
            helpProvider.SetHelpNavigator(this, HelpNavigator.Topic);
            helpProvider.SetHelpKeyword(this, "formatki/a2c/a2c_error/a2c_error.htm");
        }

        /// <summary>
        /// IsBusy is checked first because RunWorkerAsync throws InvalidOperationException on a
        /// worker that is still running; clearing does not reload the grid, so F5 is needed to see
        /// its effect.
        /// </summary>
        private void dgvEV_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.F8)
            {
                if (!bWdel.IsBusy)
                {
                    tSPBar.Style = ProgressBarStyle.Marquee;
                    tSSLabel.Text = "Czyszczenie...";
                    bWdel.RunWorkerAsync();
                }
                else
                {
                    MessageBox.Show(this, "Trwa czyszczenie danych. Spróbuj ponownie za chwilę",
                        appGlobal.programName, MessageBoxButtons.OK, MessageBoxIcon.Hand);
                }
            }
            else if (e.KeyCode == Keys.F5)
            {
                if (!bWLoad.IsBusy)
                {
                    tSSLabel.Text = "Odczyt danych...";
                    tSPBar.Style = ProgressBarStyle.Marquee;
                    bWLoad.RunWorkerAsync();
                }
                else
                {
                    MessageBox.Show(this, "Trwa odczyt danych. Spróbuj ponownie za chwilę",
                        appGlobal.programName, MessageBoxButtons.OK, MessageBoxIcon.Hand);
                }
            }
        }


        /// <summary>
        /// Closing is cancelled while either worker runs, since both completion handlers write to
        /// this form's grid and status strip.
        /// </summary>
        private void a2c_error_FormClosing(object sender, FormClosingEventArgs e)
        {
            if ((bWLoad.IsBusy) || (bWdel.IsBusy))
            {
                MessageBox.Show(this, "Trwa proces pobierania/usuwania danych. Spróbuj ponownie za kilka chwil...",
                                appGlobal.programName, MessageBoxButtons.OK, MessageBoxIcon.Hand);
                e.Cancel = true;
            }
        }

        /// <summary>
        /// Shared error text: each DoWork resets it and stores any exception message, and each
        /// completion handler treats a non-empty value as failure.
        /// </summary>
        string errMsg = string.Empty;
        private void dgvEV_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            // RowIndex is -1 for the column header, which is skipped.
            if (e.RowIndex >= 0)
            {
                try
                {
                    // If the cell text does not parse, id stays 0 and the procedure still runs
                    // with @pIdLog = 0; a null Value throws here and lands in the catch.
                    int id = 0;
                    int.TryParse(dgvEV.Rows[e.RowIndex].Cells[0].Value.ToString(), out id);
                    using (SqlConnection sc_connection = new SqlConnection(ConnStr))
                    {
                        sc_connection.Open();
                        if (sc_connection.State == ConnectionState.Open)
                        {
                            using (SqlCommand sc_command = new SqlCommand("delApiGetMessage", sc_connection))
                            {
                                sc_command.CommandType = CommandType.StoredProcedure;
                                sc_command.Parameters.Add("@pIdLog", SqlDbType.Int).Value = id;
                                sc_command.ExecuteNonQuery();
                            }

                            sc_connection.Close();
                        }
                    }
                }
                catch (Exception ex)
                {
                    errMsg = ex.Message;
                    if (evLog != null)
                        evLog.WriteEntry(string.Format("[ task-usunmsg ] [ {0} ]", ex.Message), System.Diagnostics.EventLogEntryType.Error);
                }

                // Runs whether or not the call above failed; ShowDialog blocks until the dialog is
                // closed.
                a2c_msgOpis opis;
                opis = new a2c_msgOpis();
                opis.Msg = this.dgvEV.Rows[e.RowIndex].Cells[3].Value.ToString();
                opis.ShowDialog();

            }
        }

        /// <summary>
        /// A new table is created by each load on the worker thread, and it is bound to the grid
        /// only in bWLoad_RunWorkerCompleted.
        /// </summary>
        DataTable dataTable;
        private void bWLoad_DoWork(object sender, DoWorkEventArgs e)
        {
            // Reset first, so that an error left over from an earlier run does not mark this load
            // as failed.
            errMsg = string.Empty;
            dataTable = new DataTable();
            try
            {
                using (SqlConnection sc_connection = new SqlConnection(ConnStr))
                {
                    sc_connection.Open();
                    if (sc_connection.State == ConnectionState.Open)
                    { 
                        using (SqlCommand sc_command = new SqlCommand("usp_get_index_default", sc_connection))
                        {
                            using (SqlDataAdapter sda = new SqlDataAdapter(sc_command))
                            {
                                sc_command.CommandType = CommandType.StoredProcedure;
                                sda.Fill(dataTable);
                            }
                        }
                        sc_connection.Close();
                    }
                }
            }
            catch (Exception ee)
            {
                errMsg = ee.Message;
            }
        }

        private void bWLoad_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            unchecked
            {
                // On failure the grid keeps its previous DataSource; on success it binds to the
                // new table's DefaultView.
                if (errMsg != string.Empty)
                {
                    MessageBox.Show(this, "Błąd odczytu danych z tabeli a2c_message.\n" + errMsg,
                        appGlobal.programName, MessageBoxButtons.OK, MessageBoxIcon.Hand);
                    this.tSSLabel.Text = "Niepowodzenie aktualizacji.";
                }
                else
                {
                    this.dgvEV.DataSource = dataTable.DefaultView;
                    Int32 dataTableRowsCount = dataTable.Rows.Count;
                    this.tSSLabel.Text = string.Format("Wczytano: {0} wierszy z tabeli a2c_message ", dataTableRowsCount);
                    // This line relies on the result set having a column named id; hiding it does
                    // not remove its cells, so cell 0 is still readable by the double-click
                    // handler.
                    this.dgvEV.Columns["id"].Visible = false;
                }
            }

            this.tSPBar.Style = ProgressBarStyle.Blocks;
        }

        /// <summary>
        /// Runs delApiGetMessageAll with no parameters; any failure is reported only through
        /// errMsg.
        /// </summary>
        private void bWdel_DoWork(object sender, DoWorkEventArgs e)
        {
            errMsg = string.Empty;
            try
            {
                using (SqlConnection sc_connection = new SqlConnection(ConnStr))
                {
                    sc_connection.Open();
                    if (sc_connection.State == ConnectionState.Open)
                     {
                        using (SqlCommand sc_command = new SqlCommand("delApiGetMessageAll", sc_connection))
                        {
                            sc_command.CommandType = CommandType.StoredProcedure;
                            sc_command.ExecuteNonQuery();
                        }

                        sc_connection.Close();
                    }
                }
            }
            catch (Exception ee)
            {
                errMsg = ee.Message;
            }
        }

        private void bWdel_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            unchecked
            {
                // Only the status text changes, so the grid keeps showing the rows loaded before
                // clearing.
                if (errMsg != string.Empty)
                {
                    MessageBox.Show(this, "Błąd czyszczenia tabeli a2c_message.\n" + errMsg,
                                    appGlobal.programName, MessageBoxButtons.OK, MessageBoxIcon.Hand);
                    this.tSSLabel.Text = "Błąd czyszczenia tabeli.";
                }
                else
                {
                    this.tSSLabel.Text = "Tabela a2c_message wyczyszczona";
                }
            }
            
            this.tSPBar.Style = ProgressBarStyle.Blocks;
        }
    }
}
