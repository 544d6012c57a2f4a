/*
 * Windows Forms window for a product list that works through objects handed in by its owner. The
 * Produkty, Obrazki, Webserwis, FTP and Ustawienia references, the event log helper, the
 * connection string and the shop number are set through public properties after construction and
 * kept in private fields. Option flags, some exposed as public properties, are kept alongside
 * them. On load the form shows a marquee progress bar and a status text, then starts the bWload
 * background worker. A close request is refused while any of ten listed background workers is
 * still running.
 */
using emoToolKit.Data.A2C;
using emoToolKit.Eksport;
using emo.Core.Helpers;
using emo.Core.Rejestry.Helpers;
using System;
using System.Collections.Generic;
using System.Data.Linq.SqlClient;
using System.Windows.Forms;
using telerik = Telerik.WinControls;
using Telerik.WinControls.Data;
using Telerik.WinControls.UI;
using Telerik.WinControls.Themes;
using Telerik.WinControls.Keyboard;
using System.ComponentModel;
using System.Xml.Serialization;
using Welvavo.formatki;
using emoToolKit.Eksport.Interface.Produkt;
using emoToolKit.Eksport.Interface;
using static SG9KiyIbtdgGDf12qr.z2jc63fLkugS1X8Q9N;

namespace Welvavo.formatki.a2c {
    public partial class a2c_produkty :Form
    {
        /// <summary>
        /// These service references start null and are filled only through the matching u-prefixed
        /// properties; neither constructor creates them, so they stay null until the owner assigns
        /// them.
        /// </summary>
        private Produkty produkty = null;
        private Obrazki obrazki = null;
        private Webserwis uslugaWebserwis = null;
        private FTP ftp = null;
        private Ustawienia ustawienia = null;
        /// <summary>
        /// Backing field of evLog; the constructor's error handler reads it through that property.
        /// </summary>
        private EventLogHelper eventLog = null;
        private string connStr = null;
        /// <summary>
        /// Starts as an empty list rather than null, so code can add to it without a null check.
        /// </summary>
        private List<ZdjeciaGrid> dsIMG = new List<ZdjeciaGrid>();
        bool przerwij = false;
        int zdublowanyPN = 1;
        string errMsg = string.Empty;
        string errMsgImages = string.Empty;
        int sklep = 0;
        bool kasujInfoOsklepie = false;

        ProductModelView wiersz = null;
        string opis = string.Empty;
        string opisProduktu = string.Empty;
        bool zaznaczEksport = false;
        bool zmianyWbazie = false;
        bool tylkoWsklepie = false;
        string typAkcji = string.Empty;
        string webserwis = string.Empty;
        bool czyDuplikaty = false;
        bool sortByAscending = false;
        int co_usuwamy = 0;
        /// <summary>
        /// Captured once, when the instance is created, not when the form is shown or a worker
        /// runs.
        /// </summary>
        DateTime tylkoAktualizacjaData = DateTime.Now;
        /// <summary>
        /// Has no initializer, so like the other bool fields it starts as false.
        /// </summary>
        bool CzyNowyAlgorytm;
        bool autorToProducent = false;

        /// <summary>
        /// These lists are public fields that start empty, so outside code can read, fill or
        /// replace them directly without going through a property.
        /// </summary>
        public List<ProductModelView> xProduky = new List<ProductModelView>();
        public List<ProduktInput> xProductEksportFile = new List<ProduktInput>();
        public List<ToFileProductModelView> xEksportFile = new List<ToFileProductModelView>();
        private int aktTyp = 0;
        public int AktTyp
        {
            get { return aktTyp; }
            set { aktTyp = value; }
        }

        private int aktLinkwOpisie = 0;
        
        private int aktFormaOpisu = 0;
        
        /// <summary>
        /// Default image sizes: the maximum is 400, the average 200 and the minimum 100, so as set
        /// here the maximum is above the average, which is above the minimum.
        /// </summary>
        private int aktImgMax = 400;

        private int aktImgMin = 100;
        private int aktImgAvg = 200;
        private int aktImgUpdate = 0;
        public int AktImgUpdate
        {
            get { return aktImgUpdate; }
            set { aktImgUpdate = value; }
        }
        
        private bool kwadrat = false;

        private bool aktBezBazy = false;
        private bool aktUkryjNieaktualizowane = false;
        private bool aktDostepnoscProduktu = false;
        private bool aktUkryjWyprzedaz = false;
        private bool aktZaokraglenie = false;
        private bool aktZaokraglenieGrosik = false;
        private bool aktOplataLarge = false;
        private bool tylkoNowe = false;


        private bool aktOpisParametr = false;
        private bool aktEksportParametr = false;
        private bool aktPorownajCeny = false;
        private bool aktOpisGwarancja = false;

