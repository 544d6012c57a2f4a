/*
 * Shows one shop's drop-shipping orders in a grid, lets the user mark which to import, and writes
 * the marked ones into the order tables behind A2CModel. bWload runs ZaladujZamowienia on a worker
 * thread. It fetches documents through the export library, saves a Documents_Processing lock row
 * for each order it shows, and returns grid rows and raw documents, which the form keeps in
 * showOrder and lOrders. bWexport then runs export over lOrders, reading the Import flags from
 * showOrder. It inserts order, address and line rows, releases the locks and may mail a report.
 * With wTle set, export starts on its own after loading and the form closes when it ends.
 */
using emo.Core.Helpers;
using emo.Core.Helpers.New;
using emo.Core.ERP.Dokumenty;
using emo.Core.web;
using lormeVan.Set.Zamowienia;
using emoToolKit.Data.A2C;
using emoToolKit.Eksport.Interface.Status;
using emoToolKit.ERP.baza;
using emoToolKit.ERP.web;
using emoToolKit.Helpers.ConversionHelper;
using emoToolKit.objekty.ERP;
using Microsoft.SqlServer.Server;
using Newtonsoft.Json;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Data.Entity;
using Z.EntityFramework.Extensions;
using System.Data.SqlClient;
using System.Diagnostics;
using System.Linq;
using System.Windows.Forms;
using Telerik.WinControls.Data;
using Telerik.WinControls.UI;
using System.Web;
using System.Configuration;
using Telerik.WinControls;

namespace Welvavo.formatki.DropShipping
{
    public partial class a2c_dropshipping : RadForm
    {
        /// <summary>
        /// Grid rows for the loaded orders, matched to documents in lOrders by Id. The Import flag
        /// on each row decides whether export writes that document. The list is replaced as a whole
        /// after each load.
        /// </summary>
        public List<OrderViewModel> showOrder = new List<OrderViewModel>();
        /// <summary>
        /// Report rows from the last export, one per document that was reached. They are handed to
        /// the report form when the run is interactive.
        /// </summary>
        public List<ReportViewModel> showReport = new List<ReportViewModel>();
        /// <summary>
        /// Raw fetched documents, minus those already locked by another session. Export walks this
        /// list, and FormClosing releases its locks.
        /// </summary>
        List<dok> lOrders = new List<dok>();
        /// <summary>
        /// Unattended mode. When true, a finished load starts the export at once, errors go to
        /// evLog instead of a message box, and the form closes after export.
        /// </summary>
        public bool wTle = false;
        /// <summary>
        /// Set by the cancel button together with the cancellation request to bWexport.
        /// </summary>
        private bool przerwij = false;
        /// <summary>
        /// Error text written by the worker threads and read by their completion handlers on the UI
        /// thread. Empty means success, and any other value makes the load handler report the error
        /// and close the form.
        /// </summary>
        private string errMsg = string.Empty;
        public int FirmaId = 0;
        public emo.Core.Rejestry.Helpers.Produkty uProdukty { get; set; }
        public emo.Core.Rejestry.Helpers.SMTP uSMTP { get; set; }
        public emo.Core.Rejestry.Helpers.SMS uSMS { get; set; }
        public emo.Core.Helpers.EventLogHelper evLog { get; set; }
        /// <summary>
        /// Connection handed to the export library objects and to makeOrderMsg. The A2CModel
        /// contexts open their own connections through Main.GetConnStr instead.
        /// </summary>
        private readonly SqlConnection Conn;
        private readonly string ConnStr;
        public int IdProgramu = 0;
        /// <summary>
        /// Number of fetched documents, shown in the window title after a load.
        /// </summary>
        private int iloscZamowien;
        /// <summary>
        /// Key of the shop settings that filters every query here: lz_Sklep, proc_SklepId, st_Sklep
        /// and payment_Setting. It must be set before the form loads, as must uProdukty.
        /// </summary>
        public int IdUstawienia = 0;
        private string License_User = string.Empty;
        private string License_Pwd = string.Empty;

        /// <summary>
        /// Only stores the connection and the license credentials. Callers must set the public
        /// properties, such as IdUstawienia, uProdukty, uSMTP and evLog, before the form is shown,
        /// because the Load handler starts the loader at once and Zaladuj reads uProdukty.
        /// </summary>
        public a2c_dropshipping(SqlConnection conn, string user, string pwd)
        {
            InitializeComponent();
            Conn = conn;
            License_User = user;
            License_Pwd = pwd;
        }

        #region ZAŁADOWANIE STRONY

        private void a2c_dropshipping_load(object sender, EventArgs e)
        {
            // The spinner is tied to the panel so that it covers the grid area while the worker
            // runs. bWload_RunWorkerCompleted stops and hides it.
            radWaitingBar1.AssociatedControl = panel;
            radWaitingBar1.StartWaiting();
            bWload.RunWorkerAsync();
        }

        #endregion

        #region PRZYCISKI

