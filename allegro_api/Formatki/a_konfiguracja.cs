/*
 * Loads, shows and saves the settings held in uAllegro through a Windows Forms dialog. On load, a
 * BackgroundWorker runs ZaladujUniwerslane off the UI thread. It fills the DataSet DSA from
 * per-program SQL templates, builds fixed country, province and document lists, and fetches the
 * seller's contacts over the REST API. The completion handler then copies uAllegro values and
 * those lookups into the controls on the UI thread. The save button stays hidden until then; it
 * copies every control back into uAllegro and calls Save. IdProgramu and AppName decide which
 * tabs, options and lookups appear, and properties such as IdProgramu, FirmaId, MagId and uAllegro
 * are read while loading, so they need to be set before the form is shown.
 */
#region Using Directives

using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Diagnostics;
using System.Linq;
using System.Windows.Forms;
using allegro_api.obiekty.Allegro;
using emo.Core.Helpers;
using static emoToolKit.Eksport.SendHelperREST;
using emoToolKit.Eksport.Shops;
using emoToolKit.Eksport.Shops.Definitions.AllegroREST.Sale.Contact;
using Telerik.WinControls.UI;
using ConfigurationManager = lormeVan.Get.Query.ConfigurationManager;
using Info = emoToolKit.Eksport.Shops.Definitions.AllegroREST.Sale.Contact.Info;

#endregion

#pragma warning disable EF1000

namespace allegro_api.Formatki
{
    public partial class a_konfiguracja : Form
    {
        /// <summary>
        /// Id/Name pair used as a list item for the REST-related combo boxes. These combos bind it
        /// through ValueMember "Id" and DisplayMember "Name", so the stored setting is the Id
        /// string while the user sees Name.
        /// </summary>
        public class FieldCombo
        {
            public string Id { get; set; }

            public string Name { get; set; }
        }

        /// <summary>
        /// Holds the lookup tables that FillDT fills on the background reader: Firmy, Magazyny,
        /// Pracownicy, Platnosc, Produkty and Vat. The UI methods read them only after bwOdczyt
        /// completes, and a table is simply absent when its query failed.
        /// </summary>
        private DataSet DSA = new DataSet();

        private int xx;

        private int xy;

        private string xz;

        private string ya;

        private string yb;

        private emo.Core.Rejestry.Helpers.Allegro yc;

        private EventLogHelper yd;

        #region Properties

        /// <summary>
        /// Settings record id handed to the REST client in ZaladujUniwerslane, to Logowanie and to
        /// the a_nowe_api form.
        /// </summary>
        public int IdUstawienia
        {
            get { return this.xx; }
            set { this.xx = value; }
        }

        /// <summary>
        /// Program variant switch that changes behaviour across the form. Value 4 removes the
        /// orders tab and locks chkAukcjeBezMapy, 2 replaces the staff query with a fixed row, and
        /// 1 or 3 show and save chkWybraneZdjecia.
        /// </summary>
        public int IdProgramu
        {
            get { return this.xy; }
            set { this.xy = value; }
        }

        /// <summary>
        /// Put into the {0} placeholder of the company, staff and payment query templates in
        /// ZaladujUniwerslane.
        /// </summary>
        public string FirmaId
        {
            get { return this.xz; }
            set { this.xz = value; }
        }

        /// <summary>
        /// Put into the {0} placeholder of the warehouse query template.
        /// </summary>
        public string MagId
        {
            get { return this.ya; }
            set { this.ya = value; }
        }

        public string Kraj
        {
            get { return this.yb; }
            set { this.yb = value; }
        }

        /// <summary>
        /// Settings object the whole form works on: every Zaladuj method reads from it, every
        /// Zapisz method writes to it, and ZapiszWszystko persists it with Save. Logowanie and
        /// a_nowe_api receive this same instance.
        /// </summary>
        public emo.Core.Rejestry.Helpers.Allegro uAllegro
        {
            get { return this.yc; }
            set { this.yc = value; }
        }

        /// <summary>
        /// Optional log sink; every use in this form checks it for null first, and FormClosing
        /// closes it and drops the reference.
        /// </summary>
        public EventLogHelper evLog
        {
            get { return this.yd; }
            set { this.yd = value; }
        }

        #endregion

        #region Init

        /// <summary>
        /// Set once by the constructor and used for every SqlConnection this form opens.
        /// </summary>
        private readonly string ConnStr = null;

        /// <summary>
        /// Database name switched to with ChangeDatabase before the login attempt.
        /// </summary>
        private readonly string EmoBaza = null;

        /// <summary>
        /// Compared in bwOdczyt_RunWorkerCompleted to decide whether the order lookup combos are
        /// bound, and passed on to Logowanie and a_nowe_api.
        /// </summary>
        private readonly string AppName = null;

        private HelpProvider helpProvider;

        /// <summary>
        /// Filled from the contacts in the REST users response; it stays empty if that request
        /// fails or returns no contacts.
        /// </summary>
        private List<FieldCombo> lContacts = new List<FieldCombo>();

        private List<FieldCombo> lDocuments = new List<FieldCombo>();

        private List<FieldCombo> lCountry = new List<FieldCombo>();

        /// <summary>
        /// Sixteen provinces with Ids "1" to "16", added in ZaladujUniwerslane; the chosen Id is
        /// saved as WojewodztwoREST.
        /// </summary>
        private List<FieldCombo> lProvidence = new List<FieldCombo>();

        private string ye;

        /// <summary>
        /// Licence hash forwarded unchanged to a_nowe_api.
        /// </summary>
        public string HashLicencji
        {
            get { return this.ye; }
            set { this.ye = value; }
        }

        /// <summary>
        /// InitializeComponent must run before ToolTip, because ToolTip attaches texts to controls
        /// that InitializeComponent creates. The three strings are readonly, so they cannot change
        /// after construction.
        /// </summary>
        public a_konfiguracja(string connStr, string emoBaza, string appName)
        {
            InitializeComponent();
            ToolTip();

            ConnStr = connStr;
            EmoBaza = emoBaza;
            AppName = appName;
            this.butNoweAPI.Visible = true;
        }