        private bool tylkoAktualizacja = false;
        private bool eksportTylkoDoPliku = false;

        public bool TylkoNowe
        {
            get { return tylkoNowe; }
            set { tylkoNowe = value; }
        }
   

        public bool TylkoAktualizacja
        {
            get { return tylkoAktualizacja; }
            set { tylkoAktualizacja = value; }
        }
        /// <summary>
        /// The property name and the backing field name differ: UkryjNiezaktualizowane reads and
        /// writes aktUkryjNieaktualizowane.
        /// </summary>
        public bool UkryjNiezaktualizowane
        {
            get { return aktUkryjNieaktualizowane; }
            set { aktUkryjNieaktualizowane = value; }
        }
        public bool EksportTylkoDoPliku
        {
            get { return eksportTylkoDoPliku; }
            set { eksportTylkoDoPliku = value; }
        }
        /// <summary>
        /// The names differ here too: setting UkryjNiedostępne writes aktDostepnoscProduktu, so a
        /// search for the property name will not find the field's uses.
        /// </summary>
        public bool UkryjNiedostępne
        {
            get { return aktDostepnoscProduktu; }
            set { aktDostepnoscProduktu = value; }
        }

        /// <summary>
        /// Public field, not a property, and false unless the owner sets it.
        /// </summary>
        public bool wTle = false;
        private bool aktBruttoEksport;
        string XmlizedString = string.Empty;
        string fileName = string.Empty;

        /// <summary>
        /// Static, so a single value is shared by every instance of this form; it starts at 0 and
        /// is not reset when a new window opens.
        /// </summary>
        private static int order;

        private IContainer components;
        private BackgroundWorker bWload;
        private BackgroundWorker bWimg;
        private StatusStrip statusStrip1;
        private Panel panelMain;
        private TableLayoutPanel tLPanel;
        private ToolStripProgressBar tSPBar;
        private ToolStripStatusLabel tSSLabel;
        public Button butPrzerwij;
        public Button butExport;
        protected internal BackgroundWorker bWeksport;
        private ImageList imageList;
        private PictureBox pcNoEntry;
        private Panel panelImages;
        private ProgressBar pBimages;
        private GroupBox gBimages;
        private GroupBox gBopis;
        private WebBrowser wBopis;
        private ContextMenuStrip cMSzadania;
        private ToolStripMenuItem EkportZaznacz;
        private ToolStripMenuItem ZaznaczWbazie;
        private ToolStripMenuItem ZaznaczTymczasowo;
        private ToolStripMenuItem OdznaczEksport;
        private ToolStripMenuItem SlownikZastosuj;
        private ToolStripMenuItem OdznaczWbazie;
        private ToolStripMenuItem OdznaczTymczasowo;
        private BackgroundWorker bWzaznaczEksport;
        private BackgroundWorker bWzaznaczEksportWybrane;
        private BackgroundWorker bWslownik;
        private ToolStripMenuItem wskażKatalogZeZdjęciamiToolStripMenuItem;
        private FolderBrowserDialog fBDkatalog;
        private BackgroundWorker bWusuwanie;
        private ToolStripMenuItem usuńZdjęciaZDyskuLokalnegoToolStripMenuItem;
        private BackgroundWorker bWusuwanieImg;
        private ToolStripMenuItem zdublowanePNToolStripMenuItem;
        private ToolStripMenuItem odznaczWBazieToolStripMenuItem;
        private ToolStripMenuItem usuńProduktyToolStripMenuItem;
        private BackgroundWorker bWPN;
        private ToolStripMenuItem wSklepieToolStripMenuItem;
        private ToolStripMenuItem wSklepieToolStripMenuItem1;
        private ToolStripMenuItem produktyBezKategoriiToolStripMenuItem;
        private BackgroundWorker bWbezkategorii;
        private BackgroundWorker bwUniwersalny;
        private ContextMenuStrip cMSopis;
        private ToolStripMenuItem pokażParametryToolStripMenuItem;
        private ToolStripMenuItem usuńParametrToolStripMenuItem;
        private ToolStripMenuItem produktToolStripMenuItem;
        private ToolStripMenuItem cenyProduktówToolStripMenuItem;
        private ToolStripMenuItem parametryDlaProduktyToolStripMenuItem;
        private ToolStripMenuItem romiaryDlaProduktuToolStripMenuItem;
        private ToolStripMenuItem usuńProduktToolStripMenuItem;
        private ToolStripMenuItem zdjęciaToolStripMenuItem;
        private ToolStripMenuItem tSMIUsunStare;
        private ToolStripMenuItem zmodyfikujOpisProduktuToolStripMenuItem;
        private ToolStripMenuItem tStMIOpisProduktu;
        private ToolStripMenuItem EkportZaznaczWybrane;
        private ToolStripMenuItem ZaznaczBazieWybrane;
        private ToolStripMenuItem ZaznaczTymczasowoWybrane;
        private ToolStripMenuItem OdznaczEksportWybrane;
        private ToolStripMenuItem OdznaczWbazieWybrane;
        private ToolStripMenuItem OdznaczTymczasowoWybrane;
        private ToolStripMenuItem SymbolDoSchowka;
        private ToolStripMenuItem skasujInformacjęOProduktachWSklepieToolStripMenuItem;
        private ToolStripMenuItem aktualizacjaToolStripMenuItem;
        private ToolStripMenuItem dokładnaToolStripMenuItem;
        private ToolStripMenuItem przyrostowaToolStripMenuItem;
        private ToolStripMenuItem szybkaToolStripMenuItem;
        private TableLayoutPanel tLPprodukty;
        private RadGridView dGProdukty;
        private Windows8Theme windows8Theme1;
        private ToolStripMenuItem listaKolumnToolStripMenuItem;
        private RadGridView dGVimg;

