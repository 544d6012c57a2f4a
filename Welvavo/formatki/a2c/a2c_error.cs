/*
 * Shows one shop's event log entries in a grid, pruning entries older than 14 days on load and
 * letting the user delete them in bulk. Two background workers do the database work. The load
 * worker trims old rows in batches of 10000 and leaves the last batch in Errors. The delete worker
 * removes the shop's rows or truncates the whole table, then restarts the load. Both workers
 * report failures only through errMsg, which their completion handlers check on the UI thread
 * before touching the grid. ConnStr and IdUstawienia must be set before the form loads, and F5/F8
 * actions and closing are blocked while a worker is busy.
 */
using emo.Core.Rejestry.Helpers;
using emoToolKit.Data.A2C;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Data.Entity;
using Z.EntityFramework.Extensions;
using System.Linq;
using System.Windows.Forms;

using Telerik.WinControls.UI;

using System.Data.SqlClient;
using System.IO;
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using Telerik.WinControls.Export;
using Telerik.WinControls.UI;

namespace Welvavo.formatki.a2c
{
    public partial class a2c_error : RadForm
    {

        #region pola prywatne
        /// <summary>
        /// connection string
        /// </summary>
        private string connStr;
        /// <summary>
        /// id podlaczonego sklepu
        /// </summary>
        public int IdUstawienia;
        /// <summary>
        /// komunikat błędu pobrania lub usuwania danych
        /// </summary>
        private string errMsg;
        private System.Data.DataTable errorsDataTable;
        /// <summary>
        /// Holds the last batch fetched by a worker, replaced on every pass and bound to the grid
        /// by the load completion handler.
        /// </summary>
        private List<emo.Core.model.EventLog> Errors;
        /// <summary>
        /// License data whose User and Pwd are sent as Key and License when reporting an error;
        /// must be set before the send menu item is used.
        /// </summary>
        private Licencja license;
        private Webserwis webserwis;
        private string version;

        /// <summary>
        /// zmienna do okreslenie czy usunac tylko podstawiony zakres (false) czy wyczyscuc tabele (true)
        /// </summary>
        private bool truncate;
        #endregion
        #region pola publiczne
        /// <summary>
        /// ciag polaczenia
        /// </summary>
        public string ConnStr { get => connStr; set => connStr = value; }

        public emo.Core.Rejestry.Helpers.Licencja uLicense { get => license; set => license = value; }
        public emo.Core.Rejestry.Helpers.Webserwis uWebserwis { get => webserwis; set => webserwis = value; }
        public string Version { get => version; set => version = value; }
        /// <summary>
        /// Count of this shop's entries newer than the 14-day cutoff, computed on the first load
        /// pass; the delete worker resets it to 0.
        /// </summary>
        public int ErrorCounts;
        #endregion

        /// <summary>
        /// Errors starts as an empty list and errMsg as empty, because both completion handlers
        /// compare errMsg with string.Empty.
        /// </summary>
        public a2c_error()
        {
            InitializeComponent();
            Errors = new List<emo.Core.model.EventLog>();
            errMsg = string.Empty;
        }

        #region metody WIndows