        /// <summary>
        /// Attaches hint texts from Alerty.Lang to labels and inputs. A few hints join two Lang
        /// texts with a line break so they show on two lines.
        /// </summary>
        private void ToolTip()
        {
            toolTip1.SetToolTip(this.txtUserAlle, Alerty.Lang(24, 54, 24, 55));
            toolTip1.SetToolTip(this.label54, Alerty.Lang(24, 59, 24, 62));
            toolTip1.SetToolTip(this.butLogin, Alerty.Lang(22, 62, 22, 63));

            toolTip1.SetToolTip(this.butNoweAPI, Alerty.Lang(24, 54, 24, 56));

            toolTip1.SetToolTip(this.label7, Alerty.Lang(6, 59, 5, 62));
            toolTip1.SetToolTip(this.cbCountry, Alerty.Lang(6, 55, 6, 56));

            toolTip1.SetToolTip(this.label8, Alerty.Lang(6, 61, 5, 62));
            toolTip1.SetToolTip(this.cbProvidence, Alerty.Lang(6, 57, 6, 58));

            toolTip1.SetToolTip(this.label56, Alerty.Lang(5, 66, 23, 109));
            toolTip1.SetToolTip(this.txtMiasto, Alerty.Lang(0, 50, 23, 63));

            toolTip1.SetToolTip(this.label55, Alerty.Lang(5, 67, 23, 110));
            toolTip1.SetToolTip(this.txtKodPocztowy, Alerty.Lang(5, 61, 23, 62));

            toolTip1.SetToolTip(this.label27, Alerty.Lang(5, 68, 23, 108));
            toolTip1.SetToolTip(this.cbNazwaProduktu, Alerty.Lang(5, 69, 23, 66));

            toolTip1.SetToolTip(this.label1, Alerty.Lang(5, 70, 23, 109));
            toolTip1.SetToolTip(this.txtProduktSuffix, Alerty.Lang(5, 71, 23, 66));

            toolTip1.SetToolTip(this.label5, Alerty.Lang(5, 76, 24, 64));
            toolTip1.SetToolTip(this.cbKontakt, Alerty.Lang(5, 71, 28, 57));

            toolTip1.SetToolTip(this.label6, Alerty.Lang(5, 75, 23, 62));
            toolTip1.SetToolTip(this.cbDokument, Alerty.Lang(6, 69, 7, 70));

            toolTip1.SetToolTip(this.chkPromo, Alerty.Lang(7, 50, 7, 55));

            toolTip1.SetToolTip(this.chkNewAdded, Alerty.Lang(11, 73, 11, 74));

            toolTip1.SetToolTip(this.chckZakonczAukcje, Alerty.Lang(24, 55, 24, 56));

            toolTip1.SetToolTip(this.chkAukcjeBezMapy, Alerty.Lang(24, 56, 24, 57));
            toolTip1.SetToolTip(this.chkUslugaJednorazowaJezeliNieMa,
                Alerty.Lang(24, 57, 24, 59) + Environment.NewLine + Alerty.Lang(24, 60, 24, 63));

            if (this.IdProgramu == 3)
            {
                toolTip1.SetToolTip(this.chkWybraneZdjecia, Alerty.Lang(22, 51, 22, 53));
            }
            else if (this.IdProgramu == 1)
            {
                toolTip1.SetToolTip(this.chkWybraneZdjecia, Alerty.Lang(22, 54, 22, 56));
            }

            toolTip1.SetToolTip(this.label64, Alerty.Lang(6, 60, 5, 61));

            toolTip1.SetToolTip(this.txtAMiejsceWystawienia, Alerty.Lang(0, 52, 22, 47));

            toolTip1.SetToolTip(this.label65, Alerty.Lang(7, 50, 7, 53));
            toolTip1.SetToolTip(this.txtAPrefix, Alerty.Lang(0, 54, 22, 38));
            toolTip1.SetToolTip(this.chkABezPrefix, Alerty.Lang(22, 48, 22, 50));
            toolTip1.SetToolTip(this.chkSuffixPrefix, Alerty.Lang(24, 61, 24, 64));

            toolTip1.SetToolTip(this.chkARezerwuj, Alerty.Lang(22, 39, 22, 49));
            toolTip1.SetToolTip(this.chkTelefonDostawa, Alerty.Lang(0, 46, 22, 55));
            toolTip1.SetToolTip(this.chkPobierzEANZamowienia,
                Alerty.Lang(24, 61, 24, 62) + Environment.NewLine + Alerty.Lang(24, 63, 0, 52));
            toolTip1.SetToolTip(this.chkVATzSubiekt, Alerty.Lang(0, 50, 24, 60));

            toolTip1.SetToolTip(this.chkCzyJednostkaSubiekta, Alerty.Lang(24, 66, 24, 68));

            toolTip1.SetToolTip(this.chkZamUpdate, Alerty.Lang(22, 41, 6, 63));

            toolTip1.SetToolTip(this.chkGetSKU, Alerty.Lang(24, 74, 24, 76));
            toolTip1.SetToolTip(this.chkGUIDNumber, Alerty.Lang(24, 72, 24, 73));
            toolTip1.SetToolTip(this.label63, Alerty.Lang(24, 58, 24, 59));
            toolTip1.SetToolTip(this.cbAHandlowiec, Alerty.Lang(24, 73, 24, 76));
            toolTip1.SetToolTip(this.label62,
                Alerty.Lang(24, 65, 5, 66) + Environment.NewLine + Alerty.Lang(24, 59, 1, 59));

            toolTip1.SetToolTip(this.cbADomyslnaPlatnosc,
                Alerty.Lang(24, 51, 24, 53) + Environment.NewLine +
                Alerty.Lang(24, 61, 0, 42));
            toolTip1.SetToolTip(this.label61, Alerty.Lang(24, 61, 24, 65));
            toolTip1.SetToolTip(this.cbAMagazyn, Alerty.Lang(24, 53, 22, 55));
            toolTip1.SetToolTip(this.label60, Alerty.Lang(1, 68, 4, 62));

            toolTip1.SetToolTip(this.cbAPoziomCenowy, Alerty.Lang(24, 60, 24, 54));

            toolTip1.SetToolTip(this.label59, Alerty.Lang(21, 50, 22, 44));
            toolTip1.SetToolTip(this.cbAKategoriaZamowienia, Alerty.Lang(24, 55, 24, 53));

            toolTip1.SetToolTip(this.label4, Alerty.Lang(24, 62, 24, 66));
            toolTip1.SetToolTip(this.nUpDoZamowieniaZPrzed, Alerty.Lang(5, 78, 5, 79));

            toolTip1.SetToolTip(this.label2, Alerty.Lang(22, 33, 22, 34));
            toolTip1.SetToolTip(this.nUpDoPaczkiZPrzed, Alerty.Lang(0, 50, 22, 41));
        }

        #endregion

        #region Kontrolki formatki

        private System.ComponentModel.IContainer components;

        private TableLayoutPanel tableLayoutPanel1;

        /// <summary>
        /// Runs ZaladujUniwerslane on a worker thread; its completion handler then binds the
        /// results to the controls.
        /// </summary>
        private System.ComponentModel.BackgroundWorker bwOdczyt;

        /// <summary>
        /// Checked in FormClosing along with bwOdczyt, so the form will not close while either
        /// worker reports IsBusy.
        /// </summary>
        private System.ComponentModel.BackgroundWorker bwZapis;

        private System.Windows.Forms.StatusStrip statusStrip1;

        private System.Windows.Forms.ToolStripProgressBar tsPB;

        private System.Windows.Forms.ToolStripStatusLabel tsSL;

        private System.Windows.Forms.Button butZapisz;

        private System.Windows.Forms.Panel panelBG;