        public a2c_produkty()
        {
            XmlizedString = string.Empty;

            // Any exception from InitializeComponent is caught, so the form object is still
            // created even if its controls are only partly built; the error is written to the
            // event log only when evLog is not null.
            try {
                InitializeComponent();
            }
            catch(Exception ex)
            {
                if (evLog != null) evLog.WriteEntry(string.Format("Wystąpił błąd {0}", ex.Message),
                System.Diagnostics.EventLogEntryType.Error);
            }
        }
        /// <summary>
        /// With true this behaves like the default constructor but without the exception handler;
        /// with false InitializeComponent is skipped and every control field stays null, while the
        /// field initializers above still run.
        /// </summary>
        public a2c_produkty(bool _bezKomponentow)
        {
            XmlizedString = string.Empty;
            if (_bezKomponentow) InitializeComponent();
        }

        public Produkty uProdukty
        {
            get { return produkty; }
            set { produkty = value; }
        }
        public Obrazki uObrazki
        {
            get { return obrazki; }
            set { obrazki = value; }
        }
        public Webserwis uWebserwis
        {
            get { return uslugaWebserwis; }
            set { uslugaWebserwis = value; }
        }
        public FTP uFTP
        {
            get { return ftp; }
            set { ftp = value; }
        }
        public Ustawienia uUstawienia
        {
            get { return ustawienia; }
            set { ustawienia = value; }
        }
        public EventLogHelper evLog {
            get { return eventLog; }
            set { eventLog = value; }
        }
        public string ConnStr
        {
            get { return connStr; }
            set { connStr = value; }
        }
        public int Sklep
        {
            get { return sklep; }
            set { sklep = value; }
        }
       
        private void a2c_produkty_Load(object sender, EventArgs e) {

            // NoEntry runs before the loader is started.
            NoEntry();
            // Marquee style is used because the loading worker reports no known total, so the bar
            // only shows that work is in progress.
            tSPBar.Style = ProgressBarStyle.Marquee;
          
            // The status text is composed from three strings returned by _ and is set before the
            // worker starts, so it is visible for the whole load.
            tSSLabel.Text = string.Format(_(156), _(510), _(750));
            // RunWorkerAsync returns at once and the loading runs on a background thread; it
            // throws InvalidOperationException if bWload is already busy.
            bWload.RunWorkerAsync();

            // Ties this form to a help file and topic keyword, so pressing F1 on the form opens
            // that topic.
            HelpProvider Pomoc = new HelpProvider();
            Pomoc.HelpNamespace = _(10884);
            Pomoc.SetHelpNavigator(this, HelpNavigator.Topic);
            Pomoc.SetHelpKeyword(this, _(2561));
        }

        private void butAll_Click(object sender, EventArgs e) {
        }
        private void txtSzukaj_TextChanged(object sender, EventArgs e) {
        }
        private void rBnazwa_CheckedChanged(object sender, EventArgs e) {
        }
        private void a2c_produkty_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Checks ten of the form's background workers; if even one reports IsBusy, the close
            // is stopped.
            if(bWPN.IsBusy || bWusuwanieImg.IsBusy || bWload.IsBusy || bWimg.IsBusy || bWeksport.IsBusy ||
                bWusuwanie.IsBusy || bWslownik.IsBusy || bWzaznaczEksport.IsBusy || bWzaznaczEksportWybrane.IsBusy ||
                bWbezkategorii.IsBusy)
            {
                // The message text is built from two strings returned by _, joined by a line
                // break, with a third as the caption.
                MessageBox.Show(this, _(9749907) + Environment.NewLine +
                _(9750030), _(2502), MessageBoxButtons.OK, MessageBoxIcon.Error);
                // Setting Cancel keeps the form open; the user has to close it again once the
                // running workers have finished.
                e.Cancel = true;
            }
        }
    }
}
