/*
 * Lists manufacturers for one shop from a stored procedure and lets the user edit the export flag,
 * margin and name of each one straight in the grid. One SqlConnection is opened in the constructor
 * and shared by the background load, the per-cell updates and the bulk export update; the fill and
 * the cell updates take a lock on connLock. Loading runs Szukaj on the BackgroundWorker, which
 * leaves its results in ds and errMsg for RunWorkerCompleted to bind or report on the UI thread.
 * The form refuses to close while a load runs, and otherwise closes the connection.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Data.SqlClient;
using System.Windows.Forms;
using emoToolKit.objekty.baza.action;

namespace Welvavo.formatki.a2c
{
    public partial class a2c_producent : Form
    {
        #region Zmienne
        SqlConnection atl;
        /// <summary>
        /// Reset to empty before each load; a non-empty value tells RunWorkerCompleted to take the
        /// error path instead of binding ds.
        /// </summary>
        private string errMsg;
        /// <summary>
        /// Search text copied from txtSzukaj on the UI thread and read by Szukaj on the worker
        /// thread.
        /// </summary>
        private string szukaj;
        private DataSet ds;
        public int sklep;
        private readonly object connLock = new object();
        #endregion

        #region Właściwość
        private SqlConnection Conn
        {
            set { atl = value; }
            get { return atl; }
        }
        #endregion

        #region Konstruktor
        /// <summary>
        /// The connection is opened here, so a bad connection string or an unreachable server
        /// throws from the constructor and no form is shown.
        /// </summary>
        public a2c_producent(string ConnStr)
        {
            InitializeComponent();
            errMsg = string.Empty;
            szukaj = string.Empty;
            this.Conn = new SqlConnection(ConnStr);
            this.Conn.Open();
        }
        #endregion

        #region Zdarzenia Formatki
        private void a2c_producent_Load(object sender, EventArgs e)
        {
            // The first load uses the initial empty search text, which becomes the pattern "%%".
            bWload.RunWorkerAsync();
            butSzukaj.Enabled = false;
            tSPBar.Style = ProgressBarStyle.Marquee;
            tSSLabel.Text = "Trwa odczyt danych";

            // F1 on the form opens the named topic in the help file.
            HelpProvider hp = new HelpProvider();
            hp.HelpNamespace = "\\plenail.chm";
            hp.SetHelpNavigator(this, HelpNavigator.Topic);
            hp.SetHelpKeyword(this, "Action_input.html");
        }
        #endregion

        #region Zdarzenia bWload
        private void bWload_DoWork(object sender, DoWorkEventArgs e)
        {
            Szukaj();
        }

        private void bWload_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            if(errMsg != string.Empty)
            {
                MessageBox.Show(this, errMsg, "Uwaga", MessageBoxButtons.OK, MessageBoxIcon.Error);
                tSSLabel.Text = "Wystąpił problem z odczytem danych";
            }
            else
            {
                tSSLabel.Text = "Odczytano dane";
                // Szukaj builds a new DataSet on each run, so every reload binds a fresh view of
                // the "producenci" table.
                dGVpro.DataSource = ds.Tables["producenci"].DefaultView;
                // Only eksport, marza and producent stay editable; every other column is
                // read-only.
                foreach (DataGridViewColumn mycol in dGVpro.Columns)
                {
                    if(mycol.Name == "eksport")
                    {
                        mycol.ReadOnly = false;
                    }
                    else if(mycol.Name == "marza")
                    {
                        mycol.HeaderText = "Marża";
                        mycol.ReadOnly = false;
                        mycol.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
                    }
                    else if (mycol.Name == "producent")
                    {
                        mycol.ReadOnly = false;
                    }
                    else
                    {
                        mycol.ReadOnly = true;
                    }
                }
            }
            // Runs on both the success and the error path, so the search button always comes back
            // after a load.
            butSzukaj.Enabled = true;
            tSPBar.Style = ProgressBarStyle.Blocks;
        }
        #endregion

        #region Metody bWload
        /// <summary>
        /// Odczytuje dane producentów
        /// </summary>
        private void Szukaj()
        {
            // Cleared first so that an earlier failure does not hide a later successful load.
            errMsg = string.Empty;
            try
            {
                ds = new DataSet();
                SqlCommand sC = new SqlCommand("[producenci_szukaj]",Conn);
                sC.CommandType = CommandType.StoredProcedure;
                sC.Parameters.Add("@sklep", SqlDbType.Int).Value = sklep;
                // The text is wrapped in wildcards, so "abc" becomes "%abc%".
                sC.Parameters.Add("@szukaj", SqlDbType.NVarChar, 255).Value = string.Format("%{0}%", szukaj); 
                SqlDataAdapter sDA = new SqlDataAdapter(sC);
                // The lock stops this fill from running on the shared connection at the same time
                // as a cell update.
                lock (connLock) { sDA.Fill(ds, "producenci"); }
            }
            catch (Exception ex)
            {
                errMsg = ex.Message;
            }
            finally
            {

            }
        }
        #endregion

        #region Zdarzenia butSzukaj
        /// <summary>
        /// Odświeża zawartość dgV
        /// </summary>
        private void butSzukaj_Click(object sender, EventArgs e)
        {
            // The text is captured before the worker starts. The button stays disabled during the
            // load, so RunWorkerAsync is not called again while the worker is busy, which would
            // throw.
            szukaj = txtSzukaj.Text;
            butSzukaj.Enabled = false;
            tSPBar.Style = ProgressBarStyle.Marquee;
            bWload.RunWorkerAsync();
        }
        #endregion
        /// <summary>
        /// Zdarzę dla komórki
        /// </summary>
        private void dGVpro_CellValueChanged(object sender, DataGridViewCellEventArgs e)
        {
            // A row index of -1 is the header row, so such changes are ignored.
            if(e.RowIndex > -1)
            {
                DataGridView oGrid = null;
                #region Zmienne
                int pID = 0;
                bool eksport = false;
                decimal marza = 0;
                string producent = string.Empty;
                #endregion

                try
                {
                    oGrid = (DataGridView)sender;
                    //Eksport
                    if(e.ColumnIndex == 3)
                    {
                        // An empty database value gives "" from ToString, so TryParse leaves false
                        // and 0.
                        bool.TryParse(oGrid.Rows[e.RowIndex].Cells["eksport"].Value.ToString(), out eksport);
                        int.TryParse(oGrid.Rows[e.RowIndex].Cells["pID"].Value.ToString(), out pID);
                        lock (connLock) { producenci.ZmienEksport(pID,eksport,Conn); }
                    }
                    //Marża
                    else if(e.ColumnIndex == 6)
                    {
                        // Parsed with the current culture; text that fails to parse becomes 0.
                        decimal.TryParse(oGrid.Rows[e.RowIndex].Cells["marza"].Value.ToString(), out marza);
                        int.TryParse(oGrid.Rows[e.RowIndex].Cells["Id"].Value.ToString(), out pID);
                        lock (connLock) { producenci.ZmienMarze(pID, marza, Conn); }
                    }
                    //Nazwa producenta
                    else if (e.ColumnIndex == 7)
                    {
                        producent = oGrid.Rows[e.RowIndex].Cells["producent"].Value.ToString();
                        int.TryParse(oGrid.Rows[e.RowIndex].Cells["Id"].Value.ToString(), out pID);
                        lock (connLock) { producenci.ZmienNazwe(pID, producent, Conn); }
                    }
                }
                catch (Exception ex)
                {
                    // Only the message is shown; the edited value stays in the grid.
                    MessageBox.Show(this, ex.Message, "Uwaga", MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
                finally
                {
                    oGrid = null;
                }
            }
        }
        /// <summary>
        /// Uniemożliwia zamknięcie formatki podczas pracy bWorker'a
        /// </summary>
        private void a2c_producent_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Closing is cancelled while a load runs, because the worker still needs the
            // connection and ds.
            if (bWload.IsBusy)
            {
                MessageBox.Show(this, "Poczekaj, aż zakończy się odczyt danych", "Uwaga", MessageBoxButtons.OK, MessageBoxIcon.Error);
                e.Cancel = true;
            }
            else
            {
                // The connection is closed only once the close goes ahead.
                Conn.Close();
                Conn = null;
            }
        }
        /// <summary>
        /// Obsługa błędu dGV
        /// </summary>
        private void dGVpro_DataError(object sender, DataGridViewDataErrorEventArgs e)
        {
            // Raised when the grid cannot commit a typed value, for example text entered in the
            // marza column.
            MessageBox.Show(this, "Możesz wstawić tylko zmienną zmienno przecinkową", "Uwaga", MessageBoxButtons.OK, MessageBoxIcon.Error);
        }
        /// <summary>
        /// Wszystkie pozycje na eksport
        /// </summary>
        private void dGVpro_KeyDown(object sender, KeyEventArgs e)
        {
            // Ctrl+A marks every manufacturer for export and Ctrl+D clears the flag. Both reload
            // the grid afterwards, and both do nothing while a load runs.
            if (e.Control && e.KeyCode == Keys.A)
            {
                if (!bWload.IsBusy)
                {
                    ZmienWszystko(true);
                    bWload.RunWorkerAsync();
                }
            }
            else if (e.Control && e.KeyCode == Keys.D)
            {
                if (!bWload.IsBusy)
                {
                    ZmienWszystko(false);
                    bWload.RunWorkerAsync();
                }
            }
        }

        private void ZmienWszystko(bool eksport)
        {
            try
            {
                // Updates every row of the table, whatever the current search text is.
                SqlCommand sC = new SqlCommand("update producenci set eksport=@eksport", Conn);
                sC.CommandType = CommandType.Text;
                sC.Parameters.Add("@eksport", SqlDbType.Bit).Value = eksport;
                // Runs synchronously on the UI thread, before the reload is started.
                sC.ExecuteNonQuery();
            }
            catch (Exception ex)
            {
                // After a failure the caller still starts the reload, so the grid shows the
                // unchanged flags.
                MessageBox.Show(this, "Uwaga: " + ex.Message, "Uwaga", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            finally
            {
            }
        }
    }
}
