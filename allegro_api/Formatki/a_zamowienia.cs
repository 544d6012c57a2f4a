/*
 * Lists the marketplace orders for one shop setting, locks each one against parallel processing,
 * and imports the ticked ones as ERP documents. On load, bWload runs zaladuj on a worker thread.
 * It clears stale locks, downloads the orders, and gives each unlocked one an entry in lOrders and
 * showOrder plus a Document_Processing marker row. The import button, or a finished load in
 * background mode, starts bWexport. That worker runs export one order at a time, each in its own
 * transaction, collects the results in showReport and then deletes the markers. Closing the form
 * deletes the markers again by document Id, and closing is refused while either worker is busy.
 */
using emo.Connection.Connection.Configuration;
using emo.Core;
using emo.Core.Helpers;
using emo.Core.Rejestry.Helpers;
using emo.Core.web;
using lormeVan.Set;
using lormeVan.Set.Zamowienia;
using emoToolKit.objekty;
using Z.EntityFramework.Extensions;
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Data.Entity;
using System.Data.SqlClient;
using System.Diagnostics;
using System.Globalization;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using Telerik.WinControls.UI;

namespace allegro_api.Formatki
{
    /// <summary>
    /// One instance holds the whole load and import state for one shop setting. lOrders and
    /// showOrder fill during loading and are emptied only by the remove-processing menu item. zam
    /// holds the downloaded documents that export walks through and then clears. The public
    /// settings properties are read only on the worker threads, so their values at the time a
    /// worker starts are the ones used.
    /// </summary>
    public class a_zamowienia : Form
    {
        #region Pola Formularza
        /// <summary>
        /// Company id copied into DaneW2S. A value above zero also sets CzyNazwaDoSkrotu in export.
        /// </summary>
        private int _IdFirmy;
        /// <summary>
        /// Chooses the ERP connection through Fabryka.GetConn and the product lookup field in
        /// export: 2 selects lookup by symbol, and every other value selects lookup by barcode.
        /// </summary>
        private int _IdProgramu;
        private int _IdUstawienia;
        private string _WybranaAukcja;
        private DateTime _DataZakonczenia;
        /// <summary>
        /// Marketplace settings passed to the downloader in zaladuj. export also reads them for the
        /// price level, warehouse, employee, prefix, reservation and order-update options.
        /// </summary>
        private emo.Core.Rejestry.Helpers.Allegro _uAllegro;
        /// <summary>
        /// Product and customer settings, read only in export to fill DaneInput. Its two price-list
        /// strings are parsed there for their level numbers.
        /// </summary>
        private emo.Core.Rejestry.Helpers.Produkty _uProdukty;
        /// <summary>
        /// Form-level log, passed to the downloader and to RemoveCurrentOrders. FormClosing closes
        /// it and sets it to null only after the markers have been removed.
        /// </summary>
        private emo.Core.Helpers.EventLogHelper _evLog = null;
        /// <summary>
        /// Passed unchanged to DownLoad in zaladuj; the downloader decides what it changes.
        /// </summary>
        private bool _WymusREST = false;
        public int IdFirmy
        {
            get
            {
                return this._IdFirmy;
            }
            set
            {
                this._IdFirmy = value;
            }
        }
        public int IdProgramu
        {
            get
            {
                return this._IdProgramu;
            }
            set
            {
                this._IdProgramu = value;
            }
        }
        public int IdUstawienia
        {
            get
            {
                return this._IdUstawienia;
            }
            set
            {
                this._IdUstawienia = value;
            }
        }
        public string WybranaAukcja
        {
            get
            {
                return _WybranaAukcja;
            }

            set
            {
                _WybranaAukcja = value;
            }
        }
        public DateTime DataZakonczenia
        {
            get
            {
                return _DataZakonczenia;
            }

            set
            {
                _DataZakonczenia = value;
            }
        }
        public emo.Core.Rejestry.Helpers.Allegro uAllegro
        {
            get
            {
                return this._uAllegro;
            }

            set
            {
                this._uAllegro = value;
            }
        }
        public Produkty uProdukty
        {
            get
            {
                return this._uProdukty;
            }

            set
            {
                this._uProdukty = value;
            }
        }
        public EventLogHelper evLog
        {
            get
            {
                return this._evLog;
            }

            set
            {
                this._evLog = value;
            }
        }
        public bool WymusREST
        {
            get
            {
                return this._WymusREST;
            }

            set
            {
                this._WymusREST = value;
            }
        }
        #endregion
        /// <summary>
        /// Shared between the workers and their completion handlers. zaladuj sets it on any
        /// failure, and bWload_RunWorkerCompleted treats any non-empty value as a failed load. In
        /// export it holds the message for the current order and is reset at the start of each
        /// order.
        /// </summary>
        private string ErrMsg = string.Empty;
        /// <summary>
        /// Result of the last download, assigned in zaladuj and null before that. Its Dokumenty
        /// list drives the export loop and is cleared once export reaches its end.
        /// </summary>
        emo.Core.web.zamowienia zam;
        /// <summary>
        /// Set to true by the interrupt button. A true value at completion suppresses the report.
        /// export resets it only when it runs to the end, because a cancelled run returns earlier.
        /// </summary>
        private bool przerwij = false;
        /// <summary>
        /// Przeznaczenie wTle oznacza, że droga wykonywana jest w tle przy wysyłaniu zamówień z programu automatycznego. 
        /// Przeznaczenie false oznacza, że formatka generowana jest ręcznie przez użytkownika.
        /// </summary>
        public bool wTle = false; 
        /// <summary>
        /// Documents that passed the lock check and got a marker in zaladuj. FormClosing uses it to
        /// remove the markers, and bWexport_ProgressChanged uses it as the divisor for the
        /// percentage.
        /// </summary>
        public List<emo.Core.web.dok> lOrders = new List<dok>();
        /// <summary>
        /// Rows bound to the grid. export looks each document up here by GUID, and the row's Import
        /// flag, which the user toggles, decides whether that order is imported.
        /// </summary>
        public List<OrderViewModel> showOrder = new List<OrderViewModel>();
        /// <summary>
        /// Per-order results of the last export run, handed to a_raport by reference when the run
        /// completes.
        /// </summary>
        public List<AllegroReportViewModel> showReport = new List<AllegroReportViewModel>();
        /// <summary>
        /// Source name for the per-order event log in export; also passed to the downloader.
        /// </summary>
        private readonly string AppName;
        /// <summary>
        /// Database name that makeOrderMsg switches the ERP connection to for its stored procedure
        /// calls; also passed to the downloader.
        /// </summary>
        private readonly string EmoBaza;
        private readonly string ConnStr;
        /// <summary>
        /// Connection string to the database holding Document_Processing. Every marker read, write
        /// and delete uses it, as do CheckFlag and the downloader.
        /// </summary>
        private readonly string ConnStrEmo;
        /// <summary>
        /// Created in Load rather than in the designer code; it ties F1 on this form to the
        /// configured help topic.
        /// </summary>
        HelpProvider helpProvider;
        /// <summary>
        /// Given as both AppConfig and DefaultConfig when export opens the ERP connection.
        /// </summary>
        readonly IDbConnectionConfigurationParameters AppConfig;

        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
        private System.Windows.Forms.Panel panel;
        private System.Windows.Forms.ContextMenuStrip CMSmenu;
        private System.Windows.Forms.ToolStripMenuItem odznaczWszystkoToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem zaznaczWszystkoToolStripMenuItem;
        public System.ComponentModel.BackgroundWorker bWload;
        /// <summary>
        /// Runs export. Its ProgressChanged handler turns the reported position into the percentage
        /// shown on the waiting bar.
        /// </summary>
        public System.ComponentModel.BackgroundWorker bWexport;
        private System.Windows.Forms.Button butExport;
        private System.Windows.Forms.Button butPrzerwa;
        /// <summary>
        /// Bound to showOrder after loading. The Import checkbox is its only column not marked
        /// read-only, and it is the one export reads back.
        /// </summary>
        private Telerik.WinControls.UI.RadGridView dGVzam;
        private Telerik.WinControls.Themes.Windows8Theme windows8Theme1;
        /// <summary>
        /// Covers the panel while loading and the grid while importing. Its text shows the import
        /// percentage.
        /// </summary>
        private Telerik.WinControls.UI.RadWaitingBar radWaitingBar1;
        private Telerik.WinControls.UI.DotsSpinnerWaitingBarIndicatorElement dotsSpinnerWaitingBarIndicatorElement1;
        private System.Windows.Forms.ToolStripMenuItem tSMIRemoveProcessing;