        private void butExport_Click(object sender, EventArgs e)
        {
            // Export starts only when at least one row is marked Import and no export is running.
            // If either condition fails, the same information message is shown.
            if (showOrder.Where(x => x.Import == true).Count() > 0 && !bWexport.IsBusy)
            {
                // The spinner is reused for the export, and bWexport_ProgressChanged writes the
                // percentage into its text.
                radWaitingBar1.AssociatedControl = panel;
                radWaitingBar1.StartWaiting();
                bWexport.RunWorkerAsync();
            }
            else
            {
                MessageBox.Show(this, "Brak zamówień do wyeksportowania!", "Drop Shipping", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
           
        }

        #endregion

        private void zaznaczWszystkieToolStripMenuItem_Click(object sender, EventArgs e)
        {
            try
            {
                // The rows are changed in the list itself. A new BindingSource is then assigned so
                // that the grid reloads from the list and shows the new check marks.
                foreach(var o in showOrder)
                {
                    o.Import = true;
                }
                BindingSource binding = new BindingSource();
                binding.DataSource = showOrder;
                dGVzam.DataSource = binding;
            }
            catch (Exception ex) 
            { 
                // Failures are only logged, and only when a log is set. The user is not told.
                if(evLog != null)
                {
                    evLog.WriteEntry("Błąd oznaczenia wszystkich zamówień do pobrania! " + ex.Message, EventLogEntryType.Error);
                }
            }
           
        }

        private void odznaczWszystkieToolStripMenuItem_Click(object sender, EventArgs e)
        {
            try
            {
                // Clears Import on every row. After this, butExport_Click will not start an export
                // until a row is marked again.
                foreach (var o in showOrder)
                {
                    o.Import = false;
                }
                BindingSource binding = new BindingSource();
                binding.DataSource = showOrder;
                dGVzam.DataSource = binding;
            }
            catch (Exception ex)
            {
                if (evLog != null)
                {
                    evLog.WriteEntry("Błąd odznaczenia wszystkich zamówień do pobrania! " + ex.Message, EventLogEntryType.Error);
                }
            }
        }

        private void usuńKolejkęPobieraniaToolStripMenuItem_Click(object sender, EventArgs e)
        {
            try
            {
                // After the user confirms, removes every pending-download lock for this shop,
                // whatever its age. RemoveProcessing, by contrast, keeps locks newer than 30
                // minutes. The list is then reloaded.
                if (MessageBox.Show("Czy napewno chcesz usunąć listę pobrania?", "Drop Shipping", MessageBoxButtons.YesNo, MessageBoxIcon.Information) == DialogResult.Yes)
                {
                    using (A2CModel ctx = new A2CModel(Main.GetConnStr(30)))
                    {
                        // Only type-0 rows are taken. These are the rows the loader writes for
                        // this form.
                        List<Document_Processing> lastOrderList = ctx.Documents_Processing.Where(x => x.proc_SklepId == IdUstawienia && x.proc_TypeId == 0).ToList();
                        ctx.BulkDelete(lastOrderList);
                    }
                    radWaitingBar1.Text = "Pobieranie zamówień...";
                    radWaitingBar1.AssociatedControl = panel;
                    radWaitingBar1.StartWaiting();
                    // RunWorkerAsync throws if a load is still running. That exception lands in
                    // the catch below and is only logged.
                    bWload.RunWorkerAsync();
                }
            }
            catch(Exception dd)
            {
                if (evLog != null)
                {
                    evLog.WriteEntry("Błąd usunięcia listy zamówień do pobrania! " + dd.Message, EventLogEntryType.Error);
                }
            }
        }

        private void butPrzerwa_Click(object sender, EventArgs e)
        {
            // Cancellation is cooperative. Export checks CancellationPending only before each
            // marked order, so the order in progress is finished. The locks are still released,
            // and the report covers the orders reached before the stop.
            przerwij = true;
            bWexport.CancelAsync();
        }

        #region ŁADOWANIE ZAMÓWIEŃ

        private void bWload_DoWork(object sender, DoWorkEventArgs e)
        {
            // Runs on the worker thread, so Zaladuj touches no controls and leaves its results in
            // fields.
            Zaladuj((BackgroundWorker)sender);
        }

        public void Zaladuj(BackgroundWorker bw)
        {
            // Stale locks are removed first, so orders left locked by a session that ended more
            // than 30 minutes ago can be loaded again.
            RemoveProcessing(IdUstawienia);

            LoadInput input = new LoadInput()
            {
                Conn = Conn,
                evLog = evLog,
                IdUstawienia = IdUstawienia,
                uProdukty = uProdukty,
                ZamUpdate = true
            };
            // Look-back date for the fetch, where 0 days means 3. For example, ZamowieniaZPrzed =
            // 0 gives now minus 3 days, and 7 gives now minus 7 days.
            input.ZamUpdateData = DateTime.Now.AddDays((-1 * (uProdukty.ZamowieniaZPrzed == 0 ? 3 : uProdukty.ZamowieniaZPrzed)));
            input.worker = bw;

            // ZamUpdate is always true here, so stored orders are listed again as well as new
            // ones, subject to the status rule inside.
            var result = ZaladujZamowienia(input);

            // The results are copied into form fields because the worker must not touch controls.
            // bWload_RunWorkerCompleted reads them on the UI thread.
            errMsg = result.errMsg;
            iloscZamowien = result.iloscZamowien;
            showOrder = result.showOrder;
            lOrders = result.lOrders;
        }

        /// <summary>
        /// Deletes this shop's type-0 processing rows whose proc_Date is at least 30 minutes old.
        /// Any database error is swallowed, so loading goes on even when this cleanup fails.
        /// </summary>
        public static void RemoveProcessing(int IdUstawienia)
        {
            // A local copy is captured for the query expression that Entity Framework translates.
            var IdUstawieniaLambda = IdUstawienia;
            var dateRemove = DateTime.Now.AddMinutes(-30);
            try
            {
                using (A2CModel ctx = new A2CModel(Main.GetConnStr(30)))
                {
                    var lastOrderList = ctx.Documents_Processing.Where(x => x.proc_TypeId == 0 && x.proc_SklepId == IdUstawieniaLambda && x.proc_Date <= dateRemove).ToList();
                    if (lastOrderList.Count > 0)
                        ctx.BulkDelete(lastOrderList);
                }
            }
            catch (Exception) { }
        }

        /// <summary>
        /// Fetches documents, checks them against stored orders and existing locks, and builds grid
        /// rows. Each shown order gets a Documents_Processing row saved at once, which makes other
        /// sessions skip it. An exception outside the per-order try ends the load with errMsg set
        /// and with whatever was filled so far. lOrders stays null if the failure comes before the
        /// fetch.
        /// </summary>
        public static LoadResult ZaladujZamowienia(LoadInput input)
        {
            LoadResult output = new LoadResult();
            output.errMsg = string.Empty;
            output.iloscZamowien = 0;
            output.showOrder = new List<OrderViewModel>();
            try
            {
                using (A2CModel ctx = new A2CModel(Main.GetConnStr(30)))
                {
                    List<int> stat = new List<int>();
                    stat = input.uProdukty.StatusPobrania;
                    // When several statuses are configured and one of them is 0, only 0 is kept.
                    // For example, [0, 2, 5] becomes [0], while [2, 5] or [0] stay as they are.
                    if (stat.Count > 1)
                    {
                        if (stat.Where(x => x == 0).Count() > 0)
                        {
                            stat = new List<int>() { 0 };
                        }
                    }

                    // Export library object that performs the download. Its ErrMsg and evLog are
                    // read after Wyslij returns.
                    emoToolKit.Eksport.zamowienia eksOrd = new emoToolKit.Eksport.zamowienia("WelvaVo", input.IdUstawienia, input.Conn);
                    // Settings copied from uProdukty. Data is the fetch date: the short date of
                    // ZamUpdateData when ZamUpdate is set and its year is after 2017, otherwise
                    // the fixed fallback string. ZamowieniaZPrzed again maps 0 to 3, and Status is
                    // the list reduced above.
                    var Danezam = new emoToolKit.Eksport.zamowienia.Dane()
                    {
                        Attribut2Description = input.uProdukty.Attribut2Description,
                        ZamDataRealizacji = input.uProdukty.ZamDataRealizacji,
                        OrderPaymentsHistory = input.uProdukty.OrderPaymentsHistory,
                        GetPurchasePrice = input.uProdukty.GetPurchasePrice,
                        SelectedOrderSource = input.uProdukty.SelectedOrderSource,
                        AlwaysOrderId = input.uProdukty.AlwaysOrderId,
                        Data = ((input.ZamUpdate == true) && (input.ZamUpdateData.Year > 2017)) ? input.ZamUpdateData.ToShortDateString() : "1998-01-01",
                        SeparatorAtrybutu = input.uProdukty.SeparatorAtrybutu,
                        ShopNumber = false,
                        ExpAtrybuty = input.uProdukty.ExpAtrybut,
                        SymbolToId = input.uProdukty.SymbolToId,
                        czySymbolFK = input.uProdukty.SklepSymbolFK,
                        ZamowieniaZPrzed = input.uProdukty.ZamowieniaZPrzed == 0 ? 3 : input.uProdukty.ZamowieniaZPrzed,
                        DostawaZero = input.uProdukty.DostawaZero,
                        TranslacjaJednostekMiar = input.uProdukty.TranslacjaJednostekMiar,
                        RozbijSkladniki = input.uProdukty.RozbijSkladniki,
                        SzukajPoEAN = input.uProdukty.szukajPoKodzieEAN,
                        ZamLastId = input.uProdukty.ZamLastId,
                        Wyroznik = input.uProdukty.ZamWyroznik,
                        isNewMethodDownloadProducts = input.uProdukty.NowyAlgorytmProdukty,
                        VATDostawa = input.uProdukty.VATDostawa,
                        KrajDoAmazonPodWyroznikRedCart = input.uProdukty.KrajDoAmazonPodWyroznikRedCart,
                        Status = stat
                    };

                    // Stored orders are read from a wider window than the fetch: ZamowieniaZPrzed
                    // + 5 days, without the 0-to-3 mapping. So 0 gives 5 days and 7 gives 12.
                    DateTime dateOrder = DateTime.Now.AddDays(-1 * (input.uProdukty.ZamowieniaZPrzed + 5));
                    List<ERPOrders> ERPOrder = new List<ERPOrders>();

                    // The query is projected onto the library's order type and materialized, then
                    // passed to Wyslij together with the empty ERPOrder list.
                    var zamowienia = ctx.zamowienia.Where(x => x.lz_Sklep == input.IdUstawienia && x.lz_Data >= dateOrder).Select(x => new emoToolKit.Data.zamowienia
                    {
                        lz_Data = x.lz_Data,
                        lz_IdSklepu = x.lz_IdSklepu,
                        lz_Sklep = x.lz_Sklep,
                        lz_Dostawa = x.lz_Dostawa,
                        lz_eMail = x.lz_eMail,
                        lz_Id = x.lz_Id,
                        lz_NumerSklepu = x.lz_NumerSklepu,
                        lz_Paczkomat = x.lz_Paczkomat,
                        lz_Platnosc = x.lz_Platnosc,
                        lz_Wyslano = x.lz_Wyslano,
                        lz_Zamowienie = x.lz_Zamowienie,
                        lz_Zaplacono = x.lz_Zaplacono,
                        lz_Status = x.lz_Status,
                        lz_Suma = x.lz_Suma
                    }).ToList();
                    eksOrd.CzasPostoju = input.uProdukty.CzasPostoju;
                    // Wyslij returns the fetched documents as dok objects. Problems surface
                    // through eksOrd.ErrMsg rather than through an exception.
                    output.lOrders = eksOrd.Wyslij(Danezam, zamowienia, ERPOrder);

                    // Processing goes on when there are documents or when the library reported no
                    // error. An empty result with an error message ends in errMsg instead.
                    if (output.lOrders.Count > 0 || string.IsNullOrEmpty(eksOrd.ErrMsg))
                    {
                        // Adds payment names not yet known for this shop. Documents are grouped by
                        // trimmed, lower-case payment text and left-joined to stored payments on
                        // the same normalized name. Groups without a match are inserted. For
                        // example, 'Przelew' and 'przelew ' form one group, 'przelew'. One row is
                        // added only if no stored name normalizes to that key, and its name is the
                        // largest trimmed variant.
                        var distinct = output.lOrders.GroupBy(s => s.PlatnoscTekst.Trim().ToLower());
                        var paym = ctx.Payments.Where(x => x.payment_Setting == input.IdUstawienia);
                        var result = distinct.GroupJoin(paym, s => s.Key, t => t.payment_Name.Trim().ToLower(), (s, t) => new { PayName = s.Max(b => b.PlatnoscTekst.Trim()), Paym = t.FirstOrDefault() }).Where(a => a.Paym == null).Select(a => new Payment()
                        {
                            payment_Name = a.PayName,
                            payment_Setting = input.IdUstawienia
                        }).ToList();

                        if (result.Count > 0)
                            ctx.BulkInsert(result);

                        // The export object's own log entries are copied here only when a log is
                        // given. Later WriteEntry calls in this loop are skipped when no log is
                        // given.
                        if (input.evLog != null && eksOrd.evLog != null && eksOrd.evLog.Count > 0)
                        {
                            foreach (emo.Core.Helpers.New.EventLogHelper evLog in eksOrd.evLog)
                            {
                                input.evLog.WriteEntry(evLog.ErrMsg, EventLogEntryType.Error);
                            }
                        }
                        // Counted before locked documents are removed below. For example, 10
                        // fetched documents with 2 locked elsewhere show 10 in the title, while
                        // lOrders ends with 8.
                        output.iloscZamowien = output.lOrders.Count;

                        List<dok> docDel = new List<dok>();
                        // Statuses for which an order that is already stored is left out of the
                        // grid.
                        List<int> removeOrderStatus = input.uProdukty.StatusAktualizacji;
                        // When true, orders that are already stored are listed again, just as with
                        // ZamUpdate.
                        bool isChange0Status = input.uProdukty.NoCheckOryginals2s;
                        var removeOrderStatusArray = input.uProdukty.StatusRemove.Where(x => x > 0).ToList();
                        foreach (dok zDok in output.lOrders)
                        {
                            // showOrder starts empty and grows only in this loop, so a match means
                            // the same Id appeared earlier in the fetched list. Such a repeat is
                            // neither shown nor locked a second time.
                            var selUpdateOrders = output.showOrder.Where(a => a.Id == zDok.Id).FirstOrDefault();

                            // The stored order for this shop and Id. Null means the order is new,
                            // and that decides KluczObcy, Import, Download and IdERP below.
                            var checkOrderExist = ctx.zamowienia.Where(x => x.lz_Sklep == input.IdUstawienia && x.lz_IdSklepu == (long?)zDok.Id).FirstOrDefault();
                            if (selUpdateOrders == null)
                            {
                                // A type-0 row for this Id means the order is locked by another
                                // session that is still within the 30-minute window. The order is
                                // logged and dropped from lOrders after the loop.
                                var processingOrder = ctx.Documents_Processing.Where(x => x.proc_SklepId == input.IdUstawienia && x.proc_NumberId == zDok.Id && x.proc_TypeId == 0).FirstOrDefault();
                                string statusName = string.Empty;
                                // statusName stays empty when the shop has no mapping for the
                                // document's status. It is only used for the grid and the log
                                // text.
                                if (ctx.statusy.Where(x => x.st_Sklep == input.IdUstawienia && x.st_SklepId == zDok.Status).Count() > 0)
                                {
                                    statusName = ctx.statusy.Where(x => x.st_Sklep == input.IdUstawienia && x.st_SklepId == zDok.Status).Single().st_Nazwa;
                                }

                                if (processingOrder != null)
                                {
                                    input.evLog?.WriteEntry(string.Format("Zamówienie: Transakcja Z={0} jest aktualnie eksportowane. Pomijam...!", zDok.Id, zDok.Numer), EventLogEntryType.Error);
                                    docDel.Add(zDok);
                                }
                                else if (checkOrderExist == null || isChange0Status || input.ZamUpdate)
                                {
                                    // A stored order whose status is in StatusAktualizacji, other
                                    // than status 0, is logged and left out of the grid. It stays
                                    // in lOrders, so export reports it as skipped.
                                    if (checkOrderExist != null && removeOrderStatus.Contains(zDok.Status) && zDok.Status != 0)
                                    {
                                        input.evLog?.WriteEntry(string.Format("Zamówienie: Transakcja Z={0}, o statusie: {1}, istnieje w bazie Subiekta i ma status technologiczny zupdate! Pomijam...", zDok.Id, statusName), EventLogEntryType.Error);
                                    }
                                    else
                                    {
                                        try
                                        {
                                            // A new order gets KluczObcy set to the text NULL. A
                                            // stored order keeps the value the library set.
                                            if(checkOrderExist == null)
                                                zDok.KluczObcy = "NULL";

                                            // Parse failures are not checked. An unparsable DataRz
                                            // gives DateTime.MinValue in the Date column.
                                            DateTime.TryParse(zDok.Data, out var time);
                                            DateTime.TryParse(zDok.DataRz, out var dateRz);

                                            // New orders start marked for Import and not Download.
                                            // Stored orders start unmarked, flagged Download, and
                                            // carry their stored ERP number and download date.
                                            // Number joins Numer and Prefix in that order.
                                            var orderVm = new OrderViewModel
                                            {
                                                Id = zDok.Id,
                                                Import = checkOrderExist == null ? true : false,
                                                IdERP = checkOrderExist != null && checkOrderExist.lz_Zamowienie.HasValue ? checkOrderExist.lz_Zamowienie.Value : 0,
                                                Status = statusName,
                                                Number = zDok.Numer + zDok.Prefix,
                                                Total = zDok.Suma,
                                                Currency = zDok.Waluta,
                                                Payment = zDok.PlatnoscTekst,
                                                Delivery = zDok.Dok_DostawaTekst,
                                                Date = dateRz,
                                                Customer = zDok.F_Nazwa,
                                                TaxNumber = zDok.F_NIP,
                                                Remove = false,
                                                Download = checkOrderExist == null ? false : true,
                                                DateDownload = checkOrderExist != null ? checkOrderExist.lz_Data.Value : new DateTime(1900, 1, 1),
                                                ChangeData = false,
                                                ChangeStatus = false,
                                                ChangePaid = false
                                            };
                                            // An empty email is replaced with a text naming the
                                            // order. The same text is written back into the
                                            // document, so export stores it in lz_eMail and in the
                                            // address rows.
                                            if (zDok.F_Mail == string.Empty)
                                            {
                                                orderVm.Email = string.Format("Brak adresu email dla zamówienia: Transakcja Z={0}", zDok.Id);
                                                zDok.F_Mail = orderVm.Email;

                                            }
                                            else
                                                orderVm.Email = zDok.F_Mail;

                                            output.showOrder.Add(orderVm);
                                            // The lock row is saved per order, right after the
                                            // grid row is added. A later failure therefore still
                                            // leaves the earlier orders locked until they are
                                            // released.
                                            ctx.Documents_Processing.Add(new Document_Processing { proc_Date = DateTime.Now, proc_NumberId = zDok.Id, proc_Number = zDok.Numer, proc_SklepId = input.IdUstawienia, proc_TypeId = 0 });
                                            ctx.SaveChanges();
                                        }
                                        catch (Exception ex)
                                        {
                                            // The loop continues, but the last such error stays in
                                            // errMsg. Any non-empty errMsg makes the completion
                                            // handler report the error and close the form.
                                            output.errMsg =  "Błąd zmiany danych! " + ex.Message;
                                        }
                                    }
                                }
                                else
                                {
                                    // Reached only for stored orders when neither
                                    // NoCheckOryginals2s nor ZamUpdate is set. Zaladuj always sets
                                    // ZamUpdate, so its loads never take this branch.
                                    input.evLog?.WriteEntry("Zamówienie: Transakcja Z=" + zDok.Id.ToString() + " jest w bazie! Pomijam...", EventLogEntryType.Error);
                                }
                            }
                        }
                        // Removal waits until the loop ends, because removing from lOrders while
                        // enumerating it would throw.
                        if (docDel.Count > 0)
                        {
                            foreach (var m in docDel)
                            {
                                output.lOrders.Remove(m);
                            }
                        }
                    }

                    else
                    {
                        // Nothing was fetched and the library gave a reason, so that reason
                        // becomes the load error.
                        output.errMsg = eksOrd.ErrMsg;
                    }
                }
            }
            catch (Exception add)
            {

                // One specific limit message from the library is replaced with a longer HTML text
                // holding purchase links and the table of limits. Any other exception passes on
                // its own message.
                if (add.Message.Contains(@"Osiągnięto maksymalny limit ilości zamówień na okres 15 dniowy. Limit został przekroczony!"))
                    output.errMsg = @"Osiągnięto maksymalny limit ilości zamówień na okres 15 dniowy. <br /> Aby usunąć limit należy nabyć projekt: <a href='https://www.orders-portal.example/strona/drop-shipping#wolumen_pracy'>Import zamówień drop shipping na innej bazie dla projektu A2K</a> lub <a href='https://www.orders-portal.example/strona/drop-shipping#wolumen_pracy'>Import zamówień drop shipping na innej bazie dla projektu Aс2Sоitmez</a>.  Limit wynosi: < 100 zamówień rocznie - 3x dziennie, < 500 zamówień rocznie - 4x dziennie, < 1500 zamówień rocznie - 5x dziennie, > 1500 zamówień rocznie - bez ograniczeń";
                else   
                    output.errMsg = add.Message;
            }
            return output;
        }

        private void bWload_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            // Runs on the UI thread once bWload has finished, so IsBusy is already false here.
            radWaitingBar1.StopWaiting();
            radWaitingBar1.Visible = false;
            if (errMsg == string.Empty)
            {
                try
                {
                    // The list is bound directly. The select-all handlers later wrap it in a
                    // BindingSource.
                    dGVzam.DataSource = showOrder;
                    panel.Visible = true;
                    // The title shows the count taken before locked documents were dropped.
                    Text = string.Format("Zamówienia do importu - WelvaVo ({0})", iloscZamowien);
                    // Unattended run. The cancel button is enabled, the export button and the
                    // whole form are disabled, the bar text is set through ReportProgress, and
                    // export starts at once. It uses the Import flags set by the loader, which
                    // mark only new orders.
                    if (wTle == true)
                    {
                        butPrzerwa.Enabled = true;
                        butExport.Enabled = false;
                        bWexport.ReportProgress(1, "Eksportowanie zamówień...");
                        this.Enabled = false;
                        bWexport.RunWorkerAsync();
                    }
                    else
                    {
                        // Interactive run: the filter row is given a one-second delay.
                        TimeAutoFilterDelay(dGVzam, 1000);
                    }

                }
                catch (Exception)
                {
                    // Any failure while binding or starting the export closes the form.
                    panel.Visible = true;
                    butExport.Enabled = false;
                    Close();
                }
            }
            else
            {
                // Interactive runs show the error, and unattended runs only log it. Both close the
                // form. Since the load worker is no longer busy, FormClosing then releases the
                // locks of lOrders.
                if (!wTle)
                {
                    MessageBox.Show(this, "Wystąpił błąd:" + Environment.NewLine + errMsg, "Drop Shipping", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    butExport.Enabled = false;
                    Close();
                }
                else
                {
                    if (evLog != null)
                    {
                        evLog.WriteEntry("Wystąpił błąd:" + Environment.NewLine + errMsg, EventLogEntryType.Error);
                    }
                    Close();
                }
            }
        }

        #endregion

        #region CHECKI
        /// <summary>
        /// Sets how long each column's filter waits after typing before it applies, in
        /// milliseconds, so 1000 gives one second. A grid without columns is left as it is.
        /// </summary>
        private void TimeAutoFilterDelay(RadGridView grid, int delay)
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

        #region EXPORT
        private void bWexport_DoWork(object sender, DoWorkEventArgs e)
        {
            // The form's current lists and settings are packed into ExportInput. Results come back
            // through fields that the completion handler reads.
            BackgroundWorker bw = (BackgroundWorker)sender;
            ExportResult xRes = export(new ExportInput { worker = bw, uProdukty = uProdukty, lOrders = lOrders, showOrder = showOrder, evLog = evLog, IdUstawienia = IdUstawienia, uSMTP = uSMTP});
            errMsg = xRes.errMsg;
            showReport = xRes.showReport;
        }

        /// <summary>
        /// Writes each marked document to the order tables and builds one report row per document
        /// reached: written, failed or skipped. After the loop, even after cancellation, it deletes
        /// the locks for every document in lOrders and may mail the report. Everything comes
        /// through ExportInput, and nothing on the form is touched.
        /// </summary>
        public static ExportResult export(ExportInput input) 
        {
            ExportResult export = new ExportResult();
            export.errMsg = string.Empty;

            export.showReport = new List<ReportViewModel>();
            int i = 1;
            List<long> Sent_Ids = new List<long>();
            List<DropShippingOrder> DSorders = new List<DropShippingOrder>();
            List<dok> sortDocs = new List<dok>();
            // Documents are handled in ascending Id order unless OrderWithOutSortID keeps the
            // fetch order.
            if (input.uProdukty.OrderWithOutSortID)
                sortDocs = input.lOrders;
            else
                sortDocs = input.lOrders.OrderBy(a => a.Id).ToList();

            using (A2CModel ctx = new A2CModel(Main.GetConnStr(30)))
            {
                foreach (dok zDok in sortDocs)
                {
                    // czy means marked for import. czy2 stays true unless writing to the database
                    // fails. czy3 is never set, so it stays false in the report formulas.
                    bool czy = false;
                    bool czy2 = true;
                    bool czy3 = false;
                    DateTime xErrTimeStart;
                    DateTime xErrTimeStop;
                    TimeSpan xCzas;
                    xErrTimeStart = DateTime.Now;
                    xErrTimeStop = DateTime.Now;
                    xCzas = xErrTimeStop - xErrTimeStart;
                    // A document with no grid row, such as one the loader skipped for its status,
                    // counts as unmarked and gets a skipped report row.
                    OrderViewModel zam = input.showOrder.Where(a => a.Id == zDok.Id).FirstOrDefault();
                    if (zam != null)
                    {
                        if (zam.Import == true)
                            czy = zam.Import;
                    }


                    if (czy == true)
                    {
                        // Break leaves the remaining documents without report rows, but the lock
                        // cleanup after the loop still covers them.
                        if (input.worker.CancellationPending == true)
                        {
                            break;
                        }
                        else
                        {
                            try
                            {
                                bool raportPayBar = false;
                                bool raportSub = false;
                                long idZam_SFs = 0;
                                try
                                {
                                    // ord is the stored order for this Id, if any. It only
                                    // supplies lz_Zamowienie, and a new order row is inserted
                                    // either way.
                                    var ord = ctx.zamowienia.Where(x => x.lz_Sklep == input.IdUstawienia && x.lz_IdSklepu == (long?)zDok.Id).FirstOrDefault();
                                    var lstOrd = new List<emoToolKit.Data.A2C.zamowienia>();
                                    List<zamowienia_lines> zamLines = new List<zamowienia_lines>();
                                    List<zamowienia_adres> zamAdress = new List<zamowienia_adres>();
                                    // lz_Suma takes the first positive value of discounted gross,
                                    // gross, then Suma. With 0, 120.50 and 100 it is 120.50; with
                                    // 0, 0 and 100 it is 100. lz_NumerSklepu uses the Id as text
                                    // when Numer equals the fallback date string.
                                    var ZAM = new emoToolKit.Data.A2C.zamowienia()
                                    {
                                        lz_Data = emo.Core.Helpers.DateTimeHelper.ParseString(zDok.Data),
                                        lz_Dostawa = zDok.Dok_DostawaTekst,
                                        lz_eMail = zDok.F_Mail,
                                        lz_IdSklepu = zDok.Id,
                                        lz_NumerSklepu = zDok.Numer == "1998-01-01" ? zDok.Id.ToString() : zDok.Numer,
                                        lz_Paczkomat = zDok.Dok_Paczkomat,
                                        lz_Platnosc = zDok.PlatnoscTekst,
                                        lz_Sklep = input.IdUstawienia,
                                        lz_Status = zDok.Status,
                                        lz_Suma = zDok.WartoscPoRabacieBrutto > 0 ? zDok.WartoscPoRabacieBrutto : zDok.WartoscBrutto > 0 ? zDok.WartoscBrutto : zDok.Suma,
                                        lz_Zamowienie = ord != null && ord.lz_Zamowienie.HasValue ? ord.lz_Zamowienie.Value : 0,
                                        lz_Zaplacono = zDok.Dok_Zaplacono,
                                        lz_Uwagi = zDok.Uwaga
                                    };
                                    ctx.zamowienia.Add(ZAM);
                                    // Saved on its own first so that the database assigns lz_Id.
                                    // The address and line rows reference that key, and the report
                                    // shows it.
                                    ctx.SaveChanges();
                                    idZam_SFs = ZAM.lz_Id;
                                    if (ZAM.lz_Id > 0)
                                    {
                                        adres adrKor = null;
                                        adres adrDos = null;
                                        // These checks only set a message and do not stop the
                                        // order. With fewer than two addresses, Adresy[1] below
                                        // throws. The inner catch logs that, and the report marks
                                        // the order as failed.
                                        if (zDok.Adresy.Count == 0)
                                        {
                                            export.errMsg = "Brak adresu Sprzedawcy dla zamówienia o numerze: " + zDok.Numer;
                                        }
                                        else if (zDok.Adresy.Count == 1)
                                        {
                                            export.errMsg = "Brak adresu Wystawcy dla zamówienia o numerze: " + zDok.Numer;
                                        }
                                        if (zDok.Linie.Count == 0)
                                        {
                                            export.errMsg = "Brak linii dla zamówienia o numerze: " + zDok.Numer;
                                        }
                                        // Adresy[1] is stored as the type 2 address, and Adresy[0]
                                        // is not stored here.
                                        adrKor = (adres)zDok.Adresy[1];
                                        adrDos = null;
                                        // The type 3 address is Adresy[2], used only when exactly
                                        // three addresses exist, with or without a parcel locker.
                                        if (zDok.Dok_Paczkomat.Trim() != string.Empty)
                                        {
                                            if (zDok.Adresy.Count == 3)
                                                adrDos = (adres)zDok.Adresy[2];
                                            else
                                                adrDos = null;
                                        }
                                        else
                                        {
                                            if (zDok.Adresy.Count == 3)
                                                adrDos = (adres)zDok.Adresy[2];
                                            else
                                                adrDos = null;
                                        }
                                        if (adrKor != null )
                                        {
                                            // lza_Nazwa uses the company name when a NIP is
                                            // present, otherwise 'first last'. The phone falls
                                            // back to F_Telefon. Empty first or last names are
                                            // then filled from Uzytkownik when it has them.
                                            var adr = new zamowienia_adres()
                                            {
                                                lza_Dokument = ZAM.lz_Id,
                                                lza_Email = zDok.F_Mail,
                                                lza_Imie = adrKor.Imie,
                                                lza_Kod = adrKor.Kod,
                                                lza_Kraj = adrKor.Kraj,
                                                lza_Miasto = adrKor.Miasto,
                                                lza_Nazwa = !String.IsNullOrWhiteSpace(adrKor.NIP) ? adrKor.Nazwa : string.Format("{0} {1}", adrKor.Imie, adrKor.Nazwisko),
                                                lza_Nazwisko = adrKor.Nazwisko,
                                                lza_NIP = adrKor.NIP,
                                                lza_Typ = 2,
                                                lza_Ulica = adrKor.Ulica,
                                                lza_Telefon = !String.IsNullOrWhiteSpace(adrKor.Telefon) ? adrKor.Telefon : zDok.F_Telefon
                                            };
                                            if (string.IsNullOrEmpty(adr.lza_Nazwisko) && zDok.Uzytkownik != null && !string.IsNullOrEmpty(zDok.Uzytkownik.Nazwisko))
                                                adr.lza_Nazwisko = zDok.Uzytkownik.Nazwisko;
                                            if (string.IsNullOrEmpty(adr.lza_Imie) && zDok.Uzytkownik != null && !string.IsNullOrEmpty(zDok.Uzytkownik.Imie))
                                                adr.lza_Imie = zDok.Uzytkownik.Imie;
                                            zamAdress.Add(adr);
                                        }
                                        if (adrDos != null)
                                        {
                                            // The delivery phone prefers the address's own phone,
                                            // then F_Telefon2, then F_Telefon.
                                            var telefon = zDok.F_Telefon2;
                                            if(String.IsNullOrWhiteSpace(telefon))
                                                telefon = zDok.F_Telefon;

                                            var adr2 = new zamowienia_adres()
                                            {
                                                lza_Dokument = ZAM.lz_Id,
                                                lza_Email = zDok.F_Mail,
                                                lza_Imie = adrDos.Imie,
                                                lza_Kod = adrDos.Kod,
                                                lza_Kraj = adrDos.Kraj,
                                                lza_Miasto = adrDos.Miasto,
                                                lza_Nazwa = !String.IsNullOrWhiteSpace(adrDos.NIP) ? adrDos.Nazwa : string.Format("{0} {1}", adrDos.Imie, adrDos.Nazwisko),
                                                lza_Nazwisko = adrDos.Nazwisko,
                                                lza_NIP = adrDos.NIP,
                                                lza_Typ = 3,
                                                lza_Ulica = adrDos.Ulica,
                                                lza_Telefon = !String.IsNullOrWhiteSpace(adrDos.Telefon) ? adrDos.Telefon : telefon
                                            };
                                            if (string.IsNullOrEmpty(adr2.lza_Nazwisko) && zDok.Uzytkownik != null && !string.IsNullOrEmpty(zDok.Uzytkownik.Nazwisko))
                                                adr2.lza_Nazwisko = zDok.Uzytkownik.Nazwisko;
                                            if (string.IsNullOrEmpty(adr2.lza_Imie) && zDok.Uzytkownik != null && !string.IsNullOrEmpty(zDok.Uzytkownik.Imie))
                                                adr2.lza_Imie = zDok.Uzytkownik.Imie;
                                            zamAdress.Add(adr2);
                                        }
                                        // BulkInsert writes immediately, outside SaveChanges, so
                                        // these rows exist even if the line insert below fails.
                                        ctx.BulkInsert(zamAdress);
                                        int j = 1;
                                        foreach (dok_line itm in zDok.Linie)
                                        {
                                            // Shipping and discount lines, recognized by
                                            // '#wysylka' or '#rabat' anywhere in the symbol in any
                                            // case, are not stored as order lines.
                                            if (itm.Symbol.ToLower().Contains("#wysylka") || itm.Symbol.ToLower().Contains("#rabat"))
                                            { }
                                            else
                                            {
                                                // A product is looked up by supplier code within
                                                // this shop. Failing that, it is looked up by EAN
                                                // with no shop filter.
                                                var prod = ctx.produkty_Ceny.Where(x => x.pc_KodDostawcy == itm.Symbol && x.produkty.p_Sklep == input.IdUstawienia).FirstOrDefault();

                                                if (prod == null && !String.IsNullOrEmpty(itm.EAN))
                                                {
                                                    prod = ctx.produkty_Ceny.Where(x => x.produkty.p_Ean == itm.EAN).FirstOrDefault();
                                                }

                                                // Lines with no product match are dropped without a
                                                // message, so the stored order can have fewer lines
                                                // than the report's Ilosc.
                                                if (prod != null)
                                                {
                                                    var line = new zamowienia_lines()
                                                    {
                                                        lzl_Document = ZAM.lz_Id,
                                                        lzl_Product = prod.pc_Produkt,
                                                        lzl_Price = itm.CenaBrutto,
                                                        lzl_Qty = itm.Ilosc,
                                                        lzl_Remove = false,
                                                        lzl_SKU = itm.Symbol,
                                                        lzl_Distributor = prod.pc_Dystrybutor
                                                    };
                                                    zamLines.Add(line);
                                                }

                                                j++;
                                            }
                                        }
                                        
                                        ctx.zamowienia_linies.BulkInsert(zamLines);
                                    }
                                    
                                }
                                catch (Exception ex3)
                                {
                                    // A failure in any insert marks the order as failed in the
                                    // report. Rows already written, such as the order row, stay in
                                    // the database.
                                    czy2 = false;
                                    if (input.evLog != null)
                                    {
                                        input.evLog.WriteEntry(string.Format("Błąd zapisu zamówienia w bazie eksportu zamówień... Zamówienie: {0}, Błąd: {1}", zDok.Numer, ex3.Message), EventLogEntryType.Error);
                                    }
                                }
                                // The report row is built even after a database failure.
                                // Zamowienie shows the new lz_Id, or 0 if the order row was never
                                // saved.
                                ReportViewModel allRep = new ReportViewModel();
                                allRep.Id = zDok.Id;
                                allRep.Klient = zDok.F_Nazwa;
                                allRep.Zamowienie = idZam_SFs.ToString();
                                allRep.Dostawa = string.Empty;
                                allRep.Ilosc = zDok.Linie.Count;
                                allRep.Kwota = zDok.Suma;
                                // Transakcja and WebAPI both follow czy2, because czy3 stays
                                // false.
                                allRep.Transakcja = czy3 == false && czy2 == true;
                                allRep.Subiekt = czy3 == false;
                                allRep.WebAPI = czy2;
                                allRep.Aktualizacja = false;
                                // Komunikat is the collected errMsg when one was set, such as a
                                // missing address. Otherwise it is '-', because raportPayBar and
                                // raportSub are never set true. errMsg is cleared next so the
                                // following order starts clean.
                                allRep.Komunikat = export.errMsg == string.Empty ? raportPayBar ? "Sukcess" : raportSub ? "Sukcess" : "-" : export.errMsg;
                                allRep.Shop = emoToolKit.Helpers.ConversionHelper.JsonSerializator.SerializeObject(zDok);
                                export.showReport.Add(allRep);
                                export.errMsg = string.Empty;
                            }
                            catch (Exception ex)
                            {
                                // Reached when building the report row itself fails. The row then
                                // carries the exception message and stack trace, and every flag is
                                // false.
                                string msg = string.Format("{0}Błąd eksportu zamówienia o numerze: 1998-01-01 {1}. Błąd {2}. Subiekt: {3}", Environment.NewLine, zDok.Id.ToString(), export.errMsg, ex.Message);
                                if(input.evLog != null)
                                {
                                    input.evLog.WriteEntry(msg, EventLogEntryType.Error);
                                }
                                
                                ReportViewModel allRep = new ReportViewModel();
                                allRep.Id = zDok.Id;
                                allRep.Klient = zDok.F_Nazwa;
                                allRep.Zamowienie = "-";
                                allRep.Dostawa = string.Empty;
                                allRep.Ilosc = zDok.Linie.Count;
                                allRep.Kwota = zDok.Suma;
                                allRep.Transakcja = false;
                                allRep.Subiekt = false;
                                allRep.WebAPI = false;
                                allRep.Aktualizacja = false;
                                allRep.Komunikat = String.Format("Błąd: {0}{1}Błąd:{2}", ex.Message, Environment.NewLine, ex.StackTrace);
                                allRep.Shop = emoToolKit.Helpers.ConversionHelper.JsonSerializator.SerializeObject(zDok);
                                export.showReport.Add(allRep);
                            }

                            xErrTimeStop = DateTime.Now;
                            xCzas = xErrTimeStop - xErrTimeStart;
                            xErrTimeStop = DateTime.Now;
                            xCzas = xErrTimeStop - xErrTimeStart;

                        }
                    }
                    else
                    {

                        // Unmarked or unmatched documents get a row marked 'Pominięto'. The
                        // error-only report leaves these rows out.
                        ReportViewModel allRep = new ReportViewModel();
                        allRep.Id = zDok.Id;
                        allRep.Klient = zDok.F_Nazwa;
                        allRep.Zamowienie = "-";
                        allRep.Dostawa = string.Empty;
                        allRep.Ilosc = zDok.Linie.Count;
                        allRep.Kwota = zDok.Suma;
                        allRep.Transakcja = false;
                        allRep.Subiekt = false;
                        allRep.WebAPI = false;
                        allRep.Aktualizacja = false;
                        allRep.Komunikat = "Pominięto";
                        allRep.Shop = emoToolKit.Helpers.ConversionHelper.JsonSerializator.SerializeObject(zDok);
                        export.showReport.Add(allRep);
                    }

                    // Progress is reported for every document, marked or not, as a running count.
                    // bWexport_ProgressChanged turns that count into a percentage.
                    input.worker.ReportProgress(i);
                    i++;
                }
            }

            try
            {
                using (A2CModel ctx = new A2CModel(Main.GetConnStr(30)))
                {
                    // Locks are released for every loaded document, whether it was exported,
                    // skipped or not reached because of cancellation.
                    foreach (dok zDok in input.lOrders)
                    {
                        var lastOrderList = ctx.Documents_Processing.Where(x => x.proc_NumberId == (long?)zDok.Id && x.proc_SklepId == input.IdUstawienia && x.proc_TypeId == 0).ToList();
                        ctx.BulkDelete(lastOrderList);
                    }
                }
                // The report is mailed only when SendOrdersReport is set. With
                // SendOrdersErrorReport, only rows with Transakcja false that were not skipped are
                // sent, and nothing is sent if there are none. Otherwise every row is sent,
                // skipped ones included.
                if (input.uProdukty.SendOrdersReport == true)
                {
                    if (export.showReport != null)
                    {
                        if (export.showReport.Count > 0)
                        {
                            if (input.uProdukty.SendOrdersErrorReport == true)
                            {
                                List<ReportViewModel> sendOrderErrReport = export.showReport.Where(a => a.Transakcja == false && a.Komunikat != "Pominięto").ToList();
                                if (sendOrderErrReport.Count > 0)
                                {
                                    SendRaport(sendOrderErrReport, input);
                                }
                            }
                            else
                            {
                                SendRaport(export.showReport, input);
                            }
                        }
                    }
                }
                // Each row's JSON copy of the document is cleared after mailing, so the report
                // form receives rows without it.
                foreach (var zDok in export.showReport)
                {
                    zDok.Shop = string.Empty;
                }
            }
            catch (Exception exd)
            {
                // A failure here stops the remaining lock deletions and the mail, and it is only
                // logged.
                if (input.evLog != null)
                {
                    input.evLog.WriteEntry("Błąd usunięcia listy pobranych zamówień... " + exd.Message, EventLogEntryType.Error);
                }
            }
            return export;
        }

        private void bWexport_ProgressChanged(object sender, ProgressChangedEventArgs e)
        {
            BackgroundWorker worker = (BackgroundWorker)sender;
            // ReportProgress sends a count, not a percentage. For example, 3 of 8 documents gives
            // 3 / 8 * 100 = 37.50%. The text is left unchanged while lOrders is empty.
            decimal proc = new decimal(0.00);
            var iloscZam = lOrders.Count();
            if (iloscZam > 0)
            {
                proc = Math.Round((e.ProgressPercentage / (Convert.ToDecimal(iloscZam))) * 100, 2);
                radWaitingBar1.Text = string.Format("{0}% Eksportowanie zamówień...", proc);
            }

        }

        private void bWexport_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            // Interactive runs open the report as a child of the same MDI parent and then clear
            // the grid.
            if (wTle == false)
            {
                a2c_dropshippingRaport a2 = new a2c_dropshippingRaport();
                a2.MdiParent = MdiParent;
                a2.xOrders = showReport;
                a2.Show();
                dGVzam.DataSource = null;
                dGVzam.Rows.Clear();
            }
            butExport.Enabled = true;
            butPrzerwa.Enabled = false;

            // Unattended runs close the form here. FormClosing then finds no busy worker and
            // releases the locks again, which deletes nothing new.
            if (wTle)
            {
                Close();
            }
            radWaitingBar1.StopWaiting();
            radWaitingBar1.Visible = false;
        }

        /// <summary>
        /// All status mappings for this shop. On any database error the result is an empty list
        /// rather than an exception.
        /// </summary>
        private List<emoToolKit.Data.A2C.statusy> GetMapaStatus()
        {
            List<emoToolKit.Data.A2C.statusy> lStatusy = new List<emoToolKit.Data.A2C.statusy>();
            try
            {
                using (A2CModel ctx = new A2CModel(Main.GetConnStr(30)))
                {
                    lStatusy = ctx.statusy.Where(x => x.st_Sklep == IdUstawienia).ToList();
                }

            }
            catch (Exception)
            {
                lStatusy = new List<emoToolKit.Data.A2C.statusy>();
            }
            return lStatusy;
        }

        /// <summary>
        /// Sends a status update for one order through the library's status export. When that
        /// succeeds, it records the order in the export log with its lines and may mail the
        /// customer. It returns true only when both the update and the log record succeed. A failed
        /// update or an exception puts its message in _errMsg.
        /// </summary>
        public bool makeOrderMsg(emoToolKit.objekty.ERP.MakeOrderMsg msg, ref string _errMsg, SqlConnection _conn, SqlTransaction _trans, List<Linia> lines, int status, decimal suma)
        {
            bool xRes = false;
            try
            {
                emoToolKit.Eksport.statusy eksOrd = new emoToolKit.Eksport.statusy("WelvaVo", IdUstawienia, Conn);
                // Input for the status export. Lines, numbers and settings come from msg and
                // uProdukty, and Komunikat is filled in below.
                Status ePo = new emoToolKit.Eksport.Interface.Status.Status();
                ePo.Lines = lines;
                ePo.OrderId = msg.id;
                ePo.OrderNumer = msg.numer;
                ePo.Komunikat = string.Empty;
                ePo.BezStatusu = uProdukty.BezStatusu;
                ePo.Aktualizacja = string.Empty;
                ePo.czyZrealizowano = false;
                ePo.DokumentSubiekt = msg.extId;
                ePo.DokumnetSubiektNumer = msg.extNr;
                ePo.czyWyslanoEmail = false;
                ePo.Id = msg.status;
                ePo.NumerPaczki = string.Empty;
                ePo.ReplaceLines = uProdukty.ReplaceLines;
                ePo.Field1 = uProdukty.NumberZKField1;
                eksOrd.Input = ePo;

                // Message template for msg.status. The shop and ERP numbers, and the warehouse
                // when StatusMagazyn is on, are set before Make fills in the template.
                emoToolKit.ERP.baza.Message message = emoToolKit.ERP.baza.statusy.GetKomunikat(msg.status, IdUstawienia, Conn);
                message.zmNrSubiekt = msg.extNr;
                message.zmNrSklep = msg.numer;
                message.Magazyn = uProdukty.StatusMagazyn ? msg.Magazyn : string.Empty;
                message.Make();
                string Mail = msg.Mail;

                // Without a template text, the message comes from the application settings format.
                // The warehouse text is inserted only when StatusMagazyn is on.
                if (string.IsNullOrEmpty(message.Komunikat))
                {
                    string magazyn = string.Empty;
                    if (uProdukty.StatusMagazyn)
                    {
                        magazyn = string.Format(ConfigurationManager.AppSettings["WelvaVo.formatki.Magazyn"].ToString(), msg.Magazyn);
                    }
                    ePo.Komunikat = string.Format(ConfigurationManager.AppSettings["WelvaVo.formatki.StatusWysłany"].ToString(), magazyn);
                }
                else
                {
                    ePo.Komunikat = message.Komunikat;
                }
                emoToolKit.ERP.baza.statusy.GetSMS(msg.status, IdUstawienia, Conn);
                // Whether the customer may be mailed is read from a settings key together with
                // this shop's configuration.
                bool xMail = emoToolKit.ERP.baza.statusy.CzyWyslacKomunikat(ConfigurationManager.AppSettings["WelvaVo.formatki.ZSMS"].ToString(), Conn, IdUstawienia);

                // The log record and any customer mail happen only after the status update
                // succeeds.
                if (eksOrd.Wyslij())
                {
                    string PhoneNumber = msg.Telefon;
                    emoToolKit.ERP.baza.zamowienia z = new emoToolKit.ERP.baza.zamowienia();
                    z.Conn = this.Conn;
                    z.Lz_data = DateTime.Now;
                    z.Lz_numersklepu = msg.numer;
                    z.Lz_sklep = IdUstawienia;
                    z.Lz_zamowienie = msg.extId;
                    z.Lz_email = Mail;
                    z.Lz_wyslano = true;
                    z.lz_Paczkomat = msg.Paczkomat;
                    z.Lz_dostawa = msg.Dostawa;
                    z.Lz_Platnosc = msg.Platnosc;
                    z.lz_Zaplacono = msg.Zaplacono;
                    z.lz_IdSklepu = msg.id;
                    // With BezStatusu, the status parameter is stored instead of msg.status.
                    z.lz_Status = uProdukty.BezStatusu ? status : msg.status;
                    z.lz_Suma = suma;

                    // Mail goes out only when sending is allowed, there is a message text and the
                    // customer address is not blank.
                    if ((xMail == true) && !String.IsNullOrWhiteSpace(ePo.Komunikat))
                    {
                        if (!String.IsNullOrWhiteSpace(Mail))
                        {
                            emoToolKit.ERP.email emailSend = new emoToolKit.ERP.email(uSMTP.Pwd, uSMTP.User, uSMTP.Mail, uSMTP.Host, Mail, uSMTP.SMTPSSL, uSMTP.SMTPTLS, uSMTP.Port);
                            emailSend.Subject = message.Subject != string.Empty ? message.Subject : "Powiadomienie o statusie zamówienia";
                            string adresKopia = emoToolKit.ERP.baza.statusy.GetStatusEmail(msg.status, IdUstawienia, Conn);
                            // When the template has HTML, it is sent as the HTML body. Komunikat
                            // is set as the body in both cases, and the status copy address goes
                            // in BCC.
                            if (message.HTML != string.Empty)
                            {
                                emailSend.HTML = message.HTML;
                                emailSend.isHTML = true;
                            }
                            else
                            {
                                emailSend.isHTML = false;
                            }
                            emailSend.Body = ePo.Komunikat;
                            emailSend.BCC = adresKopia;
                            // A failed send only clears Lz_wyslano before the log record is
                            // written, so the method can still return true.
                            if (!emailSend.Send(Mail))
                            {
                                z.Lz_wyslano = false;

                                if (evLog != null)
                                {
                                    evLog.WriteEntry(string.Format("Błąd wysyłanie maila! {0}", emailSend.ErrMsg), EventLogEntryType.Error);
                                }
                            }
                        }
                    }
                    // The order lines are mapped to the log's line type, with gross price,
                    // product, quantity and symbol.
                    if (!z.Dodaj(lines.Select(x => new emoToolKit.ERP.baza.zamowienia.Lines()
                    {
                        Price = x.CenaBrutto,
                        Produkt = x.Produkt,
                        Qty = x.Ilosc,
                        SKU = x.Symbol
                    }).ToList()))
                    {
                        xRes = false;
                        errMsg = "Zamówienie wysłane do Subiekta - Błąd aktualizacji logu eksportu ... " + z.ErrMsg;
                        if (evLog != null)
                        {
                            evLog.WriteEntry(string.Format("Błąd aktualizacji logu eksportu! {0}", z.ErrMsg), EventLogEntryType.Error);
                        }
                    }
                    else
                    {
                        xRes = true;
                        _errMsg = string.Empty;
                    }
                }
                else
                {
                    _errMsg = eksOrd.ErrMsg;
                }
            }
            catch (Exception ex)
            {
                _errMsg = ex.Message;
                xRes = false;
            }
            return xRes;
        }

        #region Send Raport

        /// <summary>
        /// Mails the report rows, each with its order as JSON, to the SMTP settings' address; a failed
        /// send is logged.
        /// </summary>
        private static void SendRaport(List<ReportViewModel> report, ExportInput input)
        {
            emoToolKit.ERP.email emailSend = new emoToolKit.ERP.email(input.uSMTP.Pwd, input.uSMTP.User, input.uSMTP.Mail, input.uSMTP.Host, input.uSMTP.To, input.uSMTP.SMTPSSL, input.uSMTP.SMTPTLS, input.uSMTP.Port);
            emailSend.Subject = "Drop Shipping - raport zamówień";
            // Each row becomes a summary line, a Komunikat line and its JSON, with a blank line
            // between rows. Transakcja prints as True or False.
            emailSend.Body = String.Join(Environment.NewLine + Environment.NewLine, report.Select(r => String.Format("Id: {0}, Klient: {1}, Zamówienie: {2}, Ilość pozycji: {3}, Kwota: {4}, Transakcja: {5}{6}Komunikat: {7}{6}{8}",
                r.Id, r.Klient, r.Zamowienie, r.Ilosc, r.Kwota, r.Transakcja, Environment.NewLine, r.Komunikat, r.Shop)));
            if (!emailSend.Send(input.uSMTP.To) && input.evLog != null)
            {
                input.evLog.WriteEntry(string.Format("Błąd wysyłania raportu zamówień! {0}", emailSend.ErrMsg), EventLogEntryType.Error);
            }
        }
        #endregion

        #endregion

        /// <summary>
        /// Deletes the type-0 lock of each listed document for this shop, whatever its age. Any
        /// error stops the remaining deletions and is only logged.
        /// </summary>
        public static void RemoveCurrentOrders(List<dok> lOrders, int IdUstawienia, emo.Core.Helpers.EventLogHelper evLog)
        {
            var IdUstawieniaLambda = IdUstawienia;
            try
            {
                using (A2CModel ctx = new A2CModel(Main.GetConnStr(30)))
                {
                    foreach (dok zDok in lOrders)
                    {
                        // A local copy of the shop id is used in the query, and each document's Id
                        // is matched against proc_NumberId.
                        var lastOrderList = ctx.Documents_Processing.Where(x => x.proc_SklepId == IdUstawieniaLambda && x.proc_TypeId == 0 && x.proc_NumberId == zDok.Id).ToList();
                        if (lastOrderList != null && lastOrderList.Count > 0)
                            ctx.BulkDelete(lastOrderList);
                    }
                }
            }
            catch (Exception ex)
            {
                if (evLog != null)
                {
                    evLog.WriteEntry("Błąd usunięcia bieżących zamówień z listy pobrania... " + ex.Message, EventLogEntryType.Error);
                }
            }
        }

        private void a2c_dropshipping_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Closing is refused while either worker runs, so a lock is never released under a
            // running load or export.
            if (bWexport.IsBusy == true || bWload.IsBusy == true)
            {
                MessageBox.Show(this, "Zamówienia podlegające eksportowi - przerwij eksport aby zamknąć okno!", "Drop Shipping", MessageBoxButtons.OK, MessageBoxIcon.Error);
                e.Cancel = true;
            }
            else
            {
                // On a permitted close, the locks of the loaded documents are released so that
                // other sessions can take those orders.
                RemoveCurrentOrders(lOrders, IdUstawienia, evLog);
            }
            GC.Collect();

        }