        /// <summary>
        /// Registers the help topic, then starts the load worker and the waiting bar over panel1;
        /// the completion handler is queued to the UI thread, so StopWaiting cannot run before
        /// StartWaiting here.
        /// </summary>
        private void a2c_error_Load(object sender, EventArgs e)
        {
            var helpProvider = new System.Windows.Forms.HelpProvider() { HelpNamespace = "Error" };
            helpProvider.SetHelpNavigator(this, System.Windows.Forms.HelpNavigator.Topic);
            helpProvider.SetHelpKeyword(this, "Kolejka");
            bWLoad.RunWorkerAsync();
            radWaitingBar1.AssociatedControl = panel1;
            radWaitingBar1.StartWaiting();

        }
        private void dgvEV_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            // While the delete worker runs, every key shows the warning; while the load worker
            // runs, only F8 and Ctrl+F8 warn, and F5 is ignored by its own check below.
            if (!bWdel.IsBusy && !(bWLoad.IsBusy && e.KeyCode == Keys.F8))
            {
                // Ctrl+F8 must be tested before plain F8, since the plain F8 branch does not check
                // modifiers and would also match it.
                if (e.KeyCode == Keys.F8 && e.Control)
                {

                    this.radWaitingBar1.Text = "Czyszczenie..";
                    this.radWaitingBar1.StartWaiting();
                    // truncate is set before RunWorkerAsync because bWdel_DoWork reads it on the
                    // worker thread to choose between truncating and batch deletion.
                    truncate = true;
                    bWdel.RunWorkerAsync();
                }
                else if (e.KeyCode == Keys.F8)
                {
                    this.radWaitingBar1.Text = "Czyszczenie..";
                    this.radWaitingBar1.StartWaiting();
                    truncate = false;
                    bWdel.RunWorkerAsync();

                }
                else if (e.KeyCode == Keys.F5 && !bWLoad.IsBusy)
                {
                    this.radWaitingBar1.Text = "Wczytuję dane ..";
                    this.radWaitingBar1.StartWaiting();
                    bWLoad.RunWorkerAsync();
                }

            }
            else
            {
                MessageBox.Show(this, "Działa inny wątek. Przerwanie nie możliwe czekaj", "Ostrzeżenie", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
        /// <summary>
        /// Cancels closing while a worker is busy, so no completion handler runs against a closed
        /// form.
        /// </summary>
        private void a2c_error_FormClosing(object sender, FormClosingEventArgs e)
        {
            if (bWLoad.IsBusy || bWdel.IsBusy)
            {
                MessageBox.Show(this, "Działa inny wątek. Przerwanie nie możliwe czekaj", "Ostrzeżenie", MessageBoxButtons.OK, MessageBoxIcon.Error);
                e.Cancel = true;
            }
        }
        #endregion
        private void dgvEV_CellDoubleClick(object sender, GridViewCellEventArgs e)
        {

            // Column index 2 is the message column (ev_Msg), the third column added in
            // InitializeComponent; reordering those columns changes which cell opens the detail
            // dialog.
            if (e.RowIndex >= 0 && e.ColumnIndex == 2)
            {
                var r = dgvEV.Rows[e.RowIndex].Cells[e.ColumnIndex].Value;

                new a2c_errorOpis { ErrMsg = r.ToString() }.ShowDialog();
            }
        }

        #region bworketrowd

        private void bWLoad_DoWork(object sender, DoWorkEventArgs e)
        {
            errMsg = string.Empty;
            // Cutoff is 14 days before the current local time: an entry 15 days old is deleted,
            // one 13 days old is kept and counted.
            var czas = DateTime.Now.AddDays(-14);
            bool flag = false; bool flag2 = false;
            try
            {
                //10000 na jedenm zapytaniu
                do
                {
                    using (A2CModel context = new A2CModel(ConnStr))
                    {
                        flag = false;
                        // Fetches at most 10000 of this shop's rows per pass, keeping each round
                        // trip bounded.
                        Errors = context.EventLogs.Where(x => x.ev_Sklep == this.IdUstawienia).Take(10000).ToList();

                        // flag2 becomes true only after a deletion, and a pass without deletion
                        // ends the loop, so the count query runs on the first pass alone; deleting
                        // older rows does not change it.
                        if(!flag2)
                        ErrorCounts = context.EventLogs.Where(x => x.ev_Sklep == this.IdUstawienia && x.ev_Data > czas).Count();

                        // Deferred filter over the in-memory batch: Count() evaluates it once and
                        // BulkDelete enumerates it again.
                        var delete = Errors.Where(x => x.ev_Data < czas);
                        if (delete.Count() > 0)
                        {
                            flag = true;
                            flag2 = true;
                            context.BulkDelete(delete);

                        }
                    }
                }

                while (flag);

            }
            catch (Exception ex)
            {
                // Only the message is kept; the completion handler shows it and skips binding, so
                // the grid keeps its previous data.
                errMsg = ex.Message;
            }
        }
        /// <summary>
        /// Runs on the UI thread, so binding Errors and changing the title here is safe for the
        /// controls.
        /// </summary>
        private void bWLoad_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            if (errMsg != string.Empty)
            {
                System.Windows.Forms.MessageBox.Show(this, "Wystąpił błąd: " + errMsg, "Ostrzeżenie", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            else
            {
                dgvEV.DataSource = this.Errors;
                // The title shows the recent-entry count, which can exceed the grid rows: with
                // 12000 recent entries the title says 12000 while at most 10000 rows are bound.
                this.Text = string.Format("Logi sklepu ({0})", ErrorCounts);
                TimeAutoFilterDelay(dgvEV, 1000);

            }
            this.radWaitingBar1.StopWaiting();
        }

        /// <summary>
        /// Sets the filter-row delay in milliseconds for every column; does nothing for a null grid
        /// or one without columns.
        /// </summary>
        public static void TimeAutoFilterDelay(RadGridView grid, int delay)
        {
            if (grid != null && grid.Columns != null && grid.Columns.Count > 0)
            {
                foreach (GridViewDataColumn column in grid.Columns)
                {
                    column.AutoFilterDelay = delay;
                }
            }
        }

        #endregion

        #region czyszczenie
        /// <summary>
        /// Either truncates the table once or deletes this shop's rows in batches of 10000 until a
        /// fetch returns none, then zeroes ErrorCounts.
        /// </summary>
        private void bWdel_DoWork(object sender, DoWorkEventArgs e)
        {
            errMsg = string.Empty;
            bool flag = false;
            try
            {

                do
                {
                    using (A2CModel context = new A2CModel(ConnStr))
                    {
                        if (this.truncate)
                        {
                            flag = false;
                            // TRUNCATE clears the whole EventLog table, including rows of every
                            // other shop, not only IdUstawienia; flag stays false so the loop runs
                            // once.
                            context.Database.ExecuteSqlCommand("truncate TABLE [EventLog]");
                        }
                        else
                        {
                            flag = false;
                            Errors = context.EventLogs.Where(x => x.ev_Sklep == this.IdUstawienia).Take(10000).ToList();

                            // Every fetched row is deleted, so each pass removes up to 10000 rows
                            // and the loop ends when the shop has none left.
                            var delete = Errors;
                            if (delete.Count() > 0)
                            {
                                flag = true;
                                context.BulkDelete(delete);
                            }
                        }
                    }
                }
                while (flag);
                // Reached only if no exception occurred; the reload started afterwards recomputes
                // the count anyway.
                ErrorCounts = 0;
            }
            catch (Exception ex)
            {
                errMsg = ex.Message;
            }
        }
        private void bWdel_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            if (errMsg != string.Empty)
            {
                System.Windows.Forms.MessageBox.Show(this, "Wystąpił błąd: " + errMsg, "Ostrzeżenie", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            else
            {
                // RunWorkerAsync throws on a busy worker, so the reload is started only when
                // bWLoad is idle.
                if (!this.bWLoad.IsBusy)
                    bWLoad.RunWorkerAsync();

            }
            radWaitingBar1.StopWaiting();
        }

        #endregion

        /// <summary>
        /// Sends each selected row's message separately through SetError and shows one result box
        /// per row; a returned Error of false counts as success.
        /// </summary>
        private void wyśłijBladToolStripMenuItem_Click(object sender, EventArgs e)
        {

            if (dgvEV.SelectedRows.Count > 0)
            {
                foreach (GridViewRowInfo row in dgvEV.SelectedRows)
                {
                    if (!emoToolKit.objekty.licencje.SetError(new API.Request.Error()
                    {
                        Software = 1,
                        Engine = uWebserwis.typWebserwisu,
                        ErrorMessage = row.Cells["Komunikat"].Value.ToString(),
                        Key = uLicense.User,
                        License = uLicense.Pwd,
                        Version = this.Version
                    }).Error)
                    {
                        MessageBox.Show(this, "Wysłano błąd do obsługi technicznej", "Informacja", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    }
                    else
                    {
                        MessageBox.Show(this, "Wystąpił problem podczas wysyłania błędu do obsługi technicznej", "Ostrzeżenie", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    }
                }

            }
            else
            {
                MessageBox.Show(this, "Nie wybrnao żadnego błędu do wysłania", "Ostrzeżenie", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
        }

        private void eksportDoPlikuToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // The grid is rendered to a memory stream first and copied to disk afterwards;
            // FileMode.Create overwrites an existing file of the same name.
            SaveFileDialog sfd = new SaveFileDialog();
            sfd.Filter = "Pliki Excel (2007)|*.xlsx";
            sfd.RestoreDirectory = true;

            if (sfd.ShowDialog() == DialogResult.OK)
            {
                try
                {
                    string fileName = sfd.FileName;
                    using (MemoryStream stream1 = new MemoryStream())
                    {
                        GridViewSpreadExport spreadExporter = new GridViewSpreadExport(this.dgvEV);
                        SpreadExportRenderer renderer = new SpreadExportRenderer();
                        spreadExporter.RunExport(stream1, renderer);

                        using (FileStream fileStream2 = new FileStream(fileName, FileMode.Create, FileAccess.Write))
                        {
                            stream1.WriteTo(fileStream2);
                        }
                    }
                    System.Windows.Forms.MessageBox.Show(this, "Eksport wykonany", "Informacja", MessageBoxButtons.OK, MessageBoxIcon.Information);
                }
                catch (Exception ex)
                {
                    System.Windows.Forms.MessageBox.Show(this, "Wystąpił problem podczas eksportu" + ex.Message, "Ostrzeżenie", MessageBoxButtons.OK, MessageBoxIcon.Information);
                }
            }
        }

        /// <summary>
        /// Plain data holder with Id, message and date properties, separate from the EventLog
        /// entities bound to the grid.
        /// </summary>
        public class ErrorLogs
        {
            private long Id_;
            private string Komunikat_;
            private DateTime Data_;

            public long Id { get => Id_; set => Id_ = value; }
            public string Komunikat { get => Komunikat_; set => Komunikat_ = value; }
            public DateTime Data { get => Data_; set => Data_ = value; }
        }

        /// <summary>
        /// Disposes the designer components container, which owns the context menu, before the base
        /// form cleanup.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region kontrolki
        private System.ComponentModel.IContainer components;
        private System.ComponentModel.BackgroundWorker bWLoad;
        private Telerik.WinControls.UI.RadGridView dgvEV;
        private System.Windows.Forms.Panel panel1;
        private System.ComponentModel.BackgroundWorker bWdel;
        private System.Windows.Forms.DataGridViewTextBoxColumn Id;
        private System.Windows.Forms.DataGridViewTextBoxColumn Data;
        private System.Windows.Forms.DataGridViewTextBoxColumn Komunikat;
        private System.Windows.Forms.ContextMenuStrip contextMenuStrip1;
        private System.Windows.Forms.ToolStripMenuItem wyśłijBladToolStripMenuItem;
        private Telerik.WinControls.Themes.Windows8Theme windows8Theme1;
        private System.Windows.Forms.ToolStripMenuItem eksportDoPlikuToolStripMenuItem;
        private Telerik.WinControls.UI.RadWaitingBar radWaitingBar1;
        private Telerik.WinControls.UI.DotsRingWaitingBarIndicatorElement dotsRingWaitingBarIndicatorElement1;

        /// <summary>
        /// Binds the grid columns to ev_Id, ev_Data and ev_Msg. The column named Komunikat is read
        /// by the send handler, and the third column's position is assumed by the double-click
        /// handler. The same key handler is wired to both the grid and the form.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            Telerik.WinControls.UI.GridViewTextBoxColumn gridViewTextBoxColumn1 = new Telerik.WinControls.UI.GridViewTextBoxColumn();
            Telerik.WinControls.UI.GridViewDateTimeColumn gridViewDateTimeColumn1 = new Telerik.WinControls.UI.GridViewDateTimeColumn();
            Telerik.WinControls.UI.GridViewTextBoxColumn gridViewTextBoxColumn2 = new Telerik.WinControls.UI.GridViewTextBoxColumn();
            Telerik.WinControls.UI.TableViewDefinition tableViewDefinition1 = new Telerik.WinControls.UI.TableViewDefinition();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(a2c_error));
            this.bWLoad = new System.ComponentModel.BackgroundWorker();
            this.dgvEV = new Telerik.WinControls.UI.RadGridView();
            this.contextMenuStrip1 = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.wyśłijBladToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.eksportDoPlikuToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.radWaitingBar1 = new Telerik.WinControls.UI.RadWaitingBar();
            this.dotsRingWaitingBarIndicatorElement1 = new Telerik.WinControls.UI.DotsRingWaitingBarIndicatorElement();
            this.Id = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Data = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Komunikat = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.panel1 = new System.Windows.Forms.Panel();
            this.bWdel = new System.ComponentModel.BackgroundWorker();
            this.windows8Theme1 = new Telerik.WinControls.Themes.Windows8Theme();
            ((System.ComponentModel.ISupportInitialize)(this.dgvEV)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvEV.MasterTemplate)).BeginInit();
            this.dgvEV.SuspendLayout();
            this.contextMenuStrip1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.radWaitingBar1)).BeginInit();
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
            this.SuspendLayout();
            // 
            // bWLoad
            // 
            this.bWLoad.DoWork += new System.ComponentModel.DoWorkEventHandler(this.bWLoad_DoWork);
            this.bWLoad.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.bWLoad_RunWorkerCompleted);
            // 
            // dgvEV
            // 
            this.dgvEV.AutoScroll = true;
            this.dgvEV.ContextMenuStrip = this.contextMenuStrip1;
            this.dgvEV.Controls.Add(this.radWaitingBar1);
            this.dgvEV.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgvEV.EnableGestures = false;
            this.dgvEV.EnableHotTracking = false;
            this.dgvEV.Location = new System.Drawing.Point(0, 0);
            this.dgvEV.Margin = new System.Windows.Forms.Padding(4);
            this.dgvEV.MasterTemplate.AllowAddNewRow = false;
            this.dgvEV.MasterTemplate.AllowCellContextMenu = false;
            this.dgvEV.MasterTemplate.AllowColumnChooser = false;
            this.dgvEV.MasterTemplate.AllowColumnHeaderContextMenu = false;
            this.dgvEV.MasterTemplate.AllowDeleteRow = false;
            this.dgvEV.MasterTemplate.AllowEditRow = false;
            this.dgvEV.MasterTemplate.AllowRowHeaderContextMenu = false;
            this.dgvEV.MasterTemplate.AutoSizeColumnsMode = Telerik.WinControls.UI.GridViewAutoSizeColumnsMode.Fill;
            gridViewTextBoxColumn1.AllowResize = false;
            gridViewTextBoxColumn1.DataType = typeof(long);
            gridViewTextBoxColumn1.FieldName = "ev_Id";
            gridViewTextBoxColumn1.HeaderText = "Id";
            gridViewTextBoxColumn1.Name = "Id";
            gridViewTextBoxColumn1.ReadOnly = true;
            gridViewTextBoxColumn1.Width = 80;
            gridViewDateTimeColumn1.AllowResize = false;
            gridViewDateTimeColumn1.FieldName = "ev_Data";
            gridViewDateTimeColumn1.HeaderText = "Data";
            gridViewDateTimeColumn1.Name = "Data";
            gridViewDateTimeColumn1.ReadOnly = true;
            gridViewDateTimeColumn1.Width = 140;
            gridViewTextBoxColumn2.FieldName = "ev_Msg";
            gridViewTextBoxColumn2.HeaderText = "Komunikat";
            gridViewTextBoxColumn2.Name = "Komunikat";
            gridViewTextBoxColumn2.ReadOnly = true;
            gridViewTextBoxColumn2.Width = 596;
            this.dgvEV.MasterTemplate.Columns.AddRange(new Telerik.WinControls.UI.GridViewDataColumn[] {
            gridViewTextBoxColumn1,
            gridViewDateTimeColumn1,
            gridViewTextBoxColumn2});
            this.dgvEV.MasterTemplate.EnableFiltering = true;
            this.dgvEV.MasterTemplate.EnableGrouping = false;
            this.dgvEV.MasterTemplate.ViewDefinition = tableViewDefinition1;
            this.dgvEV.Name = "dgvEV";
            this.dgvEV.ReadOnly = true;
            this.dgvEV.Size = new System.Drawing.Size(835, 567);
            this.dgvEV.TabIndex = 0;
            this.dgvEV.ThemeName = "Windows8";
            this.dgvEV.CellDoubleClick += new Telerik.WinControls.UI.GridViewCellEventHandler(this.dgvEV_CellDoubleClick);
            this.dgvEV.KeyDown += new System.Windows.Forms.KeyEventHandler(this.dgvEV_KeyDown);
            // 
            // contextMenuStrip1
            // 
            this.contextMenuStrip1.ImageScalingSize = new System.Drawing.Size(20, 20);
            this.contextMenuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.wyśłijBladToolStripMenuItem,
            this.eksportDoPlikuToolStripMenuItem});
            this.contextMenuStrip1.Name = "contextMenuStrip1";
            this.contextMenuStrip1.Size = new System.Drawing.Size(160, 48);
            // 
            // wyśłijBladToolStripMenuItem
            // 
            this.wyśłijBladToolStripMenuItem.Name = "wyśłijBladToolStripMenuItem";
            this.wyśłijBladToolStripMenuItem.Size = new System.Drawing.Size(159, 22);
            this.wyśłijBladToolStripMenuItem.Text = "Wyślij błąd";
            this.wyśłijBladToolStripMenuItem.Visible = false;
            this.wyśłijBladToolStripMenuItem.Click += new System.EventHandler(this.wyśłijBladToolStripMenuItem_Click);
            // 
            // eksportDoPlikuToolStripMenuItem
            // 
            this.eksportDoPlikuToolStripMenuItem.Name = "eksportDoPlikuToolStripMenuItem";
            this.eksportDoPlikuToolStripMenuItem.Size = new System.Drawing.Size(159, 22);
            this.eksportDoPlikuToolStripMenuItem.Text = "Eksport do pliku";
            this.eksportDoPlikuToolStripMenuItem.Click += new System.EventHandler(this.eksportDoPlikuToolStripMenuItem_Click);
            // 
            // radWaitingBar1
            // 
            this.radWaitingBar1.Location = new System.Drawing.Point(298, 251);
            this.radWaitingBar1.Name = "radWaitingBar1";
            this.radWaitingBar1.Size = new System.Drawing.Size(168, 118);
            this.radWaitingBar1.TabIndex = 0;
            this.radWaitingBar1.Text = "radWaitingBar1";
            this.radWaitingBar1.WaitingIndicators.Add(this.dotsRingWaitingBarIndicatorElement1);
            this.radWaitingBar1.WaitingSpeed = 50;
            this.radWaitingBar1.WaitingStyle = Telerik.WinControls.Enumerations.WaitingBarStyles.DotsRing;
            // 
            // dotsRingWaitingBarIndicatorElement1
            // 
            this.dotsRingWaitingBarIndicatorElement1.Name = "dotsRingWaitingBarIndicatorElement1";
            this.dotsRingWaitingBarIndicatorElement1.Text = "Wczytywanie danych...";
            // 
            // Id
            // 
            this.Id.DataPropertyName = "Id";
            this.Id.HeaderText = "Id";
            this.Id.MinimumWidth = 6;
            this.Id.Name = "Id";
            this.Id.ReadOnly = true;
            this.Id.Width = 200;
            // 
            // Data
            // 
            this.Data.DataPropertyName = "Data";
            this.Data.HeaderText = "Data";
            this.Data.MinimumWidth = 6;
            this.Data.Name = "Data";
            this.Data.ReadOnly = true;
            this.Data.Width = 200;
            // 
            // Komunikat
            // 
            this.Komunikat.DataPropertyName = "Komunikat";
            this.Komunikat.HeaderText = "Komunikat";
            this.Komunikat.MinimumWidth = 6;
            this.Komunikat.Name = "Komunikat";
            this.Komunikat.ReadOnly = true;
            this.Komunikat.Width = 780;
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.dgvEV);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel1.Location = new System.Drawing.Point(0, 0);
            this.panel1.Margin = new System.Windows.Forms.Padding(4);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(835, 567);
            this.panel1.TabIndex = 3;
            // 
            // bWdel
            // 
            this.bWdel.DoWork += new System.ComponentModel.DoWorkEventHandler(this.bWdel_DoWork);
            this.bWdel.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.bWdel_RunWorkerCompleted);
            // 
            // a2c_error
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.ClientSize = new System.Drawing.Size(835, 567);
            this.Controls.Add(this.panel1);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Margin = new System.Windows.Forms.Padding(4);
            this.Name = "a2c_error";
            this.Text = "Logi sklepu";
            this.ThemeName = "Windows8";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.a2c_error_FormClosing);
            this.Load += new System.EventHandler(this.a2c_error_Load);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.dgvEV_KeyDown);
            ((System.ComponentModel.ISupportInitialize)(this.dgvEV.MasterTemplate)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvEV)).EndInit();
            this.dgvEV.ResumeLayout(false);
            this.contextMenuStrip1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.radWaitingBar1)).EndInit();
            this.panel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();
            this.ResumeLayout(false);
        }
        #endregion
    }
}