        /// <summary>
        /// Constructor
        /// </summary>
        /// <param name="appConfig">Przekazywana konfiguracja</param>
        /// <param name="connStr">Przekazywany connectionString do obecnej bazy danych</param>
        /// <param name="connStrEmo">Przekazywany connectionString do bazy EMO_Ustawienia wykorzystywany do sprawdzania czy nie ma wgranego zamówienia i usuwania procesowanych zamówień</param>
        /// <param name="EmoBaza">Przekazywana nazwa bazy danych, w której tworzy i edytuje zamówienia</param>
        /// <param name="AppName">Przekazywana nazwa programu</param>
        public a_zamowienia(IDbConnectionConfigurationParameters appConfig, string connStr, string connStrEmo, string EmoBaza, string AppName)
        {
            // Polish culture is set on the thread that creates the form, before
            // InitializeComponent loads the resources.
            CultureInfo cuInf = new CultureInfo("pl-PL");
            Thread.CurrentThread.CurrentUICulture = cuInf;
            Thread.CurrentThread.CurrentCulture = cuInf;
            InitializeComponent();
            this.ConnStr = connStr;
            this.ConnStrEmo = connStrEmo;
            this.EmoBaza = EmoBaza;
            this.AppName = AppName;
            this.AppConfig = appConfig; 
        }
        /// <summary>
        /// Metoda usuwa z bazy danych znaczniki procesowania podanych zamówień danego sklepu. Wywoływana jest przy wychodzeniu z formatki, niezależnie od tego, czy operacja zamknęła się prawidłowo, czy nie
        /// </summary>
        public static void RemoveCurrentOrders(List<dok> lOrders, int IdUstawienia, emo.Core.Helpers.EventLogHelper evLog, string connStr)
        {
            // Static, so it can run without a form instance. Errors are logged through evLog when
            // one is given and are never rethrown. An exception ends the loop, so markers for the
            // documents after the failing one stay in place.
            try
            {
                // One context serves all documents. BulkDelete runs at once without SaveChanges,
                // so the deletions made before a failure remain done.
                using (allegro_api.Models.AllegroContext db = new allegro_api.Models.AllegroContext(connStr))
                {
                    foreach (dok zDok in lOrders)
                    {
                        // The match is on proc_NumberId against dok.Id. export removes by
                        // proc_Number against GUID, and both are written together in zaladuj, so
                        // either key finds the same record.
                        List<allegro_api.Models.Document_Processing> recordsToDelete = db.Documents_Processing.Where(x => x.proc_SklepId == IdUstawienia && x.proc_TypeId == 0 && x.proc_NumberId == zDok.Id).ToList();
                        // ToList never returns null, so in practice only the count decides whether
                        // a delete runs.
                        if (recordsToDelete != null && recordsToDelete.Count > 0)
                        {
                            db.BulkDelete(recordsToDelete);
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                evLog?.WriteEntry("[a_zamowienia->RemoveCurrentOrders->błąd] " + ex.Message, EventLogEntryType.Error);
            }
        }

        private void a_zamowienia_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Refused while either worker runs, because both workers use lOrders, zam and the
            // markers. Completion handlers call Close only after their worker has finished, so
            // IsBusy is false by then and their own close goes through.
            if (bWload != null && bWload.IsBusy || bWexport != null && bWexport.IsBusy)
            {
                e.Cancel = true;
                MessageBox.Show(this, "Trwa operacja, proszę spróbować później!", "Błąd", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
            else
            {
                // The markers in EMO_Ustawienia are removed using the connection string for that
                // database, not ConnStr. Without this, the orders shown stay locked for other
                // users until the 30-minute sweep in RemoveProcessing releases them.
                RemoveCurrentOrders(lOrders, this.IdUstawienia, this.evLog, this.ConnStrEmo);
                // The log is closed last because RemoveCurrentOrders above may still write to it.
                if (evLog != null)
                {
                    evLog.Close();
                    evLog = null;
                }
            }
        }

        #region Pobranie

        private void a_zamowienia_Load(object sender, EventArgs e)
        {
            // HelpNamespace points to an external help document, and SetHelpKeyword below selects
            // the topic for this form.
            this.helpProvider = new System.Windows.Forms.HelpProvider
            {
                HelpNamespace = "chrome-extension://cldajofcfnbjojeomglebbfklglcmpfg/pdf/web/viewer.html?file=https%3A%2F%2Fdocs.example%2Fmedia%2Ffiles%2FDokumenty%2FO-programie%2FPomoc-programu-Allegro-Ustawienia.pdf",
            };
            this.helpProvider.SetHelpNavigator(this, System.Windows.Forms.HelpNavigator.Topic);
            this.helpProvider.SetHelpKeyword(this, "Pomoc_pobieranie_zamówień.htm");

            // The waiting bar covers the whole panel while loading. bWload_RunWorkerCompleted
            // stops it.
            this.radWaitingBar1.AssociatedControl = this.panel;
            this.radWaitingBar1.StartWaiting();
            // Load returns at once. The grid stays empty until the worker completes and its
            // handler binds showOrder.
            this.bWload.RunWorkerAsync();
        }
        /// <summary>
        /// Metoda usuwa procesownae rekordy dla danego sklepu.
        /// </summary>
        /// <param name="IdUstawienia">Numer Id ustawienia</param>
        /// <param name="emoConnStr">Przekazywany connectionString do bazy EMO_Ustawienia wykorzystywany do sprawdzania czy nie ma wgranego zamówienia i usuwania procesowanych zamówień</param>
        public static void RemoveProcessing(int IdUstawienia, string emoConnStr)
        {
            // Static and with its own context. Every error is swallowed, so a failed sweep leaves
            // the old markers in place and zaladuj carries on regardless.
            try
            {
                using (allegro_api.Models.AllegroContext db = new allegro_api.Models.AllegroContext(emoConnStr))
                {
                    // Markers older than 30 minutes count as left behind by a session that never
                    // closed and are cleared before new ones are set. Example: at 12:00, a marker
                    // dated 11:29 is deleted and one dated 11:31 is kept.
                    DateTime dateRemove = DateTime.Now.AddMinutes(-30);
                    // Only markers of type 0 for this shop are considered; rows for other shops or
                    // types are left untouched.
                    List<allegro_api.Models.Document_Processing> recordsToDelete = db.Documents_Processing.Where(x => x.proc_TypeId == 0 && x.proc_SklepId == IdUstawienia && x.proc_Date <= dateRemove).ToList();
                    if (recordsToDelete.Count > 0)
                    {
                        db.BulkDelete(recordsToDelete);
                    }
                }
            }
            catch (Exception) { }
        }

        private void butExport_Click(object sender, EventArgs e)
        {
            // A second import is refused while one is still running.
            if (!this.bWexport.IsBusy)
            {
                // zam.Dokumenty is empty after a finished export. A repeated click then does
                // nothing and shows no message.
                if (zam.Dokumenty.Count > 0)
                {
                    this.butExport.Enabled = false;
                    this.butPrzerwa.Enabled = true;
                    // For the import the waiting bar moves over the grid, unlike during loading,
                    // when it covers the whole panel.
                    this.radWaitingBar1.AssociatedControl = this.dGVzam;
                    this.radWaitingBar1.StartWaiting();
                    this.bWexport.RunWorkerAsync();
                }
            }
            else
                MessageBox.Show(this, "Nie można wykonać kolejnego procesu\r\nZamknij poprzedni lub poczekaj na jego zakończenie!", "Błąd", MessageBoxButtons.OK, MessageBoxIcon.Hand);
        }

        private void butPrzerwa_Click(object sender, EventArgs e)
        {
            // przerwij makes bWexport_RunWorkerCompleted skip the report. CancelAsync only sets
            // CancellationPending, which export reads when it reaches the next ticked order.
            this.przerwij = true;
            this.bWexport.CancelAsync();
            this.butPrzerwa.Enabled = false;
        }

        private bool CheckFlag()
        {
            // Starts false and stays false after an error, which is logged but not rethrown.
            bool FlagInput = false;
            try
            {
                using (SqlConnection emoConn = new SqlConnection(ConnStrEmo))
                {
                    emoConn.Open();
                    // The query names the EMO_Ustawienia database explicitly, so it reads that
                    // database whatever the connection's default database is.
                    using (SqlCommand CMD = new SqlCommand(@"select [proc_Number] from [EMO_Ustawienia].[dbo].[Document_Processing] where [proc_TypeId] = 0 and [proc_SklepId] = @SklepId", emoConn))
                    {
                        CMD.CommandType = CommandType.Text;
                        CMD.Parameters.Add("@SklepId", SqlDbType.Int).Value = this.IdUstawienia;
                        // ExecuteScalar returns only the first row's proc_Number. FlagInput is
                        // true only when that value parses as an integer above zero; no rows, or a
                        // non-numeric value, leave it false.
                        Object re = CMD.ExecuteScalar();
                        if (re != null)
                        {
                            int count;
                            // A failed parse leaves count at 0, which keeps the flag false.
                            int.TryParse(re.ToString(), out count);
                            if (count > 0)
                                FlagInput = true;
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                evLog?.WriteEntry("[a_zamowienia->CheckFlag->błąd] " + ex.Message, EventLogEntryType.Error);
            }
            return FlagInput;
        }
        /// <summary>
        /// Metoda importuje zaznaczone zamówienia do programu ERP.
        /// </summary>
        private void export(BackgroundWorker worker)
        {
            // An exception outside the per-order try ends the whole run. Orders already committed
            // stay committed, but the marker removal at the end is skipped, leaving that clean-up
            // to FormClosing.
            try
            {
                // The flag is read before any marker is removed, so it still sees the markers this
                // window set in zaladuj.
                bool FlagInput = CheckFlag();
                // showReport is replaced rather than cleared, so a report window still holding the
                // previous list keeps its own rows.
                showReport = new List<AllegroReportViewModel>();
                DaneInput dane = null;
                // These levels stay 0 when a setting string does not match the pattern that the
                // parsing below expects.
                int poziom_cen = 0;
                int cennik = 0;
                int cennik_kont = 0;
                // The prefix and the closing bracket are stripped and the rest is parsed as a
                // number. "Cennik detaliczny (poziom 3)" leaves "3". The two lines below work the
                // same way.
                int.TryParse(uAllegro.PoziomCenowyZamowienia.Replace("Cennik detaliczny (poziom ", "").Replace(")", ""), out poziom_cen);
                int.TryParse(uProdukty.CennikLEO.Replace("Cennik LEO (poziom ", "").Replace(")", ""), out cennik);
                int.TryParse(uProdukty.CennikKontrahenta.Replace("Cennik kontrahenta (poziom ", "").Replace(")", ""), out cennik_kont);
                // Built once and shared by every order in this run. It carries the values that
                // ImportDokumentu.Make reads from the settings objects.
                dane = new DaneInput
                {
                    ChangeEmail = uProdukty.AllowChangeEmail,
                    BreakTheKitByPrice = uProdukty.BreakTheKitByPrice,
                    BreakTheKitByPercentage = uProdukty.BreakTheKitByPercentage,
                    CennikKontrahenta = cennik_kont,
                    CzyRezerwowacDostawe = uProdukty.SubRezerwujDostawe,
                    CzyCzesciowaDostawa = uProdukty.SubRezerwujCzesciowoDostawe,
                    StatusRW = new List<int>(),
                    StatusRemove = new List<int>(),
                    FlagInput = FlagInput,
                    FlagInputUpdateWithOut = uProdukty.FlagInputUpdateWithOut,
                    NoCheckOryginal = uProdukty.NoCheckOryginal,
                    UslugaJednorazowaJezeliNieMa = uAllegro.CzyUslugaJednorazowaJezeliNieMa,
                    ZamZaliczka = uProdukty.ZamZaliczka,
                    VATzSubiektGT = uAllegro.VATzSubiekt,
                    AktualizujTelefon = uProdukty.AktualizujTelefon,
                    BlokujZamProdukt = uProdukty.BlokujZamProdukt,
                    PoziomKontrahenta = uProdukty.KontrahentPoziom,
                    PaczkomatAdres = uProdukty.PaczkomatAdres,
                    ExpAtrybuty = uProdukty.ExpAtrybut,
                    ExpAtrybutyPola = uProdukty.ExpAtrybutPola,
                    SeparatorAtrybutu = uProdukty.ExpAtrybut ? uProdukty.SeparatorAtrybutu : string.Empty,
                    PoCzymSzykacProduktu = (IdProgramu == 2 ? "Symbol" : "Kod kreskowy"),
                    SaveMM = uProdukty.MM,
                    ZamSklepInternetowy = uProdukty.ZamSklepInternetowy,
                    MagazynGlowny = uAllegro.MagazynZamowienia,
                    MiejsceMM = uProdukty.SubMiejsce,
                    Pracownik = uAllegro.PracownikIdZamowienia,
                    CzyNIPemail = false,
                    PracownikName = uAllegro.PracownikZamowienia,
                    NowyDetal = uProdukty.NowyDetal,
                    PustyNipDetal = uProdukty.PustyNipDetal,
                    EdytujKontr = uProdukty.EdycjaKontr,
                    NiedodawajProZam = uProdukty.NiedodawajProZam,
                    KategoriaZam = uAllegro.KategoriaZamowienia,
                    PoziomCeny = poziom_cen,
                    TylkoAdresGlowny = uProdukty.TylkoAdresGlowny,
                    FormaPlatnosci = uAllegro.DomyslnaPlatnoscZamowienia,
                    GrupaKontrahenta = uProdukty.GrupaKontrahenta,
                    CzyPrefiks = uAllegro.CzyDodawacPrefiksZamowienia,
                    SubPrefiksNazwa = uAllegro.PrefixZamowienia,
                    WykluczeniaSkladnikow = uProdukty.WykluczeniaSkladnikow,
                    Miejsce = uAllegro.Miasto,
                    KurszSubiekta = uProdukty.KursSubiekt,
                    PlatnoscKontrahenta = uProdukty.KontrahentPlatnosc,
                    CzyRezerwowac = uAllegro.CzyRezerwowacTowar,
                    CzyAtrybutMagazyn = uProdukty.ExpAtrybutMagazyn,
                    PolePlatnosci = uProdukty.PolePlatnosc,
                    RozbijKomplet = uProdukty.RozbijSkladniki,
                    SzukajPoEAN = uAllegro.PobierzEANPrzyZamowieniach,
                    GetExternalId = uAllegro.GetExternalId,
                    CzyJednostkaSubiekta = uAllegro.JMzSubiekt,
                    RabatUst = uProdukty.SubRabatKlienta,
                    StatusZam = uProdukty.StatusPrzyjecia,
                    CzyRabatLEO = uProdukty.RabatyLEO,
                    PodmienMagazyn = uProdukty.PodmienMagazyn,
                    CennikLEO = cennik,
                    CzyBrutto = true,
                    CzyNIPUE = false,
                    // The import's own settings (note template uwagi/sl_uwagi, payment map, statuses) are in emos2s.
                    EmoBaza = emo.Core.Programy.bazy.emos2s,
                    IdProgramu = this.IdProgramu,
                    IdUstawienia = this.IdUstawienia,
                    SymbolToId = false,
                    ZamUpdate = uAllegro.ZamUpdate,
                    ZamBezPlatnosci = uProdukty.ZamBezPlatnosci,
                    BezSymbolu = uProdukty.BezSymbolu ? uProdukty.BezSymbolu : uAllegro.CzyUslugaJednorazowaJezeliNieMa,
                    Oddzial = uProdukty.SubOddzial,
                    ExceededSymbol = uProdukty.ExceededSymbol,
                    CzyAtrybutyModel = !uProdukty.DisableModel,
                };
                dane.DaneW2S = new DaneW2S() { FirmaId = IdFirmy };
                // A shortcut name is requested only when a company id above zero was given.
                dane.CzyNazwaDoSkrotu = (IdFirmy > 0 ? true : false);
                // 1-based position counter passed to ReportProgress. It advances for every
                // document, whether imported, skipped or failed.
                int i = 1;
                // The connection type is chosen by IdProgramu. It is disposed when the using block
                // ends, after the last order.
                using (lormeVan.Set.Connection.iConnection emoConnection = lormeVan.Set.Fabryka.GetConn(this.IdProgramu))
                {
                    // The same configuration serves as both AppConfig and DefaultConfig, and the
                    // target database is taken from dane.EmoBaza.
                    emoConnection.Dane = new lormeVan.Set.Connection.Wejcie { AppConfig = this.AppConfig, DefaultConfig = this.AppConfig, IdUstawienia = this.IdUstawienia, EmoDB = dane.EmoBaza };
                    // If opening fails, no order is processed and the connection error goes to
                    // ErrMsg. The documents are still cleared and the markers removed below, and
                    // the report then opens with no rows.
                    if (emoConnection.Open(null))
                    {
                        // Per-order errors go to this log, which is built on the ERP connection's
                        // SQL connection, not to the form's evLog.
                        emoToolKit.objekty.EventLog evLog = new emoToolKit.objekty.EventLog(emoConnection.GetSQLConn()) { Source = this.AppName };
                        // Walks every downloaded document, including those skipped in zaladuj
                        // because another window held them. Those have no showOrder row, so they
                        // are reported as not imported.
                        foreach (dok zDok in zam.Dokumenty)
                        {
                            #region try
                            bool operacja = false;
                            bool AllegroOrder = true;
                            // Resetting the message here keeps the previous order's message out of
                            // this order's report row.
                            ErrMsg = string.Empty;
                            AllegroReportViewModel vm = new AllegroReportViewModel();
                            OrderViewModel model = showOrder.Where(a => a.GUID == zDok.GUID).FirstOrDefault();
                            // Orders not found in showOrder, or unticked by the user, are skipped
                            // and reported as not imported.
                            if (model != null && model.Import == true)
                                operacja = model.Import;
                            if (operacja)
                            {
                                #region Record
                                // Each order gets its own transaction, so one failed order does
                                // not undo the ones already committed.
                                emoConnection.BeginTransaction();
                                // Cancellation is checked only here, after BeginTransaction, which
                                // is why it rolls back first. It returns straight away, so the
                                // final clean-up and marker removal below are skipped. butPrzerwa
                                // sets przerwij and requests cancellation.
                                if (worker.CancellationPending) { emoConnection.Rollback(); return; }
                                try
                                {
                                    bool SubiektEr = false;
                                    DaneOut dane_out = new DaneOut();
                                    ImportDokumentu im = new ImportDokumentu();
                                    // On success, dane_out supplies the new ERP document's Id and
                                    // number. On failure, im.ErrMsg becomes the reported message.
                                    if (im.Make(zDok, emoConnection, dane, out dane_out))
                                    {
                                        string message_id = string.Empty;
                                        emoToolKit.objekty.ERP.MakeOrderMsg order = new emoToolKit.objekty.ERP.MakeOrderMsg
                                        {
                                            id = zDok.Nr_aukcji,
                                            extId = dane_out.Id,
                                            status = dane.StatusZam,
                                            extNr = dane_out.Numer,
                                            numer = zDok.Numer,
                                            Dostawa = zDok.Dok_DostawaTekst,
                                            Platnosc = zDok.PlatnoscTekst,
                                            Paczkomat = zDok.Dok_Paczkomat,
                                            Zaplacono = zDok.Dok_Zaplacono
                                        };
                                        // The order links are written inside the same transaction
                                        // as the ERP document. The ERP order is committed only
                                        // when every link row succeeds; otherwise both are rolled
                                        // back.
                                        if (makeOrderMsg(zDok.Linie, zDok.GUID, dane_out.Id, 0, emoConnection.GetSQLConn(), (SqlTransaction)emoConnection.Dane.Trans, zDok.F_Mail, dane_out.Numer, out message_id))
                                        {
                                            AllegroOrder = true;
                                            // Committing here ends this order's transaction before
                                            // the next document begins its own.
                                            emoConnection.Commit();
                                        }
                                        else
                                        {
                                            AllegroOrder = false;
                                            emoConnection.Rollback();
                                            ErrMsg = "[a_zamowienia->export->makeOrderMsg->błąd] " + message_id;
                                        }
                                    }
                                    else
                                    {
                                        // When the ERP import fails, no link rows are attempted,
                                        // and the row is reported as a failure on the ERP side.
                                        emoConnection.Rollback();
                                        ErrMsg = im.ErrMsg;
                                        SubiektEr = true;
                                    }
                                    // A fresh report row is built for each outcome of the ERP and
                                    // link steps.
                                    vm = new AllegroReportViewModel();
                                    vm.GUID = zDok.GUID;
                                    vm.Klient = zDok.F_Nazwa;
                                    vm.Zamowienie = dane_out.Numer;
                                    vm.Dostawa = string.Empty;
                                    vm.Ilosc = zDok.Linie.Count;
                                    vm.Kwota = zDok.Suma;
                                    // A transaction counts as done only when both the ERP document
                                    // and the marketplace link succeeded.
                                    vm.Transakcja = (!SubiektEr && AllegroOrder) ? true : false;
                                    vm.Subiekt = !SubiektEr;
                                    vm.WebAPI = AllegroOrder;
                                    // This shows the update setting for the run, not whether this
                                    // particular order was updated.
                                    vm.Aktualizacja = dane.ZamUpdate;
                                    vm.Komunikat = (ErrMsg == string.Empty) ? "OK" : ErrMsg;
                                    ErrMsg = string.Empty;
                                }
                                catch (Exception ex)
                                {
                                    // Any exception after BeginTransaction rolls back this order
                                    // only. The loop then continues with the next document, and
                                    // this message becomes the row's text.
                                    string msg = string.Format(@"{0}[a_zamowienia->export->błąd] Guid:{1} || {2} {3}", System.Environment.NewLine, zDok.GUID.ToString(), ErrMsg, ex.Message);
                                    evLog.WriteEntry(msg, EventLogEntryType.Error);
                                    emoConnection.Rollback();
                                    vm = new AllegroReportViewModel();
                                    vm.GUID = zDok.GUID;
                                    vm.Klient = zDok.F_Nazwa;
                                    vm.Zamowienie = string.Empty;
                                    vm.Dostawa = string.Empty;
                                    vm.Ilosc = zDok.Linie.Count;
                                    vm.Kwota = zDok.Suma;
                                    vm.Transakcja = false;
                                    vm.Subiekt = false;
                                    vm.WebAPI = false;
                                    vm.Aktualizacja = false;
                                    vm.Komunikat = msg;
                                }
                                #endregion
                            }
                            else
                            {
                                // Reached for unticked orders and for documents that have no
                                // showOrder row.
                                vm = new AllegroReportViewModel();
                                vm.GUID = zDok.GUID;
                                vm.Klient = zDok.F_Nazwa;
                                vm.Zamowienie = "Zamówienie nie zaimportowano!";
                                vm.Dostawa = string.Empty;
                                vm.Ilosc = zDok.Linie.Count;
                                vm.Kwota = zDok.Suma;
                                vm.Transakcja = false;
                                vm.Subiekt = false;
                                vm.WebAPI = false;
                                vm.Aktualizacja = false;
                                vm.Komunikat = "Zamówienie nie zaimportowano!";
                            }
                            // The value passed is the 1-based position of the order, not a
                            // percentage; bWexport_ProgressChanged turns it into one.
                            worker.ReportProgress(i);
                            // Every document adds exactly one report row, so the report lists
                            // imported, failed and skipped orders alike.
                            this.showReport.Add(vm);
                            i++;
                            #endregion
                        }
                    }
                    else
                    {
                        // This message is set after the loop would have run, and nothing later in
                        // export reads it.
                        ErrMsg = emoConnection.ErrMsg;
                    }
                }
                // The downloaded documents are cleared, so a second click on butExport finds
                // nothing to import until bWload runs again.
                zam.Dokumenty.Clear();
                // Czyszczenie danych
                przerwij = false;
                // A new context on ConnStrEmo deletes markers by GUID, with one BulkDelete per
                // loaded order. An error here jumps to the outer catch and leaves the remaining
                // markers for FormClosing.
                using (allegro_api.Models.AllegroContext db = new allegro_api.Models.AllegroContext(ConnStrEmo))
                {
                    foreach (dok zDok in lOrders)
                    {
                        // Markers for every order loaded in this window are removed, whether it
                        // was imported, skipped or failed. lOrders is not cleared, so FormClosing
                        // deletes again by Id and finds nothing.
                        db.BulkDelete(db.Documents_Processing.Where(x => x.proc_Number == zDok.GUID && x.proc_SklepId == IdUstawienia && x.proc_TypeId == 0).ToList());
                    }
                }
            }
            catch (Exception ex)
            {
                // This evLog is the form's helper, not the local one made inside the connection
                // block.
                evLog.WriteEntry(ex.Message, EventLogEntryType.Error);
            }
        }
        /// <summary>
        /// Metoda tworzy powiązania zamówienia z GUID Allegro.
        /// </summary>
        /// <param name="_linie">Pozycje zamówienia</param>
        public bool makeOrderMsg(ArrayList _linie, string _transakcja, int _IdProgramu, int _status, SqlConnection _conn, SqlTransaction _trans, string _email, string _NumerProgramu, out string _ErrMsg)
        {
            // Stays false unless the whole loop over the lines finishes.
            bool result = false;
            // The current database name is saved because the connection is switched to EmoBaza for
            // the stored procedure. The caller's later ERP commands need the original database
            // again.
            string actualDb = _conn.Database;
            // ChangeDatabase runs outside the try, so a failure here throws to the caller, where
            // export's per-order catch rolls the order back.
            _conn.ChangeDatabase(EmoBaza);
            _ErrMsg = string.Empty;
            try
            {
                // The ArrayList is untyped, so each element is cast to dok_line as it is read.
                foreach (dok_line elem in _linie)
                {
                    // Service lines get no link; only goods lines are sent to
                    // p_msg_managerAP_addOrder.
                    if (elem.CzyUsluga == false)
                    {
                        
                        using (SqlCommand cmd = new SqlCommand("p_msg_managerAP_addOrder", _conn))
                        {
                            cmd.CommandType = CommandType.StoredProcedure;
                            cmd.Transaction = _trans; 
                            cmd.Parameters.Add("@IdAukcji", SqlDbType.BigInt).Value = elem.Aukcja;
                            // The GUID string must be in a valid GUID format. A bad value throws
                            // inside the loop and is reported through _ErrMsg.
                            cmd.Parameters.Add("@transCode", SqlDbType.UniqueIdentifier).Value = new Guid(_transakcja);
                            // The caller passes the new ERP document id here, not a program id.
                            cmd.Parameters.Add("@IdProgramu", SqlDbType.Int).Value = _IdProgramu;
                            cmd.Parameters.Add("@email", SqlDbType.NVarChar, 100).Value = _email;
                            cmd.Parameters.Add("@prod_erp", SqlDbType.Int).Value = elem.ERP_ID;
                            cmd.Parameters.Add("@IdProgramuWeb", SqlDbType.Int).Value = IdUstawienia;
                            cmd.Parameters.Add("@symbol", SqlDbType.NVarChar, 100).Value = elem.Symbol;
                            cmd.Parameters.Add("@VatW", SqlDbType.Decimal).Value = elem.VatW;
                            // One stored procedure call per goods line. The first failure ends the
                            // loop, and earlier calls stay in the transaction until the caller
                            // rolls it back.
                            cmd.ExecuteNonQuery();

                        }
                        
                    }
                }
                // With no lines, or only service lines, nothing is written and the result is still
                // true.
                result = true;
            }
            catch (Exception ex)
            {
                result = false;
                _ErrMsg = "[a_zamowienia->Import->makeOrderMsg->SqlCommand->błąd] " + ex.Message;
            }
            // The original database is restored after a failure too, because the catch above does
            // not rethrow.
            _conn.ChangeDatabase(actualDb);
            return result;
        }

        private void bWexport_DoWork(object sender, DoWorkEventArgs e)
        {
            // The worker passed in is the one export uses for ReportProgress and
            // CancellationPending.
            Eksport(sender as BackgroundWorker);
        }

        public void Eksport(BackgroundWorker sender)
        {
            // Public entry point. Called directly, it runs export on the caller's thread with the
            // given worker.
            export(sender);
        }

        private void bWexport_ProgressChanged(object sender, ProgressChangedEventArgs e)
        {
            BackgroundWorker worker = sender as BackgroundWorker;
            decimal procent = 0;
            int ilosc = lOrders.Count();
            // No text update happens when nothing was loaded, which avoids a division by zero.
            if (ilosc > 0)
            {
                // Example: the 3rd of 8 loaded orders gives 3 / 8 * 100 = 37.50 %. The divisor is
                // the count of all loaded orders, including unticked ones.
                procent = Math.Round(Convert.ToDecimal(e.ProgressPercentage) / ilosc * 100, 2);
                radWaitingBar1.Text = string.Format(@"Import zamówień {0} %", procent);
            }
        }

        private void bWexport_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            // przerwij is reset to false at the end of export, so the report branch always runs
            // once export reaches that reset.
            if (!this.przerwij)
            {
                // In interactive mode the report opens as a child of the same MDI parent, and the
                // grid is emptied because its orders have been processed.
                if (!wTle)
                {
                    new a_raport() { MdiParent = this.MdiParent, xOrders = this.showReport }.Show();
                    this.dGVzam.DataSource = null;
                    this.dGVzam.Rows.Clear();
                }
                else
                    this.Close();

            }
            // The buttons are reset in every case, including after an interruption, so a new
            // import can start if documents remain.
            this.butExport.Enabled = true;
            this.butPrzerwa.Enabled = false;
            // In background mode the form closes even after an interruption. Close may already
            // have been called above; calling it again is harmless because the workers are idle.
            if (wTle)
            {
                this.Close();
            }
            else
                radWaitingBar1.StopWaiting();
        }

        #endregion

        #region Załadowanie
        private void bWload_DoWork(object sender, DoWorkEventArgs e)
        {
            zaladuj(sender as BackgroundWorker);
        }

        public void zaladuj(BackgroundWorker worker)
        {
            // Cleared at the start so that only errors from this load decide the completion
            // branch.
            ErrMsg = string.Empty;
            try
            {
                // Stale markers are cleared first, so orders left behind by a session that crashed
                // can be picked up again.
                RemoveProcessing(IdUstawienia, ConnStrEmo);
                // The downloader gets the marker database, the ERP database name and the current
                // settings and log.
                allegro_api.obiekty.Allegro.zamowienia zAllegro = new allegro_api.obiekty.Allegro.zamowienia(this.ConnStrEmo, this.EmoBaza, this.AppName)
                {
                    uAllegro = this.uAllegro,
                    evLog = this.evLog,
                    IdUstawienia = this.IdUstawienia,
                    IdProgramu = this.IdProgramu
                };
                // zam is replaced on every load, so a reload drops the documents of the previous
                // download.
                zam = zAllegro.DownLoad(this.WymusREST);
                using (allegro_api.Models.AllegroContext db = new allegro_api.Models.AllegroContext(ConnStrEmo))
                {
                    foreach (dok dr in zam.Dokumenty)
                    {
                        try
                        {
                            // Orders already marked by another window or user for this shop are
                            // skipped, so the same order is never imported twice.
                            if (db.Documents_Processing.Where(x => x.proc_SklepId == this.IdUstawienia && x.proc_Number == dr.GUID && x.proc_TypeId == 0).FirstOrDefault() != null)
                            {
                                // A marker held elsewhere is logged as an error entry but does not
                                // set ErrMsg, so the load still succeeds without that order.
                                evLog.WriteEntry($@"Zamówienie [GUID: {dr.GUID} Numer: {dr.Numer}] jest procesowane", EventLogEntryType.Error);
                                continue;
                            }
                            DateTime data;
                            // An unparsable date leaves DateTime.MinValue.
                            DateTime.TryParse(dr.DataRz, out data);
                            OrderViewModel order = new OrderViewModel();
                            order.GUID = dr.GUID;
                            order.Import = true;
                            order.Id = dr.Nr_aukcji;
                            // The number shown is the document number followed by its prefix.
                            order.Number = dr.Numer + dr.Prefix;
                            order.Total = dr.Suma;
                            order.Currency = dr.Waluta;
                            order.Payment = dr.PlatnoscTekst;
                            order.Delivery = dr.Dok_DostawaTekst;
                            order.Date = data;
                            // The status text is turned into an id by Statusy.GetStatusId before
                            // it is displayed.
                            order.Status = allegro_api.obiekty.Statusy.GetStatusId(dr.Status);
                            order.Customer = dr.F_Nazwa;
                            // Placeholder check below: a null tax number or email is not equal to
                            // string.Empty, so only truly empty strings trigger the placeholder.
                            order.TaxNumber = dr.F_NIP;
                            // Customers with neither a tax number nor an email get a placeholder
                            // address built from the document Id, so the email column is never
                            // blank for them. The dok object itself is not changed.
                            if (dr.F_NIP == string.Empty && dr.F_Mail == string.Empty)
                                order.Email = string.Format(@"allegro.api@{0}.dom", dr.Id);
                            else
                                order.Email = dr.F_Mail;
                            // lOrders, showOrder and the marker are added only after the check
                            // above. A failure in SaveChanges leaves the order listed but without
                            // a marker.
                            lOrders.Add(dr);
                            showOrder.Add(order);
                            db.Documents_Processing.Add(new allegro_api.Models.Document_Processing() { proc_Date = DateTime.Now, proc_NumberId = dr.Id, proc_Number = dr.GUID, proc_SklepId = this.IdUstawienia, proc_TypeId = 0 });
                            // Each marker is saved at once rather than in a batch, so other
                            // windows see the lock straight away.
                            db.SaveChanges();
                        }
                        catch (Exception ex)
                        {
                            // A failure on one order sets ErrMsg but does not stop the loop. Any
                            // such error makes bWload_RunWorkerCompleted show the error and close
                            // the form, and the close removes every marker set here.
                            ErrMsg = @"[a_zamowienia->Load->foreach->błąd] " + ex.Message;
                            continue;
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                // A failure in the download or in creating the context ends the load with this
                // message. Orders already marked are released when the resulting close runs
                // FormClosing.
                ErrMsg = @"[a_zamowienia->Load->błąd] " + ex.Message;
            }
        }

        private void bWload_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            // Any error during loading closes the window without showing the list.
            if (ErrMsg == string.Empty)
            {
                try
                {
                    // Binding the list gives the grid the very same OrderViewModel objects, so
                    // ticking a checkbox writes the Import value that export reads.
                    dGVzam.DataSource = showOrder;
                    this.panel.Visible = true;
                    // Background mode starts the import directly, without waiting for the user.
                    if (wTle)
                    {
                        // In background mode the import starts by itself with all orders ticked.
                        // If there are no orders, the window just closes.
                        if (showOrder.Count > 0)
                        {
                            this.butExport.Enabled = false;
                            this.butPrzerwa.Enabled = true;
                            bWexport.RunWorkerAsync();
                        }
                        else
                        {
                            Close();
                            GC.Collect();
                        }
                    }
                    GC.Collect();
                }
                catch (Exception)
                {
                    this.panel.Visible = true;
                    this.butExport.Enabled = false;
                    this.Close();
                }
            }
            else
            {
                // This message box is shown in background mode as well, before the form closes.
                MessageBox.Show(this, "Wystąpił problem z importem zamówień" + Environment.NewLine + ErrMsg, "Błąd", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                this.butExport.Enabled = false;
                this.Close();
            }
            // Stopped in every branch, including after Close above.
            radWaitingBar1.StopWaiting();
        }
        #endregion

        private void odznaczWszystkoToolStripMenuItem_Click(object sender, EventArgs e)
        {
            foreach (OrderViewModel item in showOrder)
            {
                // Changes only the model objects. export reads these same objects, so the change
                // applies to the next import.
                item.Import = false;
            }
        }

        private void zaznaczWszystkoToolStripMenuItem_Click(object sender, EventArgs e)
        {
            foreach (OrderViewModel item in showOrder)
            {
                // Ticks every listed order on the model objects, the same ones export checks.
                item.Import = true;
            }
        }

        private void dGVzam_Copying(object sender, GridViewClipboardEventArgs e)
        {
            // The default multi-cell copy is cancelled; only the current cell's text goes to the
            // clipboard.
            e.Cancel = true;

            // Nothing is copied when the current cell holds no value.
            if (this.dGVzam.CurrentCell.Value != null)
            {
                // Setting the content of the cell to the clipboard.
                e.DataObject.SetData(DataFormats.Text, false, this.dGVzam.CurrentCell.Value.ToString());

                // The data object is placed on the clipboard here because the default copy was
                // cancelled above.
                System.Windows.Forms.Clipboard.SetDataObject(e.DataObject);
            }
        }

        private void tSMIRemoveProcessing_Click(object sender, EventArgs e)
        {
            try
            {
                // The user is asked first. Answering No leaves the markers and the list unchanged.
                if (MessageBox.Show(@"Czy chcesz usunąć zamówienia procesowane?", @"Usuwanie zamówień procesowanych", MessageBoxButtons.YesNo, MessageBoxIcon.Asterisk) == DialogResult.Yes)
                {
                    using (allegro_api.Models.AllegroContext db = new allegro_api.Models.AllegroContext(ConnStrEmo))
                    {
                        // Unlike the 30-minute sweep, this removes every marker for the shop,
                        // including ones held by other open windows.
                        List<allegro_api.Models.Document_Processing> recordsToDelete = db.Documents_Processing.Where(x => x.proc_SklepId == IdUstawienia && x.proc_TypeId == 0).ToList();
                        db.BulkDelete(recordsToDelete);
                    }
                    // The progress text is reset, and the bar covers the panel again as it does
                    // during the first load.
                    this.radWaitingBar1.Text = @"Import zamówień 0%";
                    this.radWaitingBar1.AssociatedControl = this.panel;
                    this.radWaitingBar1.StartWaiting();
                    // The list is loaded again after removal. lOrders and showOrder are
                    // cleared first, so orders already listed are not added a second time.
                    // RunWorkerAsync throws if bWload is still busy; the catch above then logs the
                    // error.
                    this.dGVzam.DataSource = null;
                    lOrders.Clear();
                    showOrder.Clear();
                    this.bWload.RunWorkerAsync();
                }
            }
            catch (Exception ex)
            {
                evLog?.WriteEntry(@"[a_zamowienia->tSMIRemoveProcessing_Click->błąd] " + ex.Message, EventLogEntryType.Error);
            }
        }

        protected override void Dispose(bool disposing)
        {
            // Disposes the designer's components container before the base form.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code
        /// <summary>
        /// Designer layout. A two-row table holds the grid, spanning both columns, above the import
        /// and interrupt buttons, and the waiting bar shares the same panel. This method also wires
        /// every worker, button, menu and form event handler used above.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(a_zamowienia));
            Telerik.WinControls.UI.GridViewCheckBoxColumn gridViewCheckBoxColumn1 = new Telerik.WinControls.UI.GridViewCheckBoxColumn();
            Telerik.WinControls.UI.GridViewTextBoxColumn gridViewTextBoxColumn1 = new Telerik.WinControls.UI.GridViewTextBoxColumn();
            Telerik.WinControls.UI.GridViewTextBoxColumn gridViewTextBoxColumn2 = new Telerik.WinControls.UI.GridViewTextBoxColumn();
            Telerik.WinControls.UI.GridViewDecimalColumn gridViewDecimalColumn1 = new Telerik.WinControls.UI.GridViewDecimalColumn();
            Telerik.WinControls.UI.GridViewTextBoxColumn gridViewTextBoxColumn3 = new Telerik.WinControls.UI.GridViewTextBoxColumn();
            Telerik.WinControls.UI.GridViewTextBoxColumn gridViewTextBoxColumn4 = new Telerik.WinControls.UI.GridViewTextBoxColumn();
            Telerik.WinControls.UI.GridViewTextBoxColumn gridViewTextBoxColumn5 = new Telerik.WinControls.UI.GridViewTextBoxColumn();
            Telerik.WinControls.UI.GridViewTextBoxColumn gridViewTextBoxColumn6 = new Telerik.WinControls.UI.GridViewTextBoxColumn();
            Telerik.WinControls.UI.GridViewDateTimeColumn gridViewDateTimeColumn1 = new Telerik.WinControls.UI.GridViewDateTimeColumn();
            Telerik.WinControls.UI.GridViewTextBoxColumn gridViewTextBoxColumn7 = new Telerik.WinControls.UI.GridViewTextBoxColumn();
            Telerik.WinControls.UI.GridViewTextBoxColumn gridViewTextBoxColumn8 = new Telerik.WinControls.UI.GridViewTextBoxColumn();
            Telerik.WinControls.UI.GridViewTextBoxColumn gridViewTextBoxColumn9 = new Telerik.WinControls.UI.GridViewTextBoxColumn();
            Telerik.WinControls.UI.TableViewDefinition tableViewDefinition1 = new Telerik.WinControls.UI.TableViewDefinition();
            this.bWload = new System.ComponentModel.BackgroundWorker();
            this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            this.butExport = new System.Windows.Forms.Button();
            this.butPrzerwa = new System.Windows.Forms.Button();
            this.dGVzam = new Telerik.WinControls.UI.RadGridView();
            this.CMSmenu = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.odznaczWszystkoToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.zaznaczWszystkoToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.panel = new System.Windows.Forms.Panel();
            this.radWaitingBar1 = new Telerik.WinControls.UI.RadWaitingBar();
            this.dotsSpinnerWaitingBarIndicatorElement1 = new Telerik.WinControls.UI.DotsSpinnerWaitingBarIndicatorElement();
            this.bWexport = new System.ComponentModel.BackgroundWorker();
            this.windows8Theme1 = new Telerik.WinControls.Themes.Windows8Theme();
            this.tSMIRemoveProcessing = new System.Windows.Forms.ToolStripMenuItem();
            this.tableLayoutPanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dGVzam)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dGVzam.MasterTemplate)).BeginInit();
            this.CMSmenu.SuspendLayout();
            this.panel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.radWaitingBar1)).BeginInit();
            this.SuspendLayout();
            // 
            // bWload
            // 
            this.bWload.WorkerReportsProgress = true;
            this.bWload.WorkerSupportsCancellation = true;
            this.bWload.DoWork += new System.ComponentModel.DoWorkEventHandler(this.bWload_DoWork);
            this.bWload.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.bWload_RunWorkerCompleted);
            // 
            // tableLayoutPanel1
            // 
            this.tableLayoutPanel1.ColumnCount = 2;
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tableLayoutPanel1.Controls.Add(this.butExport, 0, 1);
            this.tableLayoutPanel1.Controls.Add(this.butPrzerwa, 1, 1);
            this.tableLayoutPanel1.Controls.Add(this.dGVzam, 0, 0);
            this.tableLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel1.GrowStyle = System.Windows.Forms.TableLayoutPanelGrowStyle.AddColumns;
            this.tableLayoutPanel1.Location = new System.Drawing.Point(0, 0);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            this.tableLayoutPanel1.RowCount = 2;
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 48F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tableLayoutPanel1.Size = new System.Drawing.Size(833, 444);
            this.tableLayoutPanel1.TabIndex = 0;
            // 
            // butExport
            // 
            this.butExport.Image = ((System.Drawing.Image)(resources.GetObject("butExport.Image")));
            this.butExport.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.butExport.Location = new System.Drawing.Point(3, 399);
            this.butExport.Name = "butExport";
            this.butExport.Size = new System.Drawing.Size(135, 39);
            this.butExport.TabIndex = 1;
            this.butExport.Text = "Importuj";
            this.butExport.UseVisualStyleBackColor = true;
            this.butExport.Click += new System.EventHandler(this.butExport_Click);
            // 
            // butPrzerwa
            // 
            this.butPrzerwa.Enabled = false;
            this.butPrzerwa.Image = ((System.Drawing.Image)(resources.GetObject("butPrzerwa.Image")));
            this.butPrzerwa.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.butPrzerwa.Location = new System.Drawing.Point(419, 399);
            this.butPrzerwa.Name = "butPrzerwa";
            this.butPrzerwa.Size = new System.Drawing.Size(135, 39);
            this.butPrzerwa.TabIndex = 0;
            this.butPrzerwa.Text = "Przerwij";
            this.butPrzerwa.UseVisualStyleBackColor = true;
            this.butPrzerwa.Click += new System.EventHandler(this.butPrzerwa_Click);
            // 
            // dGVzam
            // 
            this.dGVzam.AutoScroll = true;
            this.tableLayoutPanel1.SetColumnSpan(this.dGVzam, 2);
            this.dGVzam.ContextMenuStrip = this.CMSmenu;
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
            gridViewCheckBoxColumn1.HeaderText = "Import";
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
            gridViewDecimalColumn1.HeaderText = "Kwota";
            gridViewDecimalColumn1.Name = "Total";
            gridViewDecimalColumn1.ReadOnly = true;
            gridViewDecimalColumn1.Width = 125;
            gridViewTextBoxColumn3.FieldName = "Currency";
            gridViewTextBoxColumn3.HeaderText = "Waluta";
            gridViewTextBoxColumn3.Name = "Currency";
            gridViewTextBoxColumn3.ReadOnly = true;
            gridViewTextBoxColumn3.Width = 80;
            gridViewTextBoxColumn4.FieldName = "Payment";
            gridViewTextBoxColumn4.HeaderText = "Płatność";
            gridViewTextBoxColumn4.Name = "Payment";
            gridViewTextBoxColumn4.ReadOnly = true;
            gridViewTextBoxColumn4.Width = 125;
            gridViewTextBoxColumn5.FieldName = "Delivery";
            gridViewTextBoxColumn5.HeaderText = "Dostawa";
            gridViewTextBoxColumn5.Name = "Delivery";
            gridViewTextBoxColumn5.ReadOnly = true;
            gridViewTextBoxColumn5.Width = 125;
            gridViewTextBoxColumn6.FieldName = "Status";
            gridViewTextBoxColumn6.HeaderText = "Status";
            gridViewTextBoxColumn6.Name = "Status";
            gridViewTextBoxColumn6.ReadOnly = true;
            gridViewTextBoxColumn6.Width = 125;
            gridViewDateTimeColumn1.FieldName = "Date";
            gridViewDateTimeColumn1.HeaderText = "Data";
            gridViewDateTimeColumn1.Name = "Date";
            gridViewDateTimeColumn1.ReadOnly = true;
            gridViewDateTimeColumn1.Width = 150;
            gridViewTextBoxColumn7.FieldName = "Customer";
            gridViewTextBoxColumn7.HeaderText = "Klient";
            gridViewTextBoxColumn7.Name = "Customer";
            gridViewTextBoxColumn7.ReadOnly = true;
            gridViewTextBoxColumn7.Width = 150;
            gridViewTextBoxColumn8.FieldName = "TaxNumber";
            gridViewTextBoxColumn8.HeaderText = "NIP";
            gridViewTextBoxColumn8.Name = "TaxNumber";
            gridViewTextBoxColumn8.ReadOnly = true;
            gridViewTextBoxColumn8.Width = 100;
            gridViewTextBoxColumn9.FieldName = "Email";
            gridViewTextBoxColumn9.HeaderText = "E-mail";
            gridViewTextBoxColumn9.Name = "Email";
            gridViewTextBoxColumn9.ReadOnly = true;
            gridViewTextBoxColumn9.Width = 125;
            this.dGVzam.MasterTemplate.Columns.AddRange(new Telerik.WinControls.UI.GridViewDataColumn[] {
            gridViewCheckBoxColumn1,
            gridViewTextBoxColumn1,
            gridViewTextBoxColumn2,
            gridViewDecimalColumn1,
            gridViewTextBoxColumn3,
            gridViewTextBoxColumn4,
            gridViewTextBoxColumn5,
            gridViewTextBoxColumn6,
            gridViewDateTimeColumn1,
            gridViewTextBoxColumn7,
            gridViewTextBoxColumn8,
            gridViewTextBoxColumn9});
            this.dGVzam.MasterTemplate.EnableFiltering = true;
            this.dGVzam.MasterTemplate.EnableGrouping = false;
            this.dGVzam.MasterTemplate.ViewDefinition = tableViewDefinition1;
            this.dGVzam.Name = "dGVzam";
            this.dGVzam.Size = new System.Drawing.Size(825, 388);
            this.dGVzam.TabIndex = 3;
            this.dGVzam.ThemeName = "Windows8";
            this.dGVzam.Copying += new Telerik.WinControls.UI.GridViewClipboardEventHandler(this.dGVzam_Copying);
            // 
            // CMSmenu
            // 
            this.CMSmenu.ImageScalingSize = new System.Drawing.Size(20, 20);
            this.CMSmenu.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.odznaczWszystkoToolStripMenuItem,
            this.zaznaczWszystkoToolStripMenuItem,
            this.tSMIRemoveProcessing});
            this.CMSmenu.Name = "CMSmenu";
            this.CMSmenu.Size = new System.Drawing.Size(201, 70);
            // 
            // odznaczWszystkoToolStripMenuItem
            // 
            this.odznaczWszystkoToolStripMenuItem.Name = "odznaczWszystkoToolStripMenuItem";
            this.odznaczWszystkoToolStripMenuItem.Size = new System.Drawing.Size(200, 22);
            this.odznaczWszystkoToolStripMenuItem.Text = "Odznacz wszystko";
            this.odznaczWszystkoToolStripMenuItem.Click += new System.EventHandler(this.odznaczWszystkoToolStripMenuItem_Click);
            // 
            // zaznaczWszystkoToolStripMenuItem
            // 
            this.zaznaczWszystkoToolStripMenuItem.Name = "zaznaczWszystkoToolStripMenuItem";
            this.zaznaczWszystkoToolStripMenuItem.Size = new System.Drawing.Size(200, 22);
            this.zaznaczWszystkoToolStripMenuItem.Text = "Zaznacz wszystko";
            this.zaznaczWszystkoToolStripMenuItem.Click += new System.EventHandler(this.zaznaczWszystkoToolStripMenuItem_Click);
            // 
            // panel
            // 
            this.panel.Controls.Add(this.radWaitingBar1);
            this.panel.Controls.Add(this.tableLayoutPanel1);
            this.panel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel.Location = new System.Drawing.Point(0, 0);
            this.panel.Name = "panel";
            this.panel.Size = new System.Drawing.Size(833, 444);
            this.panel.TabIndex = 3;
            // 
            // radWaitingBar1
            // 
            this.radWaitingBar1.Location = new System.Drawing.Point(372, 178);
            this.radWaitingBar1.Name = "radWaitingBar1";
            this.radWaitingBar1.ShowText = true;
            this.radWaitingBar1.Size = new System.Drawing.Size(88, 88);
            this.radWaitingBar1.TabIndex = 2;
            this.radWaitingBar1.ThemeName = "Windows8";
            this.radWaitingBar1.WaitingIndicators.Add(this.dotsSpinnerWaitingBarIndicatorElement1);
            this.radWaitingBar1.WaitingSpeed = 100;
            this.radWaitingBar1.WaitingStyle = Telerik.WinControls.Enumerations.WaitingBarStyles.DotsSpinner;
            // 
            // dotsSpinnerWaitingBarIndicatorElement1
            // 
            this.dotsSpinnerWaitingBarIndicatorElement1.DisabledTextRenderingHint = System.Drawing.Text.TextRenderingHint.SystemDefault;
            this.dotsSpinnerWaitingBarIndicatorElement1.Name = "dotsSpinnerWaitingBarIndicatorElement1";
            this.dotsSpinnerWaitingBarIndicatorElement1.TextRenderingHint = System.Drawing.Text.TextRenderingHint.SystemDefault;
            this.dotsSpinnerWaitingBarIndicatorElement1.UseCompatibleTextRendering = false;
            // 
            // bWexport
            // 
            this.bWexport.WorkerReportsProgress = true;
            this.bWexport.WorkerSupportsCancellation = true;
            this.bWexport.DoWork += new System.ComponentModel.DoWorkEventHandler(this.bWexport_DoWork);
            this.bWexport.ProgressChanged += new System.ComponentModel.ProgressChangedEventHandler(this.bWexport_ProgressChanged);
            this.bWexport.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.bWexport_RunWorkerCompleted);
            // 
            // tSMIRemoveProcessing
            // 
            this.tSMIRemoveProcessing.Name = "tSMIRemoveProcessing";
            this.tSMIRemoveProcessing.Size = new System.Drawing.Size(200, 22);
            this.tSMIRemoveProcessing.Text = "Usuń zamówienia procesowane";
            this.tSMIRemoveProcessing.Click += new System.EventHandler(this.tSMIRemoveProcessing_Click);
            // 
            // a_zamowienia
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.ClientSize = new System.Drawing.Size(833, 444);
            this.Controls.Add(this.panel);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "a_zamowienia";
            this.Text = "Zamówienia Allegro";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.a_zamowienia_FormClosing);
            this.Load += new System.EventHandler(this.a_zamowienia_Load);
            this.tableLayoutPanel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dGVzam.MasterTemplate)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dGVzam)).EndInit();
            this.CMSmenu.ResumeLayout(false);
            this.panel.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.radWaitingBar1)).EndInit();
            this.ResumeLayout(false);
        }
        #endregion
    }
}