        /// <summary>
        /// Property bag with the same nullable lz_ columns as the stored order rows, plus their
        /// shop.
        /// </summary>
        public class Product
        {
            public long lz_Id { get; set; }
            public int? lz_Zamowienie { get; set; }
            public string lz_NumerSklepu { get; set; }
            public int? lz_Sklep { get; set; }
            public DateTime? lz_Data { get; set; }
            public bool? lz_Wyslano { get; set; }
            public string lz_eMail { get; set; }
            public string lz_Dostawa { get; set; }
            public string lz_Platnosc { get; set; }
            public string lz_Paczkomat { get; set; }
            public decimal? lz_Zaplacono { get; set; }
            public long? lz_IdSklepu { get; set; }
            public int? lz_Status { get; set; }
            public decimal? lz_Suma { get; set; }
            public virtual sklepy sklepy { get; set; }
        }

        #region Input/Output

        /// <summary>
        /// Everything ZaladujZamowienia needs. ZamUpdateData counts only when ZamUpdate is true and
        /// its year is after 2017.
        /// </summary>
        public class LoadInput
        {
            public BackgroundWorker worker { get; set; }
            public emo.Core.Rejestry.Helpers.Produkty uProdukty { get; set; }
            public DateTime ZamUpdateData { get; set; }
            public bool ZamUpdate { get; set; }
            public int IdUstawienia { get; set; }
            public emo.Core.Helpers.EventLogHelper evLog { get; set; }
            public SqlConnection Conn { get; set; }
        }

