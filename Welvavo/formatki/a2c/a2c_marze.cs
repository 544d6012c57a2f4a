/*
 * Edits the margin rows of one store, held in the marze table, through a grid over a single
 * SqlConnection that is opened in the constructor and closed when the form closes. On load, and
 * again after each removal, a BackgroundWorker fills a DataSet from the sklep value, and its
 * completion handler binds the grid and styles its columns. The RowValidating handler is detached
 * before each reload and reattached when it completes, so it is subscribed once at a time. New
 * rows are inserted through the marza object's Dodaj, edited rows are saved through Zmien, and
 * removal runs the usun_marze stored procedure and then reloads.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Data.SqlClient;
using System.Windows.Forms;

namespace Welvavo.formatki.a2c
{
    public partial class a2c_marze : Form
    {
        #region zmienne
        /// <summary>
        /// Backing field of Conn; the UI thread and the worker's DoWork share it.
        /// </summary>
        private SqlConnection aso;
        private DataSet ds;
        /// <summary>
        /// Store key used to filter the query, stamped on inserted and updated rows and passed to
        /// usun_marze; as an int field it is 0 until the caller sets it.
        /// </summary>
        public int sklep;
        /// <summary>
        /// Set by DoWork when loading fails; the completion handler treats any non-empty value as
        /// failure.
        /// </summary>
        private string errMsg;

        private SqlConnection Conn
        {
            get { return aso; }
            set { aso = value; }
        }

        #endregion

        #region konstruktor

        /// <summary>
        /// Opens the connection at once, so a bad connection string throws here and the form is
        /// never created.
        /// </summary>
        public a2c_marze(string ConnStr)
        {
            this.errMsg = string.Empty;
            this.InitializeComponent();
            this.Conn = new SqlConnection(ConnStr);
            this.Conn.Open();
        }
        #endregion

        #region a2c_marze_Load
        /// <summary>
        /// Registers F1 help for the form, then starts the first load.
        /// </summary>
        private void a2c_marze_Load(object sender, EventArgs e)
        {
            HelpProvider helpProvider1 = new HelpProvider()
            {
                HelpNamespace = "lib.a2skHelpNamespace"
            };
            helpProvider1.SetHelpNavigator(this, HelpNavigator.Topic);
            helpProvider1.SetHelpKeyword(this, @"35\zm_marze.htm");
            // Detaching before the load keeps binding from firing validation writes; removing a
            // handler that is not attached does nothing.
            this.dGMarze.RowValidating -= this.dGMarze_RowValidating;
            this.bWLoad.RunWorkerAsync();
        }
        #endregion

        #region a2c_marze_FormClosing
        /// <summary>
        /// Closing is blocked while the worker runs because DoWork is still using Conn.
        /// </summary>
        private void a2c_marze_FormClosing(object sender, FormClosingEventArgs e)
        {
            if (bWLoad.IsBusy)
            {
                MessageBox.Show(this, "Poczekaj na wczytanie marż", "Uwaga", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                e.Cancel = true;
                return;
            }
            // Conn is set to null after Close, so the form must not touch the database once
            // closing succeeds.
            this.Conn.Close();
            this.Conn = null;
        }
        #endregion

        #region dGMarze_UserAddedRow
        /// <summary>
        /// Inserts a row as soon as the grid adds it and writes the new key back into the DGID
        /// cell, which RowValidating later needs to save edits.
        /// </summary>
        private void dGMarze_UserAddedRow(object sender, DataGridViewRowEventArgs e)
        {
            emoToolKit.objekty.baza.action.marza o1;
            DataGridViewRow row;
            try
            {
                row = ((DataGridView)sender).CurrentRow;
                o1 = new emoToolKit.objekty.baza.action.marza();
                o1.Conn = this.Conn;
                o1.Mar_sklep = this.sklep;
                // An empty or unparsable margin gives 0 and is replaced by 20: a cell holding
                // "abc" fails TryParse, result1 stays 0, and 20 is stored.
                Decimal result1 = 0M;
                if (row.Cells["DGMarzaCol"].Value != null)
                    Decimal.TryParse(row.Cells["DGMarzaCol"].Value.ToString(), out result1);
                o1.Mar_marza = result1 == 0M ? 20M : result1;
                // Unparsed prices default to 0 and an unparsed flag to false, with no fallback as
                // for the margin.
                Decimal result2 = 0M;
                if (row.Cells["DGCenaOdCol"].Value != null)
                    Decimal.TryParse(row.Cells["DGCenaOdCol"].Value.ToString(), out result2);
                o1.Mar_cenaod = result2;
                Decimal result3 = 0M;
                if (row.Cells["DGCenaDoCol"].Value != null)
                    Decimal.TryParse(row.Cells["DGCenaDoCol"].Value.ToString(), out result3);
                o1.Mar_cenado = result3;
                bool result4 = false;
                if (row.Cells["DGKwotowaCol"].Value != null)
                    bool.TryParse(row.Cells["DGKwotowaCol"].Value.ToString(), out result4);
                o1.Kwotowa = result4;
                if (!o1.Dodaj())
                    MessageBox.Show(this, o1.ErrMsg, "Błąd", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                else
                    row.Cells["DGID"].Value = o1.Mar_id;
            }
            catch (Exception ex)
            {
                MessageBox.Show(this, ex.Message, "Błąd", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                return;
            }
            finally
            {
                o1 = null;
                row = null;
            }
        }
        #endregion

        #region dGMarze_RowValidating
        /// <summary>
        /// Saves a row to the database when the user leaves it, using the marza object's Zmien
        /// keyed by the DGID value.
        /// </summary>
        private void dGMarze_RowValidating(object sender, DataGridViewCellCancelEventArgs e)
        {
            emoToolKit.objekty.baza.action.marza o1;
            try
            {
                DataGridView dataGridView = (DataGridView)sender;
                // result1 is the margin, result2 the upper price, result3 the lower price, result4
                // the id, result5 the flag.
                Decimal result1 = 0.0M;
                Decimal result2 = 0.0M;
                Decimal result3 = 0.0M;
                int result4 = 0;
                bool result5 = false;
                if (dataGridView.Rows[e.RowIndex].Cells["DGMarzaCol"].Value != null)
                    Decimal.TryParse(dataGridView.Rows[e.RowIndex].Cells["DGMarzaCol"].Value.ToString(), out result1);
                if (dataGridView.Rows[e.RowIndex].Cells["DGCenaDoCol"].Value != null)
                    Decimal.TryParse(dataGridView.Rows[e.RowIndex].Cells["DGCenaDoCol"].Value.ToString(), out result2);
                if (dataGridView.Rows[e.RowIndex].Cells["DGCenaOdCol"].Value != null)
                    Decimal.TryParse(dataGridView.Rows[e.RowIndex].Cells["DGCenaOdCol"].Value.ToString(), out result3);
                if (dataGridView.Rows[e.RowIndex].Cells["DGID"].Value != null)
                    int.TryParse(dataGridView.Rows[e.RowIndex].Cells["DGID"].Value.ToString(), out result4);
                if (dataGridView.Rows[e.RowIndex].Cells["DGKwotowaCol"].Value != null)
                    bool.TryParse(dataGridView.Rows[e.RowIndex].Cells["DGKwotowaCol"].Value.ToString(), out result5);
                // Saves only rows that already have a positive id and a lower price below the
                // upper one; for example id 5, from 10, to 50 is saved.
                if (result4 > 0 && result3 < result2)
                {
                    e.Cancel = false;
                    o1 = new emoToolKit.objekty.baza.action.marza();
                    o1.Conn = this.Conn;
                    o1.Mar_id = result4;
                    o1.Mar_marza = result1;
                    o1.Mar_cenado = result2;
                    o1.Mar_cenaod = result3;
                    o1.Mar_sklep = this.sklep;
                    o1.Kwotowa = result5;
                    if (!o1.Zmien())
                        MessageBox.Show(this, o1.ErrMsg, "Błąd", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                    o1 = null;
                }
                else if (result4 <= 0)
                {
                    MessageBox.Show(this, "Nie można edytować marży", "Błąd", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                    e.Cancel = false;
                }
                else if (result1 <= 0.0M)
                {
                    MessageBox.Show(this, "Ustaw co najmniej jedną cenę", "Błąd", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                    e.Cancel = true;
                }
                else
                {
                    MessageBox.Show(this, "Wartość musi być mniejsza niż wartość w polu Cena do", "Błąd", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                    e.Cancel = true;
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(this, ex.Message, "Błąd", MessageBoxButtons.OK, MessageBoxIcon.Hand);
            }
            finally
            {
                o1 = null;
            }
        }
        #endregion

        #region dGMarze_DataError
        /// <summary>
        /// Shows the grid's conversion errors as a message instead of the grid's own error dialog.
        /// </summary>
        private void dGMarze_DataError(object sender, DataGridViewDataErrorEventArgs e)
        {
            MessageBox.Show(this, e.Exception.Message, "Błąd", MessageBoxButtons.OK, MessageBoxIcon.Hand);
        }
        #endregion

        #region bWLoad_DoWork
        /// <summary>
        /// Runs on a worker thread, so it only fills ds and records errMsg and leaves all UI work
        /// to the completion handler.
        /// </summary>
        private void bWLoad_DoWork(object sender, DoWorkEventArgs e)
        {
            try
            {
                this.ds = new DataSet();
                // The store is passed as a typed parameter rather than put into the SQL text.
                SqlCommand selectCommand = new SqlCommand("SELECT mar_id, mar_marza, mar_cenaod, mar_cenado, mar_kwotowa FROM marze WHERE mar_sklep = @Sklep", this.Conn);
                selectCommand.Parameters.Add("@Sklep", SqlDbType.Int).Value = this.sklep;
                SqlDataAdapter adapter = new SqlDataAdapter(selectCommand);
                adapter.Fill(this.ds, "marze");
            }
            catch (Exception ex)
            {
                this.errMsg = ex.Message;
            }
            finally
            {
            }
        }
        #endregion

        #region bWLoad_RunWorkerCompleted
        /// <summary>
        /// Runs on the UI thread after DoWork and binds the grid to the filled table's default
        /// view.
        /// </summary>
        private void bWLoad_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            if (this.errMsg != string.Empty)
            {
                MessageBox.Show(this, this.errMsg, "Błąd", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                this.tSSLabel.Text = "Błąd";
            }
            else
            {
                this.tSSLabel.Text = "OK";
                this.dGMarze.DataSource = this.ds.Tables["marze"].DefaultView;
                // The first column is the id, which the database assigns.
                this.dGMarze.Columns[0].ReadOnly = true;
                foreach (DataGridViewColumn column in this.dGMarze.Columns)
                {
                    if (column.Name == "DGMarzaCol")
                    {
                        column.HeaderText = "Marża [%]";
                        column.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
                    }
                    else if (column.Name == "DGKwotowaCol")
                    {
                        column.HeaderText = "Cena od";
                        column.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
                    }
                    else if (column.Name != "DGID")
                        column.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
                    // Every column shares the grid width.
                    column.AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
                }
            }
            // Reattached on both success and failure, after each detach in Load or in the removal
            // handler.
            this.dGMarze.RowValidating += new DataGridViewCellCancelEventHandler(this.dGMarze_RowValidating);
        }
        #endregion

        #region tsmiUsunMarze_Click
        /// <summary>
        /// Removes the single selected row through usun_marze with the store and id, then reloads
        /// the grid from the database.
        /// </summary>
        private void tsmiUsunMarze_Click(object sender, EventArgs e)
        {
            if (this.dGMarze.SelectedRows.Count == 1)
            {
                try
                {
                    foreach (DataGridViewRow selectedRow in this.dGMarze.SelectedRows)
                    {
                        int result = 0;
                        // A cell that does not parse leaves the id at 0, which is still sent to
                        // the procedure.
                        int.TryParse(selectedRow.Cells["DGID"].Value.ToString(), out result);
                        using (SqlCommand cmd = new SqlCommand("usun_marze", this.Conn))
                        {
                            cmd.CommandType = CommandType.StoredProcedure;
                            cmd.Parameters.Add("@sklep", SqlDbType.Int).Value = this.sklep;
                            cmd.Parameters.Add("@id", SqlDbType.Int).Value = result;
                            cmd.ExecuteNonQuery();
                        }
                        // Detaches validation before the reload, as in Load, so rebinding does not
                        // trigger saves.
                        this.dGMarze.RowValidating -= this.dGMarze_RowValidating;
                        this.bWLoad.RunWorkerAsync();
                    }
                    return;
                }
                catch (Exception ex)
                {
                    MessageBox.Show(this, ex.Message, "Błąd", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                    return;
                }
            }
            // Reached only when zero or more than one row is selected, since both branches above
            // return.
            MessageBox.Show(this, "Zaznacz jeden wiersz do usunięcia", "Uwaga", MessageBoxButtons.OK, MessageBoxIcon.Hand);
        }
        #endregion
    }
}