        private System.Windows.Forms.TabControl tabAllegroConfig;

        private System.Windows.Forms.TabPage tabAllegroLogowanie;

        private System.Windows.Forms.GroupBox groupBox9;

        private System.Windows.Forms.Label label54;

        private System.Windows.Forms.TextBox txtUserAlle;

        private System.Windows.Forms.TabPage tabAllegroLokalizacja;

        private System.Windows.Forms.GroupBox groupBox10;

        private System.Windows.Forms.Label label55;

        private System.Windows.Forms.Label label56;

        private System.Windows.Forms.TextBox txtKodPocztowy;

        private System.Windows.Forms.TextBox txtMiasto;

        private System.Windows.Forms.TabPage tabAllegroZamowienia;

        private System.Windows.Forms.ComboBox cbAKategoriaZamowienia;

        private System.Windows.Forms.Label label59;

        private System.Windows.Forms.ComboBox cbAPoziomCenowy;

        private System.Windows.Forms.Label label60;

        private System.Windows.Forms.ComboBox cbAMagazyn;

        private System.Windows.Forms.Label label61;

        private System.Windows.Forms.ComboBox cbAHandlowiec;

        private System.Windows.Forms.Label label62;

        private System.Windows.Forms.Label label63;

        private System.Windows.Forms.ComboBox cbADomyslnaPlatnosc;

        private System.Windows.Forms.TextBox txtAMiejsceWystawienia;

        private System.Windows.Forms.Label label64;

        private System.Windows.Forms.CheckBox chkABezPrefix;

        private System.Windows.Forms.Label label65;

        private System.Windows.Forms.TextBox txtAPrefix;

        private System.Windows.Forms.CheckBox chkARezerwuj;

        private System.Windows.Forms.TabPage tabAllegroProdukty;

        private System.Windows.Forms.GroupBox groupBox1;

        private System.Windows.Forms.CheckBox chckZakonczAukcje;

        private System.Windows.Forms.Label label27;

        private System.Windows.Forms.ComboBox cbNazwaProduktu;

        private System.Windows.Forms.Button butLogin;

        private System.Windows.Forms.Label label1;

        private System.Windows.Forms.TextBox txtProduktSuffix;

        private System.Windows.Forms.CheckBox chkAukcjeBezMapy;

        private System.Windows.Forms.CheckBox chkPromo;

        private System.Windows.Forms.CheckBox chkUslugaJednorazowaJezeliNieMa;

        private System.Windows.Forms.CheckBox chkTelefonDostawa;

        private System.Windows.Forms.Button butNoweAPI;

        private Label label4;

        private NumericUpDown nUpDoZamowieniaZPrzed;

        private CheckBox chkPobierzEANZamowienia;

        private CheckBox chkVATzSubiekt;

        private CheckBox chkCzyJednostkaSubiekta;

        private Label label6;

        private ComboBox cbDokument;

        private Label label5;

        private ComboBox cbKontakt;

        private Label label8;

        private ComboBox cbProvidence;

        private Label label7;

        private ComboBox cbCountry;

        private CheckBox chkZamUpdate;

        private NumericUpDown nUpDoPaczkiZPrzed;

        private Label label2;

        private CheckBox chkGetSKU;

        private ToolTip toolTip1;

        private CheckBox chkWybraneZdjecia;

        private CheckBox chkGUIDNumber;

        private CheckBox chkOnConnectingCategory;

        private CheckBox chkOnConnecting;

        private CheckBox chkCopyParameters;

        private CheckBox chkOnConnectingAssign;

        private CheckBox chkReplacePN;

        private Label label3;

        private TextBox txtRemoveHTMLTags;

        /// <summary>
        /// Telerik checked drop-down listing the statuses from obiekty.Statusy.AllegroStatus. The
        /// values of its checked items become uAllegro.StatusPobrania on save.
        /// </summary>
        private RadCheckedDropDownList cBStatusDownload;

        private System.Windows.Forms.Label lbStatusZamPobrania;

        private CheckBox chkAlwaysTemplate;

        private CheckBox chkWithOutChecking;

        private CheckBox chkSuffixPrefix;

        private CheckBox chkNewAdded;

        #endregion

        #region Formatki

        /// <summary>
        /// Prepares the form and starts the background read; the controls are filled later by
        /// bwOdczyt_RunWorkerCompleted.
        /// </summary>
        private void a_konfiguracja_Load(object sender, EventArgs e)
        {
            // For program 4 the orders tab is taken out of the tab control, so its controls are
            // never shown. They still exist, so ZaladujAllegroZamowienia and
            // ZapiszAllegroZamowienia keep reading and writing them.
            if (IdProgramu == 4)
            {
                this.tabAllegroConfig.Controls.Remove(this.tabAllegroZamowienia);
            }

            // Hides the settings panel and save button and shows an endless marquee until the
            // completion handler fills the controls. This way nothing can be edited or saved while
            // half loaded.
            panelBG.Visible = false;
            butZapisz.Visible = false;
            tsPB.Style = ProgressBarStyle.Marquee;
            tsSL.Text = Alerty.Lang(20, 10, 20, 11);
            // RunWorkerAsync returns at once, so the rest of Load runs while the worker is still
            // reading data.
            bwOdczyt.RunWorkerAsync();

            // The photo option is shown only for programs 1 and 3; ZapiszAllegroProdukty applies
            // the same check when saving.
            if (this.IdProgramu == 3 || this.IdProgramu == 1)
            {
                this.chkWybraneZdjecia.Visible = true;
            }
            else
            {
                this.chkWybraneZdjecia.Visible = false;
            }

            // F1 opens the topic a_Konfiguracja.htm from AllegroMenu.chm in the application's
            // start folder.
            helpProvider = new HelpProvider();
            helpProvider.HelpNamespace = Application.StartupPath + @"\AllegroMenu.chm";
            helpProvider.SetHelpNavigator(this, HelpNavigator.Topic);
            helpProvider.SetHelpKeyword(this, @"a_Konfiguracja.htm");
        }

