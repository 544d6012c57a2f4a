/*
 * Builds and registers a Windows Task Scheduler task that later runs this application's own
 * executable with command-line switches chosen in this dialog. On Load the form reads distributor
 * rows and distributor file rows from a database function into xDistributors and
 * xDistributorsFileName. It binds them to two combos, and as the distributor changes it narrows
 * the file combo and records the last matching file in xSelectedDistributorFileName. Each add
 * click turns the current distributor and file into a DystrybutorAkcja queued in xActions, which
 * the list dialog shares by reference. On save, butZapisz_Click turns the start time and interval
 * into one daily trigger with a repetition pattern. It adds one program action per queued pair
 * when file download is checked, plus a final update action when product updates are checked, then
 * registers the definition under the given Windows account.
 */
using Microsoft.Win32.TaskScheduler;
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Security.Principal;
using System.Windows.Forms;
using emo.Connection.Connection.Configuration;
using emo.Core.Cryptography;
using emo.Core.Helpers;
using emo.Core.Rejestry.Helpers;
using emo.Context;
using Welvavo.objekty;

namespace Welvavo.formatki.automat
{
    /// <summary>
    /// Formatka do tworzenia automatycznych zadan
    /// </summary>
    public class TaskScheduler : Telerik.WinControls.UI.RadForm
    {
        /// <summary>
        /// Id ustawienia
        /// </summary>
        public int IdUstawienia = 0;
        /// <summary>
        /// Optional logger; Load and save write their errors to it only when it is set, otherwise
        /// failures are shown or ignored without a log entry.
        /// </summary>
        private EventLogHelper _evLog;
        private Produkty _uProdukty;
        /// <summary>
        /// Every file row returned on Load, across all distributors; it stays unfiltered and is the
        /// source the distributor filter narrows for cbPliki.
        /// </summary>
        private List<DystrybutorPlikNazwa> xDistributorsFileName;
        /// <summary>
        /// Distributor rows returned on Load; this list object itself becomes the DataSource of
        /// cbDystrybutor, whose value is DystrybutorId.
        /// </summary>
        private List<Dystrybutorzy> xDistributors;
        /// <summary>
        /// Tracks the file entry picked by the last filter run, which is the last file of the
        /// filtered list; the add button takes the distributor id from its last element.
        /// </summary>
        private List<DystrybutorPlikNazwa> xSelectedDistributorFileName;
        /// <summary>
        /// Queue of download actions filled by the add button and turned into task actions on save.
        /// The list dialog receives this same instance, so any change it makes to the list is what
        /// gets registered.
        /// </summary>
        private List<DystrybutorAkcja> xActions;

        /// <summary>
        /// Designer component container; InitializeComponent never assigns it, so Dispose finds it
        /// null.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.GroupBox gBConfiguration;
        private System.Windows.Forms.GroupBox gBTaskParameters;
        private System.Windows.Forms.GroupBox gBDownloadOrUpdate;
        private System.Windows.Forms.GroupBox gBTaskName;
        private System.Windows.Forms.GroupBox gBTaskSchedulerSettings;
        /// <summary>
        /// Supplies only the time of day for the trigger start; its date part is ignored on save.
        /// </summary>
        private System.Windows.Forms.DateTimePicker dateTimePickerTimeOnly;
        /// <summary>
        /// Supplies only the date of the trigger start; its time part is dropped on save.
        /// </summary>
        private System.Windows.Forms.DateTimePicker dateTimePicker;
        private System.Windows.Forms.Label lbDateTaskSchedulerStart;
        /// <summary>
        /// Its text, not an index or a value, chooses the interval unit on save.
        /// </summary>
        private System.Windows.Forms.ComboBox cBTimeUnit;
        /// <summary>
        /// Number of units per interval; the designer sets its minimum and start value to 1 and
        /// leaves the default maximum of 100.
        /// </summary>
        private System.Windows.Forms.NumericUpDown nUTimeValue;
        private System.Windows.Forms.Label lbTaskDescription;
        private System.Windows.Forms.Label lBRepeatTaskStopIfLongerThan;
        private System.Windows.Forms.TextBox tBTaskDescription;
        private System.Windows.Forms.CheckBox cBAddSQLConn;
        /// <summary>
        /// Starts checked, matching the constructor filling tBUserWindows with the current
        /// identity.
        /// </summary>
        private System.Windows.Forms.CheckBox cBGetWindowsUser;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label lbUserPassword;
        /// <summary>
        /// Sent together with tBUserWindows as the task's logon credentials; the designer masks its
        /// text with '*'.
        /// </summary>
        private System.Windows.Forms.TextBox tBUserPassword;
        private System.Windows.Forms.TextBox tBUserWindows;
        private System.Windows.Forms.Label lbUserWindows;
        /// <summary>
        /// Its text becomes the last segment of the registered task path, under the setting's
        /// folder.
        /// </summary>
        private System.Windows.Forms.TextBox tBTaskName;
        private System.Windows.Forms.Label lbTaskName;
        private Telerik.WinControls.Themes.Windows8Theme windows8Theme1;
        /// <summary>
        /// Started from Load; its DoWork sets the default unit and the user name again.
        /// </summary>
        private System.ComponentModel.BackgroundWorker bWload;
        private System.Windows.Forms.GroupBox gBProductsConfiguration;
        private System.Windows.Forms.CheckBox cBUpdateFullWithoutImage;
        private System.Windows.Forms.CheckBox cBHideNotUpdated;
        private System.Windows.Forms.CheckBox cBHideQuantityZero;
        private System.Windows.Forms.GroupBox gBProductsModified;
        private System.Windows.Forms.CheckBox cBOnlyModified;
        private System.Windows.Forms.GroupBox gBUpdateMethods;
        private System.Windows.Forms.RadioButton rBUpdateFast;
        private System.Windows.Forms.RadioButton rBUpdateIncremential;
        private System.Windows.Forms.RadioButton rBUpdateFull;
        private System.Windows.Forms.GroupBox gBDistributorsConfiguration;
        private System.Windows.Forms.GroupBox gbCenniki;
        private System.Windows.Forms.Label lblDistributor;
        private System.Windows.Forms.ComboBox cbDystrybutor;
        private System.Windows.Forms.Button butAddDistributor;
        private System.Windows.Forms.GroupBox gbTypPliku;
        private System.Windows.Forms.Label lblDistributorFile;
        private System.Windows.Forms.ComboBox cbPliki;
        private System.Windows.Forms.Button butShowActionListToAdd;
        private System.Windows.Forms.Button butZapisz;
        private System.Windows.Forms.CheckBox cBDownloadFilesFromDistributors;
        private System.Windows.Forms.CheckBox cBUpdateProducts;

        #region Properties

        /// <summary>
        /// Dziennik zdarzeń
        /// </summary>
        public EventLogHelper evLog
        {
            get { return this._evLog; }
            set { this._evLog = value; }
        }

        /// <summary>
        /// Klasa do obsługi produktoe
        /// </summary>
        public Produkty uProdukty
        {
            get { return this._uProdukty; }
            set { this._uProdukty = value; }
        }

        /// <summary>
        /// Id sklepu
        /// </summary>
        public int SklepId { get; set; }

        /// <summary>
        /// Nazwa programu
        /// </summary>
        public string Soft { get; set; }

        /// <summary>
        /// Czy edytuje istniejące zadanie, czy tworzę nowe
        /// </summary>
        public bool Nowy { get; set; }

        /// <summary>
        /// Nazwa zadania
        /// </summary>
        public string TaskName { get; set; }

        /// <summary>
        /// Zbędny element w przypadku edycji danych
        /// </summary>
        public System.Windows.Forms.ListViewItem Lvi { get; set; }

        /// <summary>
        /// Parametry połączenia z bazą danych
        /// </summary>
        public string ConnStr { get; internal set; }

        /// <summary>
        /// Nazwa ustawienia uzupelniana w interfejsie
        /// </summary>
        public string NazwaUstawienia { get; internal set; }

        #endregion

        /// <summary>
        /// Formatka do tworzenia automatycznych zadan
        /// </summary>
        public TaskScheduler()
        {
            // All four lists start empty rather than null, so Load can append to them and the
            // buttons can count them before anything has loaded.
            this.xDistributorsFileName = new List<DystrybutorPlikNazwa>();
            this.xDistributors = new List<Dystrybutorzy>();
            this.xSelectedDistributorFileName = new List<DystrybutorPlikNazwa>();
            this.xActions = new List<DystrybutorAkcja>();

            // Soft is written as both Source and Author of the registered task.
            Soft = Application.ProductName;
            // The registered task name comes from tBTaskName, not from this property.
            this.TaskName = string.Empty;
            // Controls exist only after this call, so every control access below must follow it.
            InitializeComponent();
            // Days become the default unit, so with the default value of 1 a saved task repeats
            // once a day unless the user changes it.
            cBTimeUnit.SelectedItem = "Dni";

            // Prefills the logon account with the current Windows identity, in domain or machine
            // backslash user form, to agree with the checked cBGetWindowsUser.
            this.tBUserWindows.Text = WindowsIdentity.GetCurrent().Name;
        }           

        #region Methods

        /// <summary>
        /// Zdarzenie wykonujące się podczas ładowania danych
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void bWload_DoWork(object sender, System.ComponentModel.DoWorkEventArgs e)
        {            
            cBTimeUnit.SelectedValue = "Dni";
            this.tBUserWindows.Text = WindowsIdentity.GetCurrent().Name;
        }

        #region Formatka

