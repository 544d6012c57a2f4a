/*
 * A window that lists the category mappings for one IdUstawienia value in a grid, shows each
 * mapped category's full path, and lets the user delete mappings, open the additional-fields
 * dialog or fetch category parameters. Two BackgroundWorkers do the database work off the UI
 * thread: bwLoad runs ZaladujMape to fill dtl, and bwPola runs DodajPolaDod on the ids collected
 * into _Lkategoria. Each worker's completion handler runs on the UI thread, binds results and
 * resets the status strip. ErrMsg carries a failure from the load work to its completion handler.
 * The public properties must be set before the form is shown, because Load starts the first query
 * at once.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Data.SqlClient;
using System.Diagnostics;
using System.Drawing;
using System.Windows.Forms;

using emo.Core.Helpers;

using allegro_api.obiekty.Allegro;

namespace allegro_api.Formatki.Allegro
{
    /// <summary>
    /// Mapowanie kategorii allegro
    /// </summary>
    public class a_mapowanie : Form
    {
        #region Metody
        /// <summary>
        /// Konstruktor
        /// </summary>
        public a_mapowanie(string connStr, string appName, string emoBaza, string erpBaza)
        {
            InitializeComponent();

            // These values are readonly after construction and are read by every query method,
            // including those running on worker threads.
            ConnStr = connStr;
            AppName = appName;
            EmoBaza = emoBaza;
            ErpBaza = erpBaza;
        }
        private void a_mapowanie_Load(object sender, EventArgs e)
        {
            // Load only sets the status text and starts bwLoad, so the grid stays empty until
            // bwLoad_RunWorkerCompleted binds dtl.
            tSSLabel.Text = Properties.Resources.loadingData;
            tSPBar.Style = ProgressBarStyle.Continuous;

            bwLoad.RunWorkerAsync();
        }
        /// <summary>
        /// Runs on the bwLoad thread. It fills dtl with the mapping rows for sklep, then overwrites
        /// each row's SHOP column with the category path built from the category table. Errors are
        /// not thrown. They are stored in ErrMsg and logged, and the completion handler reads
        /// ErrMsg.
        /// </summary>
        private void ZaladujMape(int sklep)
        {
            // An empty ErrMsg is how bwLoad_RunWorkerCompleted decides the load succeeded, so a
            // message left over from an earlier run must be cleared here.
            ErrMsg = string.Empty;

            try
            {
                // A new table on each run lets the grid keep its current DataSource until the
                // completion handler rebinds it.
                dtl = new DataTable();
                using (SqlConnection conn = new SqlConnection(ConnStr))
                {
                    conn.Open();
                    if (conn.State == ConnectionState.Open)
                    {
                        // The SELECT text is read through IdProgramu and formatted with ErpBaza,
                        // FirmaId and one extra column: KatTree false appends ", tb.KAT_2" and
                        // true appends ", tb.KAT_3".
                        using (SqlCommand cmd = new SqlCommand(string.Format(lormeVan.Get.Query.ConfigurationManager.GetWartosc(IdProgramu, Properties.Resources.mapowanieSELECT), ErpBaza, FirmaId, (!KatTree ? string.Format(@", tb.KAT_2", EmoBaza, ErpBaza) : string.Format(@", tb.KAT_3", EmoBaza, ErpBaza))), conn))
                        {
                            cmd.Parameters.Add("@Sklep", SqlDbType.Int).Value = sklep;
                            // @Kategoria is sent as SQL NULL.
                            cmd.Parameters.Add("@Kategoria", SqlDbType.Int).Value = DBNull.Value;

                            using (SqlDataAdapter sda = new SqlDataAdapter(cmd))
                            {
                                sda.Fill(dtl);
                            }
                        }

                        // The whole category table for the shop is loaded once into kat. Every
                        // row's path is then resolved in memory with DataTable.Select instead of
                        // one query per row.
                        using (SqlCommand cmd = new SqlCommand(string.Format(Properties.Resources.kategoriaGET, EmoBaza), conn))
                        {
                            cmd.Parameters.Add("@Sklep", SqlDbType.Int).Value = sklep;

                            using (DataTable kat = new DataTable())
                            {
                                using (SqlDataAdapter sda = new SqlDataAdapter(cmd))
                                {
                                    sda.Fill(kat);
                                }

                                foreach (DataRow r in dtl.Rows)
                                {
                                    ArrayList myList = new ArrayList();
                                    string fullPath = string.Empty;
                                    // rekurencja2 appends names to myList in the order it meets
                                    // them, starting from the row's Kategoria value.
                                    rekurencja2((int)r["Kategoria"], ref myList, kat);

                                    // The list is read from its end. For myList = [A, B, C], i
                                    // runs 3, 2, 1 and gives "C" + sep + "B" + sep + "A" + sep.
                                    // Every name is followed by the separator, including the last,
                                    // and an empty list gives an empty path.
                                    for (int i = myList.Count; i > 0; i--)
                                    {
                                        fullPath = fullPath + myList[i - 1].ToString() + Properties.Resources.sciezkaProduktu;
                                    }
                                    r["SHOP"] = fullPath;

                                    // AcceptChanges marks the row unchanged, so the computed path
                                    // is not left as a pending edit in dtl.
                                    r.AcceptChanges();
                                }
                            }
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                ErrMsg = Properties.Resources.ExceptionMsg + ex.Message;
                // Logging is optional. When evLog is null, the error is only kept in ErrMsg.
                if (evLog != null)
                {
                    evLog.WriteEntry(ErrMsg, EventLogEntryType.Error);
                }
            }
        }
        /// <summary>
        /// Depth-first walk over _dt. Each row that the rekurencjaGET filter matches for slave adds
        /// its name to _nazwa, and the walk then recurses with that row's id. It ends only when a
        /// lookup matches no rows, so the links between rows in _dt must not form a loop. Because
        /// _nazwa is passed by ref, every recursive call appends to the same list.
        /// </summary>
        public void rekurencja2(int slave, ref ArrayList _nazwa, DataTable _dt)
        {
            foreach (DataRow r in _dt.Select(string.Format(Properties.Resources.rekurencjaGET, slave.ToString(), string.Empty)))
            {
                _nazwa.Add(r[Properties.Resources.rekurencjaNAZWA].ToString());
                rekurencja2((int)r[Properties.Resources.rekurencjaKATID], ref _nazwa, _dt);
            }
        }
        #endregion

        #region Metody Eventów
        private void usuńMapowanieToolStripMenuItem_Click_1(object sender, EventArgs e)
        {
            if (MessageBox.Show(this, Properties.Resources.pytanieUsunac, Properties.Resources.pytanieUsunacTytul, MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
            {
                int ttT = 0;
                // Each selected row is deleted by its own UsunMape call. Cell 0 is passed as the
                // category, cell 3 as the mapping id, and IdUstawienia as the shop.
                foreach (DataGridViewRow r in dGVmapa.SelectedRows)
                {
                    int.TryParse(r.Cells[0].Value.ToString(), out ttT);

                    UsunMape(Convert.ToInt32(r.Cells[0].Value.ToString()), IdUstawienia, Convert.ToInt32(r.Cells[3].Value.ToString()));
                }

                // The grid is reloaded only if no load is already running. Otherwise the deleted
                // rows stay visible until the next load.
                if (!bwLoad.IsBusy)
                {
                    bwLoad.RunWorkerAsync();
                }
            }
        }

        /// <summary>
        /// Runs on the UI thread. A failure shows a message box, and the caller's loop then
        /// continues with the next selected row.
        /// </summary>
        private void UsunMape(int kategoria, int sklep, int mapa)
        {
            try
            {
                using (SqlConnection conn = new SqlConnection(ConnStr))
                {
                    conn.Open();
                    if (conn.State == ConnectionState.Open)
                    {
                        // The delete procedure is resolved in EmoBaza, not in the database named
                        // by the connection string.
                        conn.ChangeDatabase(EmoBaza);

                        using (SqlCommand cmd = new SqlCommand(Properties.Resources.mapowanieDELETE, conn))
                        {
                            cmd.CommandType = CommandType.StoredProcedure;

                            cmd.Parameters.Add("@Kategoria", SqlDbType.Int).Value = kategoria;
                            cmd.Parameters.Add("@Sklepy", SqlDbType.Int).Value = sklep;
                            cmd.Parameters.Add("@Mapa", SqlDbType.Int).Value = mapa;
                            cmd.ExecuteNonQuery();
                        }
                        conn.Close();
                    }
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(this, Properties.Resources.bladUsunMape + ex.Message, Properties.Resources.bladUsunMapeTytul, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
        /// <summary>
        /// Opens one modal a_polaDodatkowe2 dialog for each selected row, one after another,
        /// sharing this form's uAllegro settings.
        /// </summary>
        private void poleDodatkowToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (dGVmapa.SelectedRows.Count > 0)
            {
                int ttT = 0;

                foreach (DataGridViewRow r in dGVmapa.SelectedRows)
                {
                    // If cell 0 does not parse, ttT is 0 and the dialog is opened for category 0.
                    int.TryParse(r.Cells[0].Value.ToString(), out ttT);

                    using (SqlConnection conn = new SqlConnection(ConnStr))
                    {
                        conn.Open();
                        if (conn.State == ConnectionState.Open)
                        {
                            new a_polaDodatkowe2(ConnStr, EmoBaza, AppName, IdUstawienia) { uAllegro = this.uAllegro, Kategoria = ttT }.ShowDialog();
                            conn.Close();
                        }
                    }
                }
            }
            else
            {
                MessageBox.Show(Properties.Resources.zaznaczKategorieRozbudowa, Properties.Resources.ZapisTytul, MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
        }

        /// <summary>
        /// Collects the selected category ids into a new _Lkategoria and hands them to bwPola. A
        /// second request while bwPola is busy is refused with a message instead of being queued.
        /// </summary>
        private void pobierzParametryDlaKategoriiToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (dGVmapa.SelectedRows.Count > 0)
            {
                int kat = 0;
                _Lkategoria = new List<int>();

                foreach (DataGridViewRow r in dGVmapa.SelectedRows)
                {
                    // A cell that does not parse is added as 0.
                    int.TryParse(r.Cells[0].Value.ToString(), out kat);

                    _Lkategoria.Add(kat);
                }

                if (!bwPola.IsBusy)
                {
                    tSSLabel.Text = Properties.Resources.pobierandane;
                    // Marquee is used because this work reports no measurable progress to the bar.
                    tSPBar.Style = ProgressBarStyle.Marquee;

                    bwPola.RunWorkerAsync();
                }
                else
                {
                    MessageBox.Show(Properties.Resources.pobierandaneTrwa, Properties.Resources.ZapisTytul, MessageBoxButtons.OK, MessageBoxIcon.Information);
                }
            }
        }

        /// <summary>
        /// Runs on the bwPola thread. It passes the whole id list and the worker to
        /// Kategorie.PobierzPolaKat on a connection switched to EmoBaza. A null result is treated
        /// as failure and logged with the Kategorie object's ErrMsg, while an exception is logged
        /// using a different resource message.
        /// </summary>
        private void DodajPolaDod(List<int> kategoria, BackgroundWorker _bw)
        {
            Kategorie k = null;

            try
            {
                using (SqlConnection conn = new SqlConnection(ConnStr))
                {
                    conn.Open();
                    if (conn.State == ConnectionState.Open)
                    {
                        conn.ChangeDatabase(EmoBaza);

                        k = new Kategorie(conn, AppName, IdUstawienia) { uAllegro = this.uAllegro };
                        if (k.PobierzPolaKat(kategoria, _bw) == null)
                        {
                            ErrMsg = string.Format(Properties.Resources.LogErrDodajCechy, k.ErrMsg);
                            if (evLog != null)
                            {
                                evLog.WriteEntry(ErrMsg, EventLogEntryType.Error);
                            }
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                ErrMsg = string.Format(Properties.Resources.LogErrDodajADcechy, ex.Message);
                if (evLog != null)
                {
                    evLog.WriteEntry(ErrMsg, EventLogEntryType.Error);
                }
            }
            finally
            {
                k = null;
            }
        }
        #endregion

        #region Właściwości
        /// <summary>
        /// Log wstawien, modyfikacji itp...
        /// </summary>
        public EventLogHelper evLog { get; set; }

        /// <summary>
        /// Ustawienia allegro
        /// </summary>
        public emo.Core.Rejestry.Helpers.Allegro uAllegro { get; set; }

        /// <summary>
        /// Albo drzewko, albo liniowe mapowanie
        /// </summary>
        public bool KatTree { get; set; }

        /// <summary>
        /// ID programu do odczytu ustawien
        /// </summary>
        public int IdProgramu { get; set; }

        /// <summary>
        /// ID ustawienia
        /// </summary>
        public int IdUstawienia { get; set; }

        /// <summary>
        /// Komunikat bledu
        /// </summary>
        public string ErrMsg { get; private set; }

        /// <summary>
        /// Filtr na firmy
        /// </summary>
        public int FirmaId { get; set; }

        /// <summary>
        /// Filtr na magazyny
        /// </summary>
        public int MagazynId { get; set; }

        /// <summary>
        /// Id mapowania
        /// </summary>
        public int MapaId { get; set; }
        /// <summary>
        /// Webapi
        /// </summary>
        public string WebApiKey { get; set; }

        /// <summary>
        /// Country Code dla webapi
        /// </summary>
        public int CountryCode { get; set; }
        #endregion

        #region Background Workers

        private void bwLoad_DoWork(object sender, DoWorkEventArgs e)
        {
            // The shop value passed to ZaladujMape is IdUstawienia.
            ZaladujMape(IdUstawienia);
        }

        private void bwLoad_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            // dtl is bound to the grid only when ZaladujMape left ErrMsg empty. On failure, the
            // previous DataSource stays in place.
            if (ErrMsg == string.Empty)
            {
                dGVmapa.DataSource = dtl.DefaultView;
                tSSLabel.Text = string.Format("{0}", Properties.Resources.loadingData);
                tSPBar.Style = ProgressBarStyle.Continuous;
            }
            else
            {
                tSSLabel.Text = Properties.Resources.blad;
                tSPBar.Style = ProgressBarStyle.Continuous;
            }
        }
        /// <summary>
        /// The sender is the running worker and is passed along to PobierzPolaKat.
        /// </summary>
        private void bwPola_DoWork(object sender, DoWorkEventArgs e)
        {
            DodajPolaDod(_Lkategoria, (BackgroundWorker)sender);
        }

        private void bwPola_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            // Status is reset the same way whether or not DodajPolaDod logged an error.
            tSSLabel.Text = string.Format("{0}", Properties.Resources.loadingData);
            tSPBar.Style = ProgressBarStyle.Continuous;
        }
        #endregion Background Workers
        private void a_mapowanie_FormClosing(object sender, FormClosingEventArgs e)
        {
            // && binds tighter than ||, so each worker's null check guards only its own IsBusy.
            // Closing is refused while either worker is running.
            if (bwLoad != null && bwLoad.IsBusy || bwPola != null && bwPola.IsBusy)
            {
                e.Cancel = true;
                MessageBox.Show(this, Properties.Resources.blokujacyWatekWToku, Properties.Resources.blokujacyWatekWTokuTytul, MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
        }

        #region Zmienne
        /// <summary>
        /// Ids for bwPola. It is replaced on each fetch request and read by bwPola_DoWork when the
        /// worker starts.
        /// </summary>
        private System.Collections.Generic.List<int> _Lkategoria = new System.Collections.Generic.List<int>();
        /// <summary>
        /// Written on the bwLoad thread and bound to the grid only in the completion handler on the
        /// UI thread.
        /// </summary>
        private DataTable dtl;
        private readonly string ConnStr;
        private readonly string EmoBaza;
        private readonly string ErpBaza;
        private readonly string AppName;
        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.DataGridView dGVmapa;
        private System.Windows.Forms.ContextMenuStrip contextMenuStrip1;
        private System.Windows.Forms.ToolStripMenuItem poleDodatkowToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem usuńMapowanieToolStripMenuItem;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.StatusStrip statusStrip1;
        private System.Windows.Forms.ToolStripProgressBar tSPBar;
        private System.Windows.Forms.ToolStripStatusLabel tSSLabel;
        private System.ComponentModel.BackgroundWorker bwLoad;
        private System.ComponentModel.BackgroundWorker bwPola;
        private ToolStripMenuItem tsmiPobierz;
        #endregion

        #region Designer
        /// <summary>
        /// components holds the context menu, so disposing it also releases the menu.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the grid, the context menu with its three items, the status strip and both
        /// workers, and wires every event handler used above. It runs before the constructor stores
        /// the connection data, which is harmless because no query starts until Load.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(a_mapowanie));
            this.dGVmapa = new System.Windows.Forms.DataGridView();
            this.contextMenuStrip1 = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.usuńMapowanieToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.poleDodatkowToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmiPobierz = new System.Windows.Forms.ToolStripMenuItem();
            this.panel1 = new System.Windows.Forms.Panel();
            this.statusStrip1 = new System.Windows.Forms.StatusStrip();
            this.tSPBar = new System.Windows.Forms.ToolStripProgressBar();
            this.tSSLabel = new System.Windows.Forms.ToolStripStatusLabel();
            this.bwLoad = new System.ComponentModel.BackgroundWorker();
            this.bwPola = new System.ComponentModel.BackgroundWorker();
            ((System.ComponentModel.ISupportInitialize)(this.dGVmapa)).BeginInit();
            this.contextMenuStrip1.SuspendLayout();
            this.panel1.SuspendLayout();
            this.statusStrip1.SuspendLayout();
            this.SuspendLayout();
            // 
            // dGVmapa
            // 
            this.dGVmapa.AllowUserToAddRows = false;
            this.dGVmapa.AllowUserToDeleteRows = false;
            this.dGVmapa.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.dGVmapa.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dGVmapa.ContextMenuStrip = this.contextMenuStrip1;
            this.dGVmapa.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dGVmapa.Location = new System.Drawing.Point(0, 0);
            this.dGVmapa.Margin = new System.Windows.Forms.Padding(4);
            this.dGVmapa.Name = "dGVmapa";
            this.dGVmapa.ReadOnly = true;
            this.dGVmapa.Size = new System.Drawing.Size(827, 366);
            this.dGVmapa.TabIndex = 2;
            // 
            // contextMenuStrip1
            // 
            this.contextMenuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.usuńMapowanieToolStripMenuItem,
            this.poleDodatkowToolStripMenuItem,
            this.tsmiPobierz});
            this.contextMenuStrip1.Name = "contextMenuStrip1";
            this.contextMenuStrip1.Size = new System.Drawing.Size(289, 76);
            // 
            // usuńMapowanieToolStripMenuItem
            // 
            this.usuńMapowanieToolStripMenuItem.Image = ((System.Drawing.Image)(resources.GetObject("usuńMapowanieToolStripMenuItem.Image")));
            this.usuńMapowanieToolStripMenuItem.Name = "usuńMapowanieToolStripMenuItem";
            this.usuńMapowanieToolStripMenuItem.Size = new System.Drawing.Size(288, 24);
            this.usuńMapowanieToolStripMenuItem.Text = "Usuń mapowanie";
            this.usuńMapowanieToolStripMenuItem.Click += new System.EventHandler(this.usuńMapowanieToolStripMenuItem_Click_1);
            // 
            // poleDodatkowToolStripMenuItem
            // 
            this.poleDodatkowToolStripMenuItem.Image = ((System.Drawing.Image)(resources.GetObject("poleDodatkowToolStripMenuItem.Image")));
            this.poleDodatkowToolStripMenuItem.Name = "poleDodatkowToolStripMenuItem";
            this.poleDodatkowToolStripMenuItem.Size = new System.Drawing.Size(288, 24);
            this.poleDodatkowToolStripMenuItem.Text = "Pola dodatkowe";
            this.poleDodatkowToolStripMenuItem.Click += new System.EventHandler(this.poleDodatkowToolStripMenuItem_Click);
            // 
            // tsmiPobierz
            // 
            this.tsmiPobierz.Image = ((System.Drawing.Image)(resources.GetObject("tsmiPobierz.Image")));
            this.tsmiPobierz.Name = "tsmiPobierz";
            this.tsmiPobierz.Size = new System.Drawing.Size(288, 24);
            this.tsmiPobierz.Text = "Pobierz parametry dla kategorii";
            this.tsmiPobierz.Click += new System.EventHandler(this.pobierzParametryDlaKategoriiToolStripMenuItem_Click);
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.dGVmapa);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel1.Location = new System.Drawing.Point(0, 0);
            this.panel1.Margin = new System.Windows.Forms.Padding(4);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(827, 366);
            this.panel1.TabIndex = 3;
            // 
            // statusStrip1
            // 
            this.statusStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tSPBar,
            this.tSSLabel});
            this.statusStrip1.Location = new System.Drawing.Point(0, 340);
            this.statusStrip1.Name = "statusStrip1";
            this.statusStrip1.Padding = new System.Windows.Forms.Padding(1, 0, 19, 0);
            this.statusStrip1.Size = new System.Drawing.Size(827, 26);
            this.statusStrip1.TabIndex = 4;
            this.statusStrip1.Text = "statusStrip1";
            // 
            // tSPBar
            // 
            this.tSPBar.Name = "tSPBar";
            this.tSPBar.Size = new System.Drawing.Size(133, 20);
            // 
            // tSSLabel
            // 
            this.tSSLabel.Name = "tSSLabel";
            this.tSSLabel.Size = new System.Drawing.Size(29, 21);
            this.tSSLabel.Text = "...";
            // 
            // bwLoad
            // 
            this.bwLoad.WorkerReportsProgress = true;
            this.bwLoad.WorkerSupportsCancellation = true;
            this.bwLoad.DoWork += new System.ComponentModel.DoWorkEventHandler(this.bwLoad_DoWork);
            this.bwLoad.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.bwLoad_RunWorkerCompleted);
            // 
            // bwPola
            // 
            this.bwPola.WorkerReportsProgress = true;
            this.bwPola.WorkerSupportsCancellation = true;
            this.bwPola.DoWork += new System.ComponentModel.DoWorkEventHandler(this.bwPola_DoWork);
            this.bwPola.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.bwPola_RunWorkerCompleted);
            // 
            // a_mapowanie
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(827, 366);
            this.Controls.Add(this.statusStrip1);
            this.Controls.Add(this.panel1);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Margin = new System.Windows.Forms.Padding(4);
            this.Name = "a_mapowanie";
            this.Text = "Mapowanie";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.a_mapowanie_FormClosing);
            this.Load += new System.EventHandler(this.a_mapowanie_Load);
            ((System.ComponentModel.ISupportInitialize)(this.dGVmapa)).EndInit();
            this.contextMenuStrip1.ResumeLayout(false);
            this.panel1.ResumeLayout(false);
            this.statusStrip1.ResumeLayout(false);
            this.statusStrip1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
        #endregion
    }
}
