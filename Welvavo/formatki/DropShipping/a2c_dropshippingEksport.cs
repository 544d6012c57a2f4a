/*
 * Loads one shop's unsent orders into a grid, sends the checked ones to the drop-shipping API of
 * the distributor their lines belong to, and shows the outcome per order. On load, stale locks are
 * cleared with RemoveProcessing, then ZaladujZamowienia runs on bWload, and its LoadResult is
 * copied into the form's fields before the completion handler binds the grid. Export runs the
 * static export method on bWexport over the same lOrders and showOrder objects, so checkbox edits
 * made in the grid reach it directly. The lock rows in Documents_Processing link the two stages:
 * they are written per listed order during loading and deleted after export, on close, when older
 * than 30 minutes, or all at once from the context menu. With wTle set, export follows loading
 * without any user step.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using Telerik.WinControls.UI;
using emoToolKit.Data.A2C;
using System.Linq;
using emo.Core.Rejestry;
using Telerik.WinControls;
using System.Data.SqlClient;
using System.ComponentModel;
using System.Net;
using System.Data.Entity;
using Z.EntityFramework.Extensions;
using System.Diagnostics;
using emo.Core;
using emo.Core.Helpers;
using emo.Core.web;
using emoToolKit.DropShipping;
using emoToolKit.DropShipping.Authorization;
using Telerik.WinControls.Data;
using Telerik.WinControls.Enumerations;

namespace Welvavo.formatki.DropShipping
{
    /// <summary>
    /// Window that lists unsent orders for one shop (IdUstawienia), locks each listed order in
    /// Documents_Processing with type 1, sends the checked ones to their drop-shipping distributor
    /// and shows a per-order report. Loading and export both run on BackgroundWorkers, and results
    /// are copied back into fields only from DoWork.
    /// </summary>
    public class a2c_dropshippingEksport : RadForm
    {
        /// <summary>
        /// Grid rows. The Import flag on each row is the user's choice, and export reads it to
        /// decide which orders are sent.
        /// </summary>
        public List<OrderViewModel> showOrder = new List<OrderViewModel>();

        /// <summary>
        /// Filled by export with one row per loaded order and handed to the report window when
        /// export completes.
        /// </summary>
        public List<ReportViewModel> showReport = new List<ReportViewModel>();

        /// <summary>
        /// Every order loaded and locked by this window. Export walks this list, not showOrder, and
        /// the closing code releases locks for those of these orders that are listed in showOrder.
        /// </summary>
        private List<emoToolKit.Data.A2C.zamowienia> lOrders = new List<emoToolKit.Data.A2C.zamowienia>();

        /// <summary>
        /// When true, export starts on its own as soon as loading ends, no message boxes are shown,
        /// and the window closes after each stage.
        /// </summary>
        public bool wTle; // Parametr oznacza, czy pobierac dane w tle, czy aktywnie

        /// <summary>
        /// Set to true by the Przerwij button and set back to false from the export result.
        /// Cancellation itself goes through bWexport.CancelAsync, not through this field.
        /// </summary>
        private bool przerwij = false;

        /// <summary>
        /// Shared by both stages: loading copies its error text here, and bWload_RunWorkerCompleted
        /// treats any non-empty value as a failed load. Export copies its final errMsg here as
        /// well, but the export completion handler does not read it.
        /// </summary>
        private string errMsg = string.Empty;

        public int FirmaId;

        /// <summary>
        /// Settings object that must be set before the form loads. Loading reads ZamowieniaZPrzed
        /// from it, and export reads the drop-shipping switches and every B2B field. If it is null,
        /// the first dereference throws inside ZaladujZamowienia and the message text becomes
        /// errMsg, so the window closes with an error.
        /// </summary>
        private emo.Core.Rejestry.Helpers.Produkty _uProdukty;

        public emo.Core.Rejestry.Helpers.Produkty uProdukty
        {
            get { return _uProdukty; }
            set { _uProdukty = value; }
        }

        private emo.Core.Rejestry.Helpers.SMS _uSMS;

        public emo.Core.Rejestry.Helpers.SMS uSMS
        {
            get { return _uSMS; }
            set { _uSMS = value; }
        }

        /// <summary>
        /// Optional logger. Every place that writes to it checks for null first, either with an if
        /// or with the ?. operator, so a null here only drops the entries.
        /// </summary>
        private emo.Core.Helpers.EventLogHelper _evLog;

        public emo.Core.Helpers.EventLogHelper evLog
        {
            get { return _evLog; }
            set { _evLog = value; }
        }

        /// <summary>
        /// Set once in the constructor and passed through ExportInput; the database work in this
        /// class opens its own A2CModel contexts from Main.GetConnStr(30) instead.
        /// </summary>
        private readonly SqlConnection Conn;

        private readonly string ConnStr;

        public int IdProgramu;

        /// <summary>
        /// Number of orders returned by the query, shown in the window title. It includes orders
        /// that were left off the grid because another lock was present, so the title can show a
        /// larger number than the grid has rows.
        /// </summary>
        private int iloscZamowien = 0;

        private bool _ZamUpdate = false;

        public bool ZamUpdate
        {
            get { return _ZamUpdate; }
            set { _ZamUpdate = value; }
        }

        private DateTime _ZamUpdateData;

        public DateTime ZamUpdateData
        {
            get { return _ZamUpdateData; }
            set { _ZamUpdateData = value; }
        }

        /// <summary>
        /// Shop key that scopes each query: orders by lz_Sklep, statuses by st_Sklep, distributor
        /// methods and settings, and the lock rows through proc_SklepId. It must be set before Load
        /// fires, because loading starts right away.
        /// </summary>
        public int IdUstawienia;

        private string License_User = string.Empty;

        private string License_Pwd = string.Empty;

        /// <summary>
        /// Designer container, disposed in Dispose together with the context menu that was created
        /// on it.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.ContextMenuStrip contextMenuStrip1;
        private System.Windows.Forms.ToolStripMenuItem zaznaczWszystkieToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem odznaczWszystkieToolStripMenuItem;
        /// <summary>
        /// Runs the loading stage. It has no progress or cancellation support, and both Load and
        /// the menu command that clears the queue start it.
        /// </summary>
        public System.ComponentModel.BackgroundWorker bWload;
        /// <summary>
        /// Runs the export stage. It reports progress and accepts cancellation, and FormClosing
        /// refuses to close the window while it is busy.
        /// </summary>
        public System.ComponentModel.BackgroundWorker bWexport;
        private System.Windows.Forms.Panel panel;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
        /// <summary>
        /// Order grid. It is bound to showOrder, and the Import checkbox column writes straight
        /// into the OrderViewModel objects that export later reads.
        /// </summary>
        private Telerik.WinControls.UI.RadGridView dGVzam;
        /// <summary>
        /// Spinner drawn over the panel during both stages. Its text is reused as the export
        /// progress label.
        /// </summary>
        private Telerik.WinControls.UI.RadWaitingBar radWaitingBar1;
        private Telerik.WinControls.UI.DotsSpinnerWaitingBarIndicatorElement dotsSpinnerWaitingBarIndicatorElement2;
        private Telerik.WinControls.UI.DotsSpinnerWaitingBarIndicatorElement dotsSpinnerWaitingBarIndicatorElement1;
        private System.Windows.Forms.ToolStripMenuItem usuńKolejkęPobieraniaToolStripMenuItem;
        private Telerik.WinControls.Themes.Windows8Theme windows8Theme2;
        private System.Windows.Forms.Button butPrzerwa;
        private System.Windows.Forms.Button butExport;

        /// <summary>
        /// Stores the connection and the license pair. The caller still has to set IdUstawienia,
        /// uProdukty, evLog and wTle before the form is shown, because the Load handler starts the
        /// load at once.
        /// </summary>
        public a2c_dropshippingEksport(SqlConnection conn, string user, string pwd)
        {
            InitializeComponent();
            Conn = conn;
            License_User = user;
            License_Pwd = pwd;
        }

        /// <summary>
        /// Load handler. It only starts the spinner and the background load, so the form appears
        /// while the query is still running.
        /// </summary>
        private void a2c_dropshippingEksport_load(object sender, EventArgs e)
        {
            // The spinner is tied to the panel, so it is centred over the panel while the worker
            // runs.
            radWaitingBar1.AssociatedControl = panel;
            radWaitingBar1.StartWaiting();

            /* **************************************************** */
            /* Inicjujemy zmienne potrzebne do pobierania zamówień  */
            /* **************************************************** */
            bWload.RunWorkerAsync();
            /* **************************************************** */
        }

        /// <summary>
        /// The Import flags read here are the live values edited in the grid, because the grid is
        /// bound to the same OrderViewModel objects.
        /// </summary>
        private void butExport_Click(object sender, EventArgs e)
        {
            // Export starts only when at least one row is checked and no export is already
            // running. Otherwise the user just gets the "no orders" message.
            if (showOrder.Where(x => x.Import).Count() > 0 && !bWexport.IsBusy)
            {
                // The same spinner start as in Load, repeated because the load completion handler
                // stops it and hides it.
                radWaitingBar1.AssociatedControl = panel;
                radWaitingBar1.StartWaiting();
                // export receives the current showOrder and lOrders fields when DoWork starts, not
                // a copy made here.
                bWexport.RunWorkerAsync();
                return;
            }

            System.Windows.Forms.MessageBox.Show(this, "Brak zamówień do eksportu!", "Brak", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
        }

        /// <summary>
        /// CancelAsync is only a request. export checks it before each order, so an order already
        /// being sent to an API still finishes.
        /// </summary>
        private void butPrzerwa_Click(object sender, EventArgs e)
        {
            // Only marks the request locally; the worker is stopped by the CancelAsync call below.
            przerwij = true;
            // bWexport supports cancellation, so this sets CancellationPending. export checks it
            // only before a checked order, so unchecked orders after that point are still reported
            // until the loop reaches the next checked one.
            bWexport.CancelAsync();
        }

        /// <summary>
        /// Runs on a worker thread. It passes the worker on, and Zaladuj writes the outcome into
        /// fields for the completion handler.
        /// </summary>
        private void bWload_DoWork(object sender, DoWorkEventArgs e)
        {
            // The sender is bWload itself; it is handed on only so that it can be placed in
            // LoadInput.
            BackgroundWorker bw = (BackgroundWorker)sender;
            // Any exception that escapes Zaladuj would end DoWork; ZaladujZamowienia catches its
            // own errors and returns them as errMsg instead.
            Zaladuj(bw);
        }

        /// <summary>
        /// Stale locks are removed before loading, so orders left locked by a session that ended
        /// without cleanup show up again once their lock is over 30 minutes old.
        /// </summary>
        public void Zaladuj(BackgroundWorker bw)
        {
            /* **************************************************** */
            /* Usuwamy z tabeli operacji przeterminowane wpisy o    */
            /* zamówieniach, które były w trakcie przetwarzania     */
            /* **************************************************** */
            RemoveProcessing(IdUstawienia);
            /* **************************************************** */

            LoadResult result = ZaladujZamowienia(new LoadInput
            {
                worker = bw,
                evLog = this.evLog,
                IdUstawienia = this.IdUstawienia,
                uProdukty = this.uProdukty,
            });
            // These fields are written on the worker thread and read in bWload_RunWorkerCompleted,
            // which runs after DoWork has returned.
            this.errMsg = result.errMsg;
            // After a failed query, result.lOrders can still be null here while showOrder is an
            // empty list; the completion handler then closes the window because errMsg is set.
            this.iloscZamowien = result.iloscZamowien;
            // Holds every order the query returned, including orders locked elsewhere that are not
            // shown. Export walks this list, so such orders still get a report row.
            this.lOrders = result.lOrders;
            // Replaces the list instance. The grid is rebound to the new list in
            // bWload_RunWorkerCompleted, so a reload started from the menu does not mix old and
            // new rows.
            this.showOrder = result.showOrder;
        }

        /// <summary>
        /// Everything ZaladujZamowienia needs, gathered so that the static method touches no form
        /// state on the worker thread.
        /// </summary>
        public class LoadInput
        {
            public BackgroundWorker worker { get; set; }
            public emo.Core.Rejestry.Helpers.Produkty uProdukty { get; set; }
            public int IdUstawienia { get; set; }
            public emo.Core.Helpers.EventLogHelper evLog { get; set; }
        }

        /// <summary>
        /// Outcome of one load. An empty errMsg means success; lOrders is the raw query result and
        /// showOrder holds the grid rows built from it.
        /// </summary>
        public class LoadResult
        {
            public int iloscZamowien { get; set; }
            public List<emo.Core.web.OrderViewModel> showOrder { get; set; }
            public string errMsg { get; set; }
            public List<emoToolKit.Data.A2C.zamowienia> lOrders { get; set; }
        }

        /// <summary>
        /// Static and UI-free so it can run on the worker thread. It only reads the input object
        /// and returns everything through LoadResult.
        /// </summary>
        public static LoadResult ZaladujZamowienia(LoadInput input)
        {
            // The defaults make an empty query a success: no error, a count of 0 and an empty grid
            // list.
            var result = new LoadResult();
            result.errMsg = string.Empty;
            result.iloscZamowien = 0;
            result.showOrder = new List<OrderViewModel>();

            // Any exception outside the per-order try, such as a failed connection or a failed
            // status lookup, ends the whole load and only sets errMsg.
            try
            {
                /* **************************************************** */
                /* Pobieramy na dzień bieżący zamówienia od wskazanej   */
                /* daty, która jest ustawiona w parametrach programu    */
                /* **************************************************** */
                using (A2CModel db = new A2CModel(Main.GetConnStr(30)))
                {
                    // The look-back window is the configured ZamowieniaZPrzed plus five extra
                    // days. For example, with ZamowieniaZPrzed = 10 it loads orders dated within
                    // the last 15 days.
                    var dateOrder = DateTime.Now.AddDays(-1 * (input.uProdukty.ZamowieniaZPrzed + 5));

                    // Only orders whose lz_Wyslano is still null are loaded. A successful export
                    // sets it to true, so sent orders never come back here.
                    result.lOrders = db.zamowienia.Where(x => x.lz_Sklep == input.IdUstawienia && x.lz_Data >= dateOrder && x.lz_Wyslano == null).ToList();

                    /* **************************************************** */
                    /* Przelatujemy wszystkie pobrane z bazy zamówienia     */
                    /* Od razu doklejamy adres zamówienia                   */
                    /* **************************************************** */
                    if (result.lOrders.Count > 0)
                    {
                        // Counted before the lock check, so orders skipped as locked are still
                        // included.
                        result.iloscZamowien = result.lOrders.Count;

                        // For each order, three lookups run and then either a grid row plus a lock
                        // row is built, or the lock conflict is logged.
                        foreach (var dok in result.lOrders)
                        {
                            // Customer name for the grid, taken from the first address row of any
                            // type. The report in export takes its name from the type-2 row
                            // instead, so the two can differ.
                            var adres = db.zamowienia_adreses.Where(x => x.lza_Dokument == dok.lz_Id).Select(x => x.lza_Nazwa).FirstOrDefault();
                            // The tax number shown in the grid comes only from the type-2 address
                            // row. It is null when there is no such row or the field is empty.
                            var adresFaktury = db.zamowienia_adreses.Where(x => x.lza_Dokument == dok.lz_Id && x.lza_Typ == 2).Select(x => x.lza_NIP).FirstOrDefault();

                            // Looks for an order in the same shop whose lz_IdSklepu equals this
                            // order's lz_Id. If one exists, the row starts unchecked, is flagged
                            // as downloaded and shows that order's date and ERP number.
                            var uOrder = db.zamowienia.Where(x => x.lz_Sklep == input.IdUstawienia && x.lz_IdSklepu == dok.lz_Id).FirstOrDefault();

                            /* **************************************************** */
                            /* Dodany jest dodatkowy warunek, aby nie dodawac       */
                            /* tych zamowien, które sa juz dodane                   */
                            /* **************************************************** */
                            if (result.showOrder.Where(x => x.Id == dok.lz_Id).FirstOrDefault() == null)
                            {
                                /* **************************************************** */
                                /* Nie dodajemy zam., jeśli jest ono aktualnie          */
                                /* w trakcie przetwarzania                              */
                                /* **************************************************** */
                                var answerRemove = db.Documents_Processing.Where(x => x.proc_SklepId == input.IdUstawienia && x.proc_NumberId == dok.lz_Id && x.proc_TypeId == 1).FirstOrDefault();

                                // The status name stays empty when the shop has no status row
                                // whose st_SklepId matches the order's lz_Status.
                                string status = string.Empty;
                                // The status query runs twice, first to count and then to read the
                                // single row.
                                if (db.statusy.Where(x => x.st_Sklep == input.IdUstawienia && x.st_SklepId == dok.lz_Status).Count() > 0)
                                {
                                    // Single is safe here only because Count > 0 was checked
                                    // first. If two status rows match, Single throws and the outer
                                    // catch turns it into errMsg.
                                    status = db.statusy.Where(x => x.st_Sklep == input.IdUstawienia && x.st_SklepId == dok.lz_Status).Single().st_Nazwa;
                                }

                                // A lock found here is younger than 30 minutes, because
                                // RemoveProcessing ran just before. The order is neither listed
                                // nor locked again, yet it stays in lOrders, so export reports it
                                // as not found on the list and leaves that lock in place.
                                if (answerRemove != null)
                                {
                                    // Logged as an error entry with the order's id and shop
                                    // number; the load itself still succeeds.
                                    input.evLog?.WriteEntry($"Ex.GetOrders: [SklepId: {dok.lz_Id}, SklepNr: {dok.lz_NumerSklepu}] is processing", EventLogEntryType.Error);
                                }
                                else
                                {
                                    // Each order has its own try, so a failure while building one
                                    // row or saving its lock sets errMsg but lets the loop go on
                                    // to the remaining orders.
                                    try
                                    {
                                        // Filled from the order date by the TryParse below.
                                        DateTime dataZam;
                                        // Parses the date from its string form. If parsing fails,
                                        // dataZam stays DateTime.MinValue.
                                        DateTime.TryParse(dok.lz_Data.ToString(), out dataZam);

                                        // The grid row. Its Id is the order's lz_Id, which export
                                        // later uses to find the row.
                                        OrderViewModel addOrder = new OrderViewModel();
                                        addOrder.Id = dok.lz_Id;
                                        // An order that already has a matching order (uOrder)
                                        // starts unchecked. Every other order starts checked, so
                                        // pressing Export sends all new orders by default.
                                        addOrder.Import = uOrder != null ? false : true;
                                        // The ERP number comes from the matching order's
                                        // lz_Zamowienie and is 0 when there is no match or that
                                        // field is null.
                                        addOrder.IdERP = uOrder?.lz_Zamowienie != null ? uOrder.lz_Zamowienie.Value : 0;
                                        addOrder.Status = status;
                                        addOrder.Number = dok.lz_NumerSklepu;
                                        // The .Value reads throw when lz_Suma or lz_Zaplacono is
                                        // null. That happens before the row is added, so the order
                                        // is not listed, gets no lock, and the catch below sets
                                        // errMsg, which fails the whole load.
                                        addOrder.Total = dok.lz_Suma.Value;
                                        addOrder.PaidValue = dok.lz_Zaplacono.Value;
                                        // Each row shows PLN whatever the order's data holds.
                                        addOrder.Currency = "PLN";
                                        addOrder.Payment = dok.lz_Platnosc;
                                        addOrder.Delivery = dok.lz_Dostawa;
                                        addOrder.Date = dataZam;
                                        // May be null when the order has no address rows; the grid
                                        // cell is then empty.
                                        addOrder.Customer = adres;
                                        addOrder.TaxNumber = adresFaktury;
                                        // The Remove flag starts false. Unlike most columns, its
                                        // grid column is editable.
                                        addOrder.Remove = false;
                                        addOrder.Download = uOrder != null ? true : false;
                                        // 1900-01-01 stands for "never downloaded" in the
                                        // DateDownload column.
                                        addOrder.DateDownload = uOrder != null ? uOrder.lz_Data.Value : new DateTime(1900, 1, 1);
                                        addOrder.ChangeData = false;
                                        addOrder.ChangeStatus = false;
                                        addOrder.ChangePaid = false;
                                        addOrder.Email = string.IsNullOrWhiteSpace(dok.lz_eMail) ? $"{dok.lz_Id}@email.com" : dok.lz_eMail;

                                        result.showOrder.Add(addOrder);

                                        // The lock is written right after the row is added and
                                        // saved one order at a time, so a failure stops neither
                                        // the earlier locks nor the rows already listed.
                                        db.Documents_Processing.Add(new Document_Processing
                                        {
                                            proc_Date = DateTime.Now,
                                            proc_NumberId = dok.lz_Id,
                                            proc_Number = dok.lz_NumerSklepu,
                                            proc_SklepId = input.IdUstawienia,
                                            proc_TypeId = 1,
                                        });
                                        // Saving inside the loop stores each lock as soon as its
                                        // row exists, so locks for earlier orders are already in
                                        // the database if a later order fails.
                                        db.SaveChanges();
                                    }
                                    catch (Exception ex)
                                    {
                                        // Only the last failure is kept. Any non-empty errMsg
                                        // makes the completion handler treat the whole load as
                                        // failed.
                                        result.errMsg = $"Could not add Document_Processing!{ex.Message}";
                                    }
                                    /* **************************************************** */
                                }
                            }
                        }
                    }
                }

                /* **************************************************** */
            }
            catch (Exception ex)
            {
                // A connection failure is recognised by the provider's message text and shown as a
                // short "no database connection" message. Any other error is shown with its own
                // message.
                if (ex.Message.Contains("The underlying provider failed on"))
                {
                    // Loading then fails with a short Polish message about the missing database
                    // connection instead of the provider's text.
                    result.errMsg = "Brak połączenia z bazą danych!";
                }
                else
                {
                    // Any other failure passes its own message through to the error box or the
                    // event log.
                    result.errMsg = ex.Message;
                }
            }

            // The result is returned on both success and failure; callers tell the two apart only
            // by errMsg.
            return result;
        }

        /// <summary>
        /// Runs on the UI thread after Zaladuj has copied its results into the fields, so reading
        /// showOrder and errMsg here is ordered after the worker's writes.
        /// </summary>
        private void bWload_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            // The spinner is stopped and hidden on both outcomes, before the grid is shown or the
            // window closes.
            radWaitingBar1.StopWaiting();
            radWaitingBar1.Visible = false;

            // An empty errMsg means the load succeeded. Otherwise the window closes, with a
            // message box in interactive mode or an event-log entry in background mode.
            if (errMsg == string.Empty)
            {
                // If binding or the start of the automatic export throws, the window closes
                // without a message.
                try
                {
                    // The list is bound directly. Check edits in the grid change the Import
                    // property of the same objects that butExport_Click and export read.
                    dGVzam.DataSource = showOrder;
                    panel.Visible = true;

                    // For example, 10 orders loaded and 2 of them locked elsewhere gives the title
                    // "Pobieranie zamówień (10)" over 8 rows.
                    this.Text = $"Pobieranie zamówień ({iloscZamowien})";
                    // Background mode starts the export straight away and disables the whole form,
                    // so the user cannot change the checkboxes while it runs.
                    if (wTle)
                    {
                        // The buttons are set as they would be during an interactive export,
                        // although the form is disabled right after.
                        butPrzerwa.Enabled = true;
                        butExport.Enabled = false;
                        // This raises ProgressChanged before the worker starts. That handler reads
                        // only the number, so with 8 loaded orders the bar shows 12.50% and the
                        // text argument is not displayed.
                        bWexport.ReportProgress(1, "Przeglądanie pobranych zamówień...");

                        // A disabled form also takes no clicks on Przerwij, so an automatic export
                        // runs to the end unless something else cancels the worker.
                        this.Enabled = false;
                        // bWexport starts only after the grid is bound, so export sees the rows
                        // built by this load.
                        bWexport.RunWorkerAsync();
                    }
                    else
                    {
                        // Delays filtering by one second after typing, so the filter is not
                        // re-applied on every keystroke.
                        TimeAutoFilterDelay(dGVzam, 1000);
                    }
                }
                catch (Exception)
                {
                    // The panel is made visible and Export is disabled before closing, and
                    // FormClosing then releases the locks of the rows that were listed.
                    panel.Visible = true;
                    butExport.Enabled = false;
                    Close();
                }
            }
            else
            {
                // In interactive mode the user sees the error first, and closing then releases the
                // locks of any rows listed before the failure.
                if (!wTle)
                {
                    // The message box shows the load error text, such as the no-connection message
                    // or an exception message.
                    System.Windows.Forms.MessageBox.Show(this, "Błąd pobierania zamówień!" + Environment.NewLine + errMsg, "Błąd", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    butExport.Enabled = false;
                    Close();
                }
                else
                {
                    // No message box appears in background mode, so the error is recorded only
                    // when a logger was supplied.
                    if (this.evLog != null)
                    {
                        evLog.WriteEntry("Błąd pobierania zamówień!" + Environment.NewLine + errMsg, EventLogEntryType.Error);
                    }

                    // Closing goes through FormClosing, which is not blocked here because bWload
                    // has already finished.
                    Close();
                }
            }
        }

        /// <summary>
        /// Runs on the worker thread. Only the static export touches the database, and this method
        /// copies its result back into the fields.
        /// </summary>
        private void bWexport_DoWork(object sender, DoWorkEventArgs e)
        {
            // The input object hands over the live showOrder list, so export sees the checkbox
            // state as it is at this moment.
            ExportResult result = export(new ExportInput
            {
                worker = (BackgroundWorker)sender,
                Conn = this.Conn,
                evLog = this.evLog,
                IdUstawienia = this.IdUstawienia,
                uProdukty = this.uProdukty,
                lOrders = this.lOrders,
                showOrder = this.showOrder,
            });
            // The result fields are copied back before RunWorkerCompleted fires, and the report
            // window reads showReport there.
            errMsg = result.errMsg;
            // export returns false here in every case, so this line clears any earlier Przerwij
            // request.
            przerwij = result.przerwij;
            // Replaces the report list that the completion handler passes to the report window.
            showReport = result.showReport;
        }

        /// <summary>
        /// Data that export reads. showOrder and lOrders are the form's own lists, not copies, so
        /// grid edits made during export can still affect orders that come later in the loop.
        /// </summary>
        public class ExportInput
        {
            public BackgroundWorker worker { get; set; }
            public emo.Core.Rejestry.Helpers.Produkty uProdukty { get; set; }
            public int IdUstawienia { get; set; }
            public emo.Core.Helpers.EventLogHelper evLog { get; set; }
            public System.Data.SqlClient.SqlConnection Conn { get; set; }
            public List<emo.Core.web.OrderViewModel> showOrder { get; set; }
            public List<emoToolKit.Data.A2C.zamowienia> lOrders { get; set; }
        }

        /// <summary>
        /// Outcome of one export. showReport holds the per-order rows; errMsg holds only what the
        /// last processed order left in it.
        /// </summary>
        public class ExportResult
        {
            public List<emo.Core.web.ReportViewModel> showReport { get; set; }
            public string errMsg { get; set; }
            public bool przerwij { get; set; }
        }

        /// <summary>
        /// Plain holder of a product's SKU, quantity, name, price and tax values and a distributor
        /// id, with settable properties only.
        /// </summary>
        public class Product
        {
            public string ProductSku { get; set; }
            public decimal ProductQty { get; set; }
            public string ProductName { get; set; }
            public decimal ProductPriceTax { get; set; }
            public decimal ProductTax { get; set; }
            public decimal ProductPriceTaxSum { get; set; }
            public int DistributorId { get; set; }
        }

        /// <summary>
        /// Static and UI-free. It processes each loaded order in turn, and every loaded order gets
        /// exactly one report row: sent, failed, skipped or unchecked. At the end it releases the
        /// locks of all listed orders.
        /// </summary>
        public static ExportResult export(ExportInput input)
        {
            // The result is created before the try, so the method returns it even when the outer
            // catch runs.
            ExportResult result = new ExportResult();
            // Reset again at the start of each order, so a message belongs only to the order being
            // processed.
            result.errMsg = string.Empty;

            try
            {
                // Report rows are added in lOrders order, one per order the loop reaches.
                result.showReport = new List<ReportViewModel>();

                // One-based counter of processed orders, passed to ReportProgress.
                int step = 1;

                /* **************************************************** */
                /// B2B
                string B2BCustomerAdress;
                // The B2B values copied here fill the invoice address of each order sent. That
                // happens whatever B2BEnable is set to, so the invoice goes out with the B2B data
                // and the country PL.
                string B2BCustomerAdressLok;
                string B2BCustomerAdressNr;
                string B2BCustomerCity;
                string B2BCustomerName;
                string B2BCustomerPostCode;
                string B2BCustomerPhone;
                string B2BCustomerMail;
                string B2BCustomerFirstName;
                string B2BCustomerLastName;
                // These settings are read once per export run, so changing them mid-run has no
                // effect until the next run.
                bool dropshipping = input.uProdukty.DropShippingEnable;
                // When false, the API receives an empty comment instead of the order's lz_Uwagi.
                bool sendNote = input.uProdukty.DropShippingSendNote;
                // This one switch controls both the required-field check on each order and the
                // replacement of the delivery address with B2B data.
                bool B2BEnable;

                B2BCustomerAdress = input.uProdukty.B2BCustomerAdress;
                B2BCustomerAdressLok = input.uProdukty.B2BCustomerAdressLok;
                B2BCustomerAdressNr = input.uProdukty.B2BCustomerAdressNr;
                B2BCustomerCity = input.uProdukty.B2BCustomerCity;
                B2BCustomerName = input.uProdukty.B2BCustomerName;
                B2BCustomerPostCode = input.uProdukty.B2BCustomerPostCode;
                B2BCustomerPhone = input.uProdukty.B2BCustomerPhone;
                B2BCustomerMail = input.uProdukty.B2BCustomerMail;
                B2BCustomerFirstName = input.uProdukty.B2BCustomerFirstName;
                B2BCustomerLastName = input.uProdukty.B2BCustomerLastName;
                // Read from B2BWyslijDaneJakoWysylka.
                B2BEnable = input.uProdukty.B2BWyslijDaneJakoWysylka;

                /* **************************************************** */
                /// POBIERAMY LISTE DYSTRYBUTORÓW DLA SKLEPU
                /// **************************************************** */
                using (A2CModel db = new A2CModel(Main.GetConnStr(30)))
                {
                    // Delivery and payment methods for each distributor of this shop, loaded once
                    // and matched per order by distributor id.
                    var lOrderMetodsForDistributor = db.dystrybutor_orders.Where(x => x.dorder_Sklep == input.IdUstawienia).ToList();

                    // Login settings for the distributor APIs: the shop's settings stored under
                    // the DropShipping path, passed to every distributor object.
                    var distList = db.sklepy_ustawienia.Where(x => x.su_Sklep == input.IdUstawienia && x.su_Path == "DropShipping")
                    .Select(t => new emoToolKit.DropShipping.Authorization.AuthObject
                    {
                        Name = t.su_Name,
                        Value = t.su_Value,
                    }).ToList();

                    // The loop runs over every loaded order, not only the listed ones. Orders
                    // locked elsewhere and unchecked orders still pass through and get a report
                    // row in the else branch.
                    foreach (var dr in input.lOrders)
                    {
                        /* **************************************************** */
                        /// ZACZYNAMY PROCES IMPORTU
                        /// **************************************************** */
                        result.errMsg = string.Empty;
                        // The item count written into each report row's Ilosc column.
                        int iloscPozycji = 0;

                        /* **************************************************** */
                        /* Przygotowujemy dokument do eksportu                  */
                        /* (Klasa dok)                                          */
                        /* **************************************************** */
                        emo.Core.web.dok doc = new emo.Core.web.dok();

                        /* **************************************************** */

                        /* **************************************************** */
                        /* Przygotowujemy do eksportu kilka zmiennych           */
                        /*                                                      */
                        /* iloscPozycji - licznik pozycji                       */
                        /* **************************************************** */
                        doc.Id = dr.lz_Id;

                        /* **************************************************** */
                        /* Pobieramy adres zamówienia (typ:2) oraz adres (typ:3)*/
                        /* jesli adres (3) nie zostanie znaleziony,             */
                        /* używamy adresu (2)                                   */
                        /* **************************************************** */
                        var drAdresView = db.zamowienia_adreses.Where(x => x.lza_Dokument == dr.lz_Id && x.lza_Typ == 2).ToList().FirstOrDefault();
                        // The type-3 address is used for delivery when present. Otherwise the
                        // type-2 address is used for delivery as well.
                        var drInvoiceView = db.zamowienia_adreses.Where(x => x.lza_Dokument == dr.lz_Id && x.lza_Typ == 3).ToList().FirstOrDefault();
                        if (drInvoiceView == null)
                        {
                            // With no type-3 row, both variables point to the type-2 row. When
                            // neither row exists, the API input cannot be built, and that order
                            // ends in the exception report row.
                            drInvoiceView = drAdresView;
                        }
                        // The name given to doc here is the Klient value in every report row for
                        // this order.
                        if (drAdresView != null)
                        {
                            doc.F_Nazwa = drAdresView.lza_Nazwa;
                        }
                        else
                        {
                            // "Faktura" is used as the report's customer name when the order has
                            // no type-2 address.
                            doc.F_Nazwa = "Faktura";
                        }
                        /* **************************************************** */

                        var IsImport = false;

                        /* **************************************************** */
                        // SPRAWDZAMY ZAZNACZENIE CHECKBOX DLA ZAM. W DATAGRIDVIEW
                        /* **************************************************** */
                        var fOrderModel = input.showOrder.Where(x => x.Id == doc.Id).FirstOrDefault();
                        // A null result means the order was not listed, which happens when a lock
                        // was found during loading; such an order is never sent.
                        if (fOrderModel != null)
                        {
                            // IsImport becomes true only for listed rows whose Import checkbox is
                            // ticked.
                            if (fOrderModel.Import)
                            {
                                IsImport = fOrderModel.Import;
                            }
                        }

                        /* **************************************************** */
                        // TYLKO DLA [B2B]
                        /* **************************************************** */
                        if (B2BEnable)
                        {
                            // These checks run for every order, checked or not, and each failed
                            // one overwrites errMsg. For example, with both phone and e-mail
                            // empty, the message kept is the one for B2BCustomerMail, and every
                            // order in the run is skipped.
                            if (string.IsNullOrWhiteSpace(input.uProdukty.B2BCustomer))
                            {
                                result.errMsg = "B2BCustomer jest wymagany, ale pusty w zmiennej.";
                                IsImport = false;
                            }
                            if (string.IsNullOrWhiteSpace(input.uProdukty.B2BCustomerName))
                            {
                                result.errMsg = "B2BCustomerName jest wymagany, ale pusty w zmiennej.";
                                IsImport = false;
                            }
                            if (string.IsNullOrWhiteSpace(input.uProdukty.B2BCustomerAdress))
                            {
                                result.errMsg = "B2BCustomerAdress jest wymagany, ale pusty w zmiennej.";
                                IsImport = false;
                            }
                            if (string.IsNullOrWhiteSpace(input.uProdukty.B2BCustomerAdressNr))
                            {
                                result.errMsg = "B2BCustomerAdressNr jest wymagany, ale pusty w zmiennej.";
                                IsImport = false;
                            }
                            if (string.IsNullOrWhiteSpace(input.uProdukty.B2BCustomerPostCode))
                            {
                                result.errMsg = "B2BCustomerPostCode jest wymagany, ale pusty w zmiennej.";
                                IsImport = false;
                            }
                            if (string.IsNullOrWhiteSpace(input.uProdukty.B2BCustomerCity))
                            {
                                result.errMsg = "B2BCustomerCity jest wymagany, ale pusty w zmiennej.";
                                IsImport = false;
                            }
                            if (string.IsNullOrWhiteSpace(input.uProdukty.B2BCustomerPhone))
                            {
                                result.errMsg = "B2BCustomerPhone jest wymagany, ale pusty w zmiennej.";
                                IsImport = false;
                            }
                            if (string.IsNullOrWhiteSpace(input.uProdukty.B2BCustomerMail))
                            {
                                result.errMsg = "B2BCustomerMail jest wymagany, ale pusty w zmiennej.";
                                IsImport = false;
                            }
                            if (string.IsNullOrWhiteSpace(input.uProdukty.B2BCustomerFirstName))
                            {
                                result.errMsg = "B2BCustomerFirstName jest wymagany, ale pusty w zmiennej.";
                                IsImport = false;
                            }
                            if (string.IsNullOrWhiteSpace(input.uProdukty.B2BCustomerLastName))
                            {
                                result.errMsg = "B2BCustomerLastName jest wymagany, ale pusty w zmiennej.";
                                IsImport = false;
                            }
                        }
                        /* **************************************************** */
                        if (IsImport)
                        {
                            /* **************************************************** */
                            /* Sprawdzamy, czy eksport nie został przerwany         */
                            /* **************************************************** */
                            if (input.worker.CancellationPending) break;

                            // Failures inside a checked order end up in the catch below. That
                            // order gets an exception row, and the loop moves on to the next one.
                            try
                            {
                                /* **************************************************** */
                                /* Grupa produktów dystrybutorów                        */
                                /* **************************************************** */

                                var lLines = db.zamowienia_linies.Where(t => t.lzl_Document == dr.lz_Id).GroupBy(x => x.lzl_Distributor, x => x).Select(x => x.Key).FirstOrDefault();

                                /* **************************************************** */
                                var dist = lLines;

                                // The first distributor key of the order's lines is used. A null
                                // key converts to an empty string, which leads to the
                                // no-distributor report row.
                                if (Convert.ToString(dist) != string.Empty)
                                {
                                    /* **************************************************** */
                                    /* SPRAWDZAMY CZY ZAMÓWIENIE ZAWIERA PRODUKTY           */
                                    /* OD WIĘCEJ NIŻ JEDNEGO DYSTRYBUTORA                   */
                                    /* Jeżeli tak, wyświetlamy informacje                   */
                                    /* **************************************************** */
                                    var ServicesListExists = db.zamowienia_linies.Where(t => t.lzl_Document == dr.lz_Id).GroupBy(x => x.lzl_Distributor, x => x).Select(x => x.Key).ToList();

                                    // An order whose lines span more than one distributor is not
                                    // sent. It is only reported, along with the names of those
                                    // distributors.
                                    if (ServicesListExists.Count() > 1)
                                    {
                                        // Only names found in sl_dystrybutor are listed, so the
                                        // message can name fewer distributors than there are
                                        // groups.
                                        var distName = new List<String>();

                                        // The ids are cast to int for the lookup, so each group
                                        // key must be convertible to int.
                                        foreach (var d in ServicesListExists)
                                        {
                                            // Distributor ids with no sl_dystrybutor row are
                                            // simply left out of the listed names.
                                            var distDB = db.sl_dystrybutor.Where(x => x.dyst_Id == (int)d).FirstOrDefault();

                                            // A null row just drops that id from the message.
                                            if (distDB != null)
                                            {
                                                distName.Add(distDB.dyst_Nazwa);
                                            }
                                        }

                                        /* **************************************************** */
                                        /* Uzupełniamy raport o nazwy dystrybutorów, które      */
                                        /* znajdują się w tym zamówieniu, i go nie eksportujemy */
                                        /* **************************************************** */

                                        ReportViewModel w = new ReportViewModel();
                                        // The report uses the shop order number, not the
                                        // distributor's, because nothing was sent.
                                        w.Id = doc.Id;
                                        w.Klient = doc.F_Nazwa;
                                        w.Zamowienie = dr.lz_NumerSklepu;
                                        w.Dostawa = dr.lz_Dostawa;
                                        w.Ilosc = iloscPozycji;
                                        w.Kwota = dr.lz_Suma.Value;
                                        // WebAPI false marks that no API call was made for this
                                        // order.
                                        w.WebAPI = false;
                                        w.Aktualizacja = false;
                                        w.Komunikat = $"Zawiera produkty od dystrybutorów: {string.Join(", ", distName)}";
                                        result.showReport.Add(w);

                                        // Clears errMsg, so the final ExportResult does not carry
                                        // over a value for an order that was only reported.
                                        result.errMsg = string.Empty;

                                        if (input.evLog != null)
                                        {
                                            input.evLog.WriteEntry(w.Komunikat, EventLogEntryType.Error);
                                        }
                                        /* **************************************************** */
                                    }
                                    else
                                    {
                                        // Picks the API client for this distributor id.
                                        // Distributors without an implementation are reported and
                                        // not sent.
                                        var DistObjectList = emoToolKit.DropShipping.Fabryka.Wybierz((int)dist);

                                        // Distributors without an implementation are not sent to,
                                        // and get a report row that names the distributor.
                                        if (DistObjectList.IsImplemented())
                                        {
                                            // Payment is matched by the order's payment name. With
                                            // no mapping, the distributor's default payment method
                                            // from ometod is used.
                                            var paymentMap = db.Payments_Maps.Where(x => x.Payment.payment_Name == dr.lz_Platnosc).FirstOrDefault();

                                            /* **************************************************** */
                                            /* SZUKAMY METODY WYSYŁKI DLA DYSTRYBUTORA              */
                                            /* **************************************************** */
                                            var ometod = lOrderMetodsForDistributor.Where(x => x.dorder_Distributor == dist).FirstOrDefault();
                                            /* **************************************************** */

                                            /* **************************************************** */
                                            /// TWORZYMY OBIEKT Z DANYMI RESTOWYMI DLA API
                                            /// **************************************************** */
                                            var dataInput = new Input
                                            {
                                                Delivery = new Adress
                                                {
                                                    Country = drInvoiceView.lza_Kraj,
                                                    City = drInvoiceView.lza_Miasto,
                                                    DeliveryPoint = !string.IsNullOrEmpty(dr.lz_Paczkomat) ? dr.lz_Paczkomat : string.Empty,
                                                    Email = drInvoiceView.lza_Email,
                                                    FirstName = drInvoiceView.lza_Imie,
                                                    LastName = drInvoiceView.lza_Nazwisko,
                                                    Name = drInvoiceView.lza_Nazwa,
                                                    Phone = drInvoiceView.lza_Telefon,
                                                    Postcode = drInvoiceView.lza_Kod,
                                                    Street = drInvoiceView.lza_Ulica,
                                                    CompanyName = !string.IsNullOrWhiteSpace(drAdresView?.lza_NIP) ? drAdresView.lza_Nazwa : string.Empty,
                                                    VATNumber = drAdresView?.lza_NIP
                                                },
                                                Invoice = new Adress
                                                {
                                                    Country = "PL",
                                                    City = B2BCustomerCity,
                                                    DeliveryPoint = string.Empty,
                                                    Email = B2BCustomerMail,
                                                    FirstName = B2BCustomerFirstName,
                                                    LastName = B2BCustomerLastName,
                                                    Name = B2BCustomerName,
                                                    Phone = B2BCustomerPhone,
                                                    Postcode = B2BCustomerPostCode,
                                                    Street = B2BCustomerAdress,
                                                    StreetNr = B2BCustomerAdressNr,
                                                    StreetLok = B2BCustomerAdressLok,
                                                },
                                                DeliveryMethod = ometod.dorder_Delivery,
                                                DeliveryMethodOrginal = dr.lz_Dostawa,
                                                Lines = new List<Line>(),
                                                PaymentMethod = paymentMap != null ? paymentMap.sl_payment.pay_Code : ometod.dorder_Payment,
                                                Number = dr.lz_NumerSklepu,
                                                DropShipping = dropshipping,
                                                Comments = sendNote ? dr.lz_Uwagi : string.Empty,
                                                SumTotal = dr.lz_Suma.GetValueOrDefault(),
                                            };

                                            /* **************************************************** */
                                            /* jeżeli włączono wysyłkę danych B2B,                  */
                                            /* uzupełniamy adres dostawy o zmienne B2B              */
                                            /* **************************************************** */
                                            if (B2BEnable)
                                            {
                                                // The delivery address is replaced with B2B data
                                                // only when all ten B2B fields are filled; otherwise
                                                // the customer's address stays. Reaching this point
                                                // already required those fields, because of the
                                                // check above.
                                                if (string.IsNullOrWhiteSpace(input.uProdukty.B2BCustomer)
                                                    || string.IsNullOrWhiteSpace(input.uProdukty.B2BCustomerName)
                                                    || string.IsNullOrWhiteSpace(input.uProdukty.B2BCustomerAdress)
                                                    || string.IsNullOrWhiteSpace(input.uProdukty.B2BCustomerAdressNr)
                                                    || string.IsNullOrWhiteSpace(input.uProdukty.B2BCustomerPostCode)
                                                    || string.IsNullOrWhiteSpace(input.uProdukty.B2BCustomerCity)
                                                    || string.IsNullOrWhiteSpace(input.uProdukty.B2BCustomerPhone)
                                                    || string.IsNullOrWhiteSpace(input.uProdukty.B2BCustomerMail)
                                                    || string.IsNullOrWhiteSpace(input.uProdukty.B2BCustomerFirstName)
                                                    || string.IsNullOrWhiteSpace(input.uProdukty.B2BCustomerLastName))
                                                {
                                                }
                                                else
                                                {
                                                    // All ten B2B fields are filled here, so the whole
                                                    // delivery address is overwritten. The country
                                                    // becomes PL and any parcel locker taken from the
                                                    // order is cleared.
                                                    dataInput.Delivery.Country = "PL";
                                                    dataInput.Delivery.City = input.uProdukty.B2BCustomerCity;
                                                    dataInput.Delivery.DeliveryPoint = string.Empty;
                                                    dataInput.Delivery.Email = input.uProdukty.B2BCustomerMail;
                                                    dataInput.Delivery.FirstName = input.uProdukty.B2BCustomerFirstName;
                                                    dataInput.Delivery.LastName = input.uProdukty.B2BCustomerLastName;
                                                    dataInput.Delivery.Name = input.uProdukty.B2BCustomerName;
                                                    dataInput.Delivery.Phone = input.uProdukty.B2BCustomerPhone;
                                                    dataInput.Delivery.Postcode = input.uProdukty.B2BCustomerPostCode;
                                                    // The street is joined with no separator, plus
                                                    // "/flat" only when a flat number is set. For
                                                    // example, "Polna" + "5" + "/2" gives "Polna5/2".
                                                    dataInput.Delivery.Street = input.uProdukty.B2BCustomerAdress + input.uProdukty.B2BCustomerAdressNr + (!string.IsNullOrWhiteSpace(input.uProdukty.B2BCustomerAdressLok) ? "/" + input.uProdukty.B2BCustomerAdressLok : string.Empty);
                                                    // The B2B customer name is sent as the company name,
                                                    // and B2BCustomer is sent as the VAT number, in
                                                    // place of the order's own NIP data.
                                                    dataInput.Delivery.CompanyName = input.uProdukty.B2BCustomerName;
                                                    // The order's own type-2 NIP and company name, set
                                                    // earlier in the delivery address, are replaced
                                                    // here.
                                                    dataInput.Delivery.VATNumber = input.uProdukty.B2BCustomer;
                                                }
                                            }
                                            /* **************************************************** */
                                            var prod = db.zamowienia_linies.Where(t => t.lzl_Document == doc.Id);
                                            // Each order line is sent with its SKU as both name
                                            // and SKU, its own price and quantity, and "szt." as
                                            // the fixed unit.
                                            dataInput.Lines = prod.Select(a2c => new emoToolKit.DropShipping.Line
                                            {
                                                Name = a2c.lzl_SKU,
                                                Price = a2c.lzl_Price,
                                                Qty = a2c.lzl_Qty,
                                                SKU = a2c.lzl_SKU,
                                                Unit = "szt.",
                                            }).ToList();

                                            /* **************************************************** */
                                            /// WYSŁANIE PARAMETRÓW DO API
                                            /// **************************************************** */
                                            DistObjectList.GetLogin(distList);
                                            // Login settings are passed to the distributor object
                                            // for each order, right before its order call.
                                            // MakeOrder reports failure through
                                            // responseOrderApi.Error and ErrMsg rather than by
                                            // throwing, and such a failure is written to the
                                            // report below.
                                            var responseOrderApi = DistObjectList.MakeOrder(dataInput);
                                            /* **************************************************** */

                                            if (!responseOrderApi.Error)
                                            {
                                                /* **************************************************** */
                                                /// OZNACZAMY, ŻE ZAM. PRZESŁANO DO INTERFEJSU SKLEPU (DyStR.)
                                                /// **************************************************** */
                                                db.zamowienia
                                                    .Where(x => x.lz_Id == dr.lz_Id && x.lz_Sklep == input.IdUstawienia)
                                                    .UpdateFromQuery(x => new emoToolKit.Data.A2C.zamowienia { lz_Wyslano = true });
                                                /* **************************************************** */

                                                /* **************************************************** */
                                                /// DODAJEMY ZAM. DO PRZESŁANYCH DOKUMENTÓW
                                                /// **************************************************** */
                                                var documents = new[]
                                                {
                                                    new Document()
                                                    {
                                                        // The distributor's order number and ID are stored
                                                        // against the shop order id, with doc_TypeId 0.
                                                        doc_Number = responseOrderApi.OrderNumber,
                                                        doc_SklepId = input.IdUstawienia,
                                                        doc_TypeId = 0,
                                                        dok_Date = DateTime.Now,
                                                        dok_NumberId = (long)responseOrderApi.OrderID,
                                                        dok_SubiektId = (int)dr.lz_Id,
                                                    }
                                                };

                                                // The sent flag is written before this insert. If
                                                // the insert throws, the order stays marked as sent
                                                // and will not be listed again, and its report row
                                                // is the exception row from the catch.
                                                db.BulkInsert(documents);
                                                /* **************************************************** */
                                            }
                                            /* **************************************************** */
                                            /// TWORZYMY RAPORT WYŚWIETLAJĄCY INFORMACJE O DODANYCH ZAM.
                                            /// **************************************************** */
                                            ReportViewModel u = new ReportViewModel();
                                            // The report row is built for both API outcomes; only
                                            // WebAPI and Komunikat depend on the response.
                                            u.Id = doc.Id;
                                            u.Klient = doc.F_Nazwa;
                                            u.Zamowienie = dr.lz_NumerSklepu;
                                            u.Dostawa = dr.lz_Dostawa;
                                            u.Ilosc = iloscPozycji;
                                            u.Kwota = dr.lz_Suma.Value;
                                            // A report row is added whether the API call succeeded
                                            // or not. On failure it carries the API's error
                                            // message.
                                            u.WebAPI = responseOrderApi.Error ? false : true;
                                            u.Aktualizacja = false;
                                            u.Komunikat = responseOrderApi.Error ? responseOrderApi.ErrMsg : string.Empty;
                                            result.showReport.Add(u);

                                            // Clears errMsg after a processed order, so the final
                                            // result ends empty when the last order was handled.
                                            result.errMsg = string.Empty;
                                        }
                                        else
                                        {
                                            // Stays empty when the distributor id has no
                                            // sl_dystrybutor row, which gives the message
                                            // "Dystrybutor:  nie posiada implementacji
                                            // dropshipping!" with a blank name.
                                            string distributorName = string.Empty;
                                            // dist is cast to int here, as in the
                                            // multi-distributor lookup.
                                            var currentDistributorDropShipping = db.sl_dystrybutor.Where(x => x.dyst_Id == (int)dist).FirstOrDefault();
                                            if (currentDistributorDropShipping != null)
                                            {
                                                distributorName = currentDistributorDropShipping.dyst_Nazwa;
                                            }
                                            /* **************************************************** */
                                            ReportViewModel w = new ReportViewModel();
                                            w.Id = doc.Id;
                                            w.Klient = doc.F_Nazwa;
                                            w.Zamowienie = dr.lz_NumerSklepu;
                                            w.Dostawa = dr.lz_Dostawa;
                                            w.Ilosc = iloscPozycji;
                                            w.Kwota = dr.lz_Suma.Value;
                                            // WebAPI false matches the other branches where no API
                                            // call was made.
                                            w.WebAPI = false;
                                            w.Aktualizacja = false;
                                            w.Komunikat = $"Dystrybutor: {distributorName} nie posiada implementacji dropshipping!";
                                            result.showReport.Add(w);

                                            result.errMsg = string.Empty;

                                            if (input.evLog != null)
                                            {
                                                input.evLog.WriteEntry(w.Komunikat, EventLogEntryType.Error);
                                            }
                                            /* **************************************************** */
                                        }
                                    }
                                    /* **************************************************** */
                                }
                                else
                                {
                                    /* **************************************************** */
                                    /* JEŻELI W ZAMÓWIENIU NIE JEST ZAWARTY                 */
                                    /* ŻADEN PRODUKT OD DYSTRYBUTORA                        */
                                    /* INFORMUJEMY O TYM W RAPORCIE PO ZAKOŃCZONEJ OPERACJI */
                                    /* **************************************************** */
                                    ReportViewModel w = new ReportViewModel();
                                    // Id comes from the order itself here. It holds the same value
                                    // as doc.Id.
                                    w.Id = dr.lz_Id;
                                    w.Klient = doc.F_Nazwa;
                                    w.Zamowienie = dr.lz_NumerSklepu;
                                    w.Dostawa = dr.lz_Dostawa;
                                    w.Ilosc = iloscPozycji;
                                    w.Kwota = dr.lz_Suma.Value;
                                    w.WebAPI = false;
                                    w.Aktualizacja = false;
                                    w.Komunikat = "Nie posiada żadnego dystrybutora!";
                                    result.showReport.Add(w);

                                    result.errMsg = string.Empty;

                                    if (input.evLog != null)
                                    {
                                        input.evLog.WriteEntry(w.Komunikat, EventLogEntryType.Error);
                                    }
                                    /* **************************************************** */
                                }

                                /* **************************************************** */
                            }
                            catch (Exception ex)
                            {
                                /* **************************************************** */
                                /* ex.Message - Zawiera komunikat błedu                 */
                                /* ex.StackTrace - Zawiera linie w kodzie gdzie został  */
                                /*                 wygenerowany wyjątek                 */
                                /* **************************************************** */

                                string msgEx = string.Format("{0}Id: {1} <-> Error: {2} <-> ERP: {3}", Environment.NewLine, dr.lz_NumerSklepu, result.errMsg, ex.Message);

                                // This catch also receives the null-reference errors raised when
                                // an order has no address rows or when its distributor has no
                                // dystrybutor_orders row for this shop, because both are
                                // dereferenced while the API input is built.
                                if (input.evLog != null)
                                {
                                    input.evLog.WriteEntry(msgEx, EventLogEntryType.Error);
                                }

                                // The exception row also sets Transakcja and Subiekt to false,
                                // which the other branches leave at their defaults.
                                ReportViewModel w = new ReportViewModel();
                                w.Id = doc.Id;
                                w.Klient = doc.F_Nazwa;
                                w.Zamowienie = dr.lz_NumerSklepu;
                                w.Dostawa = dr.lz_Dostawa;
                                w.Ilosc = iloscPozycji;
                                w.Kwota = dr.lz_Suma.Value;
                                w.Transakcja = false;
                                w.Subiekt = false;
                                w.WebAPI = false;
                                w.Aktualizacja = false;
                                // The report message carries both the exception text and its stack
                                // trace, so the report window can show where the failure happened.
                                w.Komunikat = $"{ex.Message}{Environment.NewLine}{ex.StackTrace}";
                                result.showReport.Add(w);
                            }
                            /* **************************************************** */
                        }
                        else
                        {
                            // Reached for orders that are not listed, not checked, or blocked by
                            // the B2B check; no API call is made.
                            ReportViewModel w = new ReportViewModel();
                            w.Id = dr.lz_Id;
                            w.Klient = doc.F_Nazwa;
                            // The order number column shows this fixed text in place of the shop
                            // number, even for orders that are listed but unchecked.
                            w.Zamowienie = "Nie znaleziono na liście";
                            w.Dostawa = dr.lz_Dostawa;
                            w.Ilosc = iloscPozycji;
                            w.Kwota = dr.lz_Suma.Value;
                            w.Transakcja = false;
                            w.Subiekt = false;
                            w.WebAPI = false;
                            w.Aktualizacja = false;
                            // For an unchecked or skipped order the message is empty, unless B2B
                            // validation failed; then it carries the last missing-field message.
                            w.Komunikat = !string.IsNullOrWhiteSpace(result.errMsg) ? $"Błąd NIP, przerwano proces: {result.errMsg}" : string.Empty;

                            // Each order that reaches this branch gets exactly one row, so the
                            // report covers every loaded order up to a cancellation.
                            result.showReport.Add(w);
                        }

                        /* **************************************************** */
                        /* informacja wyświetlana jako procent                  */
                        /* ile jest wykonane przez program aktualnie            */
                        /* zamówień                                             */
                        /* **************************************************** */
                        input.worker.ReportProgress(step);
                        // step counts every order the loop finishes, sent or skipped. For example,
                        // with 8 orders the last call passes 8, which ProgressChanged shows as
                        // 100%.
                        step++;
                        /* **************************************************** */
                    }
                }

                // Locks are released for every listed order, sent or not, so the next load can
                // list the unsent ones again. This runs on a fresh context after the send loop,
                // and also after cancellation.
                using (A2CModel db = new A2CModel(Main.GetConnStr(30)))
                {
                    // Only orders that are in the grid are released. Locks belonging to orders
                    // that loading skipped as locked elsewhere are left alone.
                    foreach (var zDok in input.lOrders.Where(o => input.showOrder.Any(s => s.Id == o.lz_Id)))
                    {
                        /* **************************************************** */
                        /* USUWAMY ZAMÓWIENIA Z TABELI PROCESSING               */
                        /* **************************************************** */
                        var entityToDelete = db.Documents_Processing
                            .Where(x => x.proc_NumberId == zDok.lz_Id && x.proc_SklepId == input.IdUstawienia && x.proc_TypeId == 1)
                            .ToList();
                        // Deletes all type-1 lock rows for the order in this shop, including any
                        // duplicates.
                        db.BulkDelete(entityToDelete);
                        /* **************************************************** */
                    }
                }
                /* **************************************************** */
                foreach (var r in result.showReport)
                {
                    // The Shop column is always left blank in the report.
                    r.Shop = string.Empty;
                }
            }
            catch (Exception ex)
            {
                // An exception here ends the run. Report rows collected so far are kept, but the
                // lock release may not have run.
                if (input.evLog != null)
                {
                    // The outer failure goes only to the event log. The completion handler still
                    // opens the report with whatever rows were collected.
                    input.evLog.WriteEntry($"BG: {ex.Message}", EventLogEntryType.Error);
                }
            }

            // Always false on return, whatever was requested.
            result.przerwij = false;

            // When the worker is cancelled, the result is the same shape as for a completed run,
            // with rows only for the orders reached before the break.
            return result;
        }

        /// <summary>
        /// Runs on the UI thread for each ReportProgress call from export and for the single call
        /// made before an automatic export starts.
        /// </summary>
        private void bWexport_ProgressChanged(object sender, ProgressChangedEventArgs e)
        {
            // The sender is cast but not needed to compute the percentage.
            BackgroundWorker bw = (BackgroundWorker)sender;

            // Stays 0 when nothing was loaded, and then the bar text is left unchanged.
            decimal proc = 0;
            // The divisor is the number of loaded orders, not the number of checked ones, so
            // unchecked and skipped orders also count toward 100%.
            int lZam = lOrders.Count();

            if (lZam > 0)
            {
                // The count of finished orders divided by the number loaded, as a percentage
                // rounded to 2 places. For example, 3 of 8 gives 37.50%.
                proc = decimal.Round(((decimal)e.ProgressPercentage / (decimal)lZam) * 100, 2);
                // The label shows the percentage with two decimals, for example "Trwa Eksport ...
                // 37.50%".
                radWaitingBar1.Text = $"Trwa Eksport ... {proc}%";
            }
        }

        /// <summary>
        /// Runs on the UI thread after bWexport_DoWork has copied showReport and the other results
        /// into the fields.
        /// </summary>
        private void bWexport_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            if (!wTle)
            {
                // The report opens as a sibling MDI child only in interactive mode. The grid is
                // then emptied, because its orders' locks have already been released.
                a2c_dropshippingRaport mReport = new a2c_dropshippingRaport();
                // The report window gets this form's MdiParent; with no MDI parent it is shown as
                // an ordinary top-level window.
                mReport.MdiParent = this.MdiParent;
                // The same list instance is handed over, and this form does not change it
                // afterwards.
                mReport.xOrders = showReport;
                mReport.Show();

                // Unbinds the grid before clearing, so the old rows no longer point at the
                // released orders.
                dGVzam.DataSource = null;
                dGVzam.Rows.Clear();
                // With showOrder empty, pressing Export again only shows the no-orders message
                // until a reload through the context menu.
                showOrder = new List<OrderViewModel>();
                // Emptying lOrders also means that RemoveCurrentOrders finds nothing to release
                // when this window is closed later.
                lOrders = new List<emoToolKit.Data.A2C.zamowienia>();
            }
            // Export is enabled again and Przerwij disabled for both modes, before the
            // background-mode close below.
            butExport.Enabled = true;
            butPrzerwa.Enabled = false;
            // Background mode closes the window after one export. FormClosing then releases any
            // remaining locks of lOrders.
            if (wTle)
            {
                Close();
            }

            // The spinner is stopped after Close has been requested.
            radWaitingBar1.StopWaiting();
            radWaitingBar1.Visible = false;
        }

        /// <summary>
        /// Sets Import on every row, including rows that started unchecked because the order had a
        /// matching order.
        /// </summary>
        private void zaznaczWszystkieToolStripMenuItem_Click(object sender, EventArgs e)
        {
            try
            {
                foreach (var o in showOrder)
                {
                    // Changing the objects alone does not refresh the grid; the rebinding below
                    // does.
                    o.Import = true;
                }

                // Rebinding through a new BindingSource makes the grid show the changed Import
                // flags, since the plain list raises no change events.
                var bss = new BindingSource();
                // The new BindingSource wraps the same showOrder list, so export still reads these
                // objects.
                bss.DataSource = showOrder;

                dGVzam.DataSource = bss;
            }
            catch (Exception ex)
            {
                if (evLog != null)
                {
                    evLog.WriteEntry($"Błąd zaznaczania: {ex.Message}", EventLogEntryType.Error);
                }
            }
        }

        /// <summary>
        /// Mirror of the select-all handler: every row is unchecked and the grid is rebound to the
        /// same list.
        /// </summary>
        private void odznaczWszystkieToolStripMenuItem_Click(object sender, EventArgs e)
        {
            try
            {
                foreach (var o in showOrder)
                {
                    // With all rows cleared, butExport_Click shows the no-orders message instead
                    // of starting an export.
                    o.Import = false;
                }

                var bss = new BindingSource();
                bss.DataSource = showOrder;

                // Rebinding through a new BindingSource makes the grid show the cleared flags.
                dGVzam.DataSource = bss;
            }
            catch (Exception ex)
            {
                if (evLog != null)
                {
                    evLog.WriteEntry($"Błąd odznaczania: {ex.Message}", EventLogEntryType.Error);
                }
            }
        }

        /// <summary>
        /// Deletes every type-1 lock for this shop, including locks held by other open windows, and
        /// then reloads the list.
        /// </summary>
        private void usuńKolejkęPobieraniaToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Errors from the delete or from starting the load go to the event log without a
            // message box.
            try
            {
                /* **************************************************** */
                /* Usuwamy info o wszystkich zam. dla tego sklepu       */
                /* **************************************************** */
                if (System.Windows.Forms.MessageBox.Show("Czy chcesz unieważnić wszystkie zamówienia w kolejce do!?", "Pytanie", MessageBoxButtons.YesNo, MessageBoxIcon.Asterisk) == DialogResult.Yes)
                {
                    // The delete runs only after the user confirms with Yes; No leaves every lock
                    // and the grid as they are.
                    using (A2CModel db = new A2CModel(Main.GetConnStr(30)))
                    {
                        // No age filter is used here, unlike RemoveProcessing, so fresh locks held
                        // by other sessions are removed as well.
                        db.BulkDelete(
                            db.Documents_Processing
                            .Where(x => x.proc_SklepId == IdUstawienia && x.proc_TypeId == 1)
                            .ToList()
                        );
                    }
                    /* **************************************************** */

                    radWaitingBar1.Text = "Ładowanie zamówień...";

                    // The reload then writes new locks for every order it lists, including this
                    // window's own orders that were just unlocked.
                    radWaitingBar1.AssociatedControl = panel;
                    radWaitingBar1.StartWaiting();
                    // If bWload is still running, this call throws, and the catch writes the error
                    // to the event log.
                    bWload.RunWorkerAsync();
                }
            }
            catch (Exception ex)
            {
                if (evLog != null)
                {
                    evLog.WriteEntry($"BG: {ex.Message}", EventLogEntryType.Error);
                }
            }
        }

        /// <summary>
        /// Opens the order details in a modal dialog; the grid itself is not changed.
        /// </summary>
        private void dGVzam_CellDoubleClick(object sender, GridViewCellEventArgs e)
        {
            // Index 0 is the Import checkbox column. A double-click opens details only on the Id
            // column.
            if (e.ColumnIndex > 0 && e.RowIndex >= 0)
            {
                // The column name is checked on top of the index test, so only the Id cell reacts.
                if (e.Column.Name == "Id")
                {
                    int IdOrder = 0;
                    // The cell holds the order's lz_Id, which is used to find the order in
                    // lOrders.
                    GridViewCellInfo selectedCell = dGVzam.Rows[e.RowIndex].Cells["Id"];
                    // The window reads the shop's order, so it is handed the listed order's shop id
                    // (lz_IdSklepu); if the cell is not a number, no order matches and it gets 0.
                    int.TryParse(selectedCell.Value.ToString(), out IdOrder);

                    // lOrders is searched rather than showOrder, because the lz_IdSklepu value is
                    // kept only on the loaded order entities.
                    a2c_dropshippingOrderDetails frmDetails = new a2c_dropshippingOrderDetails(lOrders.Where(x => x.lz_Id == IdOrder).Select(x => x.lz_IdSklepu).FirstOrDefault() ?? 0, IdUstawienia);
                    // ShowDialog blocks this window until the details window closes.
                    frmDetails.ShowDialog();
                }
            }
        }

        /// <summary>
        /// Przerwa w wyszukiwaniu wpisanej wartości
        /// </summary>
        private void TimeAutoFilterDelay(RadGridView grid, int delay)
        {
            // The nested checks make the call do nothing for a null grid or a grid without
            // columns.
            if (grid != null)
            {
                if (grid.Columns != null)
                {
                    if (grid.Columns.Count > 0)
                    {
                        // The delay is applied to each column, so typing in any filter cell waits
                        // the same time.
                        foreach (GridViewDataColumn col in grid.Columns)
                        {
                            // The delay is in milliseconds; the load handler passes 1000.
                            col.AutoFilterDelay = delay;
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Releases locks for this shop that are older than 30 minutes. For example, at 12:00 every
        /// lock dated 11:30 or earlier is removed. Any error is ignored, so loading goes ahead
        /// anyway.
        /// </summary>
        public static void RemoveProcessing(int IdUstawienia)
        {
            // The cut-off uses the same local clock that loading uses when it writes proc_Date.
            DateTime dateRemove = DateTime.Now.AddMinutes(-30);

            try
            {
                using (A2CModel db = new A2CModel(Main.GetConnStr(30)))
                {
                    /* **************************************************** */
                    /* Usuwamy wpisy o zamówieniach przetwarzanych          */
                    /* dłużej niż 30 minut dla tego sklepu                  */
                    /* **************************************************** */
                    var entityToDelete = db.Documents_Processing
                        .Where(x => x.proc_TypeId == 1 && x.proc_SklepId == IdUstawienia && x.proc_Date <= dateRemove)
                        .ToList();
                    // The delete runs only when at least one stale lock was found.
                    if (entityToDelete.Count > 0)
                    {
                        // Only this shop's type-1 locks are removed; other lock types and other
                        // shops are kept.
                        db.BulkDelete(entityToDelete);
                    }
                    /* **************************************************** */
                }
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Closing is refused while either worker is running. Otherwise this window's own locks are
        /// released before it closes.
        /// </summary>
        private void a2c_dropshippingEksport_FormClosing(object sender, FormClosingEventArgs e)
        {
            // In background mode this check passes, because the completion handlers call Close
            // only after their worker has finished.
            if (bWexport.IsBusy || bWload.IsBusy)
            {
                MessageBox.Show(this,
                    "Program wykonuje swoje zadanie, proszę zaczekać! Spróbuj później.",
                    "Informacja",
                    MessageBoxButtons.OK,
                    MessageBoxIcon.Stop
                    );

                // Cancelling the close leaves the locks and the running worker untouched.
                e.Cancel = true;
            }
            else
            {
                // Releases the locks of the orders this window still lists; after an interactive
                // export both lists are empty and nothing is deleted.
                RemoveCurrentOrders();
            }
            // Runs whether or not the close was cancelled.
            GC.Collect();
        }

        /// <summary>
        /// Usuwamy kolejkę jeżeli user wyszedł z programu inaczej, niż poprzez usuń kolejkę
        /// </summary>
        private void RemoveCurrentOrders()
        {
            // Any error is logged and swallowed, so the window still closes even when locks could
            // not be released.
            try
            {
                /* **************************************************** */
                /* Usuwamy info o pobranych zam. dla tego sklepu        */
                /* **************************************************** */
                using (A2CModel db = new A2CModel(Main.GetConnStr(30)))
                {
                    // Only orders present in both lists are released, which leaves out orders that
                    // loading skipped because another lock existed.
                    foreach (var zDok in this.lOrders.Where(o => showOrder.Any(s => s.Id == o.lz_Id)))
                    {
                        /* **************************************************** */
                        /* USUWAMY ZAMÓWIENIA Z TABELI PROCESSING               */
                        /* **************************************************** */
                        var entityToDelete = db.Documents_Processing
                            .Where(x => x.proc_SklepId == IdUstawienia && x.proc_TypeId == 1 && x.proc_NumberId == zDok.lz_Id)
                            .ToList();
                        // Nothing is sent to BulkDelete when the order has no lock row left, for
                        // example after the menu command cleared the queue.
                        if (entityToDelete != null && entityToDelete.Count > 0)
                        {
                            db.BulkDelete(entityToDelete);
                        }
                        /* **************************************************** */
                    }
                }
                /* **************************************************** */
            }
            catch (Exception ex)
            {
                if (evLog != null)
                {
                    evLog.WriteEntry($"RemoveCurrentOrders: {ex.Message}", EventLogEntryType.Error);
                }
            }
        }

        /// <summary>
        /// Disposes the designer container when the form is disposed from code.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // components can be null only if InitializeComponent did not run.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the grid with 18 columns bound by FieldName to OrderViewModel properties, of
        /// which only Import and Remove are editable, and enables filtering. It wires the Load,
        /// FormClosing, worker, menu and double-click events, and enables progress and cancellation
        /// on bWexport only.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(a2c_dropshippingEksport));
            Telerik.WinControls.UI.GridViewCheckBoxColumn gridViewCheckBoxColumn1 = new Telerik.WinControls.UI.GridViewCheckBoxColumn();
            Telerik.WinControls.UI.GridViewTextBoxColumn gridViewTextBoxColumn1 = new Telerik.WinControls.UI.GridViewTextBoxColumn();
            Telerik.WinControls.UI.GridViewTextBoxColumn gridViewTextBoxColumn2 = new Telerik.WinControls.UI.GridViewTextBoxColumn();
            Telerik.WinControls.UI.GridViewDecimalColumn gridViewDecimalColumn1 = new Telerik.WinControls.UI.GridViewDecimalColumn();
            Telerik.WinControls.UI.GridViewDecimalColumn gridViewDecimalColumn2 = new Telerik.WinControls.UI.GridViewDecimalColumn();
            Telerik.WinControls.UI.GridViewTextBoxColumn gridViewTextBoxColumn3 = new Telerik.WinControls.UI.GridViewTextBoxColumn();
            Telerik.WinControls.UI.GridViewTextBoxColumn gridViewTextBoxColumn4 = new Telerik.WinControls.UI.GridViewTextBoxColumn();
            Telerik.WinControls.UI.GridViewTextBoxColumn gridViewTextBoxColumn5 = new Telerik.WinControls.UI.GridViewTextBoxColumn();
            Telerik.WinControls.UI.GridViewDateTimeColumn gridViewDateTimeColumn1 = new Telerik.WinControls.UI.GridViewDateTimeColumn();
            Telerik.WinControls.UI.GridViewTextBoxColumn gridViewTextBoxColumn6 = new Telerik.WinControls.UI.GridViewTextBoxColumn();
            Telerik.WinControls.UI.GridViewTextBoxColumn gridViewTextBoxColumn7 = new Telerik.WinControls.UI.GridViewTextBoxColumn();
            Telerik.WinControls.UI.GridViewTextBoxColumn gridViewTextBoxColumn8 = new Telerik.WinControls.UI.GridViewTextBoxColumn();
            Telerik.WinControls.UI.GridViewCheckBoxColumn gridViewCheckBoxColumn2 = new Telerik.WinControls.UI.GridViewCheckBoxColumn();
            Telerik.WinControls.UI.GridViewCheckBoxColumn gridViewCheckBoxColumn3 = new Telerik.WinControls.UI.GridViewCheckBoxColumn();
            Telerik.WinControls.UI.GridViewDateTimeColumn gridViewDateTimeColumn2 = new Telerik.WinControls.UI.GridViewDateTimeColumn();
            Telerik.WinControls.UI.GridViewCheckBoxColumn gridViewCheckBoxColumn4 = new Telerik.WinControls.UI.GridViewCheckBoxColumn();
            Telerik.WinControls.UI.GridViewCheckBoxColumn gridViewCheckBoxColumn5 = new Telerik.WinControls.UI.GridViewCheckBoxColumn();
            Telerik.WinControls.UI.GridViewCheckBoxColumn gridViewCheckBoxColumn6 = new Telerik.WinControls.UI.GridViewCheckBoxColumn();
            Telerik.WinControls.UI.TableViewDefinition tableViewDefinition1 = new Telerik.WinControls.UI.TableViewDefinition();
            this.bWload = new System.ComponentModel.BackgroundWorker();
            this.contextMenuStrip1 = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.zaznaczWszystkieToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.odznaczWszystkieToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.usuńKolejkęPobieraniaToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.bWexport = new System.ComponentModel.BackgroundWorker();
            this.panel = new System.Windows.Forms.Panel();
            this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            this.butPrzerwa = new System.Windows.Forms.Button();
            this.butExport = new System.Windows.Forms.Button();
            this.dGVzam = new Telerik.WinControls.UI.RadGridView();
            this.radWaitingBar1 = new Telerik.WinControls.UI.RadWaitingBar();
            this.dotsSpinnerWaitingBarIndicatorElement2 = new Telerik.WinControls.UI.DotsSpinnerWaitingBarIndicatorElement();
            this.dotsSpinnerWaitingBarIndicatorElement1 = new Telerik.WinControls.UI.DotsSpinnerWaitingBarIndicatorElement();
            this.windows8Theme2 = new Telerik.WinControls.Themes.Windows8Theme();
            this.contextMenuStrip1.SuspendLayout();
            this.panel.SuspendLayout();
            this.tableLayoutPanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dGVzam)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dGVzam.MasterTemplate)).BeginInit();
            this.dGVzam.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.radWaitingBar1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
            this.SuspendLayout();
            // 
            // bWload
            // 
            this.bWload.DoWork += new System.ComponentModel.DoWorkEventHandler(this.bWload_DoWork);
            this.bWload.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.bWload_RunWorkerCompleted);
            // 
            // contextMenuStrip1
            // 
            this.contextMenuStrip1.ImageScalingSize = new System.Drawing.Size(20, 20);
            this.contextMenuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.zaznaczWszystkieToolStripMenuItem,
            this.odznaczWszystkieToolStripMenuItem,
            this.usuńKolejkęPobieraniaToolStripMenuItem});
            this.contextMenuStrip1.Name = "contextMenuStrip1";
            this.contextMenuStrip1.Size = new System.Drawing.Size(201, 70);
            // 
            // zaznaczWszystkieToolStripMenuItem
            // 
            this.zaznaczWszystkieToolStripMenuItem.Name = "zaznaczWszystkieToolStripMenuItem";
            this.zaznaczWszystkieToolStripMenuItem.Size = new System.Drawing.Size(200, 22);
            this.zaznaczWszystkieToolStripMenuItem.Text = "Zaznacz wszystkie";
            this.zaznaczWszystkieToolStripMenuItem.Click += new System.EventHandler(this.zaznaczWszystkieToolStripMenuItem_Click);
            // 
            // odznaczWszystkieToolStripMenuItem
            // 
            this.odznaczWszystkieToolStripMenuItem.Name = "odznaczWszystkieToolStripMenuItem";
            this.odznaczWszystkieToolStripMenuItem.Size = new System.Drawing.Size(200, 22);
            this.odznaczWszystkieToolStripMenuItem.Text = "Odznacz wszystkie";
            this.odznaczWszystkieToolStripMenuItem.Click += new System.EventHandler(this.odznaczWszystkieToolStripMenuItem_Click);
            // 
            // usuńKolejkęPobieraniaToolStripMenuItem
            // 
            this.usuńKolejkęPobieraniaToolStripMenuItem.Name = "usuńKolejkęPobieraniaToolStripMenuItem";
            this.usuńKolejkęPobieraniaToolStripMenuItem.Size = new System.Drawing.Size(200, 22);
            this.usuńKolejkęPobieraniaToolStripMenuItem.Text = "Usuń kolejkę pobierania";
            this.usuńKolejkęPobieraniaToolStripMenuItem.Click += new System.EventHandler(this.usuńKolejkęPobieraniaToolStripMenuItem_Click);
            // 
            // bWexport
            // 
            this.bWexport.WorkerReportsProgress = true;
            this.bWexport.WorkerSupportsCancellation = true;
            this.bWexport.DoWork += new System.ComponentModel.DoWorkEventHandler(this.bWexport_DoWork);
            this.bWexport.ProgressChanged += new System.ComponentModel.ProgressChangedEventHandler(this.bWexport_ProgressChanged);
            this.bWexport.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.bWexport_RunWorkerCompleted);
            // 
            // panel
            // 
            this.panel.Controls.Add(this.tableLayoutPanel1);
            this.panel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel.Location = new System.Drawing.Point(0, 0);
            this.panel.Margin = new System.Windows.Forms.Padding(4);
            this.panel.Name = "panel";
            this.panel.Size = new System.Drawing.Size(1164, 577);
            this.panel.TabIndex = 2;
            // 
            // tableLayoutPanel1
            // 
            this.tableLayoutPanel1.ColumnCount = 2;
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel1.Controls.Add(this.butPrzerwa, 1, 1);
            this.tableLayoutPanel1.Controls.Add(this.butExport, 0, 1);
            this.tableLayoutPanel1.Controls.Add(this.dGVzam, 0, 0);
            this.tableLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel1.Location = new System.Drawing.Point(0, 0);
            this.tableLayoutPanel1.Margin = new System.Windows.Forms.Padding(4);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            this.tableLayoutPanel1.RowCount = 2;
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 59F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tableLayoutPanel1.Size = new System.Drawing.Size(1164, 577);
            this.tableLayoutPanel1.TabIndex = 0;
            // 
            // butPrzerwa
            // 
            this.butPrzerwa.Enabled = false;
            this.butPrzerwa.Image = ((System.Drawing.Image)(resources.GetObject("butPrzerwa.Image")));
            this.butPrzerwa.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.butPrzerwa.Location = new System.Drawing.Point(586, 522);
            this.butPrzerwa.Margin = new System.Windows.Forms.Padding(4);
            this.butPrzerwa.Name = "butPrzerwa";
            this.butPrzerwa.Size = new System.Drawing.Size(180, 48);
            this.butPrzerwa.TabIndex = 5;
            this.butPrzerwa.Text = "Przerwij";
            this.butPrzerwa.UseVisualStyleBackColor = true;
            this.butPrzerwa.Click += new System.EventHandler(this.butPrzerwa_Click);
            // 
            // butExport
            // 
            this.butExport.Image = ((System.Drawing.Image)(resources.GetObject("butExport.Image")));
            this.butExport.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.butExport.Location = new System.Drawing.Point(4, 522);
            this.butExport.Margin = new System.Windows.Forms.Padding(4);
            this.butExport.Name = "butExport";
            this.butExport.Size = new System.Drawing.Size(234, 48);
            this.butExport.TabIndex = 4;
            this.butExport.Text = "Eksportuj zamówienia";
            this.butExport.UseVisualStyleBackColor = true;
            this.butExport.Click += new System.EventHandler(this.butExport_Click);
            // 
            // dGVzam
            // 
            this.dGVzam.AutoScroll = true;
            this.tableLayoutPanel1.SetColumnSpan(this.dGVzam, 2);
            this.dGVzam.ContextMenuStrip = this.contextMenuStrip1;
            this.dGVzam.Controls.Add(this.radWaitingBar1);
            this.dGVzam.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dGVzam.EnableGestures = false;
            this.dGVzam.Location = new System.Drawing.Point(4, 4);
            this.dGVzam.Margin = new System.Windows.Forms.Padding(4);
            // 
            // 
            // 
            this.dGVzam.MasterTemplate.AllowAddNewRow = false;
            this.dGVzam.MasterTemplate.AllowCellContextMenu = false;
            this.dGVzam.MasterTemplate.AllowColumnHeaderContextMenu = false;
            this.dGVzam.MasterTemplate.AllowDeleteRow = false;
            this.dGVzam.MasterTemplate.AllowDragToGroup = false;
            this.dGVzam.MasterTemplate.AllowRowHeaderContextMenu = false;
            gridViewCheckBoxColumn1.FieldName = "Import";
            gridViewCheckBoxColumn1.HeaderText = "Eksport";
            gridViewCheckBoxColumn1.Name = "Import";
            gridViewCheckBoxColumn1.Width = 100;
            gridViewTextBoxColumn1.DataType = typeof(long);
            gridViewTextBoxColumn1.FieldName = "Id";
            gridViewTextBoxColumn1.HeaderText = "Id";
            gridViewTextBoxColumn1.Name = "Id";
            gridViewTextBoxColumn1.ReadOnly = true;
            gridViewTextBoxColumn1.Width = 100;
            gridViewTextBoxColumn2.FieldName = "Number";
            gridViewTextBoxColumn2.HeaderText = "Numer";
            gridViewTextBoxColumn2.Name = "Number";
            gridViewTextBoxColumn2.ReadOnly = true;
            gridViewTextBoxColumn2.Width = 125;
            gridViewDecimalColumn1.FieldName = "Total";
            gridViewDecimalColumn1.HeaderText = "Suma";
            gridViewDecimalColumn1.Name = "Total";
            gridViewDecimalColumn1.ReadOnly = true;
            gridViewDecimalColumn1.Width = 125;
            gridViewDecimalColumn2.FieldName = "PaidValue";
            gridViewDecimalColumn2.HeaderText = "Zapłacono";
            gridViewDecimalColumn2.Name = "PaidValue";
            gridViewDecimalColumn2.ReadOnly = true;
            gridViewDecimalColumn2.Width = 125;
            gridViewTextBoxColumn3.FieldName = "Currency";
            gridViewTextBoxColumn3.HeaderText = "Waluta";
            gridViewTextBoxColumn3.Name = "Currency";
            gridViewTextBoxColumn3.ReadOnly = true;
            gridViewTextBoxColumn3.Width = 125;
            gridViewTextBoxColumn4.FieldName = "Payment";
            gridViewTextBoxColumn4.HeaderText = "Płatność";
            gridViewTextBoxColumn4.Name = "Payment";
            gridViewTextBoxColumn4.ReadOnly = true;
            gridViewTextBoxColumn4.Width = 125;
            gridViewTextBoxColumn5.FieldName = "Delivery";
            gridViewTextBoxColumn5.HeaderText = "Dostawa";
            gridViewTextBoxColumn5.Name = "Delivery";
            gridViewTextBoxColumn5.ReadOnly = true;
            gridViewTextBoxColumn5.Width = 150;
            gridViewDateTimeColumn1.FieldName = "Date";
            gridViewDateTimeColumn1.HeaderText = "Data";
            gridViewDateTimeColumn1.Name = "Date";
            gridViewDateTimeColumn1.ReadOnly = true;
            gridViewDateTimeColumn1.Width = 150;
            gridViewTextBoxColumn6.FieldName = "Customer";
            gridViewTextBoxColumn6.HeaderText = "Klient";
            gridViewTextBoxColumn6.Name = "Customer";
            gridViewTextBoxColumn6.ReadOnly = true;
            gridViewTextBoxColumn6.Width = 150;
            gridViewTextBoxColumn7.FieldName = "TaxNumber";
            gridViewTextBoxColumn7.HeaderText = "NIP";
            gridViewTextBoxColumn7.Name = "TaxNumber";
            gridViewTextBoxColumn7.ReadOnly = true;
            gridViewTextBoxColumn7.Width = 100;
            gridViewTextBoxColumn8.FieldName = "Email";
            gridViewTextBoxColumn8.HeaderText = "E-mail";
            gridViewTextBoxColumn8.Name = "Email";
            gridViewTextBoxColumn8.ReadOnly = true;
            gridViewTextBoxColumn8.Width = 125;
            gridViewCheckBoxColumn2.FieldName = "Remove";
            gridViewCheckBoxColumn2.HeaderText = "Usuń";
            gridViewCheckBoxColumn2.Name = "Remove";
            gridViewCheckBoxColumn2.Width = 100;
            gridViewCheckBoxColumn3.FieldName = "Download";
            gridViewCheckBoxColumn3.HeaderText = "Pobrane";
            gridViewCheckBoxColumn3.Name = "Download";
            gridViewCheckBoxColumn3.ReadOnly = true;
            gridViewCheckBoxColumn3.Width = 100;
            gridViewDateTimeColumn2.FieldName = "DateDownload";
            gridViewDateTimeColumn2.HeaderText = "Data pobrania";
            gridViewDateTimeColumn2.Name = "DateDownload";
            gridViewDateTimeColumn2.ReadOnly = true;
            gridViewDateTimeColumn2.Width = 150;
            gridViewCheckBoxColumn4.FieldName = "ChangeData";
            gridViewCheckBoxColumn4.HeaderText = "Zmiana danych";
            gridViewCheckBoxColumn4.Name = "ChangeData";
            gridViewCheckBoxColumn4.ReadOnly = true;
            gridViewCheckBoxColumn4.Width = 100;
            gridViewCheckBoxColumn5.FieldName = "ChangeStatus";
            gridViewCheckBoxColumn5.HeaderText = "Zmiana statusu";
            gridViewCheckBoxColumn5.Name = "ChangeStatus";
            gridViewCheckBoxColumn5.ReadOnly = true;
            gridViewCheckBoxColumn5.Width = 100;
            gridViewCheckBoxColumn6.FieldName = "ChangePaid";
            gridViewCheckBoxColumn6.HeaderText = "Zmiana płatności";
            gridViewCheckBoxColumn6.Name = "ChangePaid";
            gridViewCheckBoxColumn6.ReadOnly = true;
            gridViewCheckBoxColumn6.Width = 100;
            this.dGVzam.MasterTemplate.Columns.AddRange(new Telerik.WinControls.UI.GridViewDataColumn[] {
            gridViewCheckBoxColumn1,
            gridViewTextBoxColumn1,
            gridViewTextBoxColumn2,
            gridViewDecimalColumn1,
            gridViewDecimalColumn2,
            gridViewTextBoxColumn3,
            gridViewTextBoxColumn4,
            gridViewTextBoxColumn5,
            gridViewDateTimeColumn1,
            gridViewTextBoxColumn6,
            gridViewTextBoxColumn7,
            gridViewTextBoxColumn8,
            gridViewCheckBoxColumn2,
            gridViewCheckBoxColumn3,
            gridViewDateTimeColumn2,
            gridViewCheckBoxColumn4,
            gridViewCheckBoxColumn5,
            gridViewCheckBoxColumn6});
            this.dGVzam.MasterTemplate.EnableFiltering = true;
            this.dGVzam.MasterTemplate.EnableGrouping = false;
            this.dGVzam.MasterTemplate.ViewDefinition = tableViewDefinition1;
            this.dGVzam.Name = "dGVzam";
            this.dGVzam.Size = new System.Drawing.Size(1156, 510);
            this.dGVzam.TabIndex = 2;
            this.dGVzam.ThemeName = "Windows8";
            this.dGVzam.CellDoubleClick += new Telerik.WinControls.UI.GridViewCellEventHandler(this.dGVzam_CellDoubleClick);
            // 
            // radWaitingBar1
            // 
            this.radWaitingBar1.Location = new System.Drawing.Point(534, 211);
            this.radWaitingBar1.Name = "radWaitingBar1";
            this.radWaitingBar1.ShowText = true;
            this.radWaitingBar1.Size = new System.Drawing.Size(88, 88);
            this.radWaitingBar1.TabIndex = 2;
            this.radWaitingBar1.WaitingIndicators.Add(this.dotsSpinnerWaitingBarIndicatorElement2);
            this.radWaitingBar1.WaitingSpeed = 100;
            this.radWaitingBar1.WaitingStyle = Telerik.WinControls.Enumerations.WaitingBarStyles.DotsSpinner;
            // 
            // dotsSpinnerWaitingBarIndicatorElement2
            // 
            this.dotsSpinnerWaitingBarIndicatorElement2.DisabledTextRenderingHint = System.Drawing.Text.TextRenderingHint.SystemDefault;
            this.dotsSpinnerWaitingBarIndicatorElement2.Name = "dotsSpinnerWaitingBarIndicatorElement2";
            this.dotsSpinnerWaitingBarIndicatorElement2.TextRenderingHint = System.Drawing.Text.TextRenderingHint.SystemDefault;
            this.dotsSpinnerWaitingBarIndicatorElement2.UseCompatibleTextRendering = false;
            // 
            // dotsSpinnerWaitingBarIndicatorElement1
            // 
            this.dotsSpinnerWaitingBarIndicatorElement1.DisabledTextRenderingHint = System.Drawing.Text.TextRenderingHint.SystemDefault;
            this.dotsSpinnerWaitingBarIndicatorElement1.Name = "dotsSpinnerWaitingBarIndicatorElement1";
            this.dotsSpinnerWaitingBarIndicatorElement1.TextRenderingHint = System.Drawing.Text.TextRenderingHint.SystemDefault;
            this.dotsSpinnerWaitingBarIndicatorElement1.UseCompatibleTextRendering = false;
            // 
            // a2c_dropshippingEksport
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1164, 577);
            this.Controls.Add(this.panel);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Margin = new System.Windows.Forms.Padding(4);
            this.Name = "a2c_dropshippingEksport";
            // 
            // 
            // 
            this.RootElement.ApplyShapeToControl = true;
            this.Text = "Eksport zamówień - dropshipping";
            this.ThemeName = "Windows8";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.a2c_dropshippingEksport_FormClosing);
            this.Load += new System.EventHandler(this.a2c_dropshippingEksport_load);
            this.contextMenuStrip1.ResumeLayout(false);
            this.panel.ResumeLayout(false);
            this.tableLayoutPanel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dGVzam.MasterTemplate)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dGVzam)).EndInit();
            this.dGVzam.ResumeLayout(false);
            this.dGVzam.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.radWaitingBar1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();
            this.ResumeLayout(false);
        }
    }
}