        /// <summary>
        /// Load handler wired in InitializeComponent; it reads ConnStr and IdUstawienia, so the
        /// caller must set both before the form is shown.
        /// </summary>
        private void TaskScheduler_Load(object sender, EventArgs e)
        {
            // The worker is started without waiting for it; the tooltips and the database queries
            // below run at once.
            this.bWload.RunWorkerAsync();

            // One ToolTip instance serves every control, and each label gets the same text as the
            // field beside it.
            var tip = new System.Windows.Forms.ToolTip();
            //dodaj opisy narzędzi dla grupbux konfiguracja
            tip.SetToolTip(this.tBTaskName, "zmień jeśli chcesz nazwać swoje zadanie inaczej niż domyślnie" + System.Environment.NewLine + "nazwa wybrana przez użytkownika powinna być łatwa do rozpoznania w harmonogramie zadań");
            tip.SetToolTip(this.lbTaskName, "zmień jeśli chcesz nazwać swoje zadanie inaczej niż domyślnie" + System.Environment.NewLine + "nazwa wybrana przez użytkownika powinna być łatwa do rozpoznania w harmonogramie zadań");
            //dodaj opisy narzędzi dla grupbux Parametry zadania                        
            tip.SetToolTip(this.tBUserWindows, "system automatycznie dopisze Domenę lub Nazwę Komputera do wprowadzonej nazwy użytkownika" + System.Environment.NewLine + "odpowiada za uruchamianie zadania");
            tip.SetToolTip(this.lbUserWindows, "system automatycznie dopisze Domenę lub Nazwę Komputera do wprowadzonej nazwy użytkownika" + System.Environment.NewLine + "odpowiada za uruchamianie zadania");
            tip.SetToolTip(this.tBUserPassword, "Hasło użytkownika dla którego będzie utawiane zadanie w systemie Windows");
            tip.SetToolTip(this.lbUserPassword, "Hasło użytkownika dla którego będzie utawiane zadanie w systemie Windows");
            tip.SetToolTip(this.cBGetWindowsUser, "Automatycznie uzupełnij pole z Nazwa/Domanyuzytkownika, użytkownikiem który uruchamiety jest system windows");
            tip.SetToolTip(this.tBTaskDescription, "Opis zadania jest to informacja dodawana do zadania wyświetlanego w harmonogramie zadań");
            tip.SetToolTip(this.lbTaskDescription, "Opis zadania jest to informacja dodawana do zadania wyświetlanego w harmonogramie zadań");
            
            
            // The repetition tooltip covers both the interval and the stop limit, because save
            // derives both from the same number and unit.
            tip.SetToolTip(this.lBRepeatTaskStopIfLongerThan, "Powtarzaj zadanie co czas określony jako cykliczność (wyrażony jako liczba i jednostka czasu)" + System.Environment.NewLine + "Zadanie zastanie zatrzymane w przypadku jeśli przekroczy określony czas wykonywania");
            tip.SetToolTip(this.nUTimeValue, "Cykliczne powtarzanie zadań" + System.Environment.NewLine + "przykład: 1 (liczba określająca ilość jednostek czasu)");
            tip.SetToolTip(this.cBTimeUnit, "jednoski czasu:" + System.Environment.NewLine + "Minuty; Godziny; Dni");
            
            //dodaj opisy narzędzi dla grupbux download or update
            tip.SetToolTip(this.cBDownloadFilesFromDistributors, "Włączenia opcji importu danych z plików dystrybutorów");
            tip.SetToolTip(this.cBUpdateProducts, "Włączenie opcji aktualizacji produktów");
            
            tip.SetToolTip(this.lblDistributor, "Wybór dystrybutora w zwiąku z użyciem wybranego typu pliku");
            tip.SetToolTip(this.lblDistributorFile, "Wybór typu pliku w zwiąku z wybranym dystrybutorem ");
            
            tip.SetToolTip(this.cbDystrybutor, "Wybór dystrybutora w zwiąku z użyciem wybranego typu pliku");
            tip.SetToolTip(this.cbPliki, "Wybór typu pliku w zwiąku z wybranym dystrybutorem");
            //dodaj opisy narzędzi dla grupbux Produkty
            tip.SetToolTip(this.rBUpdateFull, "Pełna aktualizacja produktów");
            tip.SetToolTip(this.rBUpdateIncremential, "Aktualizacja przyrostowa - dodaj tylko produkty których nie ma w bazie danych");
            tip.SetToolTip(this.rBUpdateFast, "Szybka aktualizacja - aktualizuj tylko ceny i stany produktów");

            tip.SetToolTip(this.cBOnlyModified, "Aktualizacja ograniczona - aktualizuj tylko produkty, które były wcześniej aktualizowane (dostępne jedynie dla metody pełnej i przyrostowej)");            
            tip.SetToolTip(this.cBUpdateFullWithoutImage, "Wykonaj pełną aktualizację bez synchronizacji zdjęć");
            tip.SetToolTip(this.cBHideNotUpdated, "Ukryj produkty u Klienta, które nie są obecne w aktualnym imporcie danych");
            tip.SetToolTip(this.cBHideQuantityZero, "Nie wysyłaj produktów z ilością 0");

            tip.SetToolTip(this.butAddDistributor, "Dodaje do listy zadań" + System.Environment.NewLine + "Wybrane dane dystrybutora (nazwa) i typ pliku danych dostawców" + System.Environment.NewLine + "System Contoso\\Fabrikam Sp. z o.o. sp. komandytowa");
            tip.SetToolTip(this.butShowActionListToAdd, "Pokaż zadania jakie będą wykonane" + System.Environment.NewLine + "Tu znajdziesz wszystkie dodane dane dystrybutora");
            tip.SetToolTip(this.butZapisz, "Zapisz ustawienia jako zadanie w systemie Windows Server'a");

            try
            {
                // The data context lives only for the two queries; their results are copied into
                // lists before it is disposed.
                using (dcDataContext dc = new dcDataContext(ConnStr))
                {
                    // These placeholders are replaced by the query results; only the AddRange
                    // calls below fill the form's fields.
                    List<Dystrybutorzy> dist = new List<Dystrybutorzy>();
                    List<DystrybutorPlikNazwa> data = new List<DystrybutorPlikNazwa>();

                    // The doubled braces leave a literal {0} after string.Format. ExecuteQuery
                    // then fills it as a query parameter with the value 1, while IdUstawienia is
                    // inlined.
                    string sql = string.Format("select DystrybutorId,Dystrybutor from [dbo].[uDistributionOrderConfigExecute]({0},{{0}})", IdUstawienia);

                    // ToList runs the query now, while the context is still open, rather than on a
                    // later enumeration.
                    dist = dc.ExecuteQuery<Dystrybutorzy>(sql, 1).ToList();
                    // AddRange appends, and Load runs once per form instance, so the list holds a
                    // single copy of the rows.
                    if (dist != null && dist.Count() > 0) { xDistributors.AddRange(dist); }

                    // This is the same function as above, projected to file columns. Dystrybutor
                    // is read as an int so it can match DystrybutorId.
                    string sql2 = string.Format("select PlikId,PlikNazwa,Dystrybutor from [dbo].[uDistributionOrderConfigExecute]({0},{{0}})", IdUstawienia);

                    // File rows for every distributor come back together; narrowing to one
                    // distributor happens later in the filter handler.
                    data = dc.ExecuteQuery<DystrybutorPlikNazwa>(sql2, 1).ToList();
                    if (data != null && data.Count() > 0) { xDistributorsFileName.AddRange(data); }

                    // Combos are bound only when both distributors and files were returned.
                    // Otherwise they stay empty and the add button finds nothing to add.
                    if (xDistributors.Count() > 0 && xDistributorsFileName.Count() > 0)
                    {
                        // The filter handler is detached while DataSource is set, so binding does
                        // not run the filter against a half-configured combo. It is reattached
                        // afterwards and run once, so the distributor shown first is the tracked
                        // selection.
                        this.cbDystrybutor.SelectedIndexChanged -= cbPliki_SelectedIndexChanged;
                        cbDystrybutor.DataSource = xDistributors;
                        cbDystrybutor.DisplayMember = "Dystrybutor";
                        cbDystrybutor.ValueMember = "DystrybutorId";

                        // cbPliki briefly shows all files until the filter call below narrows it.
                        cbPliki.DataSource = xDistributorsFileName;
                        cbPliki.DisplayMember = "PlikNazwa";
                        cbPliki.ValueMember = "PlikId";
                        this.cbDystrybutor.SelectedIndexChanged += cbPliki_SelectedIndexChanged;
                        // The handler is called directly with cbDystrybutor as sender, because
                        // setting DataSource raised no event while it was detached.
                        cbPliki_SelectedIndexChanged(cbDystrybutor, EventArgs.Empty);
                    }
                }
            }
            catch (Exception ex)
            {
                // Load errors are only logged. The form still opens, with empty distributor lists.
                if (evLog != null)
                {
                    // Only the exception message is logged, without the stack trace.
                    evLog.WriteEntry("Error Init automat. formatki: " + ex.Message, System.Diagnostics.EventLogEntryType.Error);
                }
            }
        }

        #endregion Formatka

        #region GroupBox DownloadOrUpdate        