        /// <summary>
        /// Copies the product-tab options from uAllegro into the controls and binds the product
        /// name, document, contact, country and province combos. It runs on the UI thread after the
        /// background read, so the FieldCombo lists are already filled.
        /// </summary>
        private void ZaladujAllegroProdukty()
        {
            this.chkOnConnecting.Checked = uAllegro.OnConnecting;
            this.chkOnConnectingCategory.Checked = uAllegro.OnConnectingCategory;
            this.chkOnConnectingAssign.Checked = uAllegro.OnConnectingAssign;
            this.chkAlwaysTemplate.Checked = uAllegro.AlwaysTemplate;
            this.chkWithOutChecking.Checked = uAllegro.WithOutChecking;
            this.chkReplacePN.Checked = uAllegro.ReplacePN;
            this.chkCopyParameters.Checked = uAllegro.CopyParameters;

            this.chkPromo.Checked = uAllegro.CzyPromocje;
            this.chkNewAdded.Checked = uAllegro.NewAdded;
            this.chckZakonczAukcje.Checked = uAllegro.CzyZakonczyc;
            // For program 4 the box still shows the stored value but cannot be changed.
            if (IdProgramu == 4)
            {
                this.chkAukcjeBezMapy.Enabled = false;
            }

            this.chkAukcjeBezMapy.Checked = uAllegro.CzyAukcjeBezMapy;
            this.chkUslugaJednorazowaJezeliNieMa.Checked = uAllegro.CzyUslugaJednorazowaJezeliNieMa;

            this.chkWybraneZdjecia.Checked = uAllegro.AllegroZdjeciaWybrane;

            this.txtProduktSuffix.Text = uAllegro.ProduktSuffix;
            txtRemoveHTMLTags.Text = uAllegro.RemoveHTMLTags;

            string val = uAllegro.NazwaProduktu;

            // The Produkty table exists only if its query succeeded in FillDT. Without it the
            // combo stays unbound, and ZapiszAllegroProdukty later stores an empty NazwaProduktu.
            if (ExistsTable("Produkty"))
            {
                cbNazwaProduktu.DataSource = DSA.Tables["Produkty"].DefaultView;
                cbNazwaProduktu.ValueMember = "TowId";
                cbNazwaProduktu.DisplayMember = "TowNazwa";
                // Selecting by value only works once DataSource and ValueMember are set, which is
                // why this line comes last.
                cbNazwaProduktu.SelectedValue = val;
            }

            //Dane
            this.cbDokument.DataSource = lDocuments.OrderBy(x => x.Name).ToList();
            this.cbDokument.ValueMember = "Id";
            this.cbDokument.DisplayMember = "Name";
            this.cbDokument.SelectedValue = uAllegro.Document;

            // Each list is bound as a sorted copy made by ToList. The combos therefore list
            // entries alphabetically by Name, while the stored setting stays the Id.
            this.cbKontakt.DataSource = lContacts.OrderBy(x => x.Name).ToList();
            this.cbKontakt.ValueMember = "Id";
            this.cbKontakt.DisplayMember = "Name";
            this.cbKontakt.SelectedValue = uAllegro.Contact;

            this.cbCountry.DataSource = lCountry.OrderBy(x => x.Name).ToList();
            this.cbCountry.ValueMember = "Id";
            this.cbCountry.DisplayMember = "Name";
            this.cbCountry.SelectedValue = uAllegro.KrajREST;

            this.cbProvidence.DataSource = lProvidence.OrderBy(x => x.Name).ToList();
            this.cbProvidence.ValueMember = "Id";
            this.cbProvidence.DisplayMember = "Name";
            this.cbProvidence.SelectedValue = uAllegro.WojewodztwoREST;
        }

