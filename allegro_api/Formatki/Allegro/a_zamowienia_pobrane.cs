/*
 * Loads rows from SQL Server for one account setting, shows them in a grid, filters them in memory
 * and deletes the selected ones. When the form loads, a BackgroundWorker runs a query text taken
 * from configuration for IdProgramu, with EmoBaza formatted in and IdUstawienia passed as @Id, and
 * turns each result row into a grid object. The completion handler on the UI thread binds that
 * list and reapplies the current filter. Typing or switching the search option calls Szukaj, which
 * filters the cached list without querying the database. The Usuń context menu deletes each
 * selected row through a LINQ to SQL context and then reruns the same background load, and worker
 * errors reach the UI thread only through ErrMsg.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Data.SqlClient;
using System.Diagnostics;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using emo.Core.Helpers;
using lormeVan.Get.Query;

namespace allegro_api.Formatki.Allegro
{
    public class a_zamowienia_pobrane : Form
    {
        emoS2SDataContext dataContext;
        /// <summary>
        /// Replaced on every DoWork run and holds the raw query result that nowyGrid is built from.
        /// </summary>
        DataTable dt = new DataTable();
        /// <summary>
        /// Unfiltered rows from the last load. Szukaj reads this list and never changes it, and
        /// DoWork replaces it with a new list instead of clearing it.
        /// </summary>
        List<grid> nowyGrid = new List<grid>();
        public int IdUstawienia { get; set; }
        /// <summary>
        /// Picks which configured query text DoWork runs, so it must also be set before the form is
        /// shown.
        /// </summary>
        public int IdProgramu { get; set; }
        public string KolumnaNazwa { get; set; }
        public string KolumnaSymbol { get; set; }
        public string MagazynId { get; set; }

        /// <summary>
        /// Empty after a successful load and otherwise the message that RunWorkerCompleted shows.
        /// The delete handler also writes it on failure.
        /// </summary>
        public string ErrMsg { get; set; }

        /// <summary>
        /// Optional: when it is null, errors are only shown and not logged. It is closed and
        /// cleared in FormClosed.
        /// </summary>
        public EventLogHelper evLog { get; set; }

        private readonly string ConnStr;
        /// <summary>
        /// Database name that is formatted into the load query and that the connection switches to
        /// before rows are deleted.
        /// </summary>
        private readonly string EmoBaza;

        private HelpProvider helpProvider;

        private IContainer components;
        private Panel panel1;
        private TableLayoutPanel tableLayoutPanel1;
        private DataGridView dGVAukcje;
        private Panel panel2;
        private RadioButton rBaukcja;
        private RadioButton rBsymbol;
        private Label lbSzukaj;
        private TextBox txtSzukaj;
        private BackgroundWorker bWLoad;
        private ToolStripStatusLabel tSSLabel;
        private ToolStripProgressBar tSPBar;
        private StatusStrip statusStrip1;
        private RadioButton rBZamowienie;
        private RadioButton rBemail;
        private ContextMenuStrip cmsUsun;
        private ToolStripMenuItem usuńToolStripMenuItem;
        private DataGridViewTextBoxColumn Id;
        private DataGridViewTextBoxColumn Aukcja;
        private DataGridViewTextBoxColumn Transakcja;
        private DataGridViewTextBoxColumn Zamowienie;
        private DataGridViewTextBoxColumn Data;
        private DataGridViewTextBoxColumn ProgramId;
        private DataGridViewTextBoxColumn au_Symbol;
        private DataGridViewTextBoxColumn email;
        private RadioButton rBOriginal;

        public a_zamowienia_pobrane(string connStr, string emoBaza)
        {
            // InitializeComponent runs first, so every control and event handler exists before
            // anything else happens. No data is read until the Load event.
            InitializeComponent();
            ConnStr = connStr;
            EmoBaza = emoBaza;
        }

        private void a_zamowienia_pobrane_Load(object sender, EventArgs e)
        {
            // RunWorkerAsync throws if the worker is already running, so it is only started when
            // idle.
            if (!bWLoad.IsBusy)
            {
                // The form stays disabled until RunWorkerCompleted runs, so the user cannot search
                // or delete while nowyGrid is being replaced.
                this.Enabled = false;
                // DoWork never reports a percentage, so the marquee only signals that work is
                // under way.
                tSPBar.Style = ProgressBarStyle.Marquee;
                tSSLabel.Text = "Pobieranie danych z bazy...";
                bWLoad.RunWorkerAsync();

                // The help provider is created only on this start path, so F1 on the form opens
                // the given topic in allegro.chm.
                helpProvider = new HelpProvider();
                helpProvider.HelpNamespace = "allegro.chm";

                helpProvider.SetHelpNavigator(this, HelpNavigator.Topic);
                helpProvider.SetHelpKeyword(this, "rozliczenia_formularz.htm");
            }
        }

        /// <summary>
        /// Filters the cached nowyGrid by the text box and the checked search option, without
        /// touching the database. It runs on every keystroke, on option changes, and after each
        /// load completes.
        /// </summary>
        private void Szukaj()
        {
            var txt = txtSzukaj;
            long idik = 0;
            // If the text is not a whole number, idik stays 0. An auction search then matches only
            // rows whose Aukcja parsed as 0.
            long.TryParse(txt.Text, out idik);

            // Empty or whitespace-only text shows the full list again instead of filtering.
            if(txt.Text.Trim() == string.Empty)
            {
                dGVAukcje.DataSource = nowyGrid;
                return;
            }
            var data = new List<grid>();
            if(rBsymbol.Checked)
            {
                // Contains is an ordinal, case-sensitive match. For example, "abc" does not find
                // "ABC-1".
                data = nowyGrid.Where(a => a.Symbol.Contains(txt.Text)).ToList();
            }
            else if(rBaukcja.Checked)
            {
                // This is an exact numeric match, not a substring match. For example, "123" finds
                // Aukcja 123 but not 1234.
                data = nowyGrid.Where(a => a.Aukcja == idik).ToList();
            }
            else if(rBemail.Checked)
            {
                // email and the other string fields come from ToString on the data row, so they
                // are never null, and Contains cannot throw here.
                data = nowyGrid.Where(a => a.email.Contains(txt.Text)).ToList();
            }
            else if(rBOriginal.Checked)
            {
                data = nowyGrid.Where(a => a.Oryginal.Contains(txt.Text)).ToList();
            }
            else
            {
                // Reached when none of the other four options is checked, which in this radio
                // group means Zamówienie.
                data = nowyGrid.Where(a => a.Zamowienie.Contains(txt.Text)).ToList();
            }
            // Each search binds a new list, so the grid shows a snapshot of nowyGrid at that
            // moment.
            dGVAukcje.DataSource = data;
        }

        private void txtSzukaj_TextChanged(object sender, EventArgs e)
        {
            Szukaj();
        }

        /// <summary>
        /// Shared CheckedChanged handler for the Symbol, Aukcja, Zamówienie and Email options. It
        /// fires for the option being unchecked and again for the one being checked, so a switch
        /// runs Szukaj twice.
        /// </summary>
        private void rBaukcja_CheckedChanged(object sender, EventArgs e)
        {
            Szukaj();
        }

        /// <summary>
        /// Runs on a worker thread. It reads ConnStr, EmoBaza, IdProgramu and IdUstawienia and
        /// writes dt, nowyGrid and ErrMsg, which RunWorkerCompleted then reads on the UI thread.
        /// </summary>
        private void bWLoad_DoWork(object sender, DoWorkEventArgs e)
        {
            // ErrMsg is reset before each load. RunWorkerCompleted treats an empty ErrMsg as
            // success.
            ErrMsg = string.Empty;

            try
            {
                dt = new DataTable();
                using (var conn = new SqlConnection(ConnStr))
                {
                    conn.Open();
                    if (conn.State == ConnectionState.Open)
                    {
                        // The query text comes from configuration keyed by IdProgramu, and {0} is
                        // replaced with the database name. The account setting is passed as @Id,
                        // not formatted into the text.
                        using (var cmd = new SqlCommand(string.Format(ConfigurationManager.GetWartosc(IdProgramu, "GetAllegroAukcjeTrans"), EmoBaza), conn))
                        {
                            cmd.CommandType = CommandType.Text;
                            cmd.Parameters.Add("@Id", SqlDbType.Int).Value = IdUstawienia;
                            using (var da = new SqlDataAdapter(cmd))
                            {
                                da.Fill(dt);
                            }
                        }
                        // A fresh list is built on the worker thread and only bound to the grid in
                        // RunWorkerCompleted on the UI thread. The grid is never touched from
                        // DoWork.
                        nowyGrid = new List<grid>();
                        // Each result row becomes one grid entry. The column names used below must
                        // exist in the configured query's result, or the DataRow indexer throws
                        // and the catch turns that into ErrMsg.
                        foreach (DataRow r in dt.Rows)
                        {
                            grid gr = new grid();
                            long autAuId = 0;
                            long autId = 0;
                            long id = 0;
                            // TryParse leaves 0 when a column is DBNull or not numeric, because
                            // DBNull.ToString() gives an empty string. So a bad row still loads,
                            // with 0 in its number fields.
                            long.TryParse(r["aut_AutIdAllegro"].ToString(),out autAuId);
                            long.TryParse(r["aut_Id"].ToString(), out autId);
                            long.TryParse(r["aut_Id"].ToString(), out id);
                            int programId = 0;
                            int.TryParse(r["aut_ProgramId"].ToString(), out programId);
                            DateTime zamawianieDataZakupuTransakcji;
                            // An unparsable or null purchase date becomes DateTime.MinValue rather
                            // than failing the whole load.
                            DateTime.TryParse(r["aut_ZamawianieDataZakupuTransakcji"].ToString(),out zamawianieDataZakupuTransakcji);

                            // ToString turns DBNull into an empty string, so a missing value shows
                            // blank and is still safe for the Contains filters.
                            gr.Zamowienie = r["aut_ZamowienieId"].ToString();
                            gr.Oryginal = r["aut_Email"].ToString();
                            gr.Symbol = r["au_Symbol"].ToString();
                            gr.email = r["aut_Email"].ToString();
                            gr.Aukcja = autAuId;
                            gr.Id = id;
                            gr.ProgramId = programId;
                            gr.Transakcja = autId;
                            gr.Data = zamawianieDataZakupuTransakcji;

                            nowyGrid.Add(gr);
                        }
                        conn.Close();
                    }
                }
            }
            catch (Exception exc)
            {
                // Any failure ends the load here, from opening the connection to reading a column.
                // The message is logged when evLog is set and shown later by RunWorkerCompleted.
                ErrMsg = string.Format("Błąd połączenia: {0}", exc.Message);
                if (evLog != null)
                {
                    evLog.WriteEntry(ErrMsg, EventLogEntryType.Error);
                }
            }
        }

        private void bWLoad_ProgressChanged(object sender, ProgressChangedEventArgs e)
        {
            // A ToolStripProgressBar only accepts values inside its Minimum and Maximum, which are
            // 0 to 100 unless changed.
            tSPBar.Value = e.ProgressPercentage;
            tSSLabel.Text = "Pobieranie danych z bazy...";
        }

        /// <summary>
        /// Runs on the UI thread after DoWork returns, so it can touch the grid and the status
        /// strip.
        /// </summary>
        private void bWLoad_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            // Errors are caught inside DoWork, so e.Error stays null. The result is signalled only
            // through ErrMsg.
            if (ErrMsg != string.Empty)
            {
                MessageBox.Show(ErrMsg);

                tSPBar.Value = 0;
                tSSLabel.Text = "";
            }
            else
            {
                dGVAukcje.DataSource = nowyGrid;
                // The current search text and mode are applied again, so a reload after a delete
                // keeps the user's filter.
                Szukaj();

                tSPBar.Value = 0;
                tSSLabel.Text = "";
            }
            // The form is re-enabled on both the success and error paths. Otherwise a failed load
            // would leave the window locked.
            this.Enabled = true;
            // Returning to Blocks with the value at 0 leaves the bar empty while the form is idle.
            tSPBar.Style = ProgressBarStyle.Blocks;
        }

        /// <summary>
        /// Deletes every selected row, each one in its own connection and context. A failure on one
        /// row shows an error, and the loop then moves on to the next.
        /// </summary>
        private void usuńToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if(dGVAukcje.SelectedRows.Count > 0)
            {
                foreach (DataGridViewRow dgvr in dGVAukcje.SelectedRows)
                {
                    long id = 0L;

                    // The "Id" column is bound to grid.Id through DataPropertyName, and a value
                    // that cannot be parsed gives id 0.
                    long.TryParse(dgvr.Cells["Id"].Value.ToString(), out id);
                    try
                    {
                        using (var conn = new SqlConnection(ConnStr))
                        {
                            conn.Open();
                            if (conn.State == ConnectionState.Open)
                            {
                                // The connection is switched to EmoBaza before the data context is
                                // built on it, so the LINQ to SQL tables are read from that
                                // database.
                                conn.ChangeDatabase(EmoBaza);
                                using (var context = new emoS2SDataContext(conn))
                                {
                                    // The lookup uses aut_Id, which the load stored in grid.Id.
                                    // For example, a selected row showing Id 42 removes the
                                    // allegro_aukcje_trans row whose aut_Id is 42.
                                    var aukcja = context.allegro_aukcje_trans.FirstOrDefault(a => a.aut_Id == id);
                                    // A row already removed elsewhere is skipped silently instead
                                    // of raising an error.
                                    if (aukcja != null)
                                    {
                                        context.allegro_aukcje_trans.DeleteOnSubmit(aukcja);
                                        // SubmitChanges runs once per row, so each delete is
                                        // committed on its own. Rows removed before a later
                                        // failure stay removed.
                                        context.SubmitChanges();
                                    }
                                }
                                conn.Close();
                            }
                        }
                    }
                    catch (Exception exc)
                    {
                        // The error is shown right away because no worker completion reports it.
                        // ErrMsg is overwritten here, and DoWork resets it at the start of the
                        // reload.
                        ErrMsg = string.Format("Błąd połączenia: {0}", exc.Message);
                        MessageBox.Show(this, ErrMsg, @"Błąd odczytu z bazy danych.", MessageBoxButtons.OK,
                                        MessageBoxIcon.Stop);
                        if (evLog != null)
                        {
                            evLog.WriteEntry(ErrMsg, EventLogEntryType.Error);
                        }
                    }
                }
                // The reload starts once all selected rows are deleted, so it reads the table
                // without them.
                if (!bWLoad.IsBusy)
                {
                    this.Enabled = false;
                    tSPBar.Style = ProgressBarStyle.Marquee;
                    tSSLabel.Text = "Pobieranie danych z bazy...";
                    bWLoad.RunWorkerAsync();
                }
            }
            else
            {
                // Shown when the context menu is used with no full row selected.
                MessageBox.Show(this, "Brak zaznaczonych wierszy do usunięcia.","Uwaga",MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
        }

        /// <summary>
        /// This is the row model for the grid. The property names must match the columns'
        /// DataPropertyName values, or those columns show empty.
        /// </summary>
        public class grid
        {
            public long Id { get; set; }
            public int ProgramId { get; set; }
            public long Aukcja { get; set; }
            public long Transakcja { get; set; }
            public string email { get; set; }
            public string Zamowienie { get; set; }
            public string Oryginal { get; set; }
            public string Symbol { get; set; }    
            public DateTime Data { get; set; }
        }

        /// <summary>
        /// The event log helper is closed and released when the window closes, so later writes go
        /// nowhere.
        /// </summary>
        private void a_zamowienia_pobrane_FormClosed(object sender, FormClosedEventArgs e)
        {
            if (evLog != null)
            {
                evLog.Close();
            }
            evLog = null;
            GC.Collect();
        }

        /// <summary>
        /// Disposes the designer container, which owns cmsUsun because cmsUsun was created with
        /// components. The child controls are disposed through base.Dispose.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Creates the controls and wires the event handlers, including Load and FormClosed. Symbol
        /// starts checked, so Szukaj filters by symbol until the user picks another option.
        /// </summary>
        private void InitializeComponent()
        {
            components = new Container();
            ComponentResourceManager resources = new ComponentResourceManager(typeof(a_zamowienia_pobrane));
            panel1 = new Panel();
            tableLayoutPanel1 = new TableLayoutPanel();
            dGVAukcje = new DataGridView();
            Id = new DataGridViewTextBoxColumn();
            Aukcja = new DataGridViewTextBoxColumn();
            Transakcja = new DataGridViewTextBoxColumn();
            Zamowienie = new DataGridViewTextBoxColumn();
            Data = new DataGridViewTextBoxColumn();
            ProgramId = new DataGridViewTextBoxColumn();
            au_Symbol = new DataGridViewTextBoxColumn();
            email = new DataGridViewTextBoxColumn();
            cmsUsun = new ContextMenuStrip(components);
            usuńToolStripMenuItem = new ToolStripMenuItem();
            panel2 = new Panel();
            rBemail = new RadioButton();
            rBZamowienie = new RadioButton();
            rBaukcja = new RadioButton();
            rBsymbol = new RadioButton();
            lbSzukaj = new Label();
            txtSzukaj = new TextBox();
            bWLoad = new BackgroundWorker();
            tSSLabel = new ToolStripStatusLabel();
            tSPBar = new ToolStripProgressBar();
            statusStrip1 = new StatusStrip();
            rBOriginal = new RadioButton();
            panel1.SuspendLayout();
            tableLayoutPanel1.SuspendLayout();
            ((ISupportInitialize)dGVAukcje).BeginInit();
            cmsUsun.SuspendLayout();
            panel2.SuspendLayout();
            statusStrip1.SuspendLayout();
            this.SuspendLayout();
            // 
            // panel1
            // 
            panel1.Controls.Add(tableLayoutPanel1);
            panel1.Dock = DockStyle.Fill;
            panel1.Location = new Point(0, 0);
            panel1.Margin = new Padding(2, 2, 2, 2);
            panel1.Name = "panel1";
            panel1.Size = new Size(700, 476);
            panel1.TabIndex = 2;
            // 
            // tableLayoutPanel1
            // 
            tableLayoutPanel1.ColumnCount = 1;
            tableLayoutPanel1.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 100F));
            tableLayoutPanel1.Controls.Add(dGVAukcje, 0, 1);
            tableLayoutPanel1.Controls.Add(panel2, 0, 0);
            tableLayoutPanel1.Dock = DockStyle.Fill;
            tableLayoutPanel1.Location = new Point(0, 0);
            tableLayoutPanel1.Margin = new Padding(2, 2, 2, 2);
            tableLayoutPanel1.Name = "tableLayoutPanel1";
            tableLayoutPanel1.RowCount = 2;
            tableLayoutPanel1.RowStyles.Add(new RowStyle(SizeType.Absolute, 65F));
            tableLayoutPanel1.RowStyles.Add(new RowStyle(SizeType.Percent, 100F));
            tableLayoutPanel1.RowStyles.Add(new RowStyle(SizeType.Absolute, 16F));
            tableLayoutPanel1.RowStyles.Add(new RowStyle(SizeType.Absolute, 16F));
            tableLayoutPanel1.RowStyles.Add(new RowStyle(SizeType.Absolute, 16F));
            tableLayoutPanel1.Size = new Size(700, 476);
            tableLayoutPanel1.TabIndex = 1;
            // 
            // dGVAukcje
            // 
            dGVAukcje.AllowUserToAddRows = false;
            dGVAukcje.BorderStyle = BorderStyle.None;
            dGVAukcje.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            dGVAukcje.Columns.AddRange(new DataGridViewColumn[] { Id, Aukcja, Transakcja, Zamowienie, Data, ProgramId, au_Symbol, email });
            dGVAukcje.ContextMenuStrip = cmsUsun;
            dGVAukcje.Dock = DockStyle.Fill;
            dGVAukcje.Location = new Point(2, 67);
            dGVAukcje.Margin = new Padding(2, 2, 2, 2);
            dGVAukcje.Name = "dGVAukcje";
            dGVAukcje.ReadOnly = true;
            dGVAukcje.RowTemplate.Height = 24;
            dGVAukcje.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            dGVAukcje.Size = new Size(696, 407);
            dGVAukcje.TabIndex = 0;
            // 
            // Id
            // 
            Id.DataPropertyName = "Id";
            Id.HeaderText = "Id";
            Id.Name = "Id";
            Id.ReadOnly = true;
            // 
            // Aukcja
            // 
            Aukcja.DataPropertyName = "Aukcja";
            Aukcja.HeaderText = "Aukcja";
            Aukcja.Name = "Aukcja";
            Aukcja.ReadOnly = true;
            // 
            // Transakcja
            // 
            Transakcja.DataPropertyName = "Transakcja";
            Transakcja.HeaderText = "Transakcja";
            Transakcja.Name = "Transakcja";
            Transakcja.ReadOnly = true;
            // 
            // Zamowienie
            // 
            Zamowienie.DataPropertyName = "Zamowienie";
            Zamowienie.HeaderText = "Zamówienie";
            Zamowienie.Name = "Zamowienie";
            Zamowienie.ReadOnly = true;
            // 
            // Data
            // 
            Data.DataPropertyName = "Data";
            Data.HeaderText = "Data";
            Data.Name = "Data";
            Data.ReadOnly = true;
            // 
            // ProgramId
            // 
            ProgramId.DataPropertyName = "ProgramId";
            ProgramId.HeaderText = "ProgramId";
            ProgramId.Name = "ProgramId";
            ProgramId.ReadOnly = true;
            // 
            // au_Symbol
            // 
            au_Symbol.DataPropertyName = "Symbol";
            au_Symbol.HeaderText = "Symbol";
            au_Symbol.Name = "au_Symbol";
            au_Symbol.ReadOnly = true;
            // 
            // email
            // 
            email.DataPropertyName = "email";
            email.HeaderText = "Email";
            email.Name = "email";
            email.ReadOnly = true;
            // 
            // cmsUsun
            // 
            cmsUsun.ImageScalingSize = new Size(20, 20);
            cmsUsun.Items.AddRange(new ToolStripItem[] { usuńToolStripMenuItem });
            cmsUsun.Name = "cmsUsun";
            cmsUsun.Size = new Size(102, 26);
            // 
            // usuńToolStripMenuItem
            // 
            usuńToolStripMenuItem.Name = "usuńToolStripMenuItem";
            usuńToolStripMenuItem.Size = new Size(101, 22);
            usuńToolStripMenuItem.Text = "Usuń";
            usuńToolStripMenuItem.Click += new EventHandler(usuńToolStripMenuItem_Click);
            // 
            // panel2
            // 
            panel2.Controls.Add(rBOriginal);
            panel2.Controls.Add(rBemail);
            panel2.Controls.Add(rBZamowienie);
            panel2.Controls.Add(rBaukcja);
            panel2.Controls.Add(rBsymbol);
            panel2.Controls.Add(lbSzukaj);
            panel2.Controls.Add(txtSzukaj);
            panel2.Dock = DockStyle.Fill;
            panel2.Location = new Point(2, 2);
            panel2.Margin = new Padding(2, 2, 2, 2);
            panel2.Name = "panel2";
            panel2.Size = new Size(696, 61);
            panel2.TabIndex = 1;
            // 
            // rBemail
            // 
            rBemail.AutoSize = true;
            rBemail.Location = new Point(274, 32);
            rBemail.Name = "rBemail";
            rBemail.Size = new Size(52, 17);
            rBemail.TabIndex = 10;
            rBemail.Text = "Email";
            rBemail.UseVisualStyleBackColor = true;
            rBemail.CheckedChanged += new EventHandler(rBaukcja_CheckedChanged);
            // 
            // rBZamowienie
            // 
            rBZamowienie.AutoSize = true;
            rBZamowienie.Location = new Point(190, 32);
            rBZamowienie.Name = "rBZamowienie";
            rBZamowienie.Size = new Size(82, 17);
            rBZamowienie.TabIndex = 9;
            rBZamowienie.Text = "Zamówienie";
            rBZamowienie.UseVisualStyleBackColor = true;
            rBZamowienie.CheckedChanged += new EventHandler(rBaukcja_CheckedChanged);
            // 
            // rBaukcja
            // 
            rBaukcja.AutoSize = true;
            rBaukcja.Location = new Point(127, 32);
            rBaukcja.Name = "rBaukcja";
            rBaukcja.Size = new Size(58, 17);
            rBaukcja.TabIndex = 8;
            rBaukcja.Text = "Aukcja";
            rBaukcja.UseVisualStyleBackColor = true;
            rBaukcja.CheckedChanged += new EventHandler(rBaukcja_CheckedChanged);
            // 
            // rBsymbol
            // 
            rBsymbol.AutoSize = true;
            rBsymbol.Checked = true;
            rBsymbol.Location = new Point(62, 32);
            rBsymbol.Name = "rBsymbol";
            rBsymbol.Size = new Size(59, 17);
            rBsymbol.TabIndex = 7;
            rBsymbol.TabStop = true;
            rBsymbol.Text = "Symbol";
            rBsymbol.UseVisualStyleBackColor = true;
            rBsymbol.CheckedChanged += new EventHandler(rBaukcja_CheckedChanged);
            // 
            // lbSzukaj
            // 
            lbSzukaj.AutoSize = true;
            lbSzukaj.Location = new Point(16, 11);
            lbSzukaj.Name = "lbSzukaj";
            lbSzukaj.Size = new Size(39, 13);
            lbSzukaj.TabIndex = 6;
            lbSzukaj.Text = "Szukaj";
            // 
            // txtSzukaj
            // 
            txtSzukaj.Location = new Point(62, 8);
            txtSzukaj.Name = "txtSzukaj";
            txtSzukaj.Size = new Size(183, 20);
            txtSzukaj.TabIndex = 5;
            txtSzukaj.TextChanged += new EventHandler(txtSzukaj_TextChanged);
            // 
            // bWLoad
            // 
            bWLoad.WorkerReportsProgress = true;
            bWLoad.WorkerSupportsCancellation = true;
            bWLoad.DoWork += new DoWorkEventHandler(bWLoad_DoWork);
            bWLoad.ProgressChanged += new ProgressChangedEventHandler(bWLoad_ProgressChanged);
            bWLoad.RunWorkerCompleted += new RunWorkerCompletedEventHandler(bWLoad_RunWorkerCompleted);
            // 
            // tSSLabel
            // 
            tSSLabel.Name = "tSSLabel";
            tSSLabel.Size = new Size(23, 17);
            tSSLabel.Text = "";
            // 
            // tSPBar
            // 
            tSPBar.Name = "tSPBar";
            tSPBar.Size = new Size(75, 16);
            // 
            // statusStrip1
            // 
            statusStrip1.ImageScalingSize = new Size(20, 20);
            statusStrip1.Items.AddRange(new ToolStripItem[] { tSPBar, tSSLabel });
            statusStrip1.Location = new Point(0, 476);
            statusStrip1.Name = "statusStrip1";
            statusStrip1.Padding = new Padding(1, 0, 10, 0);
            statusStrip1.Size = new Size(700, 22);
            statusStrip1.TabIndex = 3;
            statusStrip1.Text = "statusStrip1";
            // 
            // rBOriginal
            // 
            rBOriginal.AutoSize = true;
            rBOriginal.Location = new Point(332, 32);
            rBOriginal.Name = "rBOriginal";
            rBOriginal.Size = new Size(65, 17);
            rBOriginal.TabIndex = 11;
            rBOriginal.Text = "Oryginał";
            rBOriginal.UseVisualStyleBackColor = true;
            // 
            // a_zamowienia_pobrane
            // 
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            ClientSize = new Size(700, 498);
            this.Controls.Add(panel1);
            this.Controls.Add(statusStrip1);
            Icon = (Icon)resources.GetObject("$this.Icon");
            Margin = new Padding(2, 2, 2, 2);
            this.Name = "a_zamowienia_pobrane";
            this.Text = "Zamówienia pobrane";
            FormClosed += new FormClosedEventHandler(a_zamowienia_pobrane_FormClosed);
            Load += new EventHandler(a_zamowienia_pobrane_Load);
            panel1.ResumeLayout(false);
            tableLayoutPanel1.ResumeLayout(false);
            ((ISupportInitialize)dGVAukcje).EndInit();
            cmsUsun.ResumeLayout(false);
            panel2.ResumeLayout(false);
            panel2.PerformLayout();
            statusStrip1.ResumeLayout(false);
            statusStrip1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