        /// <summary>
        /// Despite its name, this handler is attached to cbDystrybutor's SelectedIndexChanged in
        /// Load, and only when both lists loaded; it narrows the file combo to the selected
        /// distributor.
        /// </summary>
        private void cbPliki_SelectedIndexChanged(object sender, EventArgs e)
        {
            // With no distributor selected, the file combo shows every loaded file.
            var doSelecjiPliki = xDistributorsFileName;
            // For example, with distributor 7 selected, files whose Dystrybutor is 7 are kept and
            // files of distributor 3 are dropped.
            if (cbDystrybutor.SelectedValue != null)
            {
                // The comparison is made as strings: the file's int distributor id against the
                // selected DystrybutorId value.
                doSelecjiPliki = xDistributorsFileName.Where(x => x.Dystrybutor.ToString() == cbDystrybutor.SelectedValue.ToString()).ToList();
            }

            // Rebinding cbPliki resets its selection to the first matching file.
            cbPliki.DataSource = doSelecjiPliki;
            // DisplayMember and ValueMember are set again after each rebind, so the combo keeps
            // showing PlikNazwa and returning PlikId.
            cbPliki.DisplayMember = "PlikNazwa";
            cbPliki.ValueMember = "PlikId";

            // Neither list is ever null at this point, so this block runs on every filter call.
            if (xSelectedDistributorFileName != null && doSelecjiPliki != null)
            {
                // The tracking list is cleared, so at most one file entry is kept as the current
                // selection.
                xSelectedDistributorFileName.RemoveAll(x => x.PlikId > 0);
                // The last file of the filtered list becomes the tracked selection. Its
                // Dystrybutor is later used as the distributor id.
                xSelectedDistributorFileName.Add(doSelecjiPliki.LastOrDefault());
            }
        }

        #endregion GroupBox DownloadOrUpdate

        #region Parametry zadania

        /// <summary>
        /// The designer starts the box checked but leaves tBUserWindows editable, so the field
        /// becomes read-only only after the box is unchecked and checked again.
        /// </summary>
        private void cBGetWindowsUser_CheckedChanged(object sender, EventArgs e)
        {
            // The user name is read-only while it comes from the current Windows identity.
            // Unchecking clears it for manual entry.
            if ((sender as CheckBox).Checked)
            {
                // The identity is read again each time, so a manually typed name is overwritten.
                tBUserWindows.Text = WindowsIdentity.GetCurrent().Name;
                tBUserWindows.ReadOnly = true;
            }
            else
            {
                tBUserWindows.ReadOnly = false;
                tBUserWindows.Text = string.Empty;
            }
        }

        /// <summary>
        /// The distributor groups start disabled in the designer, so checking this box is how the
        /// user reaches the distributor and file combos.
        /// </summary>
        private void cBDownloadFilesFromDistributors_CheckedChanged(object sender, EventArgs e)
        {
            if ((sender as CheckBox).Checked)
            {
                gBDistributorsConfiguration.Enabled = true;
                gBDistributorsConfiguration.Visible = true;

                gbCenniki.Enabled = true;
                gbTypPliku.Enabled = true;
            }
            else
            {
                // Unchecking disables the combos but leaves xActions as it is; queued pairs are
                // left out on save only because this box is unchecked.
                gBDistributorsConfiguration.Enabled = false;
                // The group stays visible in both branches. Only Enabled changes, so the choices
                // remain readable.
                gBDistributorsConfiguration.Visible = true;

                gbCenniki.Enabled = false;
                gbTypPliku.Enabled = false;
            }
        }

        /// <summary>
        /// The product groups start disabled in the designer; this handler is what enables the
        /// update method and modifier groups.
        /// </summary>
        private void cBUpdateProducts_CheckedChanged(object sender, EventArgs e)
        {
            if ((sender as CheckBox).Checked)
            {
                gBProductsConfiguration.Enabled = true;
                gBProductsConfiguration.Visible = true;

                gBUpdateMethods.Enabled = true;
                gBProductsModified.Enabled = true;
            }
            else                // wylaczam wszystko co ma zwiazek z produktami
            {
                // The save path checks cBUpdateProducts before it reads any mode or modifier, so
                // no update action is built while this box is unchecked.
                gBProductsConfiguration.Enabled = false;
                // The group stays visible and only Enabled changes.
                gBProductsConfiguration.Visible = true;

                // Only checkboxes in gBProductsModified are cleared. The update method radio
                // buttons keep their state while the group is disabled.
                List<Control> innerControls = new List<Control>();
                // The list holds a single group; adding another group box here would clear its
                // checkboxes too.
                innerControls.Add(gBProductsModified);
                foreach (Control c in innerControls)                
                {
                    if (c is GroupBox) 
                    { 
                        foreach (Control innerC in c.Controls)
                        {
                            if (innerC is CheckBox)
                            {
                                CheckBox checkBox = (CheckBox)innerC;
                                if (checkBox.Checked)
                                {
                                    // Unchecking a box of the exclusive pair runs that box's own
                                    // handler, which enables both boxes of the pair again.
                                    checkBox.Checked = false;
                                }
                            }
                        }
                    }
                }
            }
        }

        /// <summary>
        /// A radio button raises CheckedChanged on both check and uncheck, so this handler runs
        /// whenever fast mode is entered or left.
        /// </summary>
        private void rBUpdateFast_CheckedChanged(object sender, EventArgs e)
        {
            // In fast mode the no-images option is disabled and cleared, so -bezzdj is never sent
            // with -szybka.
            if (rBUpdateFast.Checked)
            {
                cBUpdateFullWithoutImage.Enabled = false;
                cBUpdateFullWithoutImage.Visible = true;
                cBUpdateFullWithoutImage.Checked = false;

                // Assigning false to a radio button that is already unchecked raises no event, so
                // these lines do not cause recursion.
                rBUpdateIncremential.Checked = false;
                rBUpdateFull.Checked = false;
            }
            else
            {
                // Leaving fast mode also clears the option. The full and incremental handlers then
                // enable it again.
                cBUpdateFullWithoutImage.Enabled = false;
                cBUpdateFullWithoutImage.Visible = true;
                cBUpdateFullWithoutImage.Checked = false;
            }
        }

        /// <summary>
        /// Leaving incremental mode changes nothing here; only entering it makes the no-images
        /// option available.
        /// </summary>
        private void rBUpdateIncremential_CheckedChanged(object sender, EventArgs e)
        {
            if (rBUpdateIncremential.Checked)
            {
                // The no-images option is available only for incremental and full modes.
                cBUpdateFullWithoutImage.Enabled = true;

                rBUpdateFast.Checked = false;
                rBUpdateFull.Checked = false;
            }
        }

        /// <summary>
        /// Works like the incremental handler: entering full mode makes the no-images option
        /// available.
        /// </summary>
        private void rBUpdateFull_CheckedChanged(object sender, EventArgs e)
        {
            if (rBUpdateFull.Checked)
            {
                cBUpdateFullWithoutImage.Enabled = true;
                rBUpdateFast.Checked = false;
                rBUpdateIncremential.Checked = false;
            }
        }

        /// <summary>
        /// Only-modified and hide-not-updated exclude each other. Checking one clears and disables
        /// the other, and unchecking one re-enables both. Setting Checked to the value a box
        /// already has does not raise the event again.
        /// </summary>
        private void cBOnlyModified_CheckedChanged(object sender, EventArgs e)
        {
            if ((sender as CheckBox).Checked)
            {
                cBOnlyModified.Enabled = true;
                cBOnlyModified.Visible = true;
                cBOnlyModified.Checked = true;

                cBHideNotUpdated.Enabled = false;
                cBHideNotUpdated.Visible = true;
                cBHideNotUpdated.Checked = false;
            }
            else
            {
                cBOnlyModified.Enabled = true;
                cBOnlyModified.Visible = true;
                cBOnlyModified.Checked = false;

                cBHideNotUpdated.Enabled = true;
                cBHideNotUpdated.Visible = true;
                cBHideNotUpdated.Checked = false;
            }
        }

        /// <summary>
        /// This mirrors cBOnlyModified_CheckedChanged from the other side of the same exclusion.
        /// </summary>
        private void cBHideNotUpdated_CheckedChanged(object sender, EventArgs e)
        {
            if ((sender as CheckBox).Checked)
            {
                cBOnlyModified.Enabled = false;
                cBOnlyModified.Visible = true;
                cBOnlyModified.Checked = false;

                cBHideNotUpdated.Enabled = true;
                cBHideNotUpdated.Visible = true;
                cBHideNotUpdated.Checked = true;
            }
            else
            {
                cBOnlyModified.Enabled = true;
                cBOnlyModified.Visible = true;
                cBOnlyModified.Checked = false;

                cBHideNotUpdated.Enabled = true;
                cBHideNotUpdated.Visible = true;
                cBHideNotUpdated.Checked = false;
            }
        }

        #endregion Parametry zadania            

        #region Zapisz

