/*
 * Reads the photo rows for one setting through the dbo.a2c_zdjecia_eksport procedure on bWload,
 * binds them to dGProdukty, and lets the context menu change their Eksport flags on other workers
 * that rebind the grid when they finish. The export worker walks the ticked rows and hands each
 * one to emoToolKit.Eksport.zdjecia.ExportA2C, along with the service objects, connection and
 * setting id the caller assigned. It gathers each outcome into a Raport that is serialized to XML
 * in a tmp folder under the common application data directory. Products is the one list shared by
 * the grid, the tick workers and the export, and errMsg carries the last error from a worker to
 * its completion handler. The caller must set ConnStr, IdUstawienia, Webserwis and the service
 * objects before Load, since loading and exporting read them directly.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Diagnostics;
using System.Drawing;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using emoToolKit;
using emo.Context;
using emo.Core.Rejestry.Helpers;
using emo.Core.Rejestry;
using emo.Core.Helpers;
using System.Data.SqlClient;
using System.Data;
using Z.EntityFramework.Extensions;
using System.IO;
using System.Xml.Serialization;
using System.Reflection;
using emoToolKit.ERP;
using Telerik.WinControls.UI;
using Telerik.WinControls;

namespace Welvavo.formatki.a2c {
    /// <summary>
    /// Window that lists photos queued for export, lets the user tick or untick them and sends the
    /// ticked ones, then writes an XML report. With wTle set it exports on its own as soon as
    /// loading ends.
    /// </summary>
    public class a2c_zdjecia_eksport : RadForm {

        /// <summary>
        /// The only uses of pol are as the connection handed to the emoToolKit.objekty.EventLog
        /// objects in ExportDokladny, which log the empty-list notice and export-wide errors.
        /// </summary>
        private SqlConnection pol;
        public int IdProgramu;
        /// <summary>
        /// Read only in bWload_RunWorkerCompleted. It decides both whether the export starts by
        /// itself and whether a load error goes to a message box or only to the event log.
        /// </summary>
        public bool wTle;

        public int MetodaAktualizacji = 1;
        /// <summary>
        /// The same id goes to the loading procedure, to GetProduktFile for thumbnails and to
        /// ExportA2C, so listing, previews and sending all refer to one setting.
        /// </summary>
        public int IdUstawienia;

        /// <summary>
        /// An empty string means success. It is cleared when a load starts and before each exported
        /// photo, so after an export it holds only the last photo's failure.
        /// </summary>
        private string errMsg = string.Empty;
        
        private Produkty _uProdukty;
        private Obrazki _uObrazki;
        private Webserwis _uWebserwis;

        /// <summary>
        /// Filled from Webserwis at the end of a successful load and passed to ExportA2C for every
        /// photo.
        /// </summary>
        private string typWebserwisu = string.Empty;
        private FTP _uFTP;
        /// <summary>
        /// Set by the stop button and cleared before and after an export. The export loop itself
        /// stops on worker.CancellationPending, not on this flag.
        /// </summary>
        private bool przerwij = false;
        private EventLogHelper _evLog;
        private SqlConnection _conn;
        private string _connStr;
        private string _webserwis;

        /// <summary>
        /// Starts as an empty list, so an export started before loading finishes finds no rows. The
        /// grid, the tick workers and ExportDokladny all read or change these same objects.
        /// </summary>
        private List<emoToolKit.Eksport.zdjecia.Product> Products = new List<emoToolKit.Eksport.zdjecia.Product>();

        /// <summary>
        /// Set by each context menu item before its worker starts. bWZaznacz_DoWork reads it on
        /// every row as the value to assign.
        /// </summary>
        private bool CzyZaznaczyc = true;

        private System.ComponentModel.IContainer components;
        private Telerik.WinControls.Themes.Windows8Theme windows8Theme1;
        private System.ComponentModel.BackgroundWorker bWZaznaczWybrane;
        private System.ComponentModel.BackgroundWorker bWZaznacz;
        public System.ComponentModel.BackgroundWorker bWexport;
        private Telerik.WinControls.UI.DotsSpinnerWaitingBarIndicatorElement dotsSpinnerWaitingBarIndicatorElement1;
        private Telerik.WinControls.UI.RadWaitingBar radWaitingBar1;
        private System.Windows.Forms.Panel panel;
        private System.Windows.Forms.TableLayoutPanel tLPpro;
        public System.Windows.Forms.Button butExport;
        private Telerik.WinControls.UI.RadGridView dGProdukty;
        private System.Windows.Forms.ContextMenuStrip contextMenuStrip1;
        private System.Windows.Forms.ToolStripMenuItem zaznaczWszystkoToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem odznaczWszystkoToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem zaznaczWybraneToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem odznaczWybraneToolStripMenuItem;
        public System.Windows.Forms.Button butPrzerwij;
        private System.ComponentModel.BackgroundWorker bWOdznaczWybrane;
        public System.ComponentModel.BackgroundWorker bWload;

        public Produkty uProdukty {
            get {
                return _uProdukty;
            }
            set {
                _uProdukty = value;
            }
        }
        /// <summary>
        /// uObrazki, uWebserwis and uFTP are passed unchanged to ExportA2C for each photo. The form
        /// makes no other calls on them.
        /// </summary>
        public Obrazki uObrazki {
            get {
                return _uObrazki;
            }
            set {
                _uObrazki = value;
            }
        }
        public Webserwis uWebserwis {
            get {
                return _uWebserwis;
            }
            set {
                _uWebserwis = value;
            }
        }

        public FTP uFTP {
            get {
                return _uFTP;
            }
            set {
                _uFTP = value;
            }
        }

        /// <summary>
        /// Every write through this logger is guarded by a null check, so leaving it unset silences
        /// those messages. The EventLog built on pol in ExportDokladny is a separate logger.
        /// </summary>
        public EventLogHelper evLog {
            get {
                return _evLog;
            }
            set {
                _evLog = value;
            }
        }

        /// <summary>
        /// Set from the constructor argument and passed to ExportA2C. Thumbnail clicks do not use
        /// it and take their own connection from Main.GetConnemoDB.
        /// </summary>
        public SqlConnection Conn {
            get {
                return _conn;
            }
            set {
                _conn = value;
            }
        }

        /// <summary>
        /// Used to open the dcDataContext in ZaladujZdjecia and passed to ExportA2C, so it must be
        /// set before Load.
        /// </summary>
        public string ConnStr {
            get {
                return _connStr;
            }
            set {
                _connStr = value;
            }
        }

        /// <summary>
        /// Copied into typWebserwisu only at the end of a successful load, so changing it
        /// afterwards does not affect an export until the list is loaded again.
        /// </summary>
        public string Webserwis {
            get {
                return _webserwis;
            }
            set {
                _webserwis = value;
            }
        }

        /// <summary>
        /// Only builds the controls and keeps the connection. The other settings, such as ConnStr,
        /// IdUstawienia and the service objects, must be assigned before the form loads.
        /// </summary>
        public a2c_zdjecia_eksport(SqlConnection conn) {
            try {
                InitializeComponent();
                Conn = conn;
            } catch (Exception ex) {
                // The caller can assign evLog only after the constructor returns, so at this point
                // _evLog is normally still null and an InitializeComponent error is not logged.
                if (_evLog != null) {
                    _evLog.WriteEntry(String.Format("Błąd:\r\n{0}", ex.Message), EventLogEntryType.Error);
                }
            }
        }

        /// <summary>
        /// Loading runs on a worker while the spinner covers the panel. The grid is filled in
        /// bWload_RunWorkerCompleted.
        /// </summary>
        private void a2c_zdjecia_eksport_Load(object sender, EventArgs e) {
            // The spinner covers the whole panel while loading, so neither the grid nor the
            // buttons can be used until bWload_RunWorkerCompleted stops it.
            radWaitingBar1.AssociatedControl = panel;
            radWaitingBar1.StartWaiting();
            // The button is enabled before the data arrives. An export started this early works on
            // whatever Products holds at that moment.
            butExport.Enabled = true;

            bWload.RunWorkerAsync();
        }

        /// <summary>
        /// The export stops only at the next check between photos, not at once. The waiting bar is
        /// stopped here, while the buttons are restored only when the worker completes.
        /// </summary>
        private void butPrzerwij_Click(object sender, EventArgs e) {
            radWaitingBar1.StopWaiting();
            przerwij = true;
            // CancelAsync only raises CancellationPending, which ExportDokladny polls before each
            // photo. This requires WorkerSupportsCancellation, which is set for bWexport.
            bWexport.CancelAsync();
        }

        private void butExport_Click(object sender, EventArgs e) {
            // przerwij is cleared so a stop from an earlier run does not carry over into this one.
            przerwij = false;
            // During export the spinner is tied to the grid instead of the panel, so the stop
            // button stays usable.
            radWaitingBar1.AssociatedControl = dGProdukty;
            radWaitingBar1.StartWaiting();
            radWaitingBar1.ShowText = true;
            radWaitingBar1.Text = "Trwa eksport...";
            butExport.Enabled = false;
            butPrzerwij.Enabled = true;
            // The IsBusy guard ignores a second start while an export is running. The button is
            // also disabled just above.
            if (!bWexport.IsBusy) {
                bWexport.RunWorkerAsync();
            }
        }

        /// <summary>
        /// Thumbnails are built lazily, one per click on the "zdjecie" cell, so loading the list
        /// never has to read every image file.
        /// </summary>
        private void dGProdukty_CellClick(object sender, GridViewCellEventArgs e) {
            // Negative row or column indexes are ignored, so clicks outside the data cells do
            // nothing.
            if (e.ColumnIndex >= 0 && e.RowIndex >= 0) {
                // A connection is taken on every click in the grid, also for columns other than
                // the photo column.
                SqlConnection conn = Main.GetConnemoDB();
                RadGridView grid = dGProdukty;
                if (grid.Columns[e.ColumnIndex].Name == "zdjecie" && e.RowIndex >= 0) {
                    int Produkt = 0;
                    int IdProp = 0;
                    // If the Produkt cell cannot be parsed, Produkt stays 0 and the file lookup
                    // goes ahead with 0.
                    int.TryParse(grid.Rows[e.RowIndex].Cells["Produkt"].Value.ToString(), out Produkt);
                    string symbol = string.Empty;
                    string nazwazdjecia = string.Empty;
                    symbol = grid.Rows[e.RowIndex].Cells["Symbol"].Value.ToString();
                    nazwazdjecia = grid.Rows[e.RowIndex].Cells["NazwaZdjecia"].Value.ToString();
                    // The local file path is worked out from the row's product, symbol and photo
                    // name plus the current setting. IdProp is always 0 here.
                    string File = emoToolKit.objekty.a2c_zdjecia.GetProduktFile(Produkt.ToString(), symbol, IdProp, nazwazdjecia, IdUstawienia, string.Empty, emoToolKit.bazy.emoa2c, conn, "", "A2C_ZDJECIA", "", "");
                    // Path.GetTempFileName creates an empty temporary file on every click. It
                    // serves as the output path handed to makeMiniatura.
                    string tempFullFileName = System.IO.Path.GetTempFileName();
                    // When the file does not exist the cell keeps its placeholder and the row
                    // height is not changed.
                    if (System.IO.File.Exists(File)) {
                        try {
                            // The thumbnail is built 150 px wide. The image returned is stored in
                            // the cell and replaces the placeholder.
                            Image img = emoToolKit.objekty.a2c_zdjecia.makeMiniatura(File, tempFullFileName, 150, Application.StartupPath, conn);
                            grid.Rows[e.RowIndex].Cells["zdjecie"].Value = img;
                            // Rows are made 100 px tall to fit the 150 px-wide thumbnail. On
                            // failure the row drops back to 20 px with no image.
                            grid.Rows[e.RowIndex].Height = 100;
                        } catch (Exception ex) {
                            if (_evLog != null) {
                                _evLog.WriteEntry("Błąd podczas generowania miniatury: " + ex.Message, EventLogEntryType.Error);
                            }
                            grid.Rows[e.RowIndex].Cells["zdjecie"].Value = null;
                            // MaxHeight is also capped at 20, so the row cannot be stretched back
                            // to thumbnail size without a new successful click.
                            grid.Rows[e.RowIndex].MaxHeight = 20;
                            grid.Rows[e.RowIndex].Height = 20;
                        }
                    }
                }
            }
        }

        private void ZaladujZdjecia() {
            errMsg = string.Empty;
            try {
                // A new data context is opened on ConnStr for each load and disposed at the end of
                // it, so every load reads fresh rows from the procedure.
                using(dcDataContext konfeo = new dcDataContext(ConnStr)) {
                    // The setting id is formatted straight into the procedure call text. Only an
                    // int can get into this string.
                    string Handler = String.Format("dbo.a2c_zdjecia_eksport " + "{0}", IdUstawienia);
                    // Every row starts with the same placeholder picture. The real thumbnail is
                    // only built when the user clicks the photo cell.
                    List<emoToolKit.Eksport.zdjecia.Product> _produktytemp = konfeo.ExecuteQuery<emoToolKit.Eksport.zdjecia.Product>(Handler, 1).ToList().Select(x => new emoToolKit.Eksport.zdjecia.Product() {
                        Id = x.Id,
                        SklepId = x.SklepId,
                        Produkt = x.Produkt,
                        Eksport = x.Eksport,
                        Name = x.Name,
                        NazwaZdjecia = x.NazwaZdjecia,
                        Symbol = x.Symbol,
                        Distributor = x.Distributor,
                        Image = Welvavo.Properties.Resources.webservice_zdjęcia,
                        Glowne = x.Glowne,
                        ImgUrl = x.ImgUrl,
                        DystrybutorId = x.DystrybutorId
                    }).ToList();
                    // The list is replaced only when the query returns rows. An empty result keeps
                    // whatever Products held before.
                    if (_produktytemp != null && _produktytemp.Count() > 0) {
                        Products = _produktytemp;
                    }
                    // The web service type is copied here so the export worker reads a value fixed
                    // at load time.
                    typWebserwisu = Webserwis;
                }
            } catch (Exception ex) {
                // A non-empty errMsg is what bWload_RunWorkerCompleted uses to tell that loading
                // failed.
                errMsg = ex.Message;
                if (_evLog != null) {
                    _evLog.WriteEntry("Błąd: " + ex.Message, EventLogEntryType.Error);
                }
            }
        }

        /// <summary>
        /// Runs on the worker thread and only fills Products and errMsg. The grid is touched later,
        /// in the completion handler.
        /// </summary>
        public void bWload_DoWork(object sender, System.ComponentModel.DoWorkEventArgs e) {
            Zaladuj();
        }

        private void bWload_RunWorkerCompleted(object sender, System.ComponentModel.RunWorkerCompletedEventArgs e) {
            // Binding happens here on the UI thread, after the worker has filled Products.
            if (errMsg == string.Empty) {
                // The grid is bound straight to the list here. The tick workers later rebind it
                // through a new BindingSource.
                dGProdukty.DataSource = Products;

                // Photos are counted by rows and products by distinct Symbol. For example, 5 rows
                // spread over 2 symbols give the title "Do eksportu 5 zdjęć, dla 2 produktów."
                List<string> distinkt = Products.Select(x => x.Symbol).Distinct().ToList();

                this.Text = String.Format("Do eksportu {0} zdjęć, dla {1} produktów.",Products.Count(), distinkt.Count());

                // In background mode the form is disabled and the export starts without user
                // input. A load error in this mode is only logged, and the window stays open.
                if (wTle) {
                    przerwij = false;
                    this.Enabled = false;
                    bWexport.ReportProgress(1, "Trwa eksport...");
                    bWexport.RunWorkerAsync();
                }
            } else {
                if(!wTle) {
                    // In interactive mode a load error is shown and the window closes, since there
                    // is nothing to export.
                    MessageBox.Show(this, "Przy ładowaniu produktów wystąpił błąd: " + errMsg, "ERROR", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    this.Close();
                } else {
                    if(_evLog != null) {
                        _evLog.WriteEntry("Przy ładowaniu produktów wystąpił błąd:" + errMsg, EventLogEntryType.Error);
                    }
                }
            }
            // The spinner is stopped in every outcome, including after Close in interactive mode.
            radWaitingBar1.StopWaiting();
        }

        /// <summary>
        /// Public so the list can also be loaded on the calling thread, without bWload. The grid is
        /// then not bound, because binding happens only in bWload_RunWorkerCompleted.
        /// </summary>
        public void Zaladuj() {
            errMsg = string.Empty;
            this.ZaladujZdjecia();
        }

        /// <summary>
        /// Tick all and untick all share bWZaznacz. They differ only in the value put into
        /// CzyZaznaczyc before the start.
        /// </summary>
        private void zaznaczWszystkoToolStripMenuItem_Click(object sender, EventArgs e) {
            CzyZaznaczyc = true;
            radWaitingBar1.AssociatedControl = panel;
            radWaitingBar1.StartWaiting();
            radWaitingBar1.ShowText = true;
            radWaitingBar1.Text = "Wprowadzam zmiany...";
            // If bWZaznacz is already running, no second run starts. Because the loop reads
            // CzyZaznaczyc on every row, the value just set applies to the rows not yet processed.
            if (!bWZaznacz.IsBusy) {
                bWZaznacz.RunWorkerAsync();
            }
        }

        private void odznaczWszystkoToolStripMenuItem_Click(object sender, EventArgs e) {
            CzyZaznaczyc = false;
            radWaitingBar1.AssociatedControl = panel;
            radWaitingBar1.StartWaiting();
            radWaitingBar1.ShowText = true;
            radWaitingBar1.Text = "Wprowadzam zmiany...";
            if (!bWZaznacz.IsBusy) {
                bWZaznacz.RunWorkerAsync();
            }
        }

        /// <summary>
        /// Sets the same Eksport value on every row, using the flag chosen by the menu item. The
        /// value passed to ReportProgress is the row index, not a percentage.
        /// </summary>
        private void bWZaznacz_DoWork(object sender, System.ComponentModel.DoWorkEventArgs e) {
            // Indexes reported run from 0 to Count-1. The text argument adds "od" when unticking
            // and shows the same index, such as "Trwa zaznaczanie, 0 z 3" for the first of 3 rows.
            int i = 0;
            int max = Products.Count;
            foreach(var x in Products) {
                x.Eksport = CzyZaznaczyc;
                bWZaznacz.ReportProgress(i, string.Format("Trwa {0}zaznaczanie, {1} z {2}", (CzyZaznaczyc ? "" : "od"), i, max));
                i++;
            }
        }

        private void bWZaznacz_ProgressChanged(object sender, System.ComponentModel.ProgressChangedEventArgs e) {
            // Since the last index reported is Count-1, the figure never reaches 100. For 200 rows
            // the last value is 199, which gives 99.5 %.
            decimal procent = 0M;
            int max = Products.Count;
            if(max > 0) {
                // The row index is turned into a percentage of the list. For example, index 49 of
                // 200 gives 24.5, shown as "Wykonano 24.5 %". An empty list shows nothing, which
                // avoids dividing by zero.
                procent = decimal.Round(((decimal)e.ProgressPercentage / (decimal)max) * 100 , 2);
                radWaitingBar1.Text = String.Format("Wykonano {0} %", procent);
            }
        }
        
        private void bWZaznacz_RunWorkerCompleted(object sender, System.ComponentModel.RunWorkerCompletedEventArgs e) {
            // A new BindingSource is built so the grid reads the Eksport values again after the
            // worker changed them off the UI thread.
            BindingSource bds = new System.Windows.Forms.BindingSource();
            bds.DataSource = Products;

            dGProdukty.DataSource = bds;
            radWaitingBar1.StopWaiting();
        }

        private void zaznaczWybraneToolStripMenuItem_Click(object sender, EventArgs e) {
            CzyZaznaczyc = true;
            radWaitingBar1.AssociatedControl = panel;
            radWaitingBar1.StartWaiting();
            radWaitingBar1.ShowText = true;
            radWaitingBar1.Text = "Wprowadzam zmiany...";
            if(!bWZaznaczWybrane.IsBusy) {
                // True is passed so the worker ticks the selected rows. The field CzyZaznaczyc
                // only affects the progress text.
                bWZaznaczWybrane.RunWorkerAsync(true);
            }
        }

        /// <summary>
        /// Applies the tick or untick only to the rows selected in the grid. The argument passed to
        /// RunWorkerAsync chooses which: true ticks, false unticks.
        /// </summary>
        private void bWZaznaczWybrane_DoWork(object sender, System.ComponentModel.DoWorkEventArgs e) {
            int i = 0;
            bool? CzyZaznaczyc = null;
            // SelectedRows holds every row the user selected, since the grid allows MultiSelect.
            // max is their count and is used only in the progress text.
            var rows = dGProdukty.SelectedRows;
            int max = rows.Count();
            // e.Argument must be a bool. A null or non-bool argument makes the cast throw, and the
            // worker then ends without changing any row.
            if ((bool)e.Argument == true) {
                CzyZaznaczyc = true;
            } else {
                if ((bool)e.Argument == false) {
                    CzyZaznaczyc = false;
                }
            }
            // The lookup below ties a grid row to its list item using the Produkt and the
            // NazwaZdjecia cell.
            if (CzyZaznaczyc != null) {
                foreach (var row in rows) {
                    int id = 0;
                    Int32.TryParse(row.Cells["Produkt"].Value.ToString(), out id);
                    // The first list item with the same Produkt and NazwaZdjecia is changed, so
                    // duplicates beyond it keep their flag. If none matches, FirstOrDefault gives
                    // null, the assignment throws, and the remaining selected rows stay unchanged.
                    Products.Where(a => a.Produkt == id && a.NazwaZdjecia == row.Cells["NazwaZdjecia"].Value.ToString()).FirstOrDefault().Eksport = (bool)CzyZaznaczyc;
                    bWZaznaczWybrane.ReportProgress(i, string.Format("Trwa {0}zaznaczanie, {1} z {2}", (this.CzyZaznaczyc ? "" : "od"), i, max));
                }
            }
        }

        private void bWZaznaczWybrane_RunWorkerCompleted(object sender, System.ComponentModel.RunWorkerCompletedEventArgs e) {
            BindingSource bds = new System.Windows.Forms.BindingSource();
            bds.DataSource = Products;

            dGProdukty.DataSource = bds;
            radWaitingBar1.StopWaiting();
        }

        private void bWZaznaczWybrane_ProgressChanged(object sender, System.ComponentModel.ProgressChangedEventArgs e) {

        }

        private void odznaczWybraneToolStripMenuItem_Click(object sender, EventArgs e) {
            CzyZaznaczyc = false;
            radWaitingBar1.AssociatedControl = panel;
            radWaitingBar1.StartWaiting();
            radWaitingBar1.ShowText = true;
            radWaitingBar1.Text = "Wprowadzam zmiany...";
            if(!bWOdznaczWybrane.IsBusy) {
                // False is passed so the worker unticks the selected rows.
                bWOdznaczWybrane.RunWorkerAsync(false);
            }
        }

        /// <summary>
        /// Works like bWZaznaczWybrane_DoWork, with the same matching rules.
        /// odznaczWybraneToolStripMenuItem_Click starts it with false.
        /// </summary>
        private void bWOdznaczWybrane_DoWork(object sender, System.ComponentModel.DoWorkEventArgs e) {
            int i = 0;
            bool? CzyZaznaczyc = null;
            var rows = dGProdukty.SelectedRows;
            int max = rows.Count();
            if((bool)e.Argument == true) {
                CzyZaznaczyc = true;
            } else {
                if((bool)e.Argument == false) {
                    CzyZaznaczyc = false;
                }
            }
            if(CzyZaznaczyc != null) {
                foreach(var row in rows) {
                    int id = 0;
                    Int32.TryParse(row.Cells["Produkt"].Value.ToString(), out id);
                    Products.Where(a => a.Produkt == id && a.NazwaZdjecia == row.Cells["NazwaZdjecia"].Value.ToString()).FirstOrDefault().Eksport = (bool)CzyZaznaczyc;
                    bWZaznaczWybrane.ReportProgress(i, string.Format("Trwa {0}zaznaczanie, {1} z {2}", (this.CzyZaznaczyc ? "" : "od"), i, max));
                }
            }
        }

        private void bWOdznaczWybrane_RunWorkerCompleted(object sender, System.ComponentModel.RunWorkerCompletedEventArgs e) {
            BindingSource bds = new System.Windows.Forms.BindingSource();
            bds.DataSource = Products;

            dGProdukty.DataSource = bds;
            radWaitingBar1.StopWaiting();
        }

        private void bWOdznaczWybrane_ProgressChanged(object sender, System.ComponentModel.ProgressChangedEventArgs e) {
            
        }

        /// <summary>
        /// The sender is bWexport itself. It is passed on so ExportDokladny can report progress and
        /// poll for cancellation.
        /// </summary>
        private void bWexport_DoWork(object sender, System.ComponentModel.DoWorkEventArgs e) {
            Export(sender as BackgroundWorker);
        }

        /// <summary>
        /// Export and ExportDokladny are public. Any worker given to them must have
        /// WorkerReportsProgress set, since ReportProgress otherwise throws
        /// InvalidOperationException, which the outer catch logs, ending the export.
        /// </summary>
        public void Export(BackgroundWorker _sender) {
            ExportDokladny(_sender);
        }

        public void ExportDokladny(BackgroundWorker worker) {
            // Counting starts at 1, so the first photo is reported as "1 z N" and the last as "N z
            // N".
            int i = 1;
            try {
                // The report is built in memory for the whole run. It is written only after the
                // loop, so an exception or a stop part way through leaves no file.
                Raport eraport = new Raport();
                // This checks the whole list, not only ticked rows. When rows exist but none are
                // ticked, the loop does nothing and a report with no products is still written.
                if (Products.Count() > 0) {
                    int max = 0;
                    // max counts every ticked row, including rows with an empty ImgUrl. Those rows
                    // are skipped below, so "i z max" still reaches max even when fewer photos
                    // were sent.
                    max = Products.Where(x => x.Eksport == true).Count();
                    // Main photos (Glowne true) go first, because OrderByDescending puts true
                    // before false. The rest keep their order from the list.
                    foreach (var _produkt in Products.Where(x => x.Eksport == true).OrderByDescending(x => x.Glowne)) {
                        // Cancellation is checked only between photos, so the current upload
                        // always finishes. Returning here also skips writing the report, so a
                        // stopped export leaves no XML file.
                        if (worker.CancellationPending) {
                            return;
                        }
                        // Cleared for each photo, so a failure does not carry over to the next
                        // one.
                        errMsg = string.Empty;
                        // Rows without an ImgUrl are left out of the report entirely. The progress
                        // counter still advances for them.
                        if (_produkt.ImgUrl.Length > 0) {
                            RapImg erapimg = new RapImg();
                            RapProdukt eprodukt = new RapProdukt();
                            // The time is stamped before the upload starts, so it marks the
                            // attempt, not its completion.
                            eprodukt.Czas = DateTime.Now;
                            eprodukt.Nazwa = _produkt.Name.ToString();
                            eprodukt.Symbol = _produkt.Symbol;
                            // Id is a long parsed into an int. A value above Int32.MaxValue throws
                            // OverflowException outside the inner try, so the outer catch logs it
                            // and ends the whole export without a report.
                            eprodukt.IdsGT = Int32.Parse(_produkt.Id.ToString());
                            try {
                                // On success the image record moves into the product's Zdjecia. On
                                // failure the reason comes from erapimg.Komunikat, and the product
                                // is still reported, just without that image.
                                if (emoToolKit.Eksport.zdjecia.ExportA2C(ref eprodukt, ref erapimg, _produkt, typWebserwisu, uWebserwis, uObrazki, uFTP, IdUstawienia, ConnStr, Conn, _evLog)) {
                                    eprodukt.Zdjecia.Add(erapimg);
                                    erapimg = null;
                                } else {
                                    errMsg = erapimg.Komunikat;
                                    if (_evLog != null) {
                                        _evLog.WriteEntry(string.Format("Błąd produktu '{0}' - '{1}'.\r\n{2}", _produkt.Symbol.ToString(), _produkt.ToString(), errMsg), EventLogEntryType.Error);
                                    }
                                }
                            } catch (Exception ex) {
                                // When ExportA2C throws, the message is stored on the product
                                // record and not on the image, and no image is added to Zdjecia.
                                eprodukt.Komunikat = ex.Message;
                                if (_evLog != null) {
                                    _evLog.WriteEntry(string.Format("Błąd produktu '{0}' - '{1}'.\r\n{2}", _produkt.Symbol.ToString(), _produkt.NazwaZdjecia.ToString(), ex.Message), EventLogEntryType.Error);
                                }
                            }
                            // Every attempted product goes into the report, whether it succeeded
                            // or not. This lets the report show failures next to successes.
                            eraport.Produkty.Add(eprodukt);
                        }
                        worker.ReportProgress(i, String.Format("{0} z {1}", i.ToString(), max.ToString()));
                        i++;
                    }

                    przerwij = false;
                    // FullName has the form "Name, Version=…, Culture=…, PublicKeyToken=…".
                    // Splitting on '=' and taking the first piece gives "Name, Version", which
                    // becomes part of the tmp folder name.
                    string[] ostatni = Assembly.GetEntryAssembly().FullName.Split(Convert.ToChar("="));
                    string raportyFolderTmp = String.Format("{0}\\Action!\\raporty\\eraporty\\tmp_{1}", Environment.GetFolderPath(Environment.SpecialFolder.CommonApplicationData), ostatni[0].Trim());
                    // CreateDirectory also creates any missing parent folders of the path, so the
                    // first run on a machine needs no prior setup.
                    if (!System.IO.Directory.Exists(raportyFolderTmp)) {
                        System.IO.Directory.CreateDirectory(raportyFolderTmp);
                    }
                    // Colons are not allowed in Windows file names, so they are replaced in the
                    // timestamp. The rest of the name follows the current culture's date format.
                    StreamWriter sw = System.IO.File.CreateText(raportyFolderTmp + @"\" + System.DateTime.Now.ToString().Replace(":", "_") + @".xml");
                    sw.Write(SerializeObject(eraport));
                    sw.Close();
                } else {
                    // An empty list is not treated as an error. It is written to the log as
                    // information and no report file is created.
                    errMsg = "Brak produktów do eksportu.";
                    try {
                        emoToolKit.objekty.EventLog se = new emoToolKit.objekty.EventLog(pol) { Source = "A2C_ZDJECIA" };
                        se.WriteEntry(errMsg, EventLogEntryType.Information);
                    } catch (Exception ex) {
                        errMsg += ex.Message;
                    }
                }
            } catch (Exception ex) {
                // A failure anywhere in the run is only logged through pol. errMsg is not set
                // here, so nothing is shown to the user.
                emoToolKit.objekty.EventLog se = new emoToolKit.objekty.EventLog(pol) { Source = "A2C_ZDJECIA" };
                se.WriteEntry("Błąd przy eksporcie: " + ex.Message, EventLogEntryType.Error);
            }
        }

        /// <summary>
        /// Serializes the object as a Raport to UTF-8 XML. It returns null and sets errMsg if
        /// serialization fails, so the caller then writes an empty file.
        /// </summary>
        public string SerializeObject(Object pObject) {
            // The serializer is built for Raport, so an object of any other type makes Serialize
            // throw, and the method then returns null.
            try {
                MemoryStream memoryStream = new MemoryStream();
                XmlSerializer xs = new XmlSerializer(typeof(Raport));
                // Because the writer uses UTF-8, the XML declaration written by the serializer
                // names utf-8 as the encoding. The bytes are then read back from the memory stream
                // with ToArray.
                System.Xml.XmlTextWriter xmlTextWriter = new System.Xml.XmlTextWriter(memoryStream, Encoding.UTF8);
                xs.Serialize(xmlTextWriter, pObject);
                String XmlizedString = UTF8ByteArrayToString(((MemoryStream)xmlTextWriter.BaseStream).ToArray());
                return XmlizedString;
            } catch (Exception ex) {
                errMsg = ex.Message;
                return null;
            }
        }

        /// <summary>
        /// Decodes the serialized bytes back into a string, which the caller writes to the report
        /// file.
        /// </summary>
        private static String UTF8ByteArrayToString(Byte[] characters) {

            UTF8Encoding encoding = new UTF8Encoding();
            String constructedString = encoding.GetString(characters);
            return (constructedString);
        }
        private Byte[] StringToUTF8ByteArray(String pXmlString) {
            UTF8Encoding encoding = new UTF8Encoding();
            Byte[] byteArray = encoding.GetBytes(pXmlString);
            return byteArray;
        }

        /// <summary>
        /// Runs after a finished, failed or cancelled export alike, and restores the buttons for
        /// another run.
        /// </summary>
        private void bWexport_RunWorkerCompleted(object sender, System.ComponentModel.RunWorkerCompletedEventArgs e) {
            butExport.Enabled = true;
            butPrzerwij.Enabled = false;
            radWaitingBar1.StopWaiting();
        }

        protected override void Dispose(bool disposing) {
            if (disposing && components != null) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Only bWexport has WorkerSupportsCancellation, so only the export can be stopped. The
        /// column Name values set here, "Produkt", "NazwaZdjecia", "Symbol" and "zdjecie", are the
        /// keys the handlers use to read cells, so renaming a column breaks those lookups.
        /// </summary>
        private void InitializeComponent() {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(a2c_zdjecia_eksport));
            Telerik.WinControls.UI.GridViewCheckBoxColumn gridViewCheckBoxColumn1 = new Telerik.WinControls.UI.GridViewCheckBoxColumn();
            Telerik.WinControls.UI.GridViewTextBoxColumn gridViewTextBoxColumn1 = new Telerik.WinControls.UI.GridViewTextBoxColumn();
            Telerik.WinControls.UI.GridViewTextBoxColumn gridViewTextBoxColumn2 = new Telerik.WinControls.UI.GridViewTextBoxColumn();
            Telerik.WinControls.UI.GridViewTextBoxColumn gridViewTextBoxColumn3 = new Telerik.WinControls.UI.GridViewTextBoxColumn();
            Telerik.WinControls.UI.GridViewTextBoxColumn gridViewTextBoxColumn4 = new Telerik.WinControls.UI.GridViewTextBoxColumn();
            Telerik.WinControls.UI.GridViewTextBoxColumn gridViewTextBoxColumn5 = new Telerik.WinControls.UI.GridViewTextBoxColumn();
            Telerik.WinControls.UI.GridViewTextBoxColumn gridViewTextBoxColumn6 = new Telerik.WinControls.UI.GridViewTextBoxColumn();
            Telerik.WinControls.UI.GridViewImageColumn gridViewImageColumn1 = new Telerik.WinControls.UI.GridViewImageColumn();
            Telerik.WinControls.UI.GridViewCheckBoxColumn gridViewCheckBoxColumn2 = new Telerik.WinControls.UI.GridViewCheckBoxColumn();
            Telerik.WinControls.UI.GridViewTextBoxColumn gridViewTextBoxColumn7 = new Telerik.WinControls.UI.GridViewTextBoxColumn();
            Telerik.WinControls.UI.GridViewTextBoxColumn gridViewTextBoxColumn8 = new Telerik.WinControls.UI.GridViewTextBoxColumn();
            Telerik.WinControls.UI.TableViewDefinition tableViewDefinition1 = new Telerik.WinControls.UI.TableViewDefinition();
            this.windows8Theme1 = new Telerik.WinControls.Themes.Windows8Theme();
            this.bWZaznaczWybrane = new System.ComponentModel.BackgroundWorker();
            this.bWZaznacz = new System.ComponentModel.BackgroundWorker();
            this.bWexport = new System.ComponentModel.BackgroundWorker();
            this.dotsSpinnerWaitingBarIndicatorElement1 = new Telerik.WinControls.UI.DotsSpinnerWaitingBarIndicatorElement();
            this.radWaitingBar1 = new Telerik.WinControls.UI.RadWaitingBar();
            this.panel = new System.Windows.Forms.Panel();
            this.tLPpro = new System.Windows.Forms.TableLayoutPanel();
            this.butExport = new System.Windows.Forms.Button();
            this.dGProdukty = new Telerik.WinControls.UI.RadGridView();
            this.contextMenuStrip1 = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.zaznaczWszystkoToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.odznaczWszystkoToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.zaznaczWybraneToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.odznaczWybraneToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.butPrzerwij = new System.Windows.Forms.Button();
            this.bWOdznaczWybrane = new System.ComponentModel.BackgroundWorker();
            this.bWload = new System.ComponentModel.BackgroundWorker();
            ((System.ComponentModel.ISupportInitialize)(this.radWaitingBar1)).BeginInit();
            this.panel.SuspendLayout();
            this.tLPpro.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dGProdukty)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dGProdukty.MasterTemplate)).BeginInit();
            this.contextMenuStrip1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
            this.SuspendLayout();
            // 
            // bWZaznaczWybrane
            // 
            this.bWZaznaczWybrane.WorkerReportsProgress = true;
            this.bWZaznaczWybrane.DoWork += new System.ComponentModel.DoWorkEventHandler(this.bWZaznaczWybrane_DoWork);
            this.bWZaznaczWybrane.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.bWZaznaczWybrane_RunWorkerCompleted);
            // 
            // bWZaznacz
            // 
            this.bWZaznacz.WorkerReportsProgress = true;
            this.bWZaznacz.DoWork += new System.ComponentModel.DoWorkEventHandler(this.bWZaznacz_DoWork);
            this.bWZaznacz.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.bWZaznacz_RunWorkerCompleted);
            // 
            // bWexport
            // 
            this.bWexport.WorkerReportsProgress = true;
            this.bWexport.WorkerSupportsCancellation = true;
            this.bWexport.DoWork += new System.ComponentModel.DoWorkEventHandler(this.bWexport_DoWork);
            this.bWexport.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.bWexport_RunWorkerCompleted);
            // 
            // dotsSpinnerWaitingBarIndicatorElement1
            // 
            this.dotsSpinnerWaitingBarIndicatorElement1.DisabledTextRenderingHint = System.Drawing.Text.TextRenderingHint.SystemDefault;
            this.dotsSpinnerWaitingBarIndicatorElement1.Name = "dotsSpinnerWaitingBarIndicatorElement1";
            this.dotsSpinnerWaitingBarIndicatorElement1.TextRenderingHint = System.Drawing.Text.TextRenderingHint.SystemDefault;
            this.dotsSpinnerWaitingBarIndicatorElement1.UseCompatibleTextRendering = false;
            // 
            // radWaitingBar1
            // 
            this.radWaitingBar1.Location = new System.Drawing.Point(361, 0);
            this.radWaitingBar1.Name = "radWaitingBar1";
            this.radWaitingBar1.Size = new System.Drawing.Size(88, 88);
            this.radWaitingBar1.TabIndex = 4;
            this.radWaitingBar1.Text = "radWaitingBar1";
            this.radWaitingBar1.WaitingIndicators.Add(this.dotsSpinnerWaitingBarIndicatorElement1);
            this.radWaitingBar1.WaitingSpeed = 100;
            this.radWaitingBar1.WaitingStyle = Telerik.WinControls.Enumerations.WaitingBarStyles.DotsSpinner;
            // 
            // panel
            // 
            this.panel.Controls.Add(this.radWaitingBar1);
            this.panel.Controls.Add(this.tLPpro);
            this.panel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel.Location = new System.Drawing.Point(0, 0);
            this.panel.Margin = new System.Windows.Forms.Padding(4);
            this.panel.Name = "panel";
            this.panel.Size = new System.Drawing.Size(1581, 458);
            this.panel.TabIndex = 4;
            // 
            // tLPpro
            // 
            this.tLPpro.ColumnCount = 2;
            this.tLPpro.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tLPpro.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tLPpro.Controls.Add(this.butExport, 0, 1);
            this.tLPpro.Controls.Add(this.dGProdukty, 0, 0);
            this.tLPpro.Controls.Add(this.butPrzerwij, 1, 1);
            this.tLPpro.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tLPpro.Location = new System.Drawing.Point(0, 0);
            this.tLPpro.Margin = new System.Windows.Forms.Padding(4);
            this.tLPpro.Name = "tLPpro";
            this.tLPpro.RowCount = 2;
            this.tLPpro.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tLPpro.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 57F));
            this.tLPpro.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tLPpro.Size = new System.Drawing.Size(1581, 458);
            this.tLPpro.TabIndex = 0;
            // 
            // butExport
            // 
            this.butExport.Enabled = false;
            this.butExport.Image = ((System.Drawing.Image)(resources.GetObject("butExport.Image")));
            this.butExport.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.butExport.Location = new System.Drawing.Point(4, 405);
            this.butExport.Margin = new System.Windows.Forms.Padding(4);
            this.butExport.Name = "butExport";
            this.butExport.Size = new System.Drawing.Size(180, 48);
            this.butExport.TabIndex = 3;
            this.butExport.Text = "Eksport";
            this.butExport.UseVisualStyleBackColor = true;
            this.butExport.Click += new System.EventHandler(this.butExport_Click);
            // 
            // dGProdukty
            // 
            this.tLPpro.SetColumnSpan(this.dGProdukty, 2);
            this.dGProdukty.ContextMenuStrip = this.contextMenuStrip1;
            this.dGProdukty.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dGProdukty.EnableGestures = false;
            this.dGProdukty.EnableHotTracking = false;
            this.dGProdukty.Location = new System.Drawing.Point(4, 4);
            this.dGProdukty.Margin = new System.Windows.Forms.Padding(4);
            // 
            // 
            // 
            this.dGProdukty.MasterTemplate.AllowAddNewRow = false;
            this.dGProdukty.MasterTemplate.AllowCellContextMenu = false;
            this.dGProdukty.MasterTemplate.AllowColumnChooser = false;
            this.dGProdukty.MasterTemplate.AllowColumnHeaderContextMenu = false;
            this.dGProdukty.MasterTemplate.AllowColumnReorder = false;
            this.dGProdukty.MasterTemplate.AllowDeleteRow = false;
            this.dGProdukty.MasterTemplate.AllowDragToGroup = false;
            this.dGProdukty.MasterTemplate.AutoSizeColumnsMode = Telerik.WinControls.UI.GridViewAutoSizeColumnsMode.Fill;
            gridViewCheckBoxColumn1.FieldName = "Eksport";
            gridViewCheckBoxColumn1.HeaderText = "Eksport";
            gridViewCheckBoxColumn1.Name = "Eksport";
            gridViewCheckBoxColumn1.Width = 94;
            gridViewTextBoxColumn1.AllowResize = false;
            gridViewTextBoxColumn1.FieldName = "Produkt";
            gridViewTextBoxColumn1.HeaderText = "Produkt";
            gridViewTextBoxColumn1.MaxWidth = 100;
            gridViewTextBoxColumn1.Name = "Produkt";
            gridViewTextBoxColumn1.ReadOnly = true;
            gridViewTextBoxColumn1.Width = 100;
            gridViewTextBoxColumn2.AllowResize = false;
            gridViewTextBoxColumn2.AllowSort = false;
            gridViewTextBoxColumn2.FieldName = "Id";
            gridViewTextBoxColumn2.HeaderText = "Id";
            gridViewTextBoxColumn2.MaxWidth = 100;
            gridViewTextBoxColumn2.Name = "Id";
            gridViewTextBoxColumn2.ReadOnly = true;
            gridViewTextBoxColumn2.Width = 100;
            gridViewTextBoxColumn3.AllowResize = false;
            gridViewTextBoxColumn3.AutoFilterDelay = 10;
            gridViewTextBoxColumn3.FieldName = "Distributor";
            gridViewTextBoxColumn3.HeaderText = "Dystrybutor";
            gridViewTextBoxColumn3.MaxWidth = 140;
            gridViewTextBoxColumn3.Name = "Distributor";
            gridViewTextBoxColumn3.ReadOnly = true;
            gridViewTextBoxColumn3.Width = 140;
            gridViewTextBoxColumn4.FieldName = "Name";
            gridViewTextBoxColumn4.HeaderText = "Nazwa";
            gridViewTextBoxColumn4.MinWidth = 200;
            gridViewTextBoxColumn4.Name = "Name";
            gridViewTextBoxColumn4.ReadOnly = true;
            gridViewTextBoxColumn4.Width = 295;
            gridViewTextBoxColumn5.FieldName = "ImgUrl";
            gridViewTextBoxColumn5.HeaderText = "Adres zdjęcia";
            gridViewTextBoxColumn5.Name = "ImgUrl";
            gridViewTextBoxColumn5.ReadOnly = true;
            gridViewTextBoxColumn5.Width = 301;
            gridViewTextBoxColumn6.AutoFilterDelay = 10;
            gridViewTextBoxColumn6.FieldName = "NazwaZdjecia";
            gridViewTextBoxColumn6.HeaderText = "NazwaZdjecia";
            gridViewTextBoxColumn6.MaxWidth = 200;
            gridViewTextBoxColumn6.MinWidth = 200;
            gridViewTextBoxColumn6.Name = "NazwaZdjecia";
            gridViewTextBoxColumn6.ReadOnly = true;
            gridViewTextBoxColumn6.Width = 200;
            gridViewImageColumn1.AllowFiltering = false;
            gridViewImageColumn1.AllowSearching = false;
            gridViewImageColumn1.FieldName = "zdjecie";
            gridViewImageColumn1.HeaderText = "Zdjęcie";
            gridViewImageColumn1.MaxWidth = 250;
            gridViewImageColumn1.MinWidth = 250;
            gridViewImageColumn1.Name = "zdjecie";
            gridViewImageColumn1.Width = 250;
            gridViewCheckBoxColumn2.FieldName = "Glowne";
            gridViewCheckBoxColumn2.HeaderText = "Główne";
            gridViewCheckBoxColumn2.MaxWidth = 80;
            gridViewCheckBoxColumn2.MinWidth = 80;
            gridViewCheckBoxColumn2.Name = "Glowne";
            gridViewCheckBoxColumn2.ReadOnly = true;
            gridViewCheckBoxColumn2.Width = 80;
            gridViewTextBoxColumn7.FieldName = "Symbol";
            gridViewTextBoxColumn7.HeaderText = "Symbol";
            gridViewTextBoxColumn7.IsVisible = false;
            gridViewTextBoxColumn7.Name = "Symbol";
            gridViewTextBoxColumn7.ReadOnly = true;
            gridViewTextBoxColumn7.VisibleInColumnChooser = false;
            gridViewTextBoxColumn7.Width = 13;
            gridViewTextBoxColumn8.AllowResize = false;
            gridViewTextBoxColumn8.FieldName = "SklepId";
            gridViewTextBoxColumn8.HeaderText = "SklepId";
            gridViewTextBoxColumn8.IsVisible = false;
            gridViewTextBoxColumn8.MaxWidth = 80;
            gridViewTextBoxColumn8.Name = "SklepId";
            gridViewTextBoxColumn8.ReadOnly = true;
            gridViewTextBoxColumn8.Width = 28;
            this.dGProdukty.MasterTemplate.Columns.AddRange(new Telerik.WinControls.UI.GridViewDataColumn[] {
            gridViewCheckBoxColumn1,
            gridViewTextBoxColumn1,
            gridViewTextBoxColumn2,
            gridViewTextBoxColumn3,
            gridViewTextBoxColumn4,
            gridViewTextBoxColumn5,
            gridViewTextBoxColumn6,
            gridViewImageColumn1,
            gridViewCheckBoxColumn2,
            gridViewTextBoxColumn7,
            gridViewTextBoxColumn8});
            this.dGProdukty.MasterTemplate.EnableFiltering = true;
            this.dGProdukty.MasterTemplate.EnableGrouping = false;
            this.dGProdukty.MasterTemplate.MultiSelect = true;
            this.dGProdukty.MasterTemplate.ViewDefinition = tableViewDefinition1;
            this.dGProdukty.Name = "dGProdukty";
            this.dGProdukty.Size = new System.Drawing.Size(1573, 393);
            this.dGProdukty.TabIndex = 2;
            this.dGProdukty.ThemeName = "Windows8";
            this.dGProdukty.CellClick += new Telerik.WinControls.UI.GridViewCellEventHandler(this.dGProdukty_CellClick);
            // 
            // contextMenuStrip1
            // 
            this.contextMenuStrip1.ImageScalingSize = new System.Drawing.Size(20, 20);
            this.contextMenuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.zaznaczWszystkoToolStripMenuItem,
            this.odznaczWszystkoToolStripMenuItem,
            this.zaznaczWybraneToolStripMenuItem,
            this.odznaczWybraneToolStripMenuItem});
            this.contextMenuStrip1.Name = "contextMenuStrip1";
            this.contextMenuStrip1.Size = new System.Drawing.Size(170, 92);
            // 
            // zaznaczWszystkoToolStripMenuItem
            // 
            this.zaznaczWszystkoToolStripMenuItem.Name = "zaznaczWszystkoToolStripMenuItem";
            this.zaznaczWszystkoToolStripMenuItem.Size = new System.Drawing.Size(169, 22);
            this.zaznaczWszystkoToolStripMenuItem.Text = "Zaznacz wszystko";
            this.zaznaczWszystkoToolStripMenuItem.Click += new System.EventHandler(this.zaznaczWszystkoToolStripMenuItem_Click);
            // 
            // odznaczWszystkoToolStripMenuItem
            // 
            this.odznaczWszystkoToolStripMenuItem.Name = "odznaczWszystkoToolStripMenuItem";
            this.odznaczWszystkoToolStripMenuItem.Size = new System.Drawing.Size(169, 22);
            this.odznaczWszystkoToolStripMenuItem.Text = "Odznacz wszystko";
            this.odznaczWszystkoToolStripMenuItem.Click += new System.EventHandler(this.odznaczWszystkoToolStripMenuItem_Click);
            // 
            // zaznaczWybraneToolStripMenuItem
            // 
            this.zaznaczWybraneToolStripMenuItem.Name = "zaznaczWybraneToolStripMenuItem";
            this.zaznaczWybraneToolStripMenuItem.Size = new System.Drawing.Size(169, 22);
            this.zaznaczWybraneToolStripMenuItem.Text = "Zaznacz wybrane";
            this.zaznaczWybraneToolStripMenuItem.Click += new System.EventHandler(this.zaznaczWybraneToolStripMenuItem_Click);
            // 
            // odznaczWybraneToolStripMenuItem
            // 
            this.odznaczWybraneToolStripMenuItem.Name = "odznaczWybraneToolStripMenuItem";
            this.odznaczWybraneToolStripMenuItem.Size = new System.Drawing.Size(169, 22);
            this.odznaczWybraneToolStripMenuItem.Text = "Odznacz wybrane";
            this.odznaczWybraneToolStripMenuItem.Click += new System.EventHandler(this.odznaczWybraneToolStripMenuItem_Click);
            // 
            // butPrzerwij
            // 
            this.butPrzerwij.Enabled = false;
            this.butPrzerwij.Image = ((System.Drawing.Image)(resources.GetObject("butPrzerwij.Image")));
            this.butPrzerwij.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.butPrzerwij.Location = new System.Drawing.Point(794, 405);
            this.butPrzerwij.Margin = new System.Windows.Forms.Padding(4);
            this.butPrzerwij.Name = "butPrzerwij";
            this.butPrzerwij.Size = new System.Drawing.Size(180, 48);
            this.butPrzerwij.TabIndex = 4;
            this.butPrzerwij.Text = "Przerwij";
            this.butPrzerwij.UseVisualStyleBackColor = true;
            this.butPrzerwij.Click += new System.EventHandler(this.butPrzerwij_Click);
            // 
            // bWOdznaczWybrane
            // 
            this.bWOdznaczWybrane.DoWork += new System.ComponentModel.DoWorkEventHandler(this.bWOdznaczWybrane_DoWork);
            this.bWOdznaczWybrane.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.bWOdznaczWybrane_RunWorkerCompleted);
            // 
            // bWload
            // 
            this.bWload.DoWork += new System.ComponentModel.DoWorkEventHandler(this.bWload_DoWork);
            this.bWload.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.bWload_RunWorkerCompleted);
            // 
            // a2c_zdjecia_eksport
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.ClientSize = new System.Drawing.Size(1581, 458);
            this.Controls.Add(this.panel);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "a2c_zdjecia_eksport";
            this.Text = "Eksport zdjęć";
            this.ThemeName = "Windows8";
            this.Load += new System.EventHandler(this.a2c_zdjecia_eksport_Load);
            ((System.ComponentModel.ISupportInitialize)(this.radWaitingBar1)).EndInit();
            this.panel.ResumeLayout(false);
            this.tLPpro.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dGProdukty.MasterTemplate)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dGProdukty)).EndInit();
            this.contextMenuStrip1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();
            this.ResumeLayout(false);
        }

        public class Product {
            public long Id { get; set; }
            public int SklepId { get; set; }
            public long Produkt { get; set; }
            public bool Eksport { get; set; }
            public string Name { get; set; }
            public string NazwaZdjecia { get; set; }
            public string Symbol { get; set; }
            public string Distributor { get; set; }
            public System.Drawing.Image Image { get; set; }
            public bool Glowne { get; set; }
            public string ImgUrl { get; set; }
        }
    }
}