        /// <summary>
        /// Output of ZaladujZamowienia. lOrders stays null when the load fails before the fetch,
        /// and errMsg is empty on success.
        /// </summary>
        public class LoadResult
        {
            public int iloscZamowien { get; set; }
            public List<OrderViewModel> showOrder { get; set; }
            public string errMsg { get; set; }
            public List<dok> lOrders { get; set; }
        }

        /// <summary>
        /// Everything export needs. worker must report progress and accept cancellation, as
        /// bWexport does. showOrder supplies the Import flags, matched to lOrders by Id.
        /// </summary>
        public class ExportInput
        {
            public BackgroundWorker worker { get; set; }
            public emo.Core.Rejestry.Helpers.Produkty uProdukty { get; set; }
            public List<OrderViewModel> showOrder { get; set; }
            public List<dok> lOrders { get; set; }
            public int IdUstawienia { get; set; }
            public emo.Core.Helpers.EventLogHelper evLog { get; set; }
            public emo.Core.Rejestry.Helpers.SMTP uSMTP { get; set; }
        }

        /// <summary>
        /// Output of export. The constructor creates an empty report list so the result never
        /// starts out with a null list.
        /// </summary>
        public class ExportResult
        {
            public List<ReportViewModel> showReport;
            public string errMsg { get; set; }
            public ExportResult()
            {
                showReport = new List<ReportViewModel>();
            }
        }

        #endregion
    }
}