        /// <summary>
        /// Fills the orders tab from uAllegro and checks the stored download statuses. Any failure
        /// is caught so the rest of the load can continue.
        /// </summary>
        private void ZaladujAllegroZamowienia()
        {
            #region Zamówienia

            try
            {
                txtAMiejsceWystawienia.Text = uAllegro.MiejsceWystawieniaZamowienia;
                chkABezPrefix.Checked = uAllegro.CzyDodawacPrefiksZamowienia;
                chkSuffixPrefix.Checked = uAllegro.SuffixPrefix;
                chkARezerwuj.Checked = uAllegro.CzyRezerwowacTowar;
                txtAPrefix.Text = uAllegro.PrefixZamowienia;
                chkTelefonDostawa.Checked = uAllegro.PobierzTelefonAdresDostawa;
                // NumericUpDown throws when Value is set outside Minimum..Maximum, so the stored
                // number is clamped first. For example, with Minimum 0 and Maximum 30, a stored -3
                // shows as 0 and 45 shows as 30.
                nUpDoZamowieniaZPrzed.Value = Math.Min(Math.Max(uAllegro.ZamowieniaZPrzed, nUpDoZamowieniaZPrzed.Minimum), nUpDoZamowieniaZPrzed.Maximum);
                this.nUpDoPaczkiZPrzed.Value = Math.Min(Math.Max(uAllegro.PackingDays, this.nUpDoPaczkiZPrzed.Minimum), this.nUpDoPaczkiZPrzed.Maximum);
                chkPobierzEANZamowienia.Checked = uAllegro.PobierzEANPrzyZamowieniach;
                chkVATzSubiekt.Checked = uAllegro.VATzSubiekt;
                chkCzyJednostkaSubiekta.Checked = uAllegro.JMzSubiekt;
                chkZamUpdate.Checked = uAllegro.ZamUpdate;
                chkGetSKU.Checked = uAllegro.GetExternalId;
                chkGUIDNumber.Checked = uAllegro.GUIDNumber;

                // The status list is bound first so its items exist before the loop checks them.
                this.cBStatusDownload.DataSource = obiekty.Statusy.AllegroStatus();
                this.cBStatusDownload.ValueMember = "Id";
                this.cBStatusDownload.DisplayMember = "Nazwa";
                // A null StatusPobrania leaves every status unchecked.
                if (uAllegro.StatusPobrania != null)
                {
                    List<Int32> options = uAllegro.StatusPobrania;
                    foreach (RadCheckedListDataItem item in this.cBStatusDownload.Items)
                    {
                        int id = 0;
                        // A value that does not parse as int is compared as 0.
                        int.TryParse(item.Value.ToString(), out id);
                        // An item is checked only when its id occurs exactly once in the stored
                        // list. With [2, 5], items 2 and 5 are checked; with [2, 2], item 2 stays
                        // unchecked.
                        if (options.Where(x => x == id).Count() == 1)
                        {
                            item.Checked = true;
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                // Any failure while filling the tab disables saving, so a partly loaded tab cannot
                // overwrite the stored order settings. The message and stack trace go to evLog
                // when one is set.
                butZapisz.Enabled = false;
                if (evLog != null)
                {
                    evLog.WriteEntry(@"a_konfiguracja.ZaladujAllegroZamowienia(): " + ex.Message + Environment.NewLine + ex.StackTrace, EventLogEntryType.Error);
                }
            }

            #endregion
        }

        /// <summary>
        /// Loads only the account user name; ZapiszAllegroDane writes it back.
        /// </summary>
        private void ZaladujAllegroDane()
        {
            txtUserAlle.Text = uAllegro.User;
        }

        private void ZaladujAllegroLokalizacjeRej()
        {
            txtMiasto.Text = uAllegro.Miasto;
            txtKodPocztowy.Text = uAllegro.KodPocztowy;
        }

        /// <summary>
        /// Scans DSA's tables and returns true at the first whose name equals _nazwa exactly
        /// (case-sensitive ==). It returns false when none matches, including when DSA holds no
        /// tables.
        /// </summary>
        bool ExistsTable(string _nazwa)
        {
            bool r = false;
            foreach (DataTable item in DSA.Tables)
            {
                if (item.TableName == _nazwa)
                {
                    return true;
                }
            }

            return r;
        }

        /// <summary>
        /// Runs the query on the already open connection and loads the rows into the DSA table
        /// named dt. SqlDataAdapter.Fill creates that table on first use and appends rows if it
        /// already exists.
        /// </summary>
        private void FillDT(SqlConnection pol, string query, string dt)
        {
            try
            {
                using (SqlCommand cmd = new SqlCommand(query, pol))
                {
                    cmd.CommandType = CommandType.Text;
                    using (SqlDataAdapter myAdapter = new SqlDataAdapter(cmd))
                    {
                        myAdapter.Fill(DSA, dt);
                    }
                }
            }
            catch (Exception ex)
            {
                // Errors are logged with the table name and then swallowed, so one failing query
                // does not stop the others. The table then stays absent, which ExistsTable and
                // ZaladujUniwerslanetWidok have to allow for.
                if (evLog != null)
                {
                    evLog.WriteEntry(@"DataRepository.FillDT(): Table - " + dt + @" - " + ex.Message, EventLogEntryType.Error);
                }
            }
        }

        /// <summary>
        /// Runs on bwOdczyt's worker thread, so it touches no controls; it only fills DSA and the
        /// four FieldCombo lists that the completion handler binds afterwards.
        /// </summary>
        private void ZaladujUniwerslane()
        {
            try
            {
                using (SqlConnection pol = new SqlConnection(ConnStr))
                {
                    pol.Open();
                    if (pol.State == ConnectionState.Open)
                    {
                        // Each query text is a per-program template from ConfigurationManager;
                        // string.Format puts FirmaId or MagId into its {0} placeholder.
                        string query = string.Format(ConfigurationManager.GetWartosc(IdProgramu, "ALLEGRO.ODCZYT.FIRMA"), this.FirmaId);
                        FillDT(pol, query, "Firmy");
                        query = string.Format(ConfigurationManager.GetWartosc(IdProgramu, "ALLEGRO.ODCZYT.MAGAZYN"), this.MagId);
                        FillDT(pol, query, "Magazyny");
                        query = string.Format(ConfigurationManager.GetWartosc(IdProgramu, "ALLEGRO.ODCZYT.PRACOWNICY"), this.FirmaId);
                        // Program 2 ignores the template and gets one fixed row, ID 1 named
                        // Administrator, so cbAHandlowiec always has exactly one choice there.
                        if (IdProgramu == 2)
                        {
                            query = @"SELECT 1 AS ID, 'Administrator' AS PrcNazwa";
                        }

                        FillDT(pol, query, "Pracownicy");
                        query = string.Format(ConfigurationManager.GetWartosc(IdProgramu, "ALLEGRO.ODCZYT.PLATNOSC"), this.FirmaId);
                        FillDT(pol, query, "Platnosc");
                        // The product and VAT templates take no parameter and are used as read.
                        query = ConfigurationManager.GetWartosc(IdProgramu, "ALLEGRO.ODCZYT.PRODUKTY");
                        FillDT(pol, query, "Produkty");
                        query = ConfigurationManager.GetWartosc(IdProgramu, "ALLEGRO.ODCZYT.VAT");
                        FillDT(pol, query, "Vat");

                        // Fixed lookup lists. They are appended to on each call, and the form
                        // makes that call once per load.
                        lCountry.Add(new FieldCombo { Id = "1", Name = "Polska" });

                        lProvidence.Add(new FieldCombo { Id = "1", Name = "dolnośląskie" });
                        lProvidence.Add(new FieldCombo { Id = "2", Name = "kujawsko-pomorskie" });
                        lProvidence.Add(new FieldCombo { Id = "3", Name = "lubelskie" });
                        lProvidence.Add(new FieldCombo { Id = "4", Name = "lubuskie" });
                        lProvidence.Add(new FieldCombo { Id = "5", Name = "łódzkie" });
                        lProvidence.Add(new FieldCombo { Id = "6", Name = "małopolskie" });
                        lProvidence.Add(new FieldCombo { Id = "7", Name = "mazowieckie" });
                        lProvidence.Add(new FieldCombo { Id = "8", Name = "opolskie" });
                        lProvidence.Add(new FieldCombo { Id = "9", Name = "podkarpackie" });
                        lProvidence.Add(new FieldCombo { Id = "10", Name = "podlaskie" });
                        lProvidence.Add(new FieldCombo { Id = "11", Name = "pomorskie" });
                        lProvidence.Add(new FieldCombo { Id = "12", Name = "śląskie" });
                        lProvidence.Add(new FieldCombo { Id = "13", Name = "świętokrzyskie" });
                        lProvidence.Add(new FieldCombo { Id = "14", Name = "warmińsko-mazurskie" });
                        lProvidence.Add(new FieldCombo { Id = "15", Name = "wielkopolskie" });
                        lProvidence.Add(new FieldCombo { Id = "16", Name = "zachodniopomorskie" });

                        // Document type Ids "1" to "4"; the chosen Id is saved as
                        // uAllegro.Document.
                        lDocuments.Add(new FieldCombo { Id = "1", Name = "BuyCash" });
                        lDocuments.Add(new FieldCombo { Id = "2", Name = "Invoice" });
                        lDocuments.Add(new FieldCombo { Id = "3", Name = "Order" });
                        lDocuments.Add(new FieldCombo { Id = "4", Name = "Paragon" });

                        // The seller id is taken from the current REST access token and forms the
                        // users/{id} path of the contact request below.
                        Int64 sellerId = AllegroREST.GetSellerId(this.uAllegro.RESTAccessToken);
                        // RESTApi.Sandbox is cleared before the client is built from the RESTApi
                        // key, client id, secret and redirect URI.
                        RESTApi.Sandbox = false;
                        Info info = new AllegroREST(this.uAllegro, IdUstawienia, RESTApi.ApiKey, RESTApi.ClientID, RESTApi.ClientSecret, RESTApi.RedirectUri).DoRequest<Info>(IdUstawienia, "users/" + sellerId.ToString(), TypeREST.GET);
                        // A null response, or one without contacts, leaves lContacts empty, and
                        // cbKontakt then has no entries.
                        if (info != null && info.contacts != null)
                        {
                            foreach (var row in info.contacts)
                            {
                                lContacts.Add(new FieldCombo { Id = row.id, Name = row.name });
                            }
                        }

                        pol.Close();
                    }
                }
            }
            catch (Exception ex)
            {
                // Any exception that reaches here ends the method and is only logged, for example
                // one from opening the connection or from the REST request. Lists not yet reached
                // stay empty. Query errors inside FillDT are caught there and do not arrive here.
                if (evLog != null)
                {
                    evLog.WriteEntry(@"a_konfiguracja.ZaladujUniwerslane(): " + ex.Message, EventLogEntryType.Error);
                }
            }
        }

        /// <summary>
        /// Binds the warehouse, order category, price level, salesperson and default payment combos
        /// to the DSA tables. It is called only for the two AppName values checked in
        /// bwOdczyt_RunWorkerCompleted.
        /// </summary>
        private void ZaladujUniwerslanetWidok()
        {
            try
            {
                #region Magazyny

                // DSA.Tables returns null for a table that failed to load, so DefaultView throws.
                // The catch then logs it, and every combo after this point stays unbound.
                cbAMagazyn.DataSource = DSA.Tables["Magazyny"].DefaultView;
                cbAMagazyn.DisplayMember = "MagNazwa";
                cbAMagazyn.ValueMember = "MagID";
                string val = uAllegro.MagazynZamowienia.ToString();
                // A stored 0 means nothing was chosen yet, so the combo keeps its default row.
                if (uAllegro.MagazynZamowienia > 0)
                {
                    cbAMagazyn.SelectedValue = val;
                }

                #endregion

                #region Kategoria zamówień

                // The Platnosc table feeds both the order category combo here and the default
                // payment combo below.
                cbAKategoriaZamowienia.DataSource = DSA.Tables["Platnosc"].DefaultView;
                cbAKategoriaZamowienia.ValueMember = "zp_Id";
                cbAKategoriaZamowienia.DisplayMember = "zp_Opis";
                if (uAllegro.KategoriaZamowienia > 0)
                {
                    this.cbAKategoriaZamowienia.SelectedValue = uAllegro.KategoriaZamowienia.ToString();
                }

                #endregion

                #region Lista cenowa

                this.cbAPoziomCenowy.DataSource = DSA.Tables["Vat"].DefaultView;
                this.cbAPoziomCenowy.ValueMember = "Lp";
                this.cbAPoziomCenowy.DisplayMember = "stawka_vat";

                int temp = 0;
                // The stored price level is text such as "CENA3": removing "CENA" leaves 3, which
                // is above 0, so the full text "CENA3" is selected. Empty or non-numeric text
                // parses to 0, and nothing is selected.
                int.TryParse(uAllegro.PoziomCenowyZamowienia.Replace("CENA", string.Empty), out temp);
                if (temp > 0)
                {
                    this.cbAPoziomCenowy.SelectedValue = uAllegro.PoziomCenowyZamowienia.ToString();
                }
                #endregion

                #region Handlowiec

                this.cbAHandlowiec.DataSource = DSA.Tables["Pracownicy"].DefaultView;
                this.cbAHandlowiec.DisplayMember = "PrcNazwa";
                this.cbAHandlowiec.ValueMember = "ID";

                #endregion

                #region Domyślna płatność

                this.cbADomyslnaPlatnosc.DataSource = DSA.Tables["Platnosc"].DefaultView;
                this.cbADomyslnaPlatnosc.DisplayMember = "zp_Opis";
                this.cbADomyslnaPlatnosc.ValueMember = "zp_Id";

                // The salesperson is selected here rather than in its own region, after
                // cbAHandlowiec has been bound.
                int iHandl = 0;
                int.TryParse(uAllegro.PracownikIdZamowienia.ToString(), out iHandl);
                if (iHandl > 0)
                {
                    this.cbAHandlowiec.SelectedValue = iHandl.ToString();
                }

                if (uAllegro.DomyslnaPlatnoscZamowienia > 0)
                {
                    this.cbADomyslnaPlatnosc.SelectedValue = uAllegro.DomyslnaPlatnoscZamowienia.ToString();
                }

                #endregion
            }
            catch (Exception ex)
            {
                if (evLog != null)
                {
                    evLog.WriteEntry(@"a_konfiguracja.ZaladujUniwerslanetWidok(): " + ex.Message + Environment.NewLine + ex.StackTrace, EventLogEntryType.Error);
                }
            }
        }

        #endregion

        #region Zapisz zmiany

        /// <summary>
        /// Copies the product-tab controls back into uAllegro; nothing is persisted until
        /// ZapiszWszystko calls Save.
        /// </summary>
        private void ZapiszAllegroProdukty()
        {
            uAllegro.CzyPromocje = this.chkPromo.Checked;
            uAllegro.NewAdded = this.chkNewAdded.Checked;
            uAllegro.CzyZakonczyc = this.chckZakonczAukcje.Checked;
            uAllegro.CzyAukcjeBezMapy = this.chkAukcjeBezMapy.Checked;
            uAllegro.CzyUslugaJednorazowaJezeliNieMa = this.chkUslugaJednorazowaJezeliNieMa.Checked;
            // Uses the same program check as Load: the photo option is kept only for programs 1
            // and 3, where the box is visible, and is forced off otherwise.
            if (this.IdProgramu == 3 || this.IdProgramu == 1)
            {
                uAllegro.AllegroZdjeciaWybrane = this.chkWybraneZdjecia.Checked;
            }
            else
            {
                uAllegro.AllegroZdjeciaWybrane = false;
            }

            uAllegro.RemoveHTMLTags = txtRemoveHTMLTags.Text;
            uAllegro.ProduktSuffix = this.txtProduktSuffix.Text;

            // A combo with no selection, such as one left unbound after a failed load, stores an
            // empty string.
            uAllegro.NazwaProduktu = this.cbNazwaProduktu.SelectedValue != null ? this.cbNazwaProduktu.SelectedValue.ToString() : string.Empty;
            uAllegro.Contact = this.cbKontakt.SelectedValue != null ? this.cbKontakt.SelectedValue.ToString() : string.Empty;
            uAllegro.Document = this.cbDokument.SelectedValue != null ? this.cbDokument.SelectedValue.ToString() : string.Empty;
            uAllegro.KrajREST = this.cbCountry.SelectedValue != null ? this.cbCountry.SelectedValue.ToString() : string.Empty;
            uAllegro.WojewodztwoREST = this.cbProvidence.SelectedValue != null ? this.cbProvidence.SelectedValue.ToString() : string.Empty;

            this.uAllegro.OnConnecting = this.chkOnConnecting.Checked;
            this.uAllegro.OnConnectingCategory = this.chkOnConnectingCategory.Checked;
            this.uAllegro.CopyParameters = this.chkCopyParameters.Checked;
            this.uAllegro.OnConnectingAssign = this.chkOnConnectingAssign.Checked;
            this.uAllegro.AlwaysTemplate = this.chkAlwaysTemplate.Checked;
            this.uAllegro.WithOutChecking = this.chkWithOutChecking.Checked;
            this.uAllegro.ReplacePN = this.chkReplacePN.Checked;
        }


        /// <summary>
        /// Copies the orders-tab controls into uAllegro, even when program 4 has removed the tab
        /// from view.
        /// </summary>
        private void ZapiszAllegroZamowienia()
        {
            #region Zamówienia

            uAllegro.MiejsceWystawieniaZamowienia = txtAMiejsceWystawienia.Text;
            uAllegro.CzyDodawacPrefiksZamowienia = chkABezPrefix.Checked;
            uAllegro.SuffixPrefix = chkSuffixPrefix.Checked;
            uAllegro.CzyRezerwowacTowar = chkARezerwuj.Checked;
            uAllegro.PrefixZamowienia = txtAPrefix.Text;
            int iHandl = 0;
            int iPlatnosc = 0;
            int iMag = 0;
            int iKatZam = 0;
            // An empty selection or a value that does not parse leaves 0, the same value the
            // loader treats as not chosen.
            if (this.cbAHandlowiec.SelectedValue != null)
            {
                int.TryParse(this.cbAHandlowiec.SelectedValue.ToString(), out iHandl);
            }

            uAllegro.PracownikIdZamowienia = iHandl;

            if (this.cbADomyslnaPlatnosc.SelectedValue != null)
            {
                int.TryParse(this.cbADomyslnaPlatnosc.SelectedValue.ToString(), out iPlatnosc);
            }

            uAllegro.DomyslnaPlatnoscZamowienia = iPlatnosc;

            // Stores the shown salesperson name alongside the id saved above.
            if (this.cbAHandlowiec.Text != null)
            {
                uAllegro.PracownikZamowienia = this.cbAHandlowiec.Text.ToString();
            }

            if (this.cbAMagazyn.SelectedValue != null)
            {
                int.TryParse(this.cbAMagazyn.SelectedValue.ToString(), out iMag);
            }

            uAllegro.MagazynZamowienia = iMag;

            if (this.cbAKategoriaZamowienia.SelectedValue != null)
            {
                int.TryParse(this.cbAKategoriaZamowienia.SelectedValue.ToString(), out iKatZam);
            }

            uAllegro.KategoriaZamowienia = iKatZam;

            // With no selection, the earlier price level is kept rather than cleared.
            if (this.cbAPoziomCenowy.SelectedValue != null)
            {
                uAllegro.PoziomCenowyZamowienia = this.cbAPoziomCenowy.SelectedValue.ToString();
            }

            uAllegro.PobierzTelefonAdresDostawa = chkTelefonDostawa.Checked;
            // The decimal Value is cast to int, which drops any fractional part.
            uAllegro.ZamowieniaZPrzed = (int)this.nUpDoZamowieniaZPrzed.Value;
            uAllegro.PackingDays = (int)this.nUpDoPaczkiZPrzed.Value;
            uAllegro.PobierzEANPrzyZamowieniach = chkPobierzEANZamowienia.Checked;
            uAllegro.VATzSubiekt = chkVATzSubiekt.Checked;
            uAllegro.JMzSubiekt = chkCzyJednostkaSubiekta.Checked;
            uAllegro.ZamUpdate = chkZamUpdate.Checked;
            uAllegro.GetExternalId = chkGetSKU.Checked;
            uAllegro.GUIDNumber = chkGUIDNumber.Checked;

            // Rebuilt from the checked items on each save, so unchecking every status stores an
            // empty list. A value that does not parse is stored as 0.
            List<Int32> status = new List<Int32>();
            foreach (RadCheckedListDataItem item in this.cBStatusDownload.CheckedItems)
            {
                int val = 0;
                if (item.Value != null)
                {
                    int.TryParse(item.Value.ToString(), out val);
                    status.Add(val);
                }
            }

            uAllegro.StatusPobrania = status;

            #endregion
        }

        /// <summary>
        /// Leaves User untouched when Text is null. butLogin_Click also calls this before logging
        /// in.
        /// </summary>
        private void ZapiszAllegroDane()
        {
            if (txtUserAlle.Text != null)
            {
                uAllegro.User = txtUserAlle.Text;
            }
        }

        private void ZapiszAllegroLokal()
        {
            uAllegro.Miasto = txtMiasto.Text;
            uAllegro.KodPocztowy = txtKodPocztowy.Text;
        }

        /// <summary>
        /// Copies every tab's controls into uAllegro first, then persists them all with one Save.
        /// </summary>
        private void ZapiszWszystko()
        {
            ZapiszAllegroLokal();
            ZapiszAllegroDane();
            ZapiszAllegroZamowienia();
            ZapiszAllegroProdukty();

            uAllegro.Save();
        }

        #endregion

        /// <summary>
        /// Saves before asking; answering No keeps the form open with the changes already stored.
        /// </summary>
        private void butZapisz_Click(object sender, EventArgs e)
        {
            ZapiszWszystko();
            if (MessageBox.Show(this, Alerty.Lang(0, 42, 6, 64), Alerty.Lang(22, 61, 24, 61), MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
            {
                this.Close();
            }
        }

        /// <summary>
        /// Worker-thread part of the load; controls must not be touched from here.
        /// </summary>
        private void bwOdczyt_DoWork(object sender, System.ComponentModel.DoWorkEventArgs e)
        {
            ZaladujUniwerslane();
        }

        /// <summary>
        /// Runs on the UI thread after the worker ends, so binding controls is allowed here. If
        /// ZaladujAllegroZamowienia failed, the save button is made visible below but stays
        /// disabled.
        /// </summary>
        private void bwOdczyt_RunWorkerCompleted(object sender, System.ComponentModel.RunWorkerCompletedEventArgs e)
        {
            ZaladujAllegroZamowienia();
            ZaladujAllegroDane();
            ZaladujAllegroLokalizacjeRej();
            ZaladujAllegroProdukty();

            // Only these two application names get the DSA-based order combos; for any other name
            // those combos stay unbound.
            if (AppName == "AllegroGenerator" || AppName == "OTHER_APP_NAME")
            {
                ZaladujUniwerslanetWidok();
            }

            panelBG.Visible = true;
            butZapisz.Visible = true;
            tsSL.Text = Alerty.Lang(21, 52, 21, 53);
            tsPB.Style = ProgressBarStyle.Continuous;
        }

        /// <summary>
        /// Logging in needs both a typed user name and an existing REST access token in uAllegro.
        /// </summary>
        private void butLogin_Click(object sender, EventArgs e)
        {
            if (!string.IsNullOrEmpty(txtUserAlle.Text) && !string.IsNullOrEmpty(this.uAllegro.RESTAccessToken))
            {
                using (SqlConnection pol = new SqlConnection(ConnStr))
                {
                    pol.Open();
                    if (pol.State == ConnectionState.Open)
                    {
                        // Logowanie runs against the EmoBaza database on the same server.
                        pol.ChangeDatabase(EmoBaza);
                        Logowanie alLog = new Logowanie(this.AppName, pol, 0);
                        alLog.Auth_user = txtUserAlle.Text;
                        alLog.uAllegro = this.uAllegro;
                        alLog.IdUstawienia = IdUstawienia;

                        // Writes the typed user name into uAllegro first, because alLog holds that
                        // same uAllegro instance.
                        ZapiszAllegroDane();
                        // Handles three outcomes: success, a rejection flagged by alLog.Duplikat,
                        // or any other failure shown with alLog.ErrMsg.
                        if (alLog.Loguj())
                        {
                            MessageBox.Show(Alerty.Lang(24, 57, 24, 63), Alerty.Lang(1, 68, 2, 62), MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                        }
                        else if (alLog.Duplikat)
                        {
                            MessageBox.Show(Alerty.Lang(0, 54, 22, 36), Alerty.Lang(22, 56, 1, 59), MessageBoxButtons.OK, MessageBoxIcon.Hand);
                        }
                        else
                        {
                            MessageBox.Show(alLog.ErrMsg, Alerty.Lang(24, 58, 24, 55), MessageBoxButtons.OK, MessageBoxIcon.Hand);
                        }

                        pol.Close();
                    }
                }
            }
            else
            {
                // Reports the missing precondition: the user name if empty, otherwise the missing
                // access token.
                if (string.IsNullOrEmpty(txtUserAlle.Text))
                {
                    MessageBox.Show(this, Alerty.Lang(22, 42, 22, 44), Alerty.Lang(21, 52, 22, 34), MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                }
                else
                {
                    MessageBox.Show(this, Alerty.Lang(22, 60, 22, 59), Alerty.Lang(22, 61, 22, 58), MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                }
            }
        }

        /// <summary>
        /// Refuses to close while either worker is busy, since the completion handler would still
        /// touch this form's controls. Otherwise it closes the event log and clears the reference.
        /// </summary>
        private void a_konfiguracja_FormClosing(object sender, FormClosingEventArgs e)
        {
            if (bwOdczyt != null && bwOdczyt.IsBusy || bwZapis != null && bwZapis.IsBusy)
            {
                e.Cancel = true;
                MessageBox.Show(this, Alerty.Lang(1, 59, 21, 66), Alerty.Lang(0, 43, 23, 41), MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
            else
            {
                if (evLog != null)
                {
                    evLog.Close();
                }

                evLog = null;
            }
        }

        /// <summary>
        /// The one-time service option is usable only while chkAukcjeBezMapy is checked; unchecking
        /// that box clears and locks the option.
        /// </summary>
        private void chkAukcjeBezMapy_CheckedChanged(object sender, EventArgs e)
        {
            if (((CheckBox)sender).Checked)
            {
                this.chkUslugaJednorazowaJezeliNieMa.Enabled = true;
            }
            else
            {
                this.chkUslugaJednorazowaJezeliNieMa.Checked = false;
                this.chkUslugaJednorazowaJezeliNieMa.Enabled = false;
            }
        }

        /// <summary>
        /// When the sender is checked, chkUslugaJednorazowaJezeliNieMa is forced on and locked.
        /// Unchecking only unlocks it and leaves its state as it is.
        /// </summary>
        private void chkUslugaJednorazowa_CheckedChanged(object sender, EventArgs e)
        {
            if (((CheckBox)sender).Checked)
            {
                this.chkUslugaJednorazowaJezeliNieMa.Checked = true;
                this.chkUslugaJednorazowaJezeliNieMa.Enabled = false;
            }
            else
            {
                this.chkUslugaJednorazowaJezeliNieMa.Enabled = true;
            }
        }

        /// <summary>
        /// Opens a_nowe_api without blocking this form and passes the same uAllegro instance, so
        /// changes made there affect the object this form later saves.
        /// </summary>
        private void butNoweAPI_Click(object sender, EventArgs e)
        {
            new Allegro.a_nowe_api(ConnStr, EmoBaza, AppName, this.HashLicencji, this.uAllegro)
            {
                IdProgramu = this.IdProgramu,
                IdUstawienia = this.IdUstawienia
            }.Show();
        }

        /// <summary>
        /// Checking the EAN option forces the VAT and unit options on and locks them. Unchecking it
        /// clears both and unlocks them, so any earlier choice there is lost.
        /// </summary>
        private void chkPobierzEANZamowienia_CheckedChanged(object sender, EventArgs e)
        {
            if (this.chkPobierzEANZamowienia.Checked)
            {
                this.chkVATzSubiekt.Checked = true;
                this.chkVATzSubiekt.Enabled = false;
                this.chkCzyJednostkaSubiekta.Enabled = false;
                this.chkCzyJednostkaSubiekta.Checked = true;
            }
            else
            {
                this.chkVATzSubiekt.Checked = false;
                this.chkVATzSubiekt.Enabled = true;
                this.chkCzyJednostkaSubiekta.Enabled = true;
                this.chkCzyJednostkaSubiekta.Checked = false;
            }
        }

        /// <summary>
        /// The three dependent options are usable only while chkOnConnecting is checked; unchecking
        /// it clears and locks all three.
        /// </summary>
        private void chkOnConnecting_CheckedChanged(object sender, EventArgs e)
        {
            var checkBox = (CheckBox)sender;
            // Detaches the Assign handler while this method changes that box, so its else branch
            // does not re-enable Category and CopyParameters partway through. Both branches end by
            // reattaching it.
            this.chkOnConnectingAssign.CheckedChanged -= this.chkOnConnectingAssign_CheckedChanged;
            if (checkBox.Checked)
            {
                this.chkOnConnectingCategory.Enabled = true;
                this.chkCopyParameters.Enabled = true;
                this.chkOnConnectingAssign.Enabled = true;
            }
            else
            {
                this.chkOnConnectingAssign.Checked = false;
                this.chkOnConnectingAssign.Enabled = false;
                this.chkCopyParameters.Checked = false;
                this.chkCopyParameters.Enabled = false;
                this.chkOnConnectingCategory.Enabled = false;
                this.chkOnConnectingCategory.Checked = false;
            }

            this.chkOnConnectingAssign.CheckedChanged += this.chkOnConnectingAssign_CheckedChanged;
        }

        /// <summary>
        /// Assign excludes the category option and implies copying parameters, so checking it
        /// clears and locks Category and forces CopyParameters on and locked. Unchecking unlocks
        /// both but keeps their values.
        /// </summary>
        private void chkOnConnectingAssign_CheckedChanged(object sender, EventArgs e)
        {
            if (((CheckBox)sender).Checked)
            {
                this.chkOnConnectingCategory.Enabled = false;
                this.chkOnConnectingCategory.Checked = false;
                this.chkCopyParameters.Enabled = false;
                this.chkCopyParameters.Checked = true;
            }
            else
            {
                this.chkOnConnectingCategory.Enabled = true;
                this.chkCopyParameters.Enabled = true;
            }
        }

        /// <summary>
        /// Marks the wheel event as handled so scrolling does not change a combo's selection. The
        /// cast relies on WinForms passing HandledMouseEventArgs for MouseWheel on controls.
        /// </summary>
        void combobox_MouseWheel(object sender, MouseEventArgs e)
        {
            ((HandledMouseEventArgs)e).Handled = true;
        }

        /// <summary>
        /// When disposing, releases the designer container's components, then lets Form dispose the
        /// rest.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }

            base.Dispose(disposing);
        }
    }
}