        /// <summary>
        /// Builds the whole task definition in one pass and registers it; a failure at any step
        /// ends in the catch without registering anything.
        /// </summary>
        private void butZapisz_Click(object sender, EventArgs e)
        {
            try
            {
                // TaskService connects to the local Task Scheduler and is disposed when the method
                // leaves the using block, on success or error.
                using (TaskService ts = new TaskService())
                {
                    // NewTask creates a definition in memory only; the task exists in the
                    // scheduler once it is registered below.
                    TaskDefinition td = ts.NewTask();

                    string tempStr = "Niestandardowe zadanie do automatyzacji wysyłania produktow";
                    // An empty or whitespace description is replaced by a default text.
                    td.RegistrationInfo.Description = !string.IsNullOrWhiteSpace(tBTaskDescription.Text.ToString())
                        ? tBTaskDescription.Text.ToString()
                        : tempStr;
                    td.RegistrationInfo.Source = Soft;
                    td.RegistrationInfo.Author = Soft;
                    // The registration date is the moment of saving.
                    td.RegistrationInfo.Date = DateTime.Now;

                    string czasJednostka = string.Empty;
                    string czasCo = string.Empty;
                    
                    // Every branch of the switch below assigns this, so the zero default is never
                    // used.
                    TimeSpan tsTimeBetween = new TimeSpan();
                    DateTime dtStart = new DateTime();
                    double doubleRepetitionValue = 0;

                    // nUTimeValue has a minimum of 1, so the repetition value is always at least 1
                    // unit.
                    Double.TryParse(nUTimeValue.Value.ToString(), out doubleRepetitionValue);

                    // A blank unit stops the save with a message; the form stays open and nothing
                    // is registered.
                    if (string.IsNullOrWhiteSpace(cBTimeUnit.Text))
                    {
                        MessageBox.Show(this, "Wybierz co ile jednostka czasu dla zbudowania cykliczności pracy zadania harmonogramu zadań Windows", "Informacja", MessageBoxButtons.OK, MessageBoxIcon.Error);
                        // Returning inside the using block still disposes the TaskService.
                        return;
                    }
                    
                    // The unit is matched by its displayed text, so the case labels must match the
                    // combo items exactly.
                    czasCo = cBTimeUnit.Text.ToString();

                    // The day comes from the date picker and the time of day from the time-only
                    // picker; together they become the trigger's start boundary.
                    DateTime.TryParse((dateTimePicker.Value.Date + dateTimePickerTimeOnly.Value.TimeOfDay).ToString(), out dtStart);

                    // The interval chosen here is reused as the retry interval, as both execution
                    // time limits and as the repetition interval. For example, 2 with "Godziny"
                    // gives 2 hours, 3 with "lata" gives 1095 days and 1 with "Dekady" gives 3650
                    // days.
                    switch (czasCo)
                    {
                        // With the default value of 1 this gives a 1 day interval, so each daily
                        // start runs once.
                        case "Dni": tsTimeBetween = TimeSpan.FromDays(doubleRepetitionValue); break;
                        case "Godziny": tsTimeBetween = TimeSpan.FromHours(doubleRepetitionValue); break;
                        case "lata": tsTimeBetween = TimeSpan.FromDays(365 * doubleRepetitionValue); break;
                        // For example, 15 minutes repeated over one day gives 96 runs per day.
                        case "Minuty": tsTimeBetween = TimeSpan.FromMinutes(doubleRepetitionValue); break;
                        case "Dekady": tsTimeBetween = TimeSpan.FromDays(3650 * doubleRepetitionValue); break;
                        // Any unit not listed falls back to a 24 hour interval. This includes
                        // "mies" and free text, since cBTimeUnit is not a drop-down list.
                        default: tsTimeBetween = TimeSpan.FromHours(24); break;
                    }
                    //Czynności harmonogramu
                    td.Settings.Enabled = true;
                    //Uruchom ponownie zadanie, jeśli się nie powiedzie

                    td.Settings.RestartCount = 3;
                    // Czas pomiędzy ponownymi prubami zadania
                    td.Settings.RestartInterval = tsTimeBetween;
                    //Zatrzymaj zadanie jeśli uruchomioine dłużej niż
                    td.Settings.ExecutionTimeLimit = tsTimeBetween;
                    //Wyzwalacze
                    TriggerCollection trigger = td.Triggers;
                    // Interval 1 means the trigger fires every day. The repetition pattern below
                    // adds the runs within the day.
                    DailyTrigger dt = new DailyTrigger(1);
                    // Zadanie ma rozpocząć się dnia
                    dt.StartBoundary = dtStart;
                    // The trigger's time limit uses the same interval as the repetition, so a run
                    // cannot overlap the next one.
                    dt.ExecutionTimeLimit = tsTimeBetween;
                    // Within each daily start the task repeats every tsTimeBetween for one day.
                    // For example, a 2 hour interval gives 12 runs per day, counted from the start
                    // time.
                    dt.Repetition = new RepetitionPattern(tsTimeBetween, TimeSpan.FromDays(1), false);
                    // This is the definition's single trigger.
                    trigger.Add(dt);
                    
                    //Akcje
                    //connection string
                    IDbConnectionConfigurationParameters dbConnectionConfigurationParameters = new DbConfigParameters();
                    string connString = string.Empty;

                    // The branch depends on the stored configuration read through
                    // DbConfigParameters, not on the ConnStr this form was given.
                    if (dbConnectionConfigurationParameters.IsWindowsAuthentication)
                    {
                        // With Windows authentication only the database and server are written, so
                        // the task's Windows account is what logs in to the database.
                        connString = string.Format(@"Database={0}; Server={1}; Integrated Security=true; Pooling=off;", dbConnectionConfigurationParameters.DatabaseName, dbConnectionConfigurationParameters.Server);
                    }
                    else
                    {
                        // Placeholders 0 and 1 take the decrypted user name and password, and 2
                        // and 3 take the database and server, in the order of the array.
                        connString = string.Format(@"Database={2}; Server={3}; Integrated Security=off; Pooling=off; User Id={0}; password={1};",
                        new object[] { CryptoDES.Decrypt(dbConnectionConfigurationParameters.UserName, "/*865*/"), CryptoDES.Decrypt(dbConnectionConfigurationParameters.Password, "/*865*/"),
                        dbConnectionConfigurationParameters.DatabaseName, dbConnectionConfigurationParameters.Server});
                    }

                    // One program action is added per queued distributor and file pair, in queue
                    // order. These run only when the download option is checked.
                    if (cBDownloadFilesFromDistributors.Checked && xActions != null && xActions.Count() > 0)
                    {
                        // For example, setting "Sklep", distributor "7" and file "12" give the
                        // arguments " -a Sklep -d 7 -p 12 " followed by the connection string.
                        foreach (DystrybutorAkcja action in xActions)
                        {
                            string argumentFileDownload = string.Empty;
                            argumentFileDownload += string.Format(" -a {0}",action.NazwaUstawienia);
                            argumentFileDownload += string.Format(" -d {0}",action.DystrybutorId);
                            argumentFileDownload += string.Format(" -p {0}",action.PlikId);
                            // Trim removes the spaces around the connection string, leaving the
                            // single space added here before it.
                            argumentFileDownload += " " + connString.Trim();
                            // The executable path is quoted so that a path with spaces stays a
                            // single argument.
                            td.Actions.Add(new ExecAction(string.Format(@"""{0}""", Application.ExecutablePath), argumentFileDownload, string.Empty));
                        }
                    }
                    // The product update action is added after all download actions, so within one
                    // run it is the last action.
                    if (cBUpdateProducts.Checked)
                    {
                        string argumentUpdateProducts = string.Empty;
                        // Uses the form's current setting name, while the download actions carry
                        // the name captured when each pair was queued.
                        argumentUpdateProducts += string.Format(" -a {0}", NazwaUstawienia);
                        // The radio handlers keep at most one mode checked. With none checked, no
                        // mode switch is sent.
                        if (rBUpdateFast.Checked)
                        {
                            argumentUpdateProducts += @" -szybka";
                        }
                        if (rBUpdateFull.Checked)
                        {
                            argumentUpdateProducts += @" -pelna";
                        }
                        if (rBUpdateIncremential.Checked)
                        {
                            argumentUpdateProducts += @" -przyrostowa";
                        }                        
                        if (cBOnlyModified.Checked)
                        {
                            argumentUpdateProducts += @" -ograniczona";
                        }
                        if (cBHideNotUpdated.Checked)
                        {
                            argumentUpdateProducts += @" -ukryjniedostepne";
                        }
                        // -bezzdj and -rebuilt are never sent together. -rebuilt is added only for
                        // full or incremental mode without the no-images option.
                        if (cBUpdateFullWithoutImage.Checked)
                        {
                            argumentUpdateProducts += @" -bezzdj";
                        }
                        else if (rBUpdateFull.Checked || rBUpdateIncremential.Checked)
                        {
                            argumentUpdateProducts +=@" -rebuilt";
                        }
                        if (cBHideQuantityZero.Checked)
                        {
                            argumentUpdateProducts+=@" -ukryjiloscizero";
                        }
                        // For example, full mode with hide-zero checked gives " -a X -pelna
                        // -rebuilt -ukryjiloscizero", and fast mode with only-modified gives " -a
                        // X -szybka -ograniczona", each followed by the connection string.
                        argumentUpdateProducts += " " + connString.Trim();

                        // The quoted executable is the same as in the download actions, so every
                        // action of the task runs this application.
                        td.Actions.Add(new ExecAction(String.Format(@"""{0}""", Application.ExecutablePath), argumentUpdateProducts, string.Empty));
                    }

                    // Registers the task under a folder named after the setting, with the text box
                    // as the task name. With TaskCreation.Create it is only created, not updated.
                    // Any registration error lands in the catch below, so the form stays open.
                    ts.RootFolder.RegisterTaskDefinition(string.Format(@"\Welvavo\{0}\{1}", NazwaUstawienia, tBTaskName.Text), td, TaskCreation.Create, tBUserWindows.Text, tBUserPassword.Text, TaskLogonType.Password, null);
                    // Success is reported only after registration returned without an exception.
                    MessageBox.Show(this, "Pomyslnie utworzono zadanie harmonogramu zadań Windows" + System.Environment.NewLine + "dla wybranego ustawienia.", "Informacja", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    // The form closes only on the success path; after an error it stays open for
                    // another try.
                    Close();
                }
            }
            catch (Exception ex)
            {
                // The exception message is shown to the user and, when a logger is set, also
                // written to the event log.
                MessageBox.Show(this, "Nie utworzono sukcesywnie zadania harmonogramu zadań Windows" + System.Environment.NewLine + ex.Message, "Informacja", MessageBoxButtons.OK, MessageBoxIcon.Error);
                if (evLog != null)
                {
                    evLog.WriteEntry("Nie utworzono sukcesywnie zadania harmonogramu zadań Windows: " + ex.Message, System.Diagnostics.EventLogEntryType.Error);
                }
            }
        }

        #endregion Zapisz

        /// <summary>
        /// Queues the current distributor and file pair as one download action; it does not touch
        /// the task scheduler itself.
        /// </summary>
        private void butAddDistributor_Click(object sender, EventArgs e)
        {
            string cennikId = string.Empty;
            string cennikPlik = string.Empty;            
            bool istniejeJuzWybor = false;

            // The list is recreated when null, so the duplicate check and Add always have a
            // target.
            if (xActions == null) { xActions = new List<DystrybutorAkcja>(); }
            // With no tracked selection both ids stay empty, which the final check treats as
            // nothing to add.
            if (xSelectedDistributorFileName != null && xSelectedDistributorFileName.Count() > 0)
            {
                // The distributor comes from the tracked selection, while the file id comes from
                // the combo's current value.
                cennikId = xSelectedDistributorFileName.LastOrDefault().Dystrybutor.ToString();
                // The int PlikId value is turned into text, so it can be compared with and stored
                // in the string fields of DystrybutorAkcja.
                cennikPlik = cbPliki.SelectedValue.ToString();
            }
            // A distributor and file pair may be queued only once. Repeating it shows the message
            // below instead.
            if (xActions != null && xActions.Where(x => x.PlikId == cennikPlik && x.DystrybutorId == cennikId).FirstOrDefault() != null)
            {
                istniejeJuzWybor = true;
            }
            // Both ids must be non-empty. With no selection, nothing is added and no message is
            // shown.
            if (!istniejeJuzWybor && !string.IsNullOrWhiteSpace(cennikId) && !string.IsNullOrWhiteSpace(cennikPlik))
            {
                // The setting name is copied now, so later changes to NazwaUstawienia do not alter
                // actions already queued.
                DystrybutorAkcja akcja = new DystrybutorAkcja()
                {
                    NazwaUstawienia = NazwaUstawienia,
                    DystrybutorId = cennikId,
                    PlikId = cennikPlik
                };
                xActions.Add(akcja);

                // The confirmation appears only when a new pair was actually queued.
                MessageBox.Show(this, "Dodano pozycje do listy wykonania zadań", "Informacja", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
            else if (istniejeJuzWybor == true)
            {
                MessageBox.Show(this, "Ta pozycja wykonania zadań jest już dodana do listy wykonania zadań" + System.Environment.NewLine + " jeśli chcesz ją dodać ponownie najpierw ją usuń", "Informacja", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
        }

        /// <summary>
        /// Opens the queue dialog only when at least one pair is queued; otherwise it just reports
        /// that the list is empty.
        /// </summary>
        private void butShowActionListToAdd_Click(object sender, EventArgs e)
        {
            // The dialog receives this same list instance, not a copy.
            if (xActions.Count() > 0)
            {
                // The dialog also gets IdUstawienia and ConnStr, the same values this form used
                // for its own query.
                TaskScheduler_ListaZadan ts = new TaskScheduler_ListaZadan() { IdUstawienia = IdUstawienia, ListaZadan = xActions, ConnStr = ConnStr };
                // ShowDialog blocks until the dialog closes; any changes it made to the shared
                // list are then already in xActions.
                ts.ShowDialog();
            }
            else
            {
                MessageBox.Show(this, "Brak dodanych zadań", "Informacja", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
        }

        #endregion Methods

        /// <summary>
        /// The designer's component container is disposed together with the form.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if ((disposing == true) && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the layout and wires every event handler except the distributor combo's, which
        /// Load attaches itself. The distributor and product groups, and the update method and
        /// modifier groups, start disabled, and the unit list and the picker ranges are fixed here.
        /// </summary>
        private void InitializeComponent()
        {
            this.gBConfiguration = new System.Windows.Forms.GroupBox();
            this.gBTaskParameters = new System.Windows.Forms.GroupBox();
            this.gBDownloadOrUpdate = new System.Windows.Forms.GroupBox();
            this.cBUpdateProducts = new System.Windows.Forms.CheckBox();
            this.cBDownloadFilesFromDistributors = new System.Windows.Forms.CheckBox();
            this.butAddDistributor = new System.Windows.Forms.Button();
            this.butShowActionListToAdd = new System.Windows.Forms.Button();
            this.gBDistributorsConfiguration = new System.Windows.Forms.GroupBox();
            this.gbTypPliku = new System.Windows.Forms.GroupBox();
            this.lblDistributorFile = new System.Windows.Forms.Label();
            this.cbPliki = new System.Windows.Forms.ComboBox();
            this.gbCenniki = new System.Windows.Forms.GroupBox();
            this.lblDistributor = new System.Windows.Forms.Label();
            this.cbDystrybutor = new System.Windows.Forms.ComboBox();
            this.gBProductsConfiguration = new System.Windows.Forms.GroupBox();
            this.gBProductsModified = new System.Windows.Forms.GroupBox();
            this.cBUpdateFullWithoutImage = new System.Windows.Forms.CheckBox();
            this.cBHideNotUpdated = new System.Windows.Forms.CheckBox();
            this.cBOnlyModified = new System.Windows.Forms.CheckBox();
            this.cBHideQuantityZero = new System.Windows.Forms.CheckBox();
            this.gBUpdateMethods = new System.Windows.Forms.GroupBox();
            this.rBUpdateFast = new System.Windows.Forms.RadioButton();
            this.rBUpdateIncremential = new System.Windows.Forms.RadioButton();
            this.rBUpdateFull = new System.Windows.Forms.RadioButton();
            this.gBTaskName = new System.Windows.Forms.GroupBox();
            this.gBTaskSchedulerSettings = new System.Windows.Forms.GroupBox();
            this.dateTimePickerTimeOnly = new System.Windows.Forms.DateTimePicker();
            this.dateTimePicker = new System.Windows.Forms.DateTimePicker();
            this.lbDateTaskSchedulerStart = new System.Windows.Forms.Label();
            this.cBTimeUnit = new System.Windows.Forms.ComboBox();
            this.nUTimeValue = new System.Windows.Forms.NumericUpDown();
            this.lbTaskDescription = new System.Windows.Forms.Label();
            this.lBRepeatTaskStopIfLongerThan = new System.Windows.Forms.Label();
            this.tBTaskDescription = new System.Windows.Forms.TextBox();
            this.cBAddSQLConn = new System.Windows.Forms.CheckBox();
            this.cBGetWindowsUser = new System.Windows.Forms.CheckBox();
            this.label1 = new System.Windows.Forms.Label();
            this.lbUserPassword = new System.Windows.Forms.Label();
            this.tBUserPassword = new System.Windows.Forms.TextBox();
            this.tBUserWindows = new System.Windows.Forms.TextBox();
            this.lbUserWindows = new System.Windows.Forms.Label();
            this.tBTaskName = new System.Windows.Forms.TextBox();
            this.lbTaskName = new System.Windows.Forms.Label();
            this.windows8Theme1 = new Telerik.WinControls.Themes.Windows8Theme();
            this.bWload = new System.ComponentModel.BackgroundWorker();
            this.butZapisz = new System.Windows.Forms.Button();
            this.gBConfiguration.SuspendLayout();
            this.gBTaskParameters.SuspendLayout();
            this.gBDownloadOrUpdate.SuspendLayout();
            this.gBDistributorsConfiguration.SuspendLayout();
            this.gbTypPliku.SuspendLayout();
            this.gbCenniki.SuspendLayout();
            this.gBProductsConfiguration.SuspendLayout();
            this.gBProductsModified.SuspendLayout();
            this.gBUpdateMethods.SuspendLayout();
            this.gBTaskName.SuspendLayout();
            this.gBTaskSchedulerSettings.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nUTimeValue)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
            this.SuspendLayout();
            // 
            // gBConfiguration
            // 
            this.gBConfiguration.Controls.Add(this.gBTaskParameters);
            this.gBConfiguration.Controls.Add(this.gBTaskName);
            this.gBConfiguration.Location = new System.Drawing.Point(12, 12);
            this.gBConfiguration.Name = "gBConfiguration";
            this.gBConfiguration.Size = new System.Drawing.Size(878, 642);
            this.gBConfiguration.TabIndex = 1;
            this.gBConfiguration.TabStop = false;
            this.gBConfiguration.Text = "Konfiguracja";
            // 
            // gBTaskParameters
            // 
            this.gBTaskParameters.Controls.Add(this.gBDownloadOrUpdate);
            this.gBTaskParameters.Location = new System.Drawing.Point(7, 314);
            this.gBTaskParameters.Name = "gBTaskParameters";
            this.gBTaskParameters.Size = new System.Drawing.Size(865, 315);
            this.gBTaskParameters.TabIndex = 2;
            this.gBTaskParameters.TabStop = false;
            this.gBTaskParameters.Text = "Parametry zadania";
            // 
            // gBDownloadOrUpdate
            // 
            this.gBDownloadOrUpdate.Controls.Add(this.cBUpdateProducts);
            this.gBDownloadOrUpdate.Controls.Add(this.cBDownloadFilesFromDistributors);
            this.gBDownloadOrUpdate.Controls.Add(this.butAddDistributor);
            this.gBDownloadOrUpdate.Controls.Add(this.butShowActionListToAdd);
            this.gBDownloadOrUpdate.Controls.Add(this.gBDistributorsConfiguration);
            this.gBDownloadOrUpdate.Controls.Add(this.gBProductsConfiguration);
            this.gBDownloadOrUpdate.Location = new System.Drawing.Point(9, 20);
            this.gBDownloadOrUpdate.Name = "gBDownloadOrUpdate";
            this.gBDownloadOrUpdate.Size = new System.Drawing.Size(850, 279);
            this.gBDownloadOrUpdate.TabIndex = 3;
            this.gBDownloadOrUpdate.TabStop = false;
            this.gBDownloadOrUpdate.Text = "Co ma zrobić zadanie";
            // 
            // cBUpdateProducts
            // 
            this.cBUpdateProducts.AutoSize = true;
            this.cBUpdateProducts.Location = new System.Drawing.Point(515, 22);
            this.cBUpdateProducts.Name = "cBUpdateProducts";
            this.cBUpdateProducts.Size = new System.Drawing.Size(124, 17);
            this.cBUpdateProducts.TabIndex = 10;
            this.cBUpdateProducts.Text = "Automat. produkty";
            this.cBUpdateProducts.UseVisualStyleBackColor = true;
            this.cBUpdateProducts.CheckedChanged += new System.EventHandler(this.cBUpdateProducts_CheckedChanged);
            // 
            // cBDownloadFilesFromDistributors
            // 
            this.cBDownloadFilesFromDistributors.AutoSize = true;
            this.cBDownloadFilesFromDistributors.Location = new System.Drawing.Point(103, 22);
            this.cBDownloadFilesFromDistributors.Name = "cBDownloadFilesFromDistributors";
            this.cBDownloadFilesFromDistributors.Size = new System.Drawing.Size(117, 17);
            this.cBDownloadFilesFromDistributors.TabIndex = 9;
            this.cBDownloadFilesFromDistributors.Text = "Pliki od dostawców";
            this.cBDownloadFilesFromDistributors.UseVisualStyleBackColor = true;
            this.cBDownloadFilesFromDistributors.CheckedChanged += new System.EventHandler(this.cBDownloadFilesFromDistributors_CheckedChanged);
            // 
            // butAddDistributor
            // 
            this.butAddDistributor.Location = new System.Drawing.Point(16, 216);
            this.butAddDistributor.Name = "butAddDistributor";
            this.butAddDistributor.Size = new System.Drawing.Size(394, 51);
            this.butAddDistributor.TabIndex = 3;
            this.butAddDistributor.Text = "Dodaj do listy zadań";
            this.butAddDistributor.UseVisualStyleBackColor = true;
            this.butAddDistributor.Click += new System.EventHandler(this.butAddDistributor_Click);
            // 
            // butShowActionListToAdd
            // 
            this.butShowActionListToAdd.Location = new System.Drawing.Point(422, 216);
            this.butShowActionListToAdd.Name = "butShowActionListToAdd";
            this.butShowActionListToAdd.Size = new System.Drawing.Size(420, 51);
            this.butShowActionListToAdd.TabIndex = 4;
            this.butShowActionListToAdd.Text = "Pokaż zadania do wykonania";
            this.butShowActionListToAdd.UseVisualStyleBackColor = true;
            this.butShowActionListToAdd.Click += new System.EventHandler(this.butShowActionListToAdd_Click);
            // 
            // gBDistributorsConfiguration
            // 
            this.gBDistributorsConfiguration.Controls.Add(this.gbTypPliku);
            this.gBDistributorsConfiguration.Controls.Add(this.gbCenniki);
            this.gBDistributorsConfiguration.Enabled = false;
            this.gBDistributorsConfiguration.Location = new System.Drawing.Point(10, 55);
            this.gBDistributorsConfiguration.Name = "gBDistributorsConfiguration";
            this.gBDistributorsConfiguration.Size = new System.Drawing.Size(400, 155);
            this.gBDistributorsConfiguration.TabIndex = 8;
            this.gBDistributorsConfiguration.TabStop = false;
            this.gBDistributorsConfiguration.Text = "Konfiguracja dostawców";
            // 
            // gbTypPliku
            // 
            this.gbTypPliku.Controls.Add(this.lblDistributorFile);
            this.gbTypPliku.Controls.Add(this.cbPliki);
            this.gbTypPliku.Enabled = false;
            this.gbTypPliku.Location = new System.Drawing.Point(6, 86);
            this.gbTypPliku.Name = "gbTypPliku";
            this.gbTypPliku.Size = new System.Drawing.Size(388, 59);
            this.gbTypPliku.TabIndex = 2;
            this.gbTypPliku.TabStop = false;
            this.gbTypPliku.Text = "Wybierz typ pliku dla dostawcy";
            // 
            // lblDistributorFile
            // 
            this.lblDistributorFile.AutoSize = true;
            this.lblDistributorFile.Location = new System.Drawing.Point(32, 18);
            this.lblDistributorFile.Name = "lblDistributorFile";
            this.lblDistributorFile.Size = new System.Drawing.Size(25, 13);
            this.lblDistributorFile.TabIndex = 2;
            this.lblDistributorFile.Text = "Pliki";
            // 
            // cbPliki
            // 
            this.cbPliki.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbPliki.FormattingEnabled = true;
            this.cbPliki.Location = new System.Drawing.Point(99, 15);
            this.cbPliki.Name = "cbPliki";
            this.cbPliki.Size = new System.Drawing.Size(260, 21);
            this.cbPliki.TabIndex = 1;
            // 
            // gbCenniki
            // 
            this.gbCenniki.Controls.Add(this.lblDistributor);
            this.gbCenniki.Controls.Add(this.cbDystrybutor);
            this.gbCenniki.Enabled = false;
            this.gbCenniki.Location = new System.Drawing.Point(6, 23);
            this.gbCenniki.Name = "gbCenniki";
            this.gbCenniki.Size = new System.Drawing.Size(388, 59);
            this.gbCenniki.TabIndex = 1;
            this.gbCenniki.TabStop = false;
            this.gbCenniki.Text = "Wybierz Dostawców";
            // 
            // lblDistributor
            // 
            this.lblDistributor.AutoSize = true;
            this.lblDistributor.Location = new System.Drawing.Point(17, 26);
            this.lblDistributor.Name = "lblDistributor";
            this.lblDistributor.Size = new System.Drawing.Size(67, 13);
            this.lblDistributor.TabIndex = 1;
            this.lblDistributor.Text = "Dystrybutor";
            // 
            // cbDystrybutor
            // 
            this.cbDystrybutor.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbDystrybutor.FormattingEnabled = true;
            this.cbDystrybutor.Location = new System.Drawing.Point(99, 23);
            this.cbDystrybutor.Name = "cbDystrybutor";
            this.cbDystrybutor.Size = new System.Drawing.Size(260, 21);
            this.cbDystrybutor.TabIndex = 0;
            // 
            // gBProductsConfiguration
            // 
            this.gBProductsConfiguration.Controls.Add(this.gBProductsModified);
            this.gBProductsConfiguration.Controls.Add(this.gBUpdateMethods);
            this.gBProductsConfiguration.Enabled = false;
            this.gBProductsConfiguration.Location = new System.Drawing.Point(416, 55);
            this.gBProductsConfiguration.Name = "gBProductsConfiguration";
            this.gBProductsConfiguration.Size = new System.Drawing.Size(428, 155);
            this.gBProductsConfiguration.TabIndex = 4;
            this.gBProductsConfiguration.TabStop = false;
            this.gBProductsConfiguration.Text = "Konfiguracja produktów";
            // 
            // gBProductsModified
            // 
            this.gBProductsModified.Controls.Add(this.cBUpdateFullWithoutImage);
            this.gBProductsModified.Controls.Add(this.cBHideNotUpdated);
            this.gBProductsModified.Controls.Add(this.cBOnlyModified);
            this.gBProductsModified.Controls.Add(this.cBHideQuantityZero);
            this.gBProductsModified.Enabled = false;
            this.gBProductsModified.Location = new System.Drawing.Point(183, 21);
            this.gBProductsModified.Name = "gBProductsModified";
            this.gBProductsModified.Size = new System.Drawing.Size(243, 124);
            this.gBProductsModified.TabIndex = 3;
            this.gBProductsModified.TabStop = false;
            this.gBProductsModified.Text = "Modyfikacja aktualizacji produktów";
            // 
            // cBUpdateFullWithoutImage
            // 
            this.cBUpdateFullWithoutImage.AutoSize = true;
            this.cBUpdateFullWithoutImage.Location = new System.Drawing.Point(17, 44);
            this.cBUpdateFullWithoutImage.Name = "cBUpdateFullWithoutImage";
            this.cBUpdateFullWithoutImage.Size = new System.Drawing.Size(171, 17);
            this.cBUpdateFullWithoutImage.TabIndex = 6;
            this.cBUpdateFullWithoutImage.Text = "Pełna aktualizacja bez zdjęć";
            this.cBUpdateFullWithoutImage.UseVisualStyleBackColor = true;
            // 
            // cBHideNotUpdated
            // 
            this.cBHideNotUpdated.AutoSize = true;
            this.cBHideNotUpdated.Location = new System.Drawing.Point(17, 67);
            this.cBHideNotUpdated.Name = "cBHideNotUpdated";
            this.cBHideNotUpdated.Size = new System.Drawing.Size(201, 17);
            this.cBHideNotUpdated.TabIndex = 5;
            this.cBHideNotUpdated.Text = "Ukryj niedostępne w aktualizacji";
            this.cBHideNotUpdated.UseVisualStyleBackColor = true;
            this.cBHideNotUpdated.CheckedChanged += new System.EventHandler(this.cBHideNotUpdated_CheckedChanged);
            // 
            // cBOnlyModified
            // 
            this.cBOnlyModified.AutoSize = true;
            this.cBOnlyModified.Location = new System.Drawing.Point(17, 21);
            this.cBOnlyModified.Name = "cBOnlyModified";
            this.cBOnlyModified.Size = new System.Drawing.Size(135, 17);
            this.cBOnlyModified.TabIndex = 2;
            this.cBOnlyModified.Text = "Tylko ograniczone dane";
            this.cBOnlyModified.UseVisualStyleBackColor = true;
            this.cBOnlyModified.CheckedChanged += new System.EventHandler(this.cBOnlyModified_CheckedChanged);
            // 
            // cBHideQuantityZero
            // 
            this.cBHideQuantityZero.AutoSize = true;
            this.cBHideQuantityZero.Location = new System.Drawing.Point(17, 90);
            this.cBHideQuantityZero.Name = "cBHideQuantityZero";
            this.cBHideQuantityZero.Size = new System.Drawing.Size(165, 17);
            this.cBHideQuantityZero.TabIndex = 4;
            this.cBHideQuantityZero.Text = "Ukryj produkty z ilością 0";
            this.cBHideQuantityZero.UseVisualStyleBackColor = true;
            // 
            // gBUpdateMethods
            // 
            this.gBUpdateMethods.Controls.Add(this.rBUpdateFast);
            this.gBUpdateMethods.Controls.Add(this.rBUpdateIncremential);
            this.gBUpdateMethods.Controls.Add(this.rBUpdateFull);
            this.gBUpdateMethods.Enabled = false;
            this.gBUpdateMethods.Location = new System.Drawing.Point(6, 21);
            this.gBUpdateMethods.Name = "gBUpdateMethods";
            this.gBUpdateMethods.Size = new System.Drawing.Size(171, 124);
            this.gBUpdateMethods.TabIndex = 1;
            this.gBUpdateMethods.TabStop = false;
            this.gBUpdateMethods.Text = "Metoda aktualizacji produktów";
            // 
            // rBUpdateFast
            // 
            this.rBUpdateFast.AutoSize = true;
            this.rBUpdateFast.Location = new System.Drawing.Point(16, 78);
            this.rBUpdateFast.Name = "rBUpdateFast";
            this.rBUpdateFast.Size = new System.Drawing.Size(102, 17);
            this.rBUpdateFast.TabIndex = 2;
            this.rBUpdateFast.TabStop = true;
            this.rBUpdateFast.Text = "Aktualizacja szybka";
            this.rBUpdateFast.UseVisualStyleBackColor = true;
            this.rBUpdateFast.CheckedChanged += new System.EventHandler(this.rBUpdateFast_CheckedChanged);
            // 
            // rBUpdateIncremential
            // 
            this.rBUpdateIncremential.AutoSize = true;
            this.rBUpdateIncremential.Location = new System.Drawing.Point(16, 55);
            this.rBUpdateIncremential.Name = "rBUpdateIncremential";
            this.rBUpdateIncremential.Size = new System.Drawing.Size(131, 17);
            this.rBUpdateIncremential.TabIndex = 1;
            this.rBUpdateIncremential.TabStop = true;
            this.rBUpdateIncremential.Text = "Aktualizacja przyrost.";
            this.rBUpdateIncremential.UseVisualStyleBackColor = true;
            this.rBUpdateIncremential.CheckedChanged += new System.EventHandler(this.rBUpdateIncremential_CheckedChanged);
            // 
            // rBUpdateFull
            // 
            this.rBUpdateFull.AutoSize = true;
            this.rBUpdateFull.Location = new System.Drawing.Point(16, 34);
            this.rBUpdateFull.Name = "rBUpdateFull";
            this.rBUpdateFull.Size = new System.Drawing.Size(117, 17);
            this.rBUpdateFull.TabIndex = 0;
            this.rBUpdateFull.TabStop = true;
            this.rBUpdateFull.Text = "Aktualizacja pełna";
            this.rBUpdateFull.UseVisualStyleBackColor = true;
            this.rBUpdateFull.CheckedChanged += new System.EventHandler(this.rBUpdateFull_CheckedChanged);
            // 
            // gBTaskName
            // 
            this.gBTaskName.Controls.Add(this.gBTaskSchedulerSettings);
            this.gBTaskName.Controls.Add(this.cBAddSQLConn);
            this.gBTaskName.Controls.Add(this.cBGetWindowsUser);
            this.gBTaskName.Controls.Add(this.label1);
            this.gBTaskName.Controls.Add(this.lbUserPassword);
            this.gBTaskName.Controls.Add(this.tBUserPassword);
            this.gBTaskName.Controls.Add(this.tBUserWindows);
            this.gBTaskName.Controls.Add(this.lbUserWindows);
            this.gBTaskName.Controls.Add(this.tBTaskName);
            this.gBTaskName.Controls.Add(this.lbTaskName);
            this.gBTaskName.Location = new System.Drawing.Point(7, 20);
            this.gBTaskName.Name = "gBTaskName";
            this.gBTaskName.Size = new System.Drawing.Size(865, 279);
            this.gBTaskName.TabIndex = 0;
            this.gBTaskName.TabStop = false;
            this.gBTaskName.Text = "Nazwa zadania";
            // 
            // gBTaskSchedulerSettings
            // 
            this.gBTaskSchedulerSettings.Controls.Add(this.dateTimePickerTimeOnly);
            this.gBTaskSchedulerSettings.Controls.Add(this.dateTimePicker);
            this.gBTaskSchedulerSettings.Controls.Add(this.lbDateTaskSchedulerStart);
            this.gBTaskSchedulerSettings.Controls.Add(this.cBTimeUnit);
            this.gBTaskSchedulerSettings.Controls.Add(this.nUTimeValue);
            this.gBTaskSchedulerSettings.Controls.Add(this.lbTaskDescription);
            this.gBTaskSchedulerSettings.Controls.Add(this.lBRepeatTaskStopIfLongerThan);
            this.gBTaskSchedulerSettings.Controls.Add(this.tBTaskDescription);
            this.gBTaskSchedulerSettings.Location = new System.Drawing.Point(9, 131);
            this.gBTaskSchedulerSettings.Name = "gBTaskSchedulerSettings";
            this.gBTaskSchedulerSettings.Size = new System.Drawing.Size(844, 142);
            this.gBTaskSchedulerSettings.TabIndex = 12;
            this.gBTaskSchedulerSettings.TabStop = false;
            this.gBTaskSchedulerSettings.Text = "Task Scheduler Settings";
            // 
            // dateTimePickerTimeOnly
            // 
            this.dateTimePickerTimeOnly.Format = System.Windows.Forms.DateTimePickerFormat.Time;
            this.dateTimePickerTimeOnly.Location = new System.Drawing.Point(546, 86);
            this.dateTimePickerTimeOnly.Name = "dateTimePickerTimeOnly";
            this.dateTimePickerTimeOnly.Size = new System.Drawing.Size(231, 20);
            this.dateTimePickerTimeOnly.TabIndex = 16;
            // 
            // dateTimePicker
            // 
            this.dateTimePicker.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dateTimePicker.Location = new System.Drawing.Point(310, 86);
            this.dateTimePicker.MaxDate = new System.DateTime(2109, 12, 31, 0, 0, 0, 0);
            this.dateTimePicker.MinDate = new System.DateTime(2023, 3, 30, 0, 0, 0, 0);
            this.dateTimePicker.Name = "dateTimePicker";
            this.dateTimePicker.Size = new System.Drawing.Size(230, 20);
            this.dateTimePicker.TabIndex = 15;
            this.dateTimePicker.Value = new System.DateTime(2023, 3, 30, 0, 0, 0, 0);
            // 
            // lbDateTaskSchedulerStart
            // 
            this.lbDateTaskSchedulerStart.AutoSize = true;
            this.lbDateTaskSchedulerStart.Location = new System.Drawing.Point(6, 89);
            this.lbDateTaskSchedulerStart.Name = "lbDateTaskSchedulerStart";
            this.lbDateTaskSchedulerStart.Size = new System.Drawing.Size(298, 13);
            this.lbDateTaskSchedulerStart.TabIndex = 14;
            this.lbDateTaskSchedulerStart.Text = "Zacznij zadanie dnia i o godzinie (wybrane minimalnie data i godzina bieżąca):";
            // 
            // cBTimeUnit
            // 
            this.cBTimeUnit.FormattingEnabled = true;
            this.cBTimeUnit.Items.AddRange(new object[] {
            "mies",
            "Dni",
            "Godziny",
            "Dekady",
            "lata",
            "Minuty"});
            this.cBTimeUnit.Location = new System.Drawing.Point(638, 115);
            this.cBTimeUnit.Name = "cBTimeUnit";
            this.cBTimeUnit.Size = new System.Drawing.Size(139, 21);
            this.cBTimeUnit.TabIndex = 13;
            // 
            // nUTimeValue
            // 
            this.nUTimeValue.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.nUTimeValue.Location = new System.Drawing.Point(478, 115);
            this.nUTimeValue.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.nUTimeValue.Name = "nUTimeValue";
            this.nUTimeValue.Size = new System.Drawing.Size(154, 20);
            this.nUTimeValue.TabIndex = 12;
            this.nUTimeValue.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            // 
            // lbTaskDescription
            // 
            this.lbTaskDescription.AutoSize = true;
            this.lbTaskDescription.Location = new System.Drawing.Point(10, 37);
            this.lbTaskDescription.Name = "lbTaskDescription";
            this.lbTaskDescription.Size = new System.Drawing.Size(148, 13);
            this.lbTaskDescription.TabIndex = 9;
            this.lbTaskDescription.Text = "Opis zadania (niezbędny do usera):";
            // 
            // lBRepeatTaskStopIfLongerThan
            // 
            this.lBRepeatTaskStopIfLongerThan.AutoSize = true;
            this.lBRepeatTaskStopIfLongerThan.Location = new System.Drawing.Point(7, 117);
            this.lBRepeatTaskStopIfLongerThan.Name = "lBRepeatTaskStopIfLongerThan";
            this.lBRepeatTaskStopIfLongerThan.Size = new System.Drawing.Size(465, 13);
            this.lBRepeatTaskStopIfLongerThan.TabIndex = 11;
            this.lBRepeatTaskStopIfLongerThan.Text = "Powtarzaj zadanie co (cykliczność), zatrzymaj jeśli przekroczy:";
            // 
            // tBTaskDescription
            // 
            this.tBTaskDescription.Location = new System.Drawing.Point(168, 16);
            this.tBTaskDescription.Multiline = true;
            this.tBTaskDescription.Name = "tBTaskDescription";
            this.tBTaskDescription.Size = new System.Drawing.Size(609, 62);
            this.tBTaskDescription.TabIndex = 10;
            // 
            // cBAddSQLConn
            // 
            this.cBAddSQLConn.AutoSize = true;
            this.cBAddSQLConn.Checked = true;
            this.cBAddSQLConn.CheckState = System.Windows.Forms.CheckState.Checked;
            this.cBAddSQLConn.Enabled = false;
            this.cBAddSQLConn.Location = new System.Drawing.Point(504, 86);
            this.cBAddSQLConn.Name = "cBAddSQLConn";
            this.cBAddSQLConn.Size = new System.Drawing.Size(244, 17);
            this.cBAddSQLConn.TabIndex = 8;
            this.cBAddSQLConn.Text = "Bazodanowe ustawienia połączenia z ustawień";
            this.cBAddSQLConn.UseVisualStyleBackColor = true;
            // 
            // cBGetWindowsUser
            // 
            this.cBGetWindowsUser.AutoSize = true;
            this.cBGetWindowsUser.Checked = true;
            this.cBGetWindowsUser.CheckState = System.Windows.Forms.CheckState.Checked;
            this.cBGetWindowsUser.Location = new System.Drawing.Point(504, 59);
            this.cBGetWindowsUser.Name = "cBGetWindowsUser";
            this.cBGetWindowsUser.Size = new System.Drawing.Size(239, 17);
            this.cBGetWindowsUser.TabIndex = 7;
            this.cBGetWindowsUser.Text = "Uzyj użytkownika jak uruchmiony jest system";
            this.cBGetWindowsUser.UseVisualStyleBackColor = true;
            this.cBGetWindowsUser.CheckedChanged += new System.EventHandler(this.cBGetWindowsUser_CheckedChanged);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(88, 107);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(514, 13);
            this.label1.TabIndex = 6;
            this.label1.Text = "Jeśli pole Hasło pozostanie puste wysyłanie danych nie będzie działało w przypadku" +
    " logowania się.";
            // 
            // lbUserPassword
            // 
            this.lbUserPassword.AutoSize = true;
            this.lbUserPassword.Location = new System.Drawing.Point(13, 82);
            this.lbUserPassword.Name = "lbUserPassword";
            this.lbUserPassword.Size = new System.Drawing.Size(161, 13);
            this.lbUserPassword.TabIndex = 5;
            this.lbUserPassword.Text = "Hasło użytkownika Windows:";
            // 
            // tBUserPassword
            // 
            this.tBUserPassword.Location = new System.Drawing.Point(207, 82);
            this.tBUserPassword.Name = "tBUserPassword";
            this.tBUserPassword.PasswordChar = '*';
            this.tBUserPassword.Size = new System.Drawing.Size(280, 20);
            this.tBUserPassword.TabIndex = 4;
            // 
            // tBUserWindows
            // 
            this.tBUserWindows.Location = new System.Drawing.Point(207, 56);
            this.tBUserWindows.Name = "tBUserWindows";
            this.tBUserWindows.Size = new System.Drawing.Size(280, 20);
            this.tBUserWindows.TabIndex = 3;
            // 
            // lbUserWindows
            // 
            this.lbUserWindows.AutoSize = true;
            this.lbUserWindows.Location = new System.Drawing.Point(13, 56);
            this.lbUserWindows.Name = "lbUserWindows";
            this.lbUserWindows.Size = new System.Drawing.Size(161, 13);
            this.lbUserWindows.TabIndex = 2;
            this.lbUserWindows.Text = "Nazwa/Domena użytkownika:";
            // 
            // tBTaskName
            // 
            this.tBTaskName.Location = new System.Drawing.Point(207, 29);
            this.tBTaskName.Name = "tBTaskName";
            this.tBTaskName.Size = new System.Drawing.Size(280, 20);
            this.tBTaskName.TabIndex = 1;
            // 
            // lbTaskName
            // 
            this.lbTaskName.AutoSize = true;
            this.lbTaskName.Location = new System.Drawing.Point(13, 30);
            this.lbTaskName.Name = "lbTaskName";
            this.lbTaskName.Size = new System.Drawing.Size(124, 13);
            this.lbTaskName.TabIndex = 0;
            this.lbTaskName.Text = "Wprowadź nazwę zadania";
            // 
            // bWload
            // 
            this.bWload.DoWork += new System.ComponentModel.DoWorkEventHandler(this.bWload_DoWork);
            // 
            // butZapisz
            // 
            this.butZapisz.Location = new System.Drawing.Point(591, 660);
            this.butZapisz.Name = "butZapisz";
            this.butZapisz.Size = new System.Drawing.Size(299, 39);
            this.butZapisz.TabIndex = 4;
            this.butZapisz.Text = "Zapisz";
            this.butZapisz.UseVisualStyleBackColor = true;
            this.butZapisz.Click += new System.EventHandler(this.butZapisz_Click);
            // 
            // TaskScheduler
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(902, 709);
            this.Controls.Add(this.butZapisz);
            this.Controls.Add(this.gBConfiguration);
            this.Name = "TaskScheduler";
            this.Text = "Koreo";
            this.ThemeName = "Office2010Blue";
            this.Load += new System.EventHandler(this.TaskScheduler_Load);
            this.gBConfiguration.ResumeLayout(false);
            this.gBTaskParameters.ResumeLayout(false);
            this.gBDownloadOrUpdate.ResumeLayout(false);
            this.gBDownloadOrUpdate.PerformLayout();
            this.gBDistributorsConfiguration.ResumeLayout(false);
            this.gbTypPliku.ResumeLayout(false);
            this.gbTypPliku.PerformLayout();
            this.gbCenniki.ResumeLayout(false);
            this.gbCenniki.PerformLayout();
            this.gBProductsConfiguration.ResumeLayout(false);
            this.gBProductsModified.ResumeLayout(false);
            this.gBProductsModified.PerformLayout();
            this.gBUpdateMethods.ResumeLayout(false);
            this.gBUpdateMethods.PerformLayout();
            this.gBTaskName.ResumeLayout(false);
            this.gBTaskName.PerformLayout();
            this.gBTaskSchedulerSettings.ResumeLayout(false);
            this.gBTaskSchedulerSettings.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nUTimeValue)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();
            this.ResumeLayout(false);

        }

        /// <summary>
        /// This is a row from the configuration function. PlikId and Dystrybutor are ints, unlike
        /// those in DystrybutorAkcja.
        /// </summary>
        public class DystrybutorPlikNazwa
        {
            /// <summary>
            /// Id pliku
            /// </summary>
            public int PlikId { get; set; }

            /// <summary>
            /// Nazwa pliku
            /// </summary>
            public string PlikNazwa { get; set; }

            /// <summary>
            /// Wartość dystrybutora
            /// </summary>
            public int Dystrybutor { get; set; }
        }

        /// <summary>
        /// This is a distributor row bound to cbDystrybutor. DystrybutorId is the combo value.
        /// </summary>
        public class Dystrybutorzy
        {
            /// <summary>
            /// Id dystrybutora
            /// </summary>
            public int DystrybutorId { get; set; }

            /// <summary>
            /// Nazwa dystrybutora
            /// </summary>
            public string Dystrybutor { get; set; }
        }

        /// <summary>
        /// This is a queued download action. The ids are kept as strings, matching the combo values
        /// they are copied from, and they are written into the -d and -p switches.
        /// </summary>
        public class DystrybutorAkcja
        {
            /// <summary>
            /// Setting name written after -a in this action's arguments.
            /// </summary>
            public string NazwaUstawienia { get; set; }

            /// <summary>
            /// Distributor id as text; written after -d and compared as a string in the duplicate
            /// check.
            /// </summary>
            public string DystrybutorId { get; set; }

            /// <summary>
            /// File id as text; written after -p and compared as a string in the duplicate check.
            /// </summary>
            public string PlikId { get; set; }

        }

    }
}
