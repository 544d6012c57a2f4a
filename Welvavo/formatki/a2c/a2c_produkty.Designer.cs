namespace Welvavo.formatki.a2c
{
    public partial class a2c_produkty : System.Windows.Forms.Form
    {
        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(a2c_produkty));
            Telerik.WinControls.UI.GridViewImageColumn gridViewImageColumn1 = new Telerik.WinControls.UI.GridViewImageColumn();
            Telerik.WinControls.UI.TableViewDefinition tableViewDefinition1 = new Telerik.WinControls.UI.TableViewDefinition();
            Telerik.WinControls.UI.GridViewTextBoxColumn gridViewTextBoxColumn2 = new Telerik.WinControls.UI.GridViewTextBoxColumn();
            Telerik.WinControls.UI.GridViewCheckBoxColumn gridViewCheckBoxColumn1 = new Telerik.WinControls.UI.GridViewCheckBoxColumn();
            Telerik.WinControls.UI.GridViewCheckBoxColumn gridViewCheckBoxColumn2 = new Telerik.WinControls.UI.GridViewCheckBoxColumn();
            Telerik.WinControls.UI.GridViewCheckBoxColumn gridViewCheckBoxColumn3 = new Telerik.WinControls.UI.GridViewCheckBoxColumn();
            Telerik.WinControls.UI.GridViewTextBoxColumn gridViewTextBoxColumn3 = new Telerik.WinControls.UI.GridViewTextBoxColumn();
            Telerik.WinControls.UI.GridViewTextBoxColumn gridViewTextBoxColumn5 = new Telerik.WinControls.UI.GridViewTextBoxColumn();
            Telerik.WinControls.UI.GridViewTextBoxColumn gridViewTextBoxColumn6 = new Telerik.WinControls.UI.GridViewTextBoxColumn();
            Telerik.WinControls.UI.GridViewTextBoxColumn gridViewTextBoxColumn7 = new Telerik.WinControls.UI.GridViewTextBoxColumn();
            Telerik.WinControls.UI.GridViewTextBoxColumn gridViewTextBoxColumn8 = new Telerik.WinControls.UI.GridViewTextBoxColumn();
            Telerik.WinControls.UI.GridViewTextBoxColumn gridViewTextBoxColumn11 = new Telerik.WinControls.UI.GridViewTextBoxColumn();
            Telerik.WinControls.UI.GridViewTextBoxColumn gridViewTextBoxColumn12 = new Telerik.WinControls.UI.GridViewTextBoxColumn();
            Telerik.WinControls.UI.GridViewTextBoxColumn gridViewTextBoxColumn13 = new Telerik.WinControls.UI.GridViewTextBoxColumn();
            Telerik.WinControls.UI.GridViewTextBoxColumn gridViewTextBoxColumn14 = new Telerik.WinControls.UI.GridViewTextBoxColumn();
            Telerik.WinControls.UI.GridViewTextBoxColumn gridViewTextBoxColumn15 = new Telerik.WinControls.UI.GridViewTextBoxColumn();
            Telerik.WinControls.UI.GridViewTextBoxColumn gridViewTextBoxColumn17 = new Telerik.WinControls.UI.GridViewTextBoxColumn();
            Telerik.WinControls.UI.GridViewTextBoxColumn gridViewTextBoxColumn18 = new Telerik.WinControls.UI.GridViewTextBoxColumn();
            Telerik.WinControls.UI.GridViewTextBoxColumn gridViewTextBoxColumn19 = new Telerik.WinControls.UI.GridViewTextBoxColumn();
            Telerik.WinControls.UI.GridViewTextBoxColumn gridViewTextBoxColumn20 = new Telerik.WinControls.UI.GridViewTextBoxColumn();
            Telerik.WinControls.UI.GridViewTextBoxColumn gridViewTextBoxColumn21 = new Telerik.WinControls.UI.GridViewTextBoxColumn();
            Telerik.WinControls.UI.GridViewTextBoxColumn gridViewTextBoxColumn22 = new Telerik.WinControls.UI.GridViewTextBoxColumn();
            Telerik.WinControls.UI.GridViewTextBoxColumn gridViewTextBoxColumn23 = new Telerik.WinControls.UI.GridViewTextBoxColumn();
            Telerik.WinControls.UI.GridViewTextBoxColumn gridViewTextBoxColumn24 = new Telerik.WinControls.UI.GridViewTextBoxColumn();
            Telerik.WinControls.UI.GridViewTextBoxColumn gridViewTextBoxColumn25 = new Telerik.WinControls.UI.GridViewTextBoxColumn();
            Telerik.WinControls.UI.GridViewDecimalColumn gridViewDecimalColumn1 = new Telerik.WinControls.UI.GridViewDecimalColumn();
            Telerik.WinControls.UI.GridViewDecimalColumn gridViewDecimalColumn2 = new Telerik.WinControls.UI.GridViewDecimalColumn();
            Telerik.WinControls.UI.GridViewDecimalColumn gridViewDecimalColumn3 = new Telerik.WinControls.UI.GridViewDecimalColumn();
            Telerik.WinControls.UI.GridViewDecimalColumn gridViewDecimalColumn4 = new Telerik.WinControls.UI.GridViewDecimalColumn();
            Telerik.WinControls.UI.GridViewDecimalColumn gridViewDecimalColumn5 = new Telerik.WinControls.UI.GridViewDecimalColumn();
            Telerik.WinControls.UI.GridViewDecimalColumn gridViewDecimalColumn6 = new Telerik.WinControls.UI.GridViewDecimalColumn();
            Telerik.WinControls.UI.GridViewDecimalColumn gridViewDecimalColumn7 = new Telerik.WinControls.UI.GridViewDecimalColumn();
            Telerik.WinControls.UI.GridViewDecimalColumn gridViewDecimalColumn8 = new Telerik.WinControls.UI.GridViewDecimalColumn();
            Telerik.WinControls.UI.GridViewDecimalColumn gridViewDecimalColumn9 = new Telerik.WinControls.UI.GridViewDecimalColumn();
            Telerik.WinControls.UI.GridViewDecimalColumn gridViewDecimalColumn10 = new Telerik.WinControls.UI.GridViewDecimalColumn();
            Telerik.WinControls.UI.GridViewDecimalColumn gridViewDecimalColumn11 = new Telerik.WinControls.UI.GridViewDecimalColumn();
            Telerik.WinControls.UI.GridViewDecimalColumn gridViewDecimalColumn12 = new Telerik.WinControls.UI.GridViewDecimalColumn();
            Telerik.WinControls.UI.GridViewDecimalColumn gridViewDecimalColumn13 = new Telerik.WinControls.UI.GridViewDecimalColumn();
            Telerik.WinControls.UI.GridViewDecimalColumn gridViewDecimalColumn14 = new Telerik.WinControls.UI.GridViewDecimalColumn();
            Telerik.WinControls.UI.GridViewDecimalColumn gridViewDecimalColumn15 = new Telerik.WinControls.UI.GridViewDecimalColumn();
            Telerik.WinControls.UI.GridViewDecimalColumn gridViewDecimalColumn16 = new Telerik.WinControls.UI.GridViewDecimalColumn();
            Telerik.WinControls.UI.GridViewDecimalColumn gridViewDecimalColumn17 = new Telerik.WinControls.UI.GridViewDecimalColumn();
            Telerik.WinControls.UI.GridViewDecimalColumn gridViewDecimalColumn18 = new Telerik.WinControls.UI.GridViewDecimalColumn();
            Telerik.WinControls.UI.GridViewCheckBoxColumn gridViewCheckBoxColumn4 = new Telerik.WinControls.UI.GridViewCheckBoxColumn();
            Telerik.WinControls.UI.GridViewDecimalColumn gridViewDecimalColumn19 = new Telerik.WinControls.UI.GridViewDecimalColumn();
            Telerik.WinControls.UI.GridViewDecimalColumn gridViewDecimalColumn20 = new Telerik.WinControls.UI.GridViewDecimalColumn();
            Telerik.WinControls.UI.GridViewCheckBoxColumn gridViewCheckBoxColumn5 = new Telerik.WinControls.UI.GridViewCheckBoxColumn();
            Telerik.WinControls.UI.GridViewDecimalColumn gridViewDecimalColumn21 = new Telerik.WinControls.UI.GridViewDecimalColumn();
            Telerik.WinControls.UI.GridViewDecimalColumn gridViewDecimalColumn22 = new Telerik.WinControls.UI.GridViewDecimalColumn();
            Telerik.WinControls.UI.GridViewDecimalColumn gridViewDecimalColumn23 = new Telerik.WinControls.UI.GridViewDecimalColumn();
            Telerik.WinControls.UI.GridViewDecimalColumn gridViewDecimalColumn24 = new Telerik.WinControls.UI.GridViewDecimalColumn();
            Telerik.WinControls.UI.GridViewDecimalColumn gridViewDecimalColumn25 = new Telerik.WinControls.UI.GridViewDecimalColumn();
            Telerik.WinControls.UI.GridViewDecimalColumn gridViewDecimalColumn26 = new Telerik.WinControls.UI.GridViewDecimalColumn();
            Telerik.WinControls.UI.GridViewTextBoxColumn gridViewTextBoxColumn27 = new Telerik.WinControls.UI.GridViewTextBoxColumn();
            Telerik.WinControls.UI.GridViewTextBoxColumn gridViewTextBoxColumn28 = new Telerik.WinControls.UI.GridViewTextBoxColumn();
            Telerik.WinControls.UI.GridViewTextBoxColumn gridViewTextBoxColumn29 = new Telerik.WinControls.UI.GridViewTextBoxColumn();
            Telerik.WinControls.UI.GridViewCheckBoxColumn gridViewCheckBoxColumn6 = new Telerik.WinControls.UI.GridViewCheckBoxColumn();
            Telerik.WinControls.UI.GridViewDateTimeColumn gridViewDateTimeColumn1 = new Telerik.WinControls.UI.GridViewDateTimeColumn();
            Telerik.WinControls.UI.GridViewDateTimeColumn gridViewDateTimeColumn2 = new Telerik.WinControls.UI.GridViewDateTimeColumn();
            Telerik.WinControls.UI.GridViewCheckBoxColumn gridViewCheckBoxColumn7 = new Telerik.WinControls.UI.GridViewCheckBoxColumn();
            Telerik.WinControls.UI.GridViewCheckBoxColumn gridViewCheckBoxColumn8 = new Telerik.WinControls.UI.GridViewCheckBoxColumn();
            Telerik.WinControls.UI.GridViewCheckBoxColumn gridViewCheckBoxColumn9 = new Telerik.WinControls.UI.GridViewCheckBoxColumn();
            Telerik.WinControls.UI.GridViewCheckBoxColumn gridViewCheckBoxColumn10 = new Telerik.WinControls.UI.GridViewCheckBoxColumn();
            Telerik.WinControls.UI.GridViewTextBoxColumn gridViewTextBoxColumn30 = new Telerik.WinControls.UI.GridViewTextBoxColumn();
            Telerik.WinControls.UI.GridViewCheckBoxColumn gridViewCheckBoxColumn11 = new Telerik.WinControls.UI.GridViewCheckBoxColumn();
            Telerik.WinControls.UI.GridViewTextBoxColumn gridViewTextBoxColumn31 = new Telerik.WinControls.UI.GridViewTextBoxColumn();
            Telerik.WinControls.UI.GridViewTextBoxColumn gridViewTextBoxColumn32 = new Telerik.WinControls.UI.GridViewTextBoxColumn();
            Telerik.WinControls.UI.GridViewTextBoxColumn gridViewTextBoxColumn33 = new Telerik.WinControls.UI.GridViewTextBoxColumn();
            Telerik.WinControls.UI.GridViewTextBoxColumn gridViewTextBoxColumn34 = new Telerik.WinControls.UI.GridViewTextBoxColumn();
            Telerik.WinControls.UI.GridViewTextBoxColumn gridViewTextBoxColumn35 = new Telerik.WinControls.UI.GridViewTextBoxColumn();
            Telerik.WinControls.UI.GridViewCheckBoxColumn gridViewCheckBoxColumn12 = new Telerik.WinControls.UI.GridViewCheckBoxColumn();
            Telerik.WinControls.UI.GridViewTextBoxColumn gridViewTextBoxColumn36 = new Telerik.WinControls.UI.GridViewTextBoxColumn();
            Telerik.WinControls.UI.GridViewDecimalColumn gridViewDecimalColumn27 = new Telerik.WinControls.UI.GridViewDecimalColumn();
            Telerik.WinControls.UI.GridViewTextBoxColumn gridViewTextBoxColumn37 = new Telerik.WinControls.UI.GridViewTextBoxColumn();
            Telerik.WinControls.UI.GridViewDateTimeColumn gridViewDateTimeColumn3 = new Telerik.WinControls.UI.GridViewDateTimeColumn();
            Telerik.WinControls.UI.GridViewTextBoxColumn gridViewTextBoxColumn38 = new Telerik.WinControls.UI.GridViewTextBoxColumn();
            Telerik.WinControls.UI.GridViewTextBoxColumn gridViewTextBoxColumn39 = new Telerik.WinControls.UI.GridViewTextBoxColumn();
            Telerik.WinControls.UI.GridViewTextBoxColumn gridViewTextBoxColumn40 = new Telerik.WinControls.UI.GridViewTextBoxColumn();
            Telerik.WinControls.UI.GridViewTextBoxColumn gridViewTextBoxColumn41 = new Telerik.WinControls.UI.GridViewTextBoxColumn();
            Telerik.WinControls.UI.GridViewTextBoxColumn gridViewTextBoxColumn42 = new Telerik.WinControls.UI.GridViewTextBoxColumn();
            Telerik.WinControls.UI.GridViewTextBoxColumn gridViewTextBoxColumn43 = new Telerik.WinControls.UI.GridViewTextBoxColumn();
            Telerik.WinControls.UI.GridViewTextBoxColumn gridViewTextBoxColumn44 = new Telerik.WinControls.UI.GridViewTextBoxColumn();
            Telerik.WinControls.UI.GridViewTextBoxColumn gridViewTextBoxColumn45 = new Telerik.WinControls.UI.GridViewTextBoxColumn();
            Telerik.WinControls.UI.GridViewTextBoxColumn gridViewTextBoxColumn46 = new Telerik.WinControls.UI.GridViewTextBoxColumn();
            Telerik.WinControls.UI.GridViewTextBoxColumn gridViewTextBoxColumn47 = new Telerik.WinControls.UI.GridViewTextBoxColumn();
            Telerik.WinControls.UI.GridViewTextBoxColumn gridViewTextBoxColumn48 = new Telerik.WinControls.UI.GridViewTextBoxColumn();
            Telerik.WinControls.UI.GridViewTextBoxColumn gridViewTextBoxColumn49 = new Telerik.WinControls.UI.GridViewTextBoxColumn();
            Telerik.WinControls.UI.GridViewTextBoxColumn gridViewTextBoxColumn50 = new Telerik.WinControls.UI.GridViewTextBoxColumn();
            Telerik.WinControls.UI.GridViewTextBoxColumn gridViewTextBoxColumn51 = new Telerik.WinControls.UI.GridViewTextBoxColumn();
            Telerik.WinControls.UI.GridViewTextBoxColumn gridViewTextBoxColumn52 = new Telerik.WinControls.UI.GridViewTextBoxColumn();
            Telerik.WinControls.UI.GridViewCheckBoxColumn gridViewCheckBoxColumn13 = new Telerik.WinControls.UI.GridViewCheckBoxColumn();
            Telerik.WinControls.UI.GridViewTextBoxColumn gridViewTextBoxColumn53 = new Telerik.WinControls.UI.GridViewTextBoxColumn();
            Telerik.WinControls.UI.GridViewDecimalColumn gridViewDecimalColumn28 = new Telerik.WinControls.UI.GridViewDecimalColumn();
            Telerik.WinControls.UI.GridViewDecimalColumn gridViewDecimalColumn29 = new Telerik.WinControls.UI.GridViewDecimalColumn();
            Telerik.WinControls.UI.GridViewTextBoxColumn gridViewTextBoxColumn54 = new Telerik.WinControls.UI.GridViewTextBoxColumn();
            Telerik.WinControls.UI.GridViewDateTimeColumn gridViewDateTimeColumn4 = new Telerik.WinControls.UI.GridViewDateTimeColumn();
            Telerik.WinControls.UI.GridViewDateTimeColumn gridViewDateTimeColumn5 = new Telerik.WinControls.UI.GridViewDateTimeColumn();
            Telerik.WinControls.UI.GridViewDecimalColumn gridViewDecimalColumn30 = new Telerik.WinControls.UI.GridViewDecimalColumn();
            Telerik.WinControls.UI.GridViewDecimalColumn gridViewDecimalColumn31 = new Telerik.WinControls.UI.GridViewDecimalColumn();
            Telerik.WinControls.UI.GridViewComboBoxColumn gridViewComboBoxColumn2 = new Telerik.WinControls.UI.GridViewComboBoxColumn();
            Telerik.WinControls.UI.GridViewTextBoxColumn gridViewTextBoxColumn55 = new Telerik.WinControls.UI.GridViewTextBoxColumn();
            Telerik.WinControls.UI.GridViewTextBoxColumn gridViewTextBoxColumn56 = new Telerik.WinControls.UI.GridViewTextBoxColumn();
            Telerik.WinControls.UI.GridViewTextBoxColumn gridViewTextBoxColumn57 = new Telerik.WinControls.UI.GridViewTextBoxColumn();
            Telerik.WinControls.UI.GridViewTextBoxColumn gridViewTextBoxColumn58 = new Telerik.WinControls.UI.GridViewTextBoxColumn();
            Telerik.WinControls.UI.GridViewDecimalColumn gridViewDecimalColumn32 = new Telerik.WinControls.UI.GridViewDecimalColumn();
            Telerik.WinControls.UI.GridViewTextBoxColumn gridViewTextBoxColumn59 = new Telerik.WinControls.UI.GridViewTextBoxColumn();
            Telerik.WinControls.UI.GridViewTextBoxColumn gridViewTextBoxColumn60 = new Telerik.WinControls.UI.GridViewTextBoxColumn();
            Telerik.WinControls.UI.GridViewTextBoxColumn gridViewTextBoxColumn61 = new Telerik.WinControls.UI.GridViewTextBoxColumn();
            Telerik.WinControls.UI.GridViewTextBoxColumn gridViewTextBoxColumn62 = new Telerik.WinControls.UI.GridViewTextBoxColumn();
            Telerik.WinControls.UI.GridViewTextBoxColumn gridViewTextBoxColumn63 = new Telerik.WinControls.UI.GridViewTextBoxColumn();
            Telerik.WinControls.UI.GridViewDecimalColumn gridViewDecimalColumn33 = new Telerik.WinControls.UI.GridViewDecimalColumn();
            Telerik.WinControls.UI.GridViewDecimalColumn gridViewDecimalColumn34 = new Telerik.WinControls.UI.GridViewDecimalColumn();
            Telerik.WinControls.UI.GridViewTextBoxColumn gridViewTextBoxColumn64 = new Telerik.WinControls.UI.GridViewTextBoxColumn();
            Telerik.WinControls.UI.TableViewDefinition tableViewDefinition2 = new Telerik.WinControls.UI.TableViewDefinition();
            this.bWload = new System.ComponentModel.BackgroundWorker();
            this.bWeksport = new System.ComponentModel.BackgroundWorker();
            this.bWimg = new System.ComponentModel.BackgroundWorker();
            this.statusStrip1 = new System.Windows.Forms.StatusStrip();
            this.tSPBar = new System.Windows.Forms.ToolStripProgressBar();
            this.tSSLabel = new System.Windows.Forms.ToolStripStatusLabel();
            this.panelMain = new System.Windows.Forms.Panel();
            this.tLPanel = new System.Windows.Forms.TableLayoutPanel();
            this.butPrzerwij = new System.Windows.Forms.Button();
            this.butExport = new System.Windows.Forms.Button();
            this.panelImages = new System.Windows.Forms.Panel();
            this.gBimages = new System.Windows.Forms.GroupBox();
            this.dGVimg = new Telerik.WinControls.UI.RadGridView();
            this.pBimages = new System.Windows.Forms.ProgressBar();
            this.gBopis = new System.Windows.Forms.GroupBox();
            this.wBopis = new System.Windows.Forms.WebBrowser();
            this.tLPprodukty = new System.Windows.Forms.TableLayoutPanel();
            this.dGProdukty = new Telerik.WinControls.UI.RadGridView();
            this.cMSzadania = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.produktToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.cenyProduktówToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.tStMIOpisProduktu = new System.Windows.Forms.ToolStripMenuItem();
            this.parametryDlaProduktyToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.romiaryDlaProduktuToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.usuńProduktToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.tSMIUsunStare = new System.Windows.Forms.ToolStripMenuItem();
            this.zdjęciaToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.SymbolDoSchowka = new System.Windows.Forms.ToolStripMenuItem();
            this.EkportZaznacz = new System.Windows.Forms.ToolStripMenuItem();
            this.ZaznaczWbazie = new System.Windows.Forms.ToolStripMenuItem();
            this.ZaznaczTymczasowo = new System.Windows.Forms.ToolStripMenuItem();
            this.wSklepieToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.OdznaczEksport = new System.Windows.Forms.ToolStripMenuItem();
            this.OdznaczWbazie = new System.Windows.Forms.ToolStripMenuItem();
            this.OdznaczTymczasowo = new System.Windows.Forms.ToolStripMenuItem();
            this.wSklepieToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.EkportZaznaczWybrane = new System.Windows.Forms.ToolStripMenuItem();
            this.ZaznaczBazieWybrane = new System.Windows.Forms.ToolStripMenuItem();
            this.ZaznaczTymczasowoWybrane = new System.Windows.Forms.ToolStripMenuItem();
            this.OdznaczEksportWybrane = new System.Windows.Forms.ToolStripMenuItem();
            this.OdznaczWbazieWybrane = new System.Windows.Forms.ToolStripMenuItem();
            this.OdznaczTymczasowoWybrane = new System.Windows.Forms.ToolStripMenuItem();
            this.SlownikZastosuj = new System.Windows.Forms.ToolStripMenuItem();
            this.wskażKatalogZeZdjęciamiToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.usuńZdjęciaZDyskuLokalnegoToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.zdublowanePNToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.odznaczWBazieToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.usuńProduktyToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.produktyBezKategoriiToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.aktualizacjaToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.dokładnaToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.przyrostowaToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.szybkaToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.skasujInformacjęOProduktachWSklepieToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.listaKolumnToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.pcNoEntry = new System.Windows.Forms.PictureBox();
            this.imageList = new System.Windows.Forms.ImageList(this.components);
            this.bWzaznaczEksport = new System.ComponentModel.BackgroundWorker();
            this.bWzaznaczEksportWybrane = new System.ComponentModel.BackgroundWorker();
            this.bWslownik = new System.ComponentModel.BackgroundWorker();
            this.fBDkatalog = new System.Windows.Forms.FolderBrowserDialog();
            this.bWusuwanie = new System.ComponentModel.BackgroundWorker();
            this.bWusuwanieImg = new System.ComponentModel.BackgroundWorker();
            this.bWPN = new System.ComponentModel.BackgroundWorker();
            this.bWbezkategorii = new System.ComponentModel.BackgroundWorker();
            this.bwUniwersalny = new System.ComponentModel.BackgroundWorker();
            this.cMSopis = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.pokażParametryToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.usuńParametrToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.zmodyfikujOpisProduktuToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.windows8Theme1 = new Telerik.WinControls.Themes.Windows8Theme();
            this.statusStrip1.SuspendLayout();
            this.panelMain.SuspendLayout();
            this.tLPanel.SuspendLayout();
            this.panelImages.SuspendLayout();
            this.gBimages.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dGVimg)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dGVimg.MasterTemplate)).BeginInit();
            this.gBopis.SuspendLayout();
            this.tLPprodukty.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dGProdukty)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dGProdukty.MasterTemplate)).BeginInit();
            this.cMSzadania.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pcNoEntry)).BeginInit();
            this.cMSopis.SuspendLayout();
            this.SuspendLayout();
            // 
            // bWload
            // 
            this.bWload.WorkerReportsProgress = true;
            this.bWload.WorkerSupportsCancellation = true;
            this.bWload.DoWork += new System.ComponentModel.DoWorkEventHandler(this.bWload_DoWork);
            this.bWload.ProgressChanged += new System.ComponentModel.ProgressChangedEventHandler(this.bWload_ProgressChanged);
            this.bWload.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.bWload_RunWorkerCompleted);
            // 
            // bWeksport
            // 
            this.bWeksport.WorkerReportsProgress = true;
            this.bWeksport.WorkerSupportsCancellation = true;
            this.bWeksport.DoWork += new System.ComponentModel.DoWorkEventHandler(this.bWeksport_DoWork);
            this.bWeksport.ProgressChanged += new System.ComponentModel.ProgressChangedEventHandler(this.bWeksport_ProgressChanged);
            this.bWeksport.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.bWeksport_RunWorkerCompleted);
            // 
            // bWimg
            // 
            this.bWimg.DoWork += new System.ComponentModel.DoWorkEventHandler(this.bWimg_DoWork);
            this.bWimg.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.bWimg_RunWorkerCompleted);
            // 
            // statusStrip1
            // 
            this.statusStrip1.ImageScalingSize = new System.Drawing.Size(20, 20);
            this.statusStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tSPBar,
            this.tSSLabel});
            this.statusStrip1.Location = new System.Drawing.Point(0, 577);
            this.statusStrip1.Name = "statusStrip1";
            this.statusStrip1.Size = new System.Drawing.Size(1578, 24);
            this.statusStrip1.TabIndex = 0;
            this.statusStrip1.Text = "statusStrip1";
            // 
            // tSPBar
            // 
            this.tSPBar.Name = "tSPBar";
            this.tSPBar.Size = new System.Drawing.Size(100, 18);
            // 
            // tSSLabel
            // 
            this.tSSLabel.Name = "tSSLabel";
            this.tSSLabel.Size = new System.Drawing.Size(23, 19);
            this.tSSLabel.Text = "0%";
            // 
            // panelMain
            // 
            this.panelMain.Controls.Add(this.tLPanel);
            this.panelMain.Controls.Add(this.pcNoEntry);
            this.panelMain.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelMain.Location = new System.Drawing.Point(0, 0);
            this.panelMain.Name = "panelMain";
            this.panelMain.Size = new System.Drawing.Size(1578, 577);
            this.panelMain.TabIndex = 1;
            // 
            // tLPanel
            // 
            this.tLPanel.ColumnCount = 2;
            this.tLPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tLPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tLPanel.Controls.Add(this.butPrzerwij, 1, 2);
            this.tLPanel.Controls.Add(this.butExport, 0, 2);
            this.tLPanel.Controls.Add(this.panelImages, 1, 1);
            this.tLPanel.Controls.Add(this.gBopis, 0, 1);
            this.tLPanel.Controls.Add(this.tLPprodukty, 0, 0);
            this.tLPanel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tLPanel.Location = new System.Drawing.Point(0, 0);
            this.tLPanel.Name = "tLPanel";
            this.tLPanel.RowCount = 3;
            this.tLPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 65F));
            this.tLPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 35F));
            this.tLPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 50F));
            this.tLPanel.Size = new System.Drawing.Size(1578, 577);
            this.tLPanel.TabIndex = 0;
            // 
            // butPrzerwij
            // 
            this.butPrzerwij.Enabled = false;
            this.butPrzerwij.Image = ((System.Drawing.Image)(resources.GetObject("butPrzerwij.Image")));
            this.butPrzerwij.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.butPrzerwij.Location = new System.Drawing.Point(792, 529);
            this.butPrzerwij.Name = "butPrzerwij";
            this.butPrzerwij.Size = new System.Drawing.Size(135, 39);
            this.butPrzerwij.TabIndex = 4;
            this.butPrzerwij.Text = "    Przerwij";
            this.butPrzerwij.UseVisualStyleBackColor = true;
            this.butPrzerwij.Click += new System.EventHandler(this.butPrzerwij_Click);
            // 
            // butExport
            // 
            this.butExport.Enabled = false;
            this.butExport.Image = ((System.Drawing.Image)(resources.GetObject("butExport.Image")));
            this.butExport.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.butExport.Location = new System.Drawing.Point(3, 529);
            this.butExport.Name = "butExport";
            this.butExport.Size = new System.Drawing.Size(135, 39);
            this.butExport.TabIndex = 3;
            this.butExport.Text = "    Eksport";
            this.butExport.UseVisualStyleBackColor = true;
            this.butExport.Click += new System.EventHandler(this.butExport_Click);
            // 
            // panelImages
            // 
            this.panelImages.Controls.Add(this.gBimages);
            this.panelImages.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelImages.Location = new System.Drawing.Point(792, 345);
            this.panelImages.Name = "panelImages";
            this.panelImages.Size = new System.Drawing.Size(783, 178);
            this.panelImages.TabIndex = 5;
            // 
            // gBimages
            // 
            this.gBimages.Controls.Add(this.dGVimg);
            this.gBimages.Controls.Add(this.pBimages);
            this.gBimages.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gBimages.Location = new System.Drawing.Point(0, 0);
            this.gBimages.Name = "gBimages";
            this.gBimages.Size = new System.Drawing.Size(783, 178);
            this.gBimages.TabIndex = 5;
            this.gBimages.TabStop = false;
            this.gBimages.Text = "Zdjecia";
            // 
            // dGVimg
            // 
            this.dGVimg.EnableTheming = false;
            this.dGVimg.Location = new System.Drawing.Point(26, 29);
            this.dGVimg.Margin = new System.Windows.Forms.Padding(4);
            // 
            // dGVimg
            // 
            this.dGVimg.MasterTemplate.AllowAddNewRow = false;
            this.dGVimg.MasterTemplate.AllowCellContextMenu = false;
            this.dGVimg.MasterTemplate.AllowColumnHeaderContextMenu = false;
            this.dGVimg.MasterTemplate.AllowColumnReorder = false;
            this.dGVimg.MasterTemplate.AllowColumnResize = false;
            this.dGVimg.MasterTemplate.AllowDeleteRow = false;
            this.dGVimg.MasterTemplate.AllowDragToGroup = false;
            this.dGVimg.MasterTemplate.AllowEditRow = false;
            this.dGVimg.MasterTemplate.AllowRowHeaderContextMenu = false;
            this.dGVimg.MasterTemplate.AllowRowResize = false;
            gridViewImageColumn1.FieldName = "Img";
            gridViewImageColumn1.HeaderText = "Img";
            gridViewImageColumn1.Name = "columnImg";
            gridViewImageColumn1.Width = 188;
            this.dGVimg.MasterTemplate.Columns.Add(gridViewImageColumn1);
            this.dGVimg.MasterTemplate.EnableGrouping = false;
            this.dGVimg.MasterTemplate.EnableSorting = false;
            this.dGVimg.MasterTemplate.ViewDefinition = tableViewDefinition1;
            this.dGVimg.Name = "dGVimg";
            this.dGVimg.Size = new System.Drawing.Size(300, 188);
            this.dGVimg.TabIndex = 5;
            this.dGVimg.ThemeName = "MyTelerik";
            // 
            // pBimages
            // 
            this.pBimages.Location = new System.Drawing.Point(279, 82);
            this.pBimages.Name = "pBimages";
            this.pBimages.Size = new System.Drawing.Size(100, 23);
            this.pBimages.TabIndex = 4;
            this.pBimages.Visible = false;
            // 
            // gBopis
            // 
            this.gBopis.Controls.Add(this.wBopis);
            this.gBopis.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gBopis.Location = new System.Drawing.Point(3, 345);
            this.gBopis.Name = "gBopis";
            this.gBopis.Size = new System.Drawing.Size(783, 178);
            this.gBopis.TabIndex = 6;
            this.gBopis.TabStop = false;
            this.gBopis.Text = "Opis";
            // 
            // wBopis
            // 
            this.wBopis.Dock = System.Windows.Forms.DockStyle.Fill;
            this.wBopis.Location = new System.Drawing.Point(3, 16);
            this.wBopis.MinimumSize = new System.Drawing.Size(20, 20);
            this.wBopis.Name = "wBopis";
            this.wBopis.Size = new System.Drawing.Size(777, 159);
            this.wBopis.TabIndex = 2;
            // 
            // tLPprodukty
            // 
            this.tLPprodukty.ColumnCount = 1;
            this.tLPanel.SetColumnSpan(this.tLPprodukty, 2);
            this.tLPprodukty.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tLPprodukty.Controls.Add(this.dGProdukty, 0, 0);
            this.tLPprodukty.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tLPprodukty.Location = new System.Drawing.Point(3, 3);
            this.tLPprodukty.Name = "tLPprodukty";
            this.tLPprodukty.RowCount = 1;
            this.tLPprodukty.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tLPprodukty.Size = new System.Drawing.Size(1572, 336);
            this.tLPprodukty.TabIndex = 7;
            // 
            // dGProdukty
            // 
            this.dGProdukty.AutoScroll = true;
            this.dGProdukty.ContextMenuStrip = this.cMSzadania;
            this.dGProdukty.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dGProdukty.Location = new System.Drawing.Point(5, 5);
            this.dGProdukty.Margin = new System.Windows.Forms.Padding(5);
            // 
            // dGProdukty
            // 
            this.dGProdukty.MasterTemplate.AllowAddNewRow = false;
            this.dGProdukty.MasterTemplate.AllowCellContextMenu = false;
            this.dGProdukty.MasterTemplate.AllowColumnChooser = false;
            this.dGProdukty.MasterTemplate.AllowColumnHeaderContextMenu = false;
            this.dGProdukty.MasterTemplate.AllowDeleteRow = false;
            this.dGProdukty.MasterTemplate.AllowDragToGroup = false;
            this.dGProdukty.MasterTemplate.AllowRowHeaderContextMenu = false;
            gridViewTextBoxColumn2.DataType = typeof(int);
            gridViewTextBoxColumn2.FieldName = "pr_Prc";
            gridViewTextBoxColumn2.HeaderText = "<html>Id<br>\r\n            <img src=\"e9.png\"></html>\r\n            ";
            gridViewTextBoxColumn2.Name = "pr_Prc";
            gridViewTextBoxColumn2.ReadOnly = true;
            gridViewTextBoxColumn2.Width = 112;
            gridViewCheckBoxColumn1.FieldName = "Eksport";
            gridViewCheckBoxColumn1.HeaderText = "Eksport";
            gridViewCheckBoxColumn1.Name = "Eksport";
            gridViewCheckBoxColumn1.Width = 112;
            gridViewCheckBoxColumn2.FieldName = "pr_PrcMod";
            gridViewCheckBoxColumn2.HeaderText = "Mod";
            gridViewCheckBoxColumn2.Name = "pr_PrcMod";
            gridViewCheckBoxColumn2.ReadOnly = true;
            gridViewCheckBoxColumn2.Width = 112;
            gridViewCheckBoxColumn3.FieldName = "pr_PrcWyk";
            gridViewCheckBoxColumn3.HeaderText = "Wykonana";
            gridViewCheckBoxColumn3.Name = "pr_PrcWyk";
            gridViewCheckBoxColumn3.ReadOnly = true;
            gridViewCheckBoxColumn3.Width = 112;
            gridViewTextBoxColumn3.DataType = typeof(int);
            gridViewTextBoxColumn3.FieldName = "pr_IdKatalog";
            gridViewTextBoxColumn3.HeaderText = "pr_IdKatalog";
            gridViewTextBoxColumn3.IsVisible = false;
            gridViewTextBoxColumn3.Name = "pr_IdKatalog";
            gridViewTextBoxColumn3.ReadOnly = true;
            gridViewTextBoxColumn3.Width = 112;
            gridViewTextBoxColumn5.DataType = typeof(int);
            gridViewTextBoxColumn5.FieldName = "pr_IdProdukt";
            gridViewTextBoxColumn5.HeaderText = "pr_IdProdukt";
            gridViewTextBoxColumn5.IsVisible = false;
            gridViewTextBoxColumn5.Name = "pr_IdProdukt";
            gridViewTextBoxColumn5.ReadOnly = true;
            gridViewTextBoxColumn5.Width = 112;
            gridViewTextBoxColumn6.FieldName = "pr_KodKatalog";
            gridViewTextBoxColumn6.HeaderText = "pr_KodKatalog";
            gridViewTextBoxColumn6.Name = "pr_KodKatalog";
            gridViewTextBoxColumn6.ReadOnly = true;
            gridViewTextBoxColumn6.Width = 150;
            gridViewTextBoxColumn7.FieldName = "pr_Katalog";
            gridViewTextBoxColumn7.HeaderText = "pr_Katalog";
            gridViewTextBoxColumn7.IsVisible = false;
            gridViewTextBoxColumn7.Name = "pr_Katalog";
            gridViewTextBoxColumn7.ReadOnly = true;
            gridViewTextBoxColumn7.Width = 150;
            gridViewTextBoxColumn8.FieldName = "Img";
            gridViewTextBoxColumn8.HeaderText = "Img";
            gridViewTextBoxColumn8.Name = "Img";
            gridViewTextBoxColumn8.ReadOnly = true;
            gridViewTextBoxColumn8.Width = 169;
            gridViewTextBoxColumn11.FieldName = "Condition";
            gridViewTextBoxColumn11.HeaderText = "<html>Condition<br>\r\n            <img src=\"e9.png\"></html>\r\n            ";
            gridViewTextBoxColumn11.Name = "Condition";
            gridViewTextBoxColumn11.ReadOnly = true;
            gridViewTextBoxColumn11.Width = 169;
            gridViewTextBoxColumn12.FieldName = "Name";
            gridViewTextBoxColumn12.HeaderText = "<html>Nazwa<br>\r\n            <img src=\"e9.png\"></html>\r\n            ";
            gridViewTextBoxColumn12.Name = "Name";
            gridViewTextBoxColumn12.ReadOnly = true;
            gridViewTextBoxColumn12.Width = 312;
            gridViewTextBoxColumn13.FieldName = "Category";
            gridViewTextBoxColumn13.HeaderText = "<html>Katalog<br>\r\n            <img src=\"e9.png\"></html>\r\n            ";
            gridViewTextBoxColumn13.Name = "Category";
            gridViewTextBoxColumn13.ReadOnly = true;
            gridViewTextBoxColumn13.Width = 150;
            gridViewTextBoxColumn14.FieldName = "Producer";
            gridViewTextBoxColumn14.HeaderText = "<html>Producent<br>\r\n            <img src=\"e9.png\"></html>\r\n            ";
            gridViewTextBoxColumn14.Name = "Producer";
            gridViewTextBoxColumn14.ReadOnly = true;
            gridViewTextBoxColumn14.Width = 150;
            gridViewTextBoxColumn15.FieldName = "EAN";
            gridViewTextBoxColumn15.HeaderText = "<html>EAN<br>\r\n            <img src=\"e9.png\"></html>\r\n            ";
            gridViewTextBoxColumn15.IsVisible = false;
            gridViewTextBoxColumn15.Name = "EAN";
            gridViewTextBoxColumn15.ReadOnly = true;
            gridViewTextBoxColumn15.Width = 150;
            gridViewTextBoxColumn17.FieldName = "PartNumber";
            gridViewTextBoxColumn17.HeaderText = "<html>PartNumber<br>\r\n            <img src=\"e9.png\"></html>\r\n            ";
            gridViewTextBoxColumn17.IsVisible = false;
            gridViewTextBoxColumn17.Name = "PartNumber";
            gridViewTextBoxColumn17.ReadOnly = true;
            gridViewTextBoxColumn17.Width = 150;
            gridViewTextBoxColumn18.FieldName = "Star";
            gridViewTextBoxColumn18.HeaderText = "<html>$<br>\r\n            <img src=\"e9.png\"></html>\r\n            ";
            gridViewTextBoxColumn18.IsVisible = false;
            gridViewTextBoxColumn18.Name = "Star";
            gridViewTextBoxColumn18.ReadOnly = true;
            gridViewTextBoxColumn18.Width = 150;
            gridViewTextBoxColumn19.FieldName = "Code";
            gridViewTextBoxColumn19.HeaderText = "<html>Kod<br>\r\n            <img src=\"e9.png\"></html>\r\n            ";
            gridViewTextBoxColumn19.Name = "Code";
            gridViewTextBoxColumn19.ReadOnly = true;
            gridViewTextBoxColumn19.Width = 150;
            gridViewTextBoxColumn20.FieldName = "ProductSymbol";
            gridViewTextBoxColumn20.HeaderText = "<html>Symbol<br>\r\n            <img src=\"e9.png\"></html>\r\n            ";
            gridViewTextBoxColumn20.Name = "ProductSymbol";
            gridViewTextBoxColumn20.ReadOnly = true;
            gridViewTextBoxColumn20.Width = 150;
            gridViewTextBoxColumn21.FieldName = "PriceGross";
            gridViewTextBoxColumn21.HeaderText = "<html>Cena<br>\r\n            <img src=\"e9.png\"></html>\r\n            ";
            gridViewTextBoxColumn21.IsVisible = false;
            gridViewTextBoxColumn21.Name = "PriceGross";
            gridViewTextBoxColumn21.ReadOnly = true;
            gridViewTextBoxColumn21.Width = 150;
            gridViewTextBoxColumn22.FieldName = "PriceGross3";
            gridViewTextBoxColumn22.HeaderText = "<html>Cena3<br>\r\n            <img src=\"e9.png\"></html>\r\n            ";
            gridViewTextBoxColumn22.IsVisible = false;
            gridViewTextBoxColumn22.Name = "PriceGross3";
            gridViewTextBoxColumn22.ReadOnly = true;
            gridViewTextBoxColumn22.Width = 150;
            gridViewTextBoxColumn23.FieldName = "PriceGross4";
            gridViewTextBoxColumn23.HeaderText = "<html>Cena4<br>\r\n            <img src=\"e9.png\"></html>\r\n            ";
            gridViewTextBoxColumn23.IsVisible = false;
            gridViewTextBoxColumn23.Name = "PriceGross4";
            gridViewTextBoxColumn23.ReadOnly = true;
            gridViewTextBoxColumn23.Width = 150;
            gridViewTextBoxColumn24.FieldName = "Currency";
            gridViewTextBoxColumn24.HeaderText = "<html>$<br>\r\n            <img src=\"e9.png\"></html>\r\n            ";
            gridViewTextBoxColumn24.Name = "Currency";
            gridViewTextBoxColumn24.ReadOnly = true;
            gridViewTextBoxColumn24.Width = 112;
            gridViewTextBoxColumn25.FieldName = "VATRates";
            gridViewTextBoxColumn25.HeaderText = "<html>VAT<br>\r\n            <img src=\"e9.png\"></html>\r\n            ";
            gridViewTextBoxColumn25.Name = "VATRates";
            gridViewTextBoxColumn25.ReadOnly = true;
            gridViewTextBoxColumn25.Width = 112;
            gridViewDecimalColumn1.FieldName = "Vat";
            gridViewDecimalColumn1.HeaderText = "<html>Vat<br>\r\n            <img src=\"e9.png\"></html>\r\n            ";
            gridViewDecimalColumn1.IsVisible = false;
            gridViewDecimalColumn1.Name = "ProductVAT";
            gridViewDecimalColumn1.ReadOnly = true;
            gridViewDecimalColumn1.Width = 112;
            gridViewDecimalColumn2.FieldName = "PriceNet";
            gridViewDecimalColumn2.HeaderText = "<html>netto<br>\r\n            <img src=\"e9.png\"></html>\r\n            ";
            gridViewDecimalColumn2.IsVisible = false;
            gridViewDecimalColumn2.Name = "PriceNet";
            gridViewDecimalColumn2.ReadOnly = true;
            gridViewDecimalColumn2.Width = 150;
            gridViewDecimalColumn3.FieldName = "Power";
            gridViewDecimalColumn3.HeaderText = "<html>Waga<br>\r\n            <img src=\"e9.png\"></html>\r\n            ";
            gridViewDecimalColumn3.IsVisible = false;
            gridViewDecimalColumn3.Name = "Power";
            gridViewDecimalColumn3.ReadOnly = true;
            gridViewDecimalColumn3.Width = 150;
            gridViewDecimalColumn4.FieldName = "ProductLength";
            gridViewDecimalColumn4.HeaderText = "<html>Dl<br>\r\n            <img src=\"e9.png\"></html>\r\n            ";
            gridViewDecimalColumn4.IsVisible = false;
            gridViewDecimalColumn4.Name = "ProductLength";
            gridViewDecimalColumn4.ReadOnly = true;
            gridViewDecimalColumn4.Width = 150;
            gridViewDecimalColumn5.FieldName = "ProductWidth";
            gridViewDecimalColumn5.HeaderText = "<html>Szer<br>\r\n            <img src=\"e9.png\"></html>\r\n            ";
            gridViewDecimalColumn5.IsVisible = false;
            gridViewDecimalColumn5.Name = "ProductWidth";
            gridViewDecimalColumn5.ReadOnly = true;
            gridViewDecimalColumn5.Width = 150;
            gridViewDecimalColumn6.FieldName = "ProductHeight";
            gridViewDecimalColumn6.HeaderText = "<html>Wys<br>\r\n            <img src=\"e9.png\"></html>\r\n            ";
            gridViewDecimalColumn6.IsVisible = false;
            gridViewDecimalColumn6.Name = "ProductHeight";
            gridViewDecimalColumn6.ReadOnly = true;
            gridViewDecimalColumn6.Width = 150;
            gridViewDecimalColumn7.FieldName = "PackageLength";
            gridViewDecimalColumn7.HeaderText = "<html>Opk W<br>\r\n            <img src=\"e9.png\"></html>\r\n            ";
            gridViewDecimalColumn7.IsVisible = false;
            gridViewDecimalColumn7.Name = "PackageLength";
            gridViewDecimalColumn7.ReadOnly = true;
            gridViewDecimalColumn7.Width = 150;
            gridViewDecimalColumn8.FieldName = "PackageHeight";
            gridViewDecimalColumn8.HeaderText = "<html>Opk H<br>\r\n            <img src=\"e9.png\"></html>\r\n            ";
            gridViewDecimalColumn8.IsVisible = false;
            gridViewDecimalColumn8.Name = "PackageHeight";
            gridViewDecimalColumn8.ReadOnly = true;
            gridViewDecimalColumn8.Width = 150;
            gridViewDecimalColumn9.FieldName = "PackageWidth";
            gridViewDecimalColumn9.HeaderText = "<html>Opk D<br>\r\n            <img src=\"e9.png\"></html>\r\n            ";
            gridViewDecimalColumn9.IsVisible = false;
            gridViewDecimalColumn9.Name = "PackageWidth";
            gridViewDecimalColumn9.ReadOnly = true;
            gridViewDecimalColumn9.Width = 150;
            gridViewDecimalColumn10.FieldName = "ProductLengthUOM";
            gridViewDecimalColumn10.HeaderText = "<html>Msd dł.<br>\r\n            <img src=\"e9.png\"></html>\r\n            ";
            gridViewDecimalColumn10.IsVisible = false;
            gridViewDecimalColumn10.Name = "ProductLengthUOM";
            gridViewDecimalColumn10.ReadOnly = true;
            gridViewDecimalColumn10.Width = 150;
            gridViewDecimalColumn11.FieldName = "ProductWidthUOM";
            gridViewDecimalColumn11.HeaderText = "<html>Msd szer<br>\r\n            <img src=\"e9.png\"></html>\r\n            ";
            gridViewDecimalColumn11.IsVisible = false;
            gridViewDecimalColumn11.Name = "ProductWidthUOM";
            gridViewDecimalColumn11.ReadOnly = true;
            gridViewDecimalColumn11.Width = 150;
            gridViewDecimalColumn12.FieldName = "ProductHeightUOM";
            gridViewDecimalColumn12.HeaderText = "<html>Msd wys<br>\r\n            <img src=\"e9.png\"></html>\r\n            ";
            gridViewDecimalColumn12.IsVisible = false;
            gridViewDecimalColumn12.Name = "ProductHeightUOM";
            gridViewDecimalColumn12.ReadOnly = true;
            gridViewDecimalColumn12.Width = 150;
            gridViewDecimalColumn13.FieldName = "PackageLengthUOM";
            gridViewDecimalColumn13.HeaderText = "<html>Msd OD<br>\r\n            <img src=\"e9.png\"></html>\r\n            ";
            gridViewDecimalColumn13.IsVisible = false;
            gridViewDecimalColumn13.Name = "PackageLengthUOM";
            gridViewDecimalColumn13.ReadOnly = true;
            gridViewDecimalColumn13.Width = 150;
            gridViewDecimalColumn14.FieldName = "PackageWidthUOM";
            gridViewDecimalColumn14.HeaderText = "<html>Msd OW<br>\r\n            <img src=\"e9.png\"></html>\r\n            ";
            gridViewDecimalColumn14.IsVisible = false;
            gridViewDecimalColumn14.Name = "PackageWidthUOM";
            gridViewDecimalColumn14.ReadOnly = true;
            gridViewDecimalColumn14.Width = 150;
            gridViewDecimalColumn15.FieldName = "PackageHeightUOM";
            gridViewDecimalColumn15.HeaderText = "<html>Msd OH<br>\r\n            <img src=\"e9.png\"></html>\r\n            ";
            gridViewDecimalColumn15.IsVisible = false;
            gridViewDecimalColumn15.Name = "PackageHeightUOM";
            gridViewDecimalColumn15.ReadOnly = true;
            gridViewDecimalColumn15.Width = 150;
            gridViewDecimalColumn16.FieldName = "PowerUOM";
            gridViewDecimalColumn16.HeaderText = "<html>Msd waga<br>\r\n            <img src=\"e9.png\"></html>\r\n            ";
            gridViewDecimalColumn16.IsVisible = false;
            gridViewDecimalColumn16.Name = "PowerUOM";
            gridViewDecimalColumn16.ReadOnly = true;
            gridViewDecimalColumn16.Width = 150;
            gridViewDecimalColumn17.FieldName = "TaxRate";
            gridViewDecimalColumn17.HeaderText = "<html>TaxRate<br>\r\n            <img src=\"e9.png\"></html>\r\n            ";
            gridViewDecimalColumn17.IsVisible = false;
            gridViewDecimalColumn17.Name = "TaxRate";
            gridViewDecimalColumn17.ReadOnly = true;
            gridViewDecimalColumn17.Width = 112;
            gridViewDecimalColumn18.FieldName = "PackageVolume";
            gridViewDecimalColumn18.HeaderText = "<html>Pojemnosc<br>\r\n            <img src=\"e9.png\"></html>\r\n            ";
            gridViewDecimalColumn18.IsVisible = false;
            gridViewDecimalColumn18.Name = "PackageVolume";
            gridViewDecimalColumn18.ReadOnly = true;
            gridViewDecimalColumn18.Width = 150;
            gridViewCheckBoxColumn4.FieldName = "Active";
            gridViewCheckBoxColumn4.HeaderText = "<html>Aktywna<br>\r\n            <img src=\"e9.png\"></html>\r\n            ";
            gridViewCheckBoxColumn4.IsVisible = false;
            gridViewCheckBoxColumn4.Name = "Active";
            gridViewCheckBoxColumn4.ReadOnly = true;
            gridViewCheckBoxColumn4.Width = 150;
            gridViewDecimalColumn19.FieldName = "NewGood";
            gridViewDecimalColumn19.HeaderText = "<html>Nowość<br>\r\n            <img src=\"e9.png\"></html>\r\n            ";
            gridViewDecimalColumn19.IsVisible = false;
            gridViewDecimalColumn19.Name = "NewGood";
            gridViewDecimalColumn19.ReadOnly = true;
            gridViewDecimalColumn19.Width = 112;
            gridViewDecimalColumn20.FieldName = "Premium";
            gridViewDecimalColumn20.HeaderText = "<html>Premium<br>\r\n            <img src=\"e9.png\"></html>\r\n            ";
            gridViewDecimalColumn20.IsVisible = false;
            gridViewDecimalColumn20.Name = "Premium";
            gridViewDecimalColumn20.ReadOnly = true;
            gridViewDecimalColumn20.Width = 150;
            gridViewCheckBoxColumn5.FieldName = "Comingsoon";
            gridViewCheckBoxColumn5.HeaderText = "<html>Comingsoon<br>\r\n            <img src=\"e9.png\"></html>\r\n            ";
            gridViewCheckBoxColumn5.IsVisible = false;
            gridViewCheckBoxColumn5.Name = "Comingsoon";
            gridViewCheckBoxColumn5.ReadOnly = true;
            gridViewCheckBoxColumn5.Width = 150;
            gridViewDecimalColumn21.FieldName = "Hd";
            gridViewDecimalColumn21.HeaderText = "<html>Hd<br>\r\n            <img src=\"e9.png\"></html>\r\n            ";
            gridViewDecimalColumn21.IsVisible = false;
            gridViewDecimalColumn21.Name = "Hd";
            gridViewDecimalColumn21.ReadOnly = true;
            gridViewDecimalColumn21.Width = 112;
            gridViewDecimalColumn22.FieldName = "Bestseller";
            gridViewDecimalColumn22.HeaderText = "<html>Bestseller<br>\r\n            <img src=\"e9.png\"></html>\r\n            ";
            gridViewDecimalColumn22.IsVisible = false;
            gridViewDecimalColumn22.Name = "Bestseller";
            gridViewDecimalColumn22.ReadOnly = true;
            gridViewDecimalColumn22.Width = 156;
            gridViewDecimalColumn23.FieldName = "Sale";
            gridViewDecimalColumn23.HeaderText = "<html>Sale<br>\r\n            <img src=\"e9.png\"></html>\r\n            ";
            gridViewDecimalColumn23.IsVisible = false;
            gridViewDecimalColumn23.Name = "Sale";
            gridViewDecimalColumn23.ReadOnly = true;
            gridViewDecimalColumn23.Width = 150;
            gridViewDecimalColumn24.FieldName = "Discount";
            gridViewDecimalColumn24.HeaderText = "<html>Discount<br>\r\n            <img src=\"e9.png\"></html>\r\n            ";
            gridViewDecimalColumn24.IsVisible = false;
            gridViewDecimalColumn24.Name = "Discount";
            gridViewDecimalColumn24.ReadOnly = true;
            gridViewDecimalColumn24.Width = 150;
            gridViewDecimalColumn25.FieldName = "DiscountValue";
            gridViewDecimalColumn25.HeaderText = "<html>DiscountValue<br>\r\n            <img src=\"e9.png\"></html>\r\n            ";
            gridViewDecimalColumn25.IsVisible = false;
            gridViewDecimalColumn25.Name = "DiscountValue";
            gridViewDecimalColumn25.ReadOnly = true;
            gridViewDecimalColumn25.Width = 150;
            gridViewDecimalColumn26.FieldName = "Gift";
            gridViewDecimalColumn26.HeaderText = "<html>Gift<br>\r\n            <img src=\"e9.png\"></html>\r\n            ";
            gridViewDecimalColumn26.IsVisible = false;
            gridViewDecimalColumn26.Name = "Gift";
            gridViewDecimalColumn26.ReadOnly = true;
            gridViewDecimalColumn26.Width = 156;
            gridViewTextBoxColumn27.FieldName = "ExtraParameters.Extra1";
            gridViewTextBoxColumn27.HeaderText = "<html>Extra1<br>\r\n            <img src=\"e9.png\"></html>\r\n            ";
            gridViewTextBoxColumn27.IsVisible = false;
            gridViewTextBoxColumn27.Name = "ExtraParametersExtra1";
            gridViewTextBoxColumn27.ReadOnly = true;
            gridViewTextBoxColumn27.Width = 188;
            gridViewTextBoxColumn28.FieldName = "ExtraParameters.Extra2";
            gridViewTextBoxColumn28.HeaderText = "<html>Extra2<br>\r\n            <img src=\"e9.png\"></html>\r\n            ";
            gridViewTextBoxColumn28.IsVisible = false;
            gridViewTextBoxColumn28.Name = "ExtraParameters.Extra2";
            gridViewTextBoxColumn28.ReadOnly = true;
            gridViewTextBoxColumn28.Width = 188;
            gridViewTextBoxColumn29.FieldName = "ExtraParameters.Extra3";
            gridViewTextBoxColumn29.HeaderText = "<html>Extra3<br>\r\n            <img src=\"e9.png\"></html>\r\n            ";
            gridViewTextBoxColumn29.IsVisible = false;
            gridViewTextBoxColumn29.Name = "ExtraParameters.Extra3";
            gridViewTextBoxColumn29.ReadOnly = true;
            gridViewTextBoxColumn29.Width = 188;
            gridViewTextBoxColumn30.FieldName = "ExtraParameters.Extra4";
            gridViewTextBoxColumn30.HeaderText = "<html>Extra4<br>\r\n            <img src=\"e9.png\"></html>\r\n            ";
            gridViewTextBoxColumn30.IsVisible = false;
            gridViewTextBoxColumn30.Name = "ExtraParameters.Extra4";
            gridViewTextBoxColumn30.ReadOnly = true;
            gridViewTextBoxColumn30.Width = 188;
            gridViewTextBoxColumn31.FieldName = "ExtraParameters.Extra5";
            gridViewTextBoxColumn31.HeaderText = "<html>Extra5<br>\r\n            <img src=\"e9.png\"></html>\r\n            ";
            gridViewTextBoxColumn31.IsVisible = false;
            gridViewTextBoxColumn31.Name = "ExtraParameters.Extra5";
            gridViewTextBoxColumn31.ReadOnly = true;
            gridViewTextBoxColumn31.Width = 188;
            gridViewTextBoxColumn32.FieldName = "ExtraParameters.Extra6";
            gridViewTextBoxColumn32.HeaderText = "<html>Extra6<br>\r\n            <img src=\"e9.png\"></html>\r\n            ";
            gridViewTextBoxColumn32.IsVisible = false;
            gridViewTextBoxColumn32.Name = "ExtraParameters.Extra6";
            gridViewTextBoxColumn32.ReadOnly = true;
            gridViewTextBoxColumn32.Width = 188;
            gridViewTextBoxColumn33.FieldName = "ExtraParameters.Extra7";
            gridViewTextBoxColumn33.HeaderText = "<html>Extra7<br>\r\n            <img src=\"e9.png\"></html>\r\n            ";
            gridViewTextBoxColumn33.IsVisible = false;
            gridViewTextBoxColumn33.Name = "ExtraParameters.Extra7";
            gridViewTextBoxColumn33.ReadOnly = true;
            gridViewTextBoxColumn33.Width = 188;
            gridViewTextBoxColumn34.FieldName = "ExtraParameters.Extra8";
            gridViewTextBoxColumn34.HeaderText = "<html>Extra8<br>\r\n            <img src=\"e9.png\"></html>\r\n            ";
            gridViewTextBoxColumn34.IsVisible = false;
            gridViewTextBoxColumn34.Name = "ExtraParameters.Extra8";
            gridViewTextBoxColumn34.ReadOnly = true;
            gridViewTextBoxColumn34.Width = 188;
            gridViewTextBoxColumn35.FieldName = "ExtraParameters.Extra9";
            gridViewTextBoxColumn35.HeaderText = "<html>Extra9<br>\r\n            <img src=\"e9.png\"></html>\r\n            ";
            gridViewTextBoxColumn35.IsVisible = false;
            gridViewTextBoxColumn35.Name = "ExtraParameters.Extra9";
            gridViewTextBoxColumn35.ReadOnly = true;
            gridViewTextBoxColumn35.Width = 188;
            gridViewCheckBoxColumn6.FieldName = "ExtraParameters.ExtraField1";
            gridViewCheckBoxColumn6.HeaderText = "<html>ExtraField1<br>\r\n            <img src=\"e9.png\"></html>\r\n            ";
            gridViewCheckBoxColumn6.IsVisible = false;
            gridViewCheckBoxColumn6.Name = "ExtraParameters.ExtraField1";
            gridViewCheckBoxColumn6.ReadOnly = true;
            gridViewCheckBoxColumn6.Width = 188;
            gridViewTextBoxColumn36.FieldName = "ExtraParameters.ExtraField2";
            gridViewTextBoxColumn36.HeaderText = "<html>ExtraField2<br>\r\n            <img src=\"e9.png\"></html>\r\n            ";
            gridViewTextBoxColumn36.IsVisible = false;
            gridViewTextBoxColumn36.Name = "ExtraParameters.ExtraField2";
            gridViewTextBoxColumn36.ReadOnly = true;
            gridViewTextBoxColumn36.Width = 188;
            gridViewDecimalColumn27.FieldName = "ExtraParameters.ExtraNumberField1";
            gridViewDecimalColumn27.HeaderText = "<html>ExtraNumberField1<br>\r\n            <img src=\"e9.png\"></html>\r\n            ";
            gridViewDecimalColumn27.IsVisible = false;
            gridViewDecimalColumn27.Name = "ExtraParameters.ExtraNumberField1";
            gridViewDecimalColumn27.ReadOnly = true;
            gridViewDecimalColumn27.Width = 188;
            gridViewTextBoxColumn37.FieldName = "ExtraParameters.ExtraTextField1";
            gridViewTextBoxColumn37.HeaderText = "<html>ExtraTextField1<br>\r\n            <img src=\"e9.png\"></html>\r\n            ";
            gridViewTextBoxColumn37.IsVisible = false;
            gridViewTextBoxColumn37.Name = "ExtraParameters.ExtraTextField1";
            gridViewTextBoxColumn37.ReadOnly = true;
            gridViewTextBoxColumn37.Width = 188;
            gridViewDateTimeColumn1.FieldName = "ExtraParameters.ExtraDateField1";
            gridViewDateTimeColumn1.HeaderText = "<html>ExtraDateField1<br>\r\n            <img src=\"e9.png\"></html>\r\n            ";
            gridViewDateTimeColumn1.IsVisible = false;
            gridViewDateTimeColumn1.Name = "ExtraParameters.ExtraDateField1";
            gridViewDateTimeColumn1.ReadOnly = true;
            gridViewDateTimeColumn1.Width = 188;
            gridViewTextBoxColumn38.FieldName = "ExtraParameters.ExtraListField1";
            gridViewTextBoxColumn38.HeaderText = "<html>ExtraListField1<br>\r\n            <img src=\"e9.png\"></html>\r\n            ";
            gridViewTextBoxColumn38.IsVisible = false;
            gridViewTextBoxColumn38.Name = "ExtraParameters.ExtraListField1";
            gridViewTextBoxColumn38.ReadOnly = true;
            gridViewTextBoxColumn38.Width = 188;
            gridViewTextBoxColumn39.FieldName = "ExtraParameters.ExtraListField2";
            gridViewTextBoxColumn39.HeaderText = "<html>ExtraListField2<br>\r\n            <img src=\"e9.png\"></html>\r\n            ";
            gridViewTextBoxColumn39.IsVisible = false;
            gridViewTextBoxColumn39.Name = "ExtraParameters.ExtraListField2";
            gridViewTextBoxColumn39.ReadOnly = true;
            gridViewTextBoxColumn39.Width = 188;
            gridViewTextBoxColumn40.FieldName = "ExtraParameters.ExtraListField3";
            gridViewTextBoxColumn40.HeaderText = "<html>ExtraListField3<br>\r\n            <img src=\"e9.png\"></html>\r\n            ";
            gridViewTextBoxColumn40.IsVisible = false;
            gridViewTextBoxColumn40.Name = "ExtraParameters.ExtraListField3";
            gridViewTextBoxColumn40.ReadOnly = true;
            gridViewTextBoxColumn40.Width = 188;
            gridViewTextBoxColumn41.FieldName = "ExtraParameters.ExtraListField4";
            gridViewTextBoxColumn41.HeaderText = "<html>ExtraListField4<br>\r\n            <img src=\"e9.png\"></html>\r\n            ";
            gridViewTextBoxColumn41.IsVisible = false;
            gridViewTextBoxColumn41.Name = "ExtraParameters.ExtraListField4";
            gridViewTextBoxColumn41.ReadOnly = true;
            gridViewTextBoxColumn41.Width = 188;
            gridViewTextBoxColumn42.FieldName = "ExtraParameters.ExtraListField5";
            gridViewTextBoxColumn42.HeaderText = "<html>ExtraListField5<br>\r\n            <img src=\"e9.png\"></html>\r\n            ";
            gridViewTextBoxColumn42.IsVisible = false;
            gridViewTextBoxColumn42.Name = "ExtraParameters.ExtraListField5";
            gridViewTextBoxColumn42.ReadOnly = true;
            gridViewTextBoxColumn42.Width = 188;
            gridViewTextBoxColumn43.FieldName = "ExtraParameters.ExtraListField6";
            gridViewTextBoxColumn43.HeaderText = "<html>ExtraListField6<br>\r\n            <img src=\"e9.png\"></html>\r\n            ";
            gridViewTextBoxColumn43.IsVisible = false;
            gridViewTextBoxColumn43.Name = "ExtraParameters.ExtraListField6";
            gridViewTextBoxColumn43.ReadOnly = true;
            gridViewTextBoxColumn43.Width = 188;
            gridViewTextBoxColumn44.FieldName = "ExtraParameters.ExtraListField7";
            gridViewTextBoxColumn44.HeaderText = "<html>ExtraListField7<br>\r\n            <img src=\"e9.png\"></html>\r\n            ";
            gridViewTextBoxColumn44.IsVisible = false;
            gridViewTextBoxColumn44.Name = "ExtraParameters.ExtraListField7";
            gridViewTextBoxColumn44.ReadOnly = true;
            gridViewTextBoxColumn44.Width = 188;
            gridViewTextBoxColumn45.FieldName = "ExtraParameters.ExtraListField8";
            gridViewTextBoxColumn45.HeaderText = "<html>ExtraListField8<br>\r\n            <img src=\"e9.png\"></html>\r\n            ";
            gridViewTextBoxColumn45.IsVisible = false;
            gridViewTextBoxColumn45.Name = "ExtraParameters.ExtraListField8";
            gridViewTextBoxColumn45.ReadOnly = true;
            gridViewTextBoxColumn45.Width = 188;
            gridViewTextBoxColumn46.FieldName = "ExtraParameters.ExtraListField9";
            gridViewTextBoxColumn46.HeaderText = "<html>ExtraListField9<br>\r\n            <img src=\"e9.png\"></html>\r\n            ";
            gridViewTextBoxColumn46.IsVisible = false;
            gridViewTextBoxColumn46.Name = "ExtraParameters.ExtraListField9";
            gridViewTextBoxColumn46.ReadOnly = true;
            gridViewTextBoxColumn46.Width = 188;
            gridViewTextBoxColumn47.FieldName = "ExtraParameters.ExtraListField10";
            gridViewTextBoxColumn47.HeaderText = "<html>ExtraListField10<br>\r\n            <img src=\"e9.png\"></html>\r\n            ";
            gridViewTextBoxColumn47.IsVisible = false;
            gridViewTextBoxColumn47.Name = "ExtraParameters.ExtraListField10";
            gridViewTextBoxColumn47.ReadOnly = true;
            gridViewTextBoxColumn47.Width = 188;
            gridViewTextBoxColumn48.FieldName = "ExtraParameters.ExtraDescription1";
            gridViewTextBoxColumn48.HeaderText = "<html>ExtraDescription1<br>\r\n            <img src=\"e9.png\"></html>\r\n            ";
            gridViewTextBoxColumn48.IsVisible = false;
            gridViewTextBoxColumn48.Name = "ExtraParameters.ExtraDescription1";
            gridViewTextBoxColumn48.ReadOnly = true;
            gridViewTextBoxColumn48.Width = 188;
            gridViewTextBoxColumn49.FieldName = "ExtraParameters.ExtraDescription2";
            gridViewTextBoxColumn49.HeaderText = "<html>ExtraDescription2<br>\r\n            <img src=\"e9.png\"></html>\r\n            ";
            gridViewTextBoxColumn49.IsVisible = false;
            gridViewTextBoxColumn49.Name = "ExtraParameters.ExtraDescription2";
            gridViewTextBoxColumn49.ReadOnly = true;
            gridViewTextBoxColumn49.Width = 188;
            gridViewTextBoxColumn50.FieldName = "ExtraParameters.ExtraDescription3";
            gridViewTextBoxColumn50.HeaderText = "<html>ExtraDescription3<br>\r\n            <img src=\"e9.png\"></html>\r\n            ";
            gridViewTextBoxColumn50.IsVisible = false;
            gridViewTextBoxColumn50.Name = "ExtraParameters.ExtraDescription3";
            gridViewTextBoxColumn50.ReadOnly = true;
            gridViewTextBoxColumn50.Width = 188;
            gridViewTextBoxColumn51.FieldName = "ExtraParameters.ExtraDescription4";
            gridViewTextBoxColumn51.HeaderText = "<html>ExtraDescription4<br>\r\n            <img src=\"e9.png\"></html>\r\n            ";
            gridViewTextBoxColumn51.IsVisible = false;
            gridViewTextBoxColumn51.Name = "ExtraParameters.ExtraDescription4";
            gridViewTextBoxColumn51.ReadOnly = true;
            gridViewTextBoxColumn51.Width = 188;
            gridViewTextBoxColumn52.FieldName = "ExtraParameters.ExtraDescription5";
            gridViewTextBoxColumn52.HeaderText = "<html>ExtraDescription5<br>\r\n            <img src=\"e9.png\"></html>\r\n            ";
            gridViewTextBoxColumn52.IsVisible = false;
            gridViewTextBoxColumn52.Name = "ExtraParameters.ExtraDescription5";
            gridViewTextBoxColumn52.ReadOnly = true;
            gridViewTextBoxColumn52.Width = 188;
            gridViewCheckBoxColumn7.FieldName = "ExtraParameters.ExtraAllegro";
            gridViewCheckBoxColumn7.HeaderText = "<html>ExtraAllegro<br>\r\n            <img src=\"e9.png\"></html>\r\n            ";
            gridViewCheckBoxColumn7.IsVisible = false;
            gridViewCheckBoxColumn7.Name = "ExtraParameters.ExtraAllegro";
            gridViewCheckBoxColumn7.ReadOnly = true;
            gridViewCheckBoxColumn7.Width = 112;
            gridViewTextBoxColumn53.FieldName = "AllegroParameters.AllegroShipmentRates";
            gridViewTextBoxColumn53.HeaderText = "<html>AllegroShipmentRates<br>\r\n            <img src=\"e9.png\"></html>\r\n            ";
            gridViewTextBoxColumn53.IsVisible = false;
            gridViewTextBoxColumn53.Name = "ExtraParameters.AllegroShipmentRates";
            gridViewTextBoxColumn53.ReadOnly = true;
            gridViewTextBoxColumn53.Width = 112;
            gridViewDecimalColumn28.FieldName = "AllegroParameters.AllegroAddUnit";
            gridViewDecimalColumn28.HeaderText = "<html>AllegroAddUnit<br>\r\n            <img src=\"e9.png\"></html>\r\n            ";
            gridViewDecimalColumn28.IsVisible = false;
            gridViewDecimalColumn28.Name = "ExtraParameters.AllegroAddUnit";
            gridViewDecimalColumn28.ReadOnly = true;
            gridViewDecimalColumn28.Width = 150;
            gridViewDecimalColumn29.FieldName = "ExtraParameters.AllegroAddMin";
            gridViewDecimalColumn29.HeaderText = "<html>AllegroAddMin<br>\r\n            <img src=\"e9.png\"></html>\r\n            ";
            gridViewDecimalColumn29.IsVisible = false;
            gridViewDecimalColumn29.Name = "ExtraParameters.AllegroAddMin";
            gridViewDecimalColumn29.ReadOnly = true;
            gridViewDecimalColumn29.Width = 150;
            gridViewTextBoxColumn54.FieldName = "AllegroParameters.AllegroExternalID";
            gridViewTextBoxColumn54.HeaderText = "<html>ExtraNumberField2<br>\r\n            <img src=\"e9.png\"></html>\r\n            ";
            gridViewTextBoxColumn54.IsVisible = false;
            gridViewTextBoxColumn54.Name = "ExtraParameters.ExtraNumberField2";
            gridViewTextBoxColumn54.ReadOnly = true;
            gridViewTextBoxColumn54.Width = 188;
            gridViewDateTimeColumn2.FieldName = "AllegroParameters.AllegroDateFrom";
            gridViewDateTimeColumn2.HeaderText = "<html>AllegroDateFrom<br>\r\n            <img src=\"e9.png\"></html>\r\n            ";
            gridViewDateTimeColumn2.IsVisible = false;
            gridViewDateTimeColumn2.Name = "ExtraParameters.AllegroDateFrom";
            gridViewDateTimeColumn2.ReadOnly = true;
            gridViewDateTimeColumn2.Width = 150;
            gridViewDateTimeColumn3.FieldName = "AllegroParameters.AllegroDateTo";
            gridViewDateTimeColumn3.HeaderText = "<html>AllegroDateTo<br>\r\n            <img src=\"e9.png\"></html>\r\n            ";
            gridViewDateTimeColumn3.IsVisible = false;
            gridViewDateTimeColumn3.Name = "ExtraParameters.AllegroDateTo";
            gridViewDateTimeColumn3.ReadOnly = true;
            gridViewDateTimeColumn3.Width = 188;
            gridViewDecimalColumn30.FieldName = "AllegroParameters.AllegroQualitySatisfaction";
            gridViewDecimalColumn30.HeaderText = "<html>AllegroQualitySatisfaction<br>\r\n            <img src=\"e9.png\"></html>\r\n            ";
            gridViewDecimalColumn30.IsVisible = false;
            gridViewDecimalColumn30.Name = "ExtraParameters.AllegroQualitySatisfaction";
            gridViewDecimalColumn30.ReadOnly = true;
            gridViewDecimalColumn30.Width = 188;
            gridViewDecimalColumn31.FieldName = "AllegroParameters.AllegroWinAuction";
            gridViewDecimalColumn31.HeaderText = "<html>AllegroWinAuction<br>\r\n            <img src=\"e9.png\"></html>\r\n            ";
            gridViewDecimalColumn31.IsVisible = false;
            gridViewDecimalColumn31.Name = "ExtraParameters.AllegroWinAuction";
            gridViewDecimalColumn31.ReadOnly = true;
            gridViewDecimalColumn31.Width = 188;
            gridViewComboBoxColumn2.FieldName = "ExtraParameters.AllegroCategoryId";
            gridViewComboBoxColumn2.HeaderText = "<html>AllegroCategoryId<br>\r\n            <img src=\"e9.png\"></html>\r\n            ";
            gridViewComboBoxColumn2.IsVisible = false;
            gridViewComboBoxColumn2.Name = "ExtraParameters.AllegroCategoryId";
            gridViewComboBoxColumn2.Width = 188;
            gridViewTextBoxColumn55.FieldName = "ExtraParameters.ShopCategoryPath";
            gridViewTextBoxColumn55.HeaderText = "<html>ShopCategoryPath<br>\r\n            <img src=\"e9.png\"></html>\r\n            ";
            gridViewTextBoxColumn55.IsVisible = false;
            gridViewTextBoxColumn55.Name = "ExtraParameters.ShopCategoryPath";
            gridViewTextBoxColumn55.ReadOnly = true;
            gridViewTextBoxColumn55.Width = 188;
            gridViewTextBoxColumn56.FieldName = "ExtraParameters.ShopProducerPath";
            gridViewTextBoxColumn56.HeaderText = "<html>ShopProducerPath<br>\r\n            <img src=\"e9.png\"></html>\r\n            ";
            gridViewTextBoxColumn56.IsVisible = false;
            gridViewTextBoxColumn56.Name = "ExtraParameters.ShopProducerPath";
            gridViewTextBoxColumn56.ReadOnly = true;
            gridViewTextBoxColumn56.Width = 150;
            gridViewTextBoxColumn57.FieldName = "ExtraParameters.DescriptionInfo";
            gridViewTextBoxColumn57.HeaderText = "<html>Opis<br>\r\n            <img src=\"e9.png\"></html>\r\n            ";
            gridViewTextBoxColumn57.MaxWidth = 120;
            gridViewTextBoxColumn57.MinWidth = 120;
            gridViewTextBoxColumn57.Name = "ExtraParameters.DescriptionInfo";
            gridViewTextBoxColumn57.ReadOnly = true;
            gridViewTextBoxColumn57.Width = 120;
            gridViewTextBoxColumn58.FieldName = "ProductImages";
            gridViewTextBoxColumn58.HeaderText = "<html>Images<br>\r\n            <img src=\"e9.png\"></html>\r\n            ";
            gridViewTextBoxColumn58.Name = "ProductImages";
            gridViewTextBoxColumn58.ReadOnly = true;
            gridViewDecimalColumn32.FieldName = "ProductImagesCount";
            gridViewDecimalColumn32.HeaderText = "<html>Img<br>\r\n            <img src=\"e9.png\"></html>\r\n            ";
            gridViewDecimalColumn32.IsVisible = false;
            gridViewDecimalColumn32.Name = "ProductImgCount";
            gridViewDecimalColumn32.ReadOnly = true;
            gridViewDecimalColumn32.Width = 62;
            gridViewTextBoxColumn59.FieldName = "ProductCategories";
            gridViewTextBoxColumn59.HeaderText = "<html>Kategorie<br>\r\n            <img src=\"e9.png\"></html>\r\n            ";
            gridViewTextBoxColumn59.IsVisible = false;
            gridViewTextBoxColumn59.Name = "ProductCategories";
            gridViewTextBoxColumn59.ReadOnly = true;
            gridViewTextBoxColumn59.Width = 250;
            gridViewTextBoxColumn60.FieldName = "ShopCategories";
            gridViewTextBoxColumn60.HeaderText = "<html>Sklep katalogi<br>\r\n            <img src=\"e9.png\"></html>\r\n            ";
            gridViewTextBoxColumn60.IsVisible = false;
            gridViewTextBoxColumn60.Name = "ShopCategories";
            gridViewTextBoxColumn60.ReadOnly = true;
            gridViewTextBoxColumn60.Width = 250;
            gridViewTextBoxColumn61.FieldName = "ProductParameters";
            gridViewTextBoxColumn61.HeaderText = "<html>Parametry<br>\r\n            <img src=\"e9.png\"></html>\r\n            ";
            gridViewTextBoxColumn61.MaxWidth = 500;
            gridViewTextBoxColumn61.MinWidth = 150;
            gridViewTextBoxColumn61.Name = "ProductParameters";
            gridViewTextBoxColumn61.ReadOnly = true;
            gridViewTextBoxColumn61.Width = 500;
            gridViewTextBoxColumn62.FieldName = "Date";
            gridViewTextBoxColumn62.HeaderText = "<html>Datka<br>\r\n            <img src=\"e9.png\"></html>\r\n            ";
            gridViewTextBoxColumn62.IsVisible = false;
            gridViewTextBoxColumn62.Name = "Date";
            gridViewTextBoxColumn62.ReadOnly = true;
            gridViewTextBoxColumn62.Width = 150;
            gridViewTextBoxColumn63.FieldName = "DatModify";
            gridViewTextBoxColumn63.HeaderText = "<html>Modtka<br>\r\n            <img src=\"e9.png\"></html>\r\n            ";
            gridViewTextBoxColumn63.IsVisible = false;
            gridViewTextBoxColumn63.Name = "DatModify";
            gridViewTextBoxColumn63.ReadOnly = true;
            gridViewTextBoxColumn63.Width = 150;
            gridViewDecimalColumn33.FieldName = "ProductImgWidth";
            gridViewDecimalColumn33.HeaderText = "<html>Img W<br>\r\n            <img src=\"e9.png\"></html>\r\n            ";
            gridViewDecimalColumn33.IsVisible = false;
            gridViewDecimalColumn33.Name = "ProductImgWidth";
            gridViewDecimalColumn33.ReadOnly = true;
            gridViewDecimalColumn33.Width = 94;
            gridViewDecimalColumn34.FieldName = "ProductImgHeight";
            gridViewDecimalColumn34.HeaderText = "<html>Img H<br>\r\n            <img src=\"e9.png\"></html>\r\n            ";
            gridViewDecimalColumn34.IsVisible = false;
            gridViewDecimalColumn34.Name = "ProductImgHeight";
            gridViewDecimalColumn34.ReadOnly = true;
            gridViewDecimalColumn34.Width = 94;
            gridViewTextBoxColumn64.DataType = typeof(ulong);
            gridViewTextBoxColumn64.FieldName = "BaseProductId";
            gridViewTextBoxColumn64.HeaderText = "BaseProductId";
            gridViewTextBoxColumn64.MaxWidth = 120;
            gridViewTextBoxColumn64.MinWidth = 120;
            gridViewTextBoxColumn64.Name = "BaseProductId";
            gridViewTextBoxColumn64.ReadOnly = true;
            gridViewTextBoxColumn64.Width = 62;
            this.dGProdukty.MasterTemplate.Columns.Add(gridViewTextBoxColumn2);
            this.dGProdukty.MasterTemplate.Columns.Add(gridViewCheckBoxColumn1);
            this.dGProdukty.MasterTemplate.Columns.Add(gridViewCheckBoxColumn2);
            this.dGProdukty.MasterTemplate.Columns.Add(gridViewCheckBoxColumn3);
            this.dGProdukty.MasterTemplate.Columns.Add(gridViewTextBoxColumn3);
            this.dGProdukty.MasterTemplate.Columns.Add(gridViewTextBoxColumn5);
            this.dGProdukty.MasterTemplate.Columns.Add(gridViewTextBoxColumn6);
            this.dGProdukty.MasterTemplate.Columns.Add(gridViewTextBoxColumn7);
            this.dGProdukty.MasterTemplate.Columns.Add(gridViewTextBoxColumn8);
            this.dGProdukty.MasterTemplate.Columns.Add(gridViewTextBoxColumn11);
            this.dGProdukty.MasterTemplate.Columns.Add(gridViewTextBoxColumn12);
            this.dGProdukty.MasterTemplate.Columns.Add(gridViewTextBoxColumn13);
            this.dGProdukty.MasterTemplate.Columns.Add(gridViewTextBoxColumn14);
            this.dGProdukty.MasterTemplate.Columns.Add(gridViewTextBoxColumn15);
            this.dGProdukty.MasterTemplate.Columns.Add(gridViewTextBoxColumn17);
            this.dGProdukty.MasterTemplate.Columns.Add(gridViewTextBoxColumn18);
            this.dGProdukty.MasterTemplate.Columns.Add(gridViewTextBoxColumn19);
            this.dGProdukty.MasterTemplate.Columns.Add(gridViewTextBoxColumn20);
            this.dGProdukty.MasterTemplate.Columns.Add(gridViewTextBoxColumn21);
            this.dGProdukty.MasterTemplate.Columns.Add(gridViewTextBoxColumn22);
            this.dGProdukty.MasterTemplate.Columns.Add(gridViewTextBoxColumn23);
            this.dGProdukty.MasterTemplate.Columns.Add(gridViewTextBoxColumn24);
            this.dGProdukty.MasterTemplate.Columns.Add(gridViewTextBoxColumn25);
            this.dGProdukty.MasterTemplate.Columns.Add(gridViewDecimalColumn1);
            this.dGProdukty.MasterTemplate.Columns.Add(gridViewDecimalColumn2);
            this.dGProdukty.MasterTemplate.Columns.Add(gridViewDecimalColumn3);
            this.dGProdukty.MasterTemplate.Columns.Add(gridViewDecimalColumn4);
            this.dGProdukty.MasterTemplate.Columns.Add(gridViewDecimalColumn5);
            this.dGProdukty.MasterTemplate.Columns.Add(gridViewDecimalColumn6);
            this.dGProdukty.MasterTemplate.Columns.Add(gridViewDecimalColumn7);
            this.dGProdukty.MasterTemplate.Columns.Add(gridViewDecimalColumn8);
            this.dGProdukty.MasterTemplate.Columns.Add(gridViewDecimalColumn9);
            this.dGProdukty.MasterTemplate.Columns.Add(gridViewDecimalColumn10);
            this.dGProdukty.MasterTemplate.Columns.Add(gridViewDecimalColumn11);
            this.dGProdukty.MasterTemplate.Columns.Add(gridViewDecimalColumn12);
            this.dGProdukty.MasterTemplate.Columns.Add(gridViewDecimalColumn13);
            this.dGProdukty.MasterTemplate.Columns.Add(gridViewDecimalColumn14);
            this.dGProdukty.MasterTemplate.Columns.Add(gridViewDecimalColumn15);
            this.dGProdukty.MasterTemplate.Columns.Add(gridViewDecimalColumn16);
            this.dGProdukty.MasterTemplate.Columns.Add(gridViewDecimalColumn17);
            this.dGProdukty.MasterTemplate.Columns.Add(gridViewDecimalColumn18);
            this.dGProdukty.MasterTemplate.Columns.Add(gridViewCheckBoxColumn4);
            this.dGProdukty.MasterTemplate.Columns.Add(gridViewDecimalColumn19);
            this.dGProdukty.MasterTemplate.Columns.Add(gridViewDecimalColumn20);
            this.dGProdukty.MasterTemplate.Columns.Add(gridViewCheckBoxColumn5);
            this.dGProdukty.MasterTemplate.Columns.Add(gridViewDecimalColumn21);
            this.dGProdukty.MasterTemplate.Columns.Add(gridViewDecimalColumn22);
            this.dGProdukty.MasterTemplate.Columns.Add(gridViewDecimalColumn23);
            this.dGProdukty.MasterTemplate.Columns.Add(gridViewDecimalColumn24);
            this.dGProdukty.MasterTemplate.Columns.Add(gridViewDecimalColumn25);
            this.dGProdukty.MasterTemplate.Columns.Add(gridViewDecimalColumn26);
            this.dGProdukty.MasterTemplate.Columns.Add(gridViewTextBoxColumn27);
            this.dGProdukty.MasterTemplate.Columns.Add(gridViewTextBoxColumn28);
            this.dGProdukty.MasterTemplate.Columns.Add(gridViewTextBoxColumn29);
            this.dGProdukty.MasterTemplate.Columns.Add(gridViewTextBoxColumn30);
            this.dGProdukty.MasterTemplate.Columns.Add(gridViewTextBoxColumn31);
            this.dGProdukty.MasterTemplate.Columns.Add(gridViewTextBoxColumn32);
            this.dGProdukty.MasterTemplate.Columns.Add(gridViewTextBoxColumn33);
            this.dGProdukty.MasterTemplate.Columns.Add(gridViewTextBoxColumn34);
            this.dGProdukty.MasterTemplate.Columns.Add(gridViewTextBoxColumn35);
            this.dGProdukty.MasterTemplate.Columns.Add(gridViewCheckBoxColumn6);
            this.dGProdukty.MasterTemplate.Columns.Add(gridViewTextBoxColumn36);
            this.dGProdukty.MasterTemplate.Columns.Add(gridViewDecimalColumn27);
            this.dGProdukty.MasterTemplate.Columns.Add(gridViewTextBoxColumn37);
            this.dGProdukty.MasterTemplate.Columns.Add(gridViewDateTimeColumn1);
            this.dGProdukty.MasterTemplate.Columns.Add(gridViewTextBoxColumn38);
            this.dGProdukty.MasterTemplate.Columns.Add(gridViewTextBoxColumn39);
            this.dGProdukty.MasterTemplate.Columns.Add(gridViewTextBoxColumn40);
            this.dGProdukty.MasterTemplate.Columns.Add(gridViewTextBoxColumn41);
            this.dGProdukty.MasterTemplate.Columns.Add(gridViewTextBoxColumn42);
            this.dGProdukty.MasterTemplate.Columns.Add(gridViewTextBoxColumn43);
            this.dGProdukty.MasterTemplate.Columns.Add(gridViewTextBoxColumn44);
            this.dGProdukty.MasterTemplate.Columns.Add(gridViewTextBoxColumn45);
            this.dGProdukty.MasterTemplate.Columns.Add(gridViewTextBoxColumn46);
            this.dGProdukty.MasterTemplate.Columns.Add(gridViewTextBoxColumn47);
            this.dGProdukty.MasterTemplate.Columns.Add(gridViewTextBoxColumn48);
            this.dGProdukty.MasterTemplate.Columns.Add(gridViewTextBoxColumn49);
            this.dGProdukty.MasterTemplate.Columns.Add(gridViewTextBoxColumn50);
            this.dGProdukty.MasterTemplate.Columns.Add(gridViewTextBoxColumn51);
            this.dGProdukty.MasterTemplate.Columns.Add(gridViewTextBoxColumn52);
            this.dGProdukty.MasterTemplate.Columns.Add(gridViewCheckBoxColumn7);
            this.dGProdukty.MasterTemplate.Columns.Add(gridViewTextBoxColumn53);
            this.dGProdukty.MasterTemplate.Columns.Add(gridViewDecimalColumn28);
            this.dGProdukty.MasterTemplate.Columns.Add(gridViewDecimalColumn29);
            this.dGProdukty.MasterTemplate.Columns.Add(gridViewTextBoxColumn54);
            this.dGProdukty.MasterTemplate.Columns.Add(gridViewDateTimeColumn2);
            this.dGProdukty.MasterTemplate.Columns.Add(gridViewDateTimeColumn3);
            this.dGProdukty.MasterTemplate.Columns.Add(gridViewDecimalColumn30);
            this.dGProdukty.MasterTemplate.Columns.Add(gridViewDecimalColumn31);
            this.dGProdukty.MasterTemplate.Columns.Add(gridViewComboBoxColumn2);
            this.dGProdukty.MasterTemplate.Columns.Add(gridViewTextBoxColumn55);
            this.dGProdukty.MasterTemplate.Columns.Add(gridViewTextBoxColumn56);
            this.dGProdukty.MasterTemplate.Columns.Add(gridViewTextBoxColumn57);
            this.dGProdukty.MasterTemplate.Columns.Add(gridViewTextBoxColumn58);
            this.dGProdukty.MasterTemplate.Columns.Add(gridViewDecimalColumn32);
            this.dGProdukty.MasterTemplate.Columns.Add(gridViewTextBoxColumn59);
            this.dGProdukty.MasterTemplate.Columns.Add(gridViewTextBoxColumn60);
            this.dGProdukty.MasterTemplate.Columns.Add(gridViewTextBoxColumn61);
            this.dGProdukty.MasterTemplate.Columns.Add(gridViewTextBoxColumn62);
            this.dGProdukty.MasterTemplate.Columns.Add(gridViewTextBoxColumn63);
            this.dGProdukty.MasterTemplate.Columns.Add(gridViewDecimalColumn33);
            this.dGProdukty.MasterTemplate.Columns.Add(gridViewDecimalColumn34);
            this.dGProdukty.MasterTemplate.Columns.Add(gridViewTextBoxColumn64);
            this.dGProdukty.MasterTemplate.Columns.Add(new Telerik.WinControls.UI.GridViewTextBoxColumn { Name = "Prod_ID", FieldName = "Id", HeaderText = "Id", ReadOnly = true });
            this.dGProdukty.MasterTemplate.Columns.Add(new Telerik.WinControls.UI.GridViewTextBoxColumn { Name = "Kod magazynowy", FieldName = "Symbol", HeaderText = "Symbol", ReadOnly = true });
            this.dGProdukty.MasterTemplate.Columns.Add(new Telerik.WinControls.UI.GridViewTextBoxColumn { Name = "Nazwa", FieldName = "Nazwa", HeaderText = "Nazwa", ReadOnly = false });
            this.dGProdukty.MasterTemplate.Columns.Add(new Telerik.WinControls.UI.GridViewTextBoxColumn { Name = "pSklepID", FieldName = "IdS", HeaderText = "Id w sklepie", ReadOnly = true });
            this.dGProdukty.MasterTemplate.Columns.Add(new Telerik.WinControls.UI.GridViewTextBoxColumn { Name = "Atrybut Id", FieldName = "AtrybutId", HeaderText = "Atrybut Id", ReadOnly = true });
            this.dGProdukty.MasterTemplate.Columns.Add(new Telerik.WinControls.UI.GridViewTextBoxColumn { Name = "ProgramId", FieldName = "DystrybutorId", HeaderText = "Dystrybutor Id", ReadOnly = true });
            this.dGProdukty.MasterTemplate.Columns.Add(new Telerik.WinControls.UI.GridViewTextBoxColumn { Name = "Cena SEM", FieldName = "CenaSprzedazy", HeaderText = "Cena", ReadOnly = true });
            this.dGProdukty.MasterTemplate.Columns.Add(new Telerik.WinControls.UI.GridViewTextBoxColumn { Name = "Ilosc SEM", FieldName = "Dostepnosc", HeaderText = "Ilość", ReadOnly = true });
            this.dGProdukty.MasterTemplate.Columns.Add(new Telerik.WinControls.UI.GridViewTextBoxColumn { Name = "Ilosc", FieldName = "Dostepnosc", HeaderText = "Ilość", ReadOnly = true });
            this.dGProdukty.MasterTemplate.Columns.Add(new Telerik.WinControls.UI.GridViewCheckBoxColumn { Name = "Promocja", FieldName = "Promocja", HeaderText = "Promocja", ReadOnly = false });
            this.dGProdukty.MasterTemplate.Columns.Add(new Telerik.WinControls.UI.GridViewCheckBoxColumn { Name = "Nowosc", FieldName = "Nowosc", HeaderText = "Nowość", ReadOnly = false });
            this.dGProdukty.MasterTemplate.Columns.Add(new Telerik.WinControls.UI.GridViewTextBoxColumn { Name = "id_produkt", FieldName = "Id", HeaderText = "Id produktu", ReadOnly = true, IsVisible = false });
            this.dGProdukty.MasterTemplate.Columns.Add(new Telerik.WinControls.UI.GridViewTextBoxColumn { Name = "id_fizyczny_produkt", FieldName = "AtrybutId", HeaderText = "Id wariantu", ReadOnly = true, IsVisible = false });
            this.dGProdukty.MasterTemplate.Columns.Add(new Telerik.WinControls.UI.GridViewTextBoxColumn { Name = "n", HeaderText = "Zdjęcia", ReadOnly = true });
            this.dGProdukty.MasterTemplate.Columns.Add(new Telerik.WinControls.UI.GridViewTextBoxColumn { Name = "ds", FieldName = "DystrybutorId", HeaderText = "ds", ReadOnly = true, IsVisible = false });
            this.dGProdukty.MasterTemplate.Columns.Add(new Telerik.WinControls.UI.GridViewTextBoxColumn { Name = "idsProduktu", FieldName = "Id", HeaderText = "idsProduktu", ReadOnly = true, IsVisible = false });
            this.dGProdukty.MasterTemplate.Columns.Add(new Telerik.WinControls.UI.GridViewTextBoxColumn { Name = "kodDostawcy", FieldName = "KodDostawcyOrig", HeaderText = "kodDostawcy", ReadOnly = true, IsVisible = false });
            this.dGProdukty.MasterTemplate.Columns.Add(new Telerik.WinControls.UI.GridViewTextBoxColumn { Name = "Asortyment", FieldName = "Symbol", HeaderText = "Asortyment", ReadOnly = true, IsVisible = false });
            this.dGProdukty.MasterTemplate.Columns.Add(new Telerik.WinControls.UI.GridViewTextBoxColumn { Name = "Produkt", FieldName = "Id", HeaderText = "Produkt", ReadOnly = true, IsVisible = false });
            this.dGProdukty.MasterTemplate.Columns.Add(new Telerik.WinControls.UI.GridViewTextBoxColumn { Name = "eProd_KodKreskowy", FieldName = "EAN", HeaderText = "eProd_KodKreskowy", ReadOnly = true, IsVisible = false });
            this.dGProdukty.MasterTemplate.Columns.Add(new Telerik.WinControls.UI.GridViewTextBoxColumn { Name = "Dystrybutor", FieldName = "DystrybutorId", HeaderText = "Dystrybutor", ReadOnly = true, IsVisible = false });
            this.dGProdukty.MasterTemplate.Columns.Add(new Telerik.WinControls.UI.GridViewTextBoxColumn { Name = "Kod Dostawcy", FieldName = "KodDostawcyOrig", HeaderText = "Kod Dostawcy", ReadOnly = true, IsVisible = false });
            this.dGProdukty.MasterTemplate.Columns.Add(new Telerik.WinControls.UI.GridViewTextBoxColumn { Name = "tw_Nazwa", FieldName = "Name", HeaderText = "tw_Nazwa", ReadOnly = true, IsVisible = false });
            this.dGProdukty.MasterTemplate.EnableFiltering = true;
            this.dGProdukty.MasterTemplate.EnableGrouping = false;
            this.dGProdukty.MasterTemplate.MultiSelect = true;
            this.dGProdukty.MasterTemplate.ViewDefinition = tableViewDefinition2;
            this.dGProdukty.Name = "dGProdukty";
            this.dGProdukty.ShowGroupPanel = false;
            this.dGProdukty.Size = new System.Drawing.Size(1562, 326);
            this.dGProdukty.TabIndex = 3;
            this.dGProdukty.ThemeName = "MyTelerik";
            this.dGProdukty.CellClick += new Telerik.WinControls.UI.GridViewCellEventHandler(this.dGProdukty_CellClick);
            this.dGProdukty.CellValueChanged += new Telerik.WinControls.UI.GridViewCellEventHandler(this.dGProdukty_CellValueChanged);
            this.dGProdukty.Copying += new Telerik.WinControls.UI.GridViewClipboardEventHandler(this.dGProdukty_Copying);
            this.dGProdukty.KeyDown += new System.Windows.Forms.KeyEventHandler(this.a2c_produkty_KeyDown);
            // 
            // cMSzadania
            // 
            this.cMSzadania.ImageScalingSize = new System.Drawing.Size(20, 20);
            this.cMSzadania.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.produktToolStripMenuItem,
            this.SymbolDoSchowka,
            this.EkportZaznacz,
            this.OdznaczEksport,
            this.EkportZaznaczWybrane,
            this.OdznaczEksportWybrane,
            this.SlownikZastosuj,
            this.wskażKatalogZeZdjęciamiToolStripMenuItem,
            this.usuńZdjęciaZDyskuLokalnegoToolStripMenuItem,
            this.zdublowanePNToolStripMenuItem,
            this.produktyBezKategoriiToolStripMenuItem,
            this.aktualizacjaToolStripMenuItem,
            this.skasujInformacjęOProduktachWSklepieToolStripMenuItem,
            this.listaKolumnToolStripMenuItem});
            this.cMSzadania.Name = "cMSzadania";
            this.cMSzadania.Size = new System.Drawing.Size(297, 368);
            // 
            // produktToolStripMenuItem
            // 
            this.produktToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.cenyProduktówToolStripMenuItem,
            this.tStMIOpisProduktu,
            this.parametryDlaProduktyToolStripMenuItem,
            this.romiaryDlaProduktuToolStripMenuItem,
            this.usuńProduktToolStripMenuItem,
            this.tSMIUsunStare,
            this.zdjęciaToolStripMenuItem});
            this.produktToolStripMenuItem.Image = ((System.Drawing.Image)(resources.GetObject("produktToolStripMenuItem.Image")));
            this.produktToolStripMenuItem.Name = "produktToolStripMenuItem";
            this.produktToolStripMenuItem.Size = new System.Drawing.Size(296, 26);
            this.produktToolStripMenuItem.Text = "Produkt";
            // 
            // cenyProduktówToolStripMenuItem
            // 
            this.cenyProduktówToolStripMenuItem.Image = ((System.Drawing.Image)(resources.GetObject("cenyProduktówToolStripMenuItem.Image")));
            this.cenyProduktówToolStripMenuItem.Name = "cenyProduktówToolStripMenuItem";
            this.cenyProduktówToolStripMenuItem.Size = new System.Drawing.Size(246, 22);
            this.cenyProduktówToolStripMenuItem.Text = "Ceny produktów";
            // 
            // tStMIOpisProduktu
            // 
            this.tStMIOpisProduktu.Image = ((System.Drawing.Image)(resources.GetObject("tStMIOpisProduktu.Image")));
            this.tStMIOpisProduktu.Name = "tStMIOpisProduktu";
            this.tStMIOpisProduktu.Size = new System.Drawing.Size(246, 22);
            this.tStMIOpisProduktu.Text = "Wgraj Html/opis dla produktu";
            this.tStMIOpisProduktu.Click += new System.EventHandler(this.tStMIOpisProduktu_Click);
            // 
            // parametryDlaProduktyToolStripMenuItem
            // 
            this.parametryDlaProduktyToolStripMenuItem.Image = ((System.Drawing.Image)(resources.GetObject("parametryDlaProduktyToolStripMenuItem.Image")));
            this.parametryDlaProduktyToolStripMenuItem.Name = "parametryDlaProduktyToolStripMenuItem";
            this.parametryDlaProduktyToolStripMenuItem.Size = new System.Drawing.Size(246, 22);
            this.parametryDlaProduktyToolStripMenuItem.Text = "Parametry dla produktu";
            this.parametryDlaProduktyToolStripMenuItem.Click += new System.EventHandler(this.parametryDlaProduktyToolStripMenuItem_Click_1);
            // 
            // romiaryDlaProduktuToolStripMenuItem
            // 
            this.romiaryDlaProduktuToolStripMenuItem.Image = ((System.Drawing.Image)(resources.GetObject("romiaryDlaProduktuToolStripMenuItem.Image")));
            this.romiaryDlaProduktuToolStripMenuItem.Name = "romiaryDlaProduktuToolStripMenuItem";
            this.romiaryDlaProduktuToolStripMenuItem.Size = new System.Drawing.Size(246, 22);
            this.romiaryDlaProduktuToolStripMenuItem.Text = "Wymiary dla produktu";
            this.romiaryDlaProduktuToolStripMenuItem.Click += new System.EventHandler(this.romiaryDlaProduktuToolStripMenuItem_Click_1);
            // 
            // usuńProduktToolStripMenuItem
            // 
            this.usuńProduktToolStripMenuItem.Image = ((System.Drawing.Image)(resources.GetObject("usuńProduktToolStripMenuItem.Image")));
            this.usuńProduktToolStripMenuItem.Name = "usuńProduktToolStripMenuItem";
            this.usuńProduktToolStripMenuItem.Size = new System.Drawing.Size(246, 22);
            this.usuńProduktToolStripMenuItem.Text = "Usuń produkt";
            this.usuńProduktToolStripMenuItem.Click += new System.EventHandler(this.usuńProduktToolStripMenuItem_Click_1);
            // 
            // tSMIUsunStare
            // 
            this.tSMIUsunStare.Image = ((System.Drawing.Image)(resources.GetObject("tSMIUsunStare.Image")));
            this.tSMIUsunStare.Name = "tSMIUsunStare";
            this.tSMIUsunStare.Size = new System.Drawing.Size(246, 22);
            this.tSMIUsunStare.Text = "Usun stare produkty";
            this.tSMIUsunStare.Click += new System.EventHandler(this.tSMIUsunStare_Click);
            // 
            // zdjęciaToolStripMenuItem
            // 
            this.zdjęciaToolStripMenuItem.Image = ((System.Drawing.Image)(resources.GetObject("zdjęciaToolStripMenuItem.Image")));
            this.zdjęciaToolStripMenuItem.Name = "zdjęciaToolStripMenuItem";
            this.zdjęciaToolStripMenuItem.Size = new System.Drawing.Size(246, 22);
            this.zdjęciaToolStripMenuItem.Text = "Zdjecia";
            this.zdjęciaToolStripMenuItem.Click += new System.EventHandler(this.zdjęciaToolStripMenuItem_Click);
            // 
            // SymbolDoSchowka
            // 
            this.SymbolDoSchowka.Image = ((System.Drawing.Image)(resources.GetObject("SymbolDoSchowka.Image")));
            this.SymbolDoSchowka.Name = "SymbolDoSchowka";
            this.SymbolDoSchowka.Size = new System.Drawing.Size(296, 26);
            this.SymbolDoSchowka.Text = "Symbole do schowka";
            this.SymbolDoSchowka.Click += new System.EventHandler(this.SymbolDoSchowka_Click);
            // 
            // EkportZaznacz
            // 
            this.EkportZaznacz.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.ZaznaczWbazie,
            this.ZaznaczTymczasowo,
            this.wSklepieToolStripMenuItem});
            this.EkportZaznacz.Image = ((System.Drawing.Image)(resources.GetObject("EkportZaznacz.Image")));
            this.EkportZaznacz.Name = "EkportZaznacz";
            this.EkportZaznacz.Size = new System.Drawing.Size(296, 26);
            this.EkportZaznacz.Text = "Zaznacz (Export) allegro";
            // 
            // ZaznaczWbazie
            // 
            this.ZaznaczWbazie.Image = ((System.Drawing.Image)(resources.GetObject("ZaznaczWbazie.Image")));
            this.ZaznaczWbazie.Name = "ZaznaczWbazie";
            this.ZaznaczWbazie.Size = new System.Drawing.Size(185, 22);
            this.ZaznaczWbazie.Text = "W bazie";
            this.ZaznaczWbazie.Click += new System.EventHandler(this.ZaznaczWbazie_Click);
            // 
            // ZaznaczTymczasowo
            // 
            this.ZaznaczTymczasowo.Image = ((System.Drawing.Image)(resources.GetObject("ZaznaczTymczasowo.Image")));
            this.ZaznaczTymczasowo.Name = "ZaznaczTymczasowo";
            this.ZaznaczTymczasowo.Size = new System.Drawing.Size(185, 22);
            this.ZaznaczTymczasowo.Text = "Tymczasowo";
            this.ZaznaczTymczasowo.Click += new System.EventHandler(this.ZaznaczTymczasowo_Click);
            // 
            // wSklepieToolStripMenuItem
            // 
            this.wSklepieToolStripMenuItem.Image = ((System.Drawing.Image)(resources.GetObject("wSklepieToolStripMenuItem.Image")));
            this.wSklepieToolStripMenuItem.Name = "wSklepieToolStripMenuItem";
            this.wSklepieToolStripMenuItem.Size = new System.Drawing.Size(185, 22);
            this.wSklepieToolStripMenuItem.Text = "W Sklepie";
            this.wSklepieToolStripMenuItem.Click += new System.EventHandler(this.wSklepieToolStripMenuItem_Click);
            // 
            // OdznaczEksport
            // 
            this.OdznaczEksport.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.OdznaczWbazie,
            this.OdznaczTymczasowo,
            this.wSklepieToolStripMenuItem1});
            this.OdznaczEksport.Image = ((System.Drawing.Image)(resources.GetObject("OdznaczEksport.Image")));
            this.OdznaczEksport.Name = "OdznaczEksport";
            this.OdznaczEksport.Size = new System.Drawing.Size(296, 26);
            this.OdznaczEksport.Text = "Odznacz (Export) allegro";
            // 
            // OdznaczWbazie
            // 
            this.OdznaczWbazie.Image = ((System.Drawing.Image)(resources.GetObject("OdznaczWbazie.Image")));
            this.OdznaczWbazie.Name = "OdznaczWbazie";
            this.OdznaczWbazie.Size = new System.Drawing.Size(188, 22);
            this.OdznaczWbazie.Text = "W bazie";
            this.OdznaczWbazie.Click += new System.EventHandler(this.OdznaczWbazie_Click);
            // 
            // OdznaczTymczasowo
            // 
            this.OdznaczTymczasowo.Image = ((System.Drawing.Image)(resources.GetObject("OdznaczTymczasowo.Image")));
            this.OdznaczTymczasowo.Name = "OdznaczTymczasowo";
            this.OdznaczTymczasowo.Size = new System.Drawing.Size(188, 22);
            this.OdznaczTymczasowo.Text = "Tymczasowo";
            this.OdznaczTymczasowo.Click += new System.EventHandler(this.OdznaczTymczasowo_Click);
            // 
            // wSklepieToolStripMenuItem1
            // 
            this.wSklepieToolStripMenuItem1.Image = ((System.Drawing.Image)(resources.GetObject("wSklepieToolStripMenuItem1.Image")));
            this.wSklepieToolStripMenuItem1.Name = "wSklepieToolStripMenuItem1";
            this.wSklepieToolStripMenuItem1.Size = new System.Drawing.Size(188, 22);
            this.wSklepieToolStripMenuItem1.Text = "W sklepie";
            this.wSklepieToolStripMenuItem1.Click += new System.EventHandler(this.wSklepieToolStripMenuItem1_Click);
            // 
            // EkportZaznaczWybrane
            // 
            this.EkportZaznaczWybrane.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.ZaznaczBazieWybrane,
            this.ZaznaczTymczasowoWybrane});
            this.EkportZaznaczWybrane.Image = ((System.Drawing.Image)(resources.GetObject("EkportZaznaczWybrane.Image")));
            this.EkportZaznaczWybrane.Name = "EkportZaznaczWybrane";
            this.EkportZaznaczWybrane.Size = new System.Drawing.Size(296, 26);
            this.EkportZaznaczWybrane.Text = "Zaznacz (Export) wybrane";
            // 
            // ZaznaczBazieWybrane
            // 
            this.ZaznaczBazieWybrane.Image = ((System.Drawing.Image)(resources.GetObject("ZaznaczBazieWybrane.Image")));
            this.ZaznaczBazieWybrane.Name = "ZaznaczBazieWybrane";
            this.ZaznaczBazieWybrane.Size = new System.Drawing.Size(185, 22);
            this.ZaznaczBazieWybrane.Text = "Baza";
            this.ZaznaczBazieWybrane.Click += new System.EventHandler(this.ZaznaczWbazieWybrane_Click);
            // 
            // ZaznaczTymczasowoWybrane
            // 
            this.ZaznaczTymczasowoWybrane.Image = ((System.Drawing.Image)(resources.GetObject("ZaznaczTymczasowoWybrane.Image")));
            this.ZaznaczTymczasowoWybrane.Name = "ZaznaczTymczasowoWybrane";
            this.ZaznaczTymczasowoWybrane.Size = new System.Drawing.Size(185, 22);
            this.ZaznaczTymczasowoWybrane.Text = "Tymczasowo";
            this.ZaznaczTymczasowoWybrane.Click += new System.EventHandler(this.ZaznaczTymczasowoWybrane_Click);
            // 
            // OdznaczEksportWybrane
            // 
            this.OdznaczEksportWybrane.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.OdznaczWbazieWybrane,
            this.OdznaczTymczasowoWybrane});
            this.OdznaczEksportWybrane.Image = ((System.Drawing.Image)(resources.GetObject("OdznaczEksportWybrane.Image")));
            this.OdznaczEksportWybrane.Name = "OdznaczEksportWybrane";
            this.OdznaczEksportWybrane.Size = new System.Drawing.Size(296, 26);
            this.OdznaczEksportWybrane.Text = "Odznacz (Export) wybrane";
            // 
            // OdznaczWbazieWybrane
            // 
            this.OdznaczWbazieWybrane.Image = ((System.Drawing.Image)(resources.GetObject("OdznaczWbazieWybrane.Image")));
            this.OdznaczWbazieWybrane.Name = "OdznaczWbazieWybrane";
            this.OdznaczWbazieWybrane.Size = new System.Drawing.Size(188, 22);
            this.OdznaczWbazieWybrane.Text = "Baza";
            this.OdznaczWbazieWybrane.Click += new System.EventHandler(this.OdznaczWbazieWybrane_Click);
            // 
            // OdznaczTymczasowoWybrane
            // 
            this.OdznaczTymczasowoWybrane.Image = ((System.Drawing.Image)(resources.GetObject("OdznaczTymczasowoWybrane.Image")));
            this.OdznaczTymczasowoWybrane.Name = "OdznaczTymczasowoWybrane";
            this.OdznaczTymczasowoWybrane.Size = new System.Drawing.Size(188, 22);
            this.OdznaczTymczasowoWybrane.Text = "Tymczasowo";
            this.OdznaczTymczasowoWybrane.Click += new System.EventHandler(this.OdznaczTymczasowoWybrane_Click);
            // 
            // SlownikZastosuj
            // 
            this.SlownikZastosuj.Image = ((System.Drawing.Image)(resources.GetObject("SlownikZastosuj.Image")));
            this.SlownikZastosuj.Name = "SlownikZastosuj";
            this.SlownikZastosuj.Size = new System.Drawing.Size(296, 26);
            this.SlownikZastosuj.Text = "Słownik A2 zastosuj do wybranych";
            this.SlownikZastosuj.Click += new System.EventHandler(this.SlownikZastosuj_Click);
            // 
            // wskażKatalogZeZdjęciamiToolStripMenuItem
            // 
            this.wskażKatalogZeZdjęciamiToolStripMenuItem.Image = ((System.Drawing.Image)(resources.GetObject("wskażKatalogZeZdjęciamiToolStripMenuItem.Image")));
            this.wskażKatalogZeZdjęciamiToolStripMenuItem.Name = "wskażKatalogZeZdjęciamiToolStripMenuItem";
            this.wskażKatalogZeZdjęciamiToolStripMenuItem.Size = new System.Drawing.Size(296, 26);
            this.wskażKatalogZeZdjęciamiToolStripMenuItem.Text = "Wskaż katalog ze zdjęciamir";
            this.wskażKatalogZeZdjęciamiToolStripMenuItem.Click += new System.EventHandler(this.wskażKatalogZeZdjęciamiToolStripMenuItem_Click);
            // 
            // usuńZdjęciaZDyskuLokalnegoToolStripMenuItem
            // 
            this.usuńZdjęciaZDyskuLokalnegoToolStripMenuItem.Image = ((System.Drawing.Image)(resources.GetObject("usuńZdjęciaZDyskuLokalnegoToolStripMenuItem.Image")));
            this.usuńZdjęciaZDyskuLokalnegoToolStripMenuItem.Name = "usuńZdjęciaZDyskuLokalnegoToolStripMenuItem";
            this.usuńZdjęciaZDyskuLokalnegoToolStripMenuItem.Size = new System.Drawing.Size(296, 26);
            this.usuńZdjęciaZDyskuLokalnegoToolStripMenuItem.Text = "Usuń zdjęcia z dysku lokalnego";
            this.usuńZdjęciaZDyskuLokalnegoToolStripMenuItem.Click += new System.EventHandler(this.usuńZdjęciaZDyskuLokalnegoToolStripMenuItem_Click);
            // 
            // zdublowanePNToolStripMenuItem
            // 
            this.zdublowanePNToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.odznaczWBazieToolStripMenuItem,
            this.usuńProduktyToolStripMenuItem});
            this.zdublowanePNToolStripMenuItem.Image = ((System.Drawing.Image)(resources.GetObject("zdublowanePNToolStripMenuItem.Image")));
            this.zdublowanePNToolStripMenuItem.Name = "zdublowanePNToolStripMenuItem";
            this.zdublowanePNToolStripMenuItem.Size = new System.Drawing.Size(296, 26);
            this.zdublowanePNToolStripMenuItem.Text = "Zdublowane nazwy/kody produktow";
            // 
            // odznaczWBazieToolStripMenuItem
            // 
            this.odznaczWBazieToolStripMenuItem.Image = ((System.Drawing.Image)(resources.GetObject("odznaczWBazieToolStripMenuItem.Image")));
            this.odznaczWBazieToolStripMenuItem.Name = "odznaczWBazieToolStripMenuItem";
            this.odznaczWBazieToolStripMenuItem.Size = new System.Drawing.Size(161, 22);
            this.odznaczWBazieToolStripMenuItem.Text = "Odznacz w Bazie";
            this.odznaczWBazieToolStripMenuItem.Click += new System.EventHandler(this.odznaczWBazieToolStripMenuItem_Click);
            // 
            // usuńProduktyToolStripMenuItem
            // 
            this.usuńProduktyToolStripMenuItem.Image = ((System.Drawing.Image)(resources.GetObject("usuńProduktyToolStripMenuItem.Image")));
            this.usuńProduktyToolStripMenuItem.Name = "usuńProduktyToolStripMenuItem";
            this.usuńProduktyToolStripMenuItem.Size = new System.Drawing.Size(161, 22);
            this.usuńProduktyToolStripMenuItem.Text = "Usuń produkty";
            this.usuńProduktyToolStripMenuItem.Click += new System.EventHandler(this.usuńProduktyToolStripMenuItem_Click);
            // 
            // produktyBezKategoriiToolStripMenuItem
            // 
            this.produktyBezKategoriiToolStripMenuItem.Image = ((System.Drawing.Image)(resources.GetObject("produktyBezKategoriiToolStripMenuItem.Image")));
            this.produktyBezKategoriiToolStripMenuItem.Name = "produktyBezKategoriiToolStripMenuItem";
            this.produktyBezKategoriiToolStripMenuItem.Size = new System.Drawing.Size(296, 26);
            this.produktyBezKategoriiToolStripMenuItem.Text = "Odznacz produkty bez wskazanej kategorii";
            this.produktyBezKategoriiToolStripMenuItem.Click += new System.EventHandler(this.produktyBezKategoriiToolStripMenuItem_Click);
            // 
            // aktualizacjaToolStripMenuItem
            // 
            this.aktualizacjaToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.dokładnaToolStripMenuItem,
            this.przyrostowaToolStripMenuItem,
            this.szybkaToolStripMenuItem});
            this.aktualizacjaToolStripMenuItem.Image = ((System.Drawing.Image)(resources.GetObject("aktualizacjaToolStripMenuItem.Image")));
            this.aktualizacjaToolStripMenuItem.Name = "aktualizacjaToolStripMenuItem";
            this.aktualizacjaToolStripMenuItem.Size = new System.Drawing.Size(296, 26);
            this.aktualizacjaToolStripMenuItem.Text = "Aktualizacja";
            // 
            // dokładnaToolStripMenuItem
            // 
            this.dokładnaToolStripMenuItem.Image = ((System.Drawing.Image)(resources.GetObject("dokładnaToolStripMenuItem.Image")));
            this.dokładnaToolStripMenuItem.Name = "dokładnaToolStripMenuItem";
            this.dokładnaToolStripMenuItem.Size = new System.Drawing.Size(138, 22);
            this.dokładnaToolStripMenuItem.Text = "Dokładna";
            this.dokładnaToolStripMenuItem.Click += new System.EventHandler(this.dokładnaToolStripMenuItem_Click);
            // 
            // przyrostowaToolStripMenuItem
            // 
            this.przyrostowaToolStripMenuItem.Image = ((System.Drawing.Image)(resources.GetObject("przyrostowaToolStripMenuItem.Image")));
            this.przyrostowaToolStripMenuItem.Name = "przyrostowaToolStripMenuItem";
            this.przyrostowaToolStripMenuItem.Size = new System.Drawing.Size(138, 22);
            this.przyrostowaToolStripMenuItem.Text = "Przyrostowa";
            this.przyrostowaToolStripMenuItem.Click += new System.EventHandler(this.przyrostowaToolStripMenuItem_Click);
            // 
            // szybkaToolStripMenuItem
            // 
            this.szybkaToolStripMenuItem.Image = ((System.Drawing.Image)(resources.GetObject("szybkaToolStripMenuItem.Image")));
            this.szybkaToolStripMenuItem.Name = "szybkaToolStripMenuItem";
            this.szybkaToolStripMenuItem.Size = new System.Drawing.Size(138, 22);
            this.szybkaToolStripMenuItem.Text = "Szybka synchronizacja";
            this.szybkaToolStripMenuItem.Click += new System.EventHandler(this.szybkaToolStripMenuItem_Click);
            // 
            // skasujInformacjęOProduktachWSklepieToolStripMenuItem
            // 
            this.skasujInformacjęOProduktachWSklepieToolStripMenuItem.Image = ((System.Drawing.Image)(resources.GetObject("skasujInformacjęOProduktachWSklepieToolStripMenuItem.Image")));
            this.skasujInformacjęOProduktachWSklepieToolStripMenuItem.Name = "skasujInformacjęOProduktachWSklepieToolStripMenuItem";
            this.skasujInformacjęOProduktachWSklepieToolStripMenuItem.Size = new System.Drawing.Size(296, 26);
            this.skasujInformacjęOProduktachWSklepieToolStripMenuItem.Text = "Skasuj informację o produktach w sklepie";
            this.skasujInformacjęOProduktachWSklepieToolStripMenuItem.Click += new System.EventHandler(this.skasujInformacjęOProduktachWSklepieToolStripMenuItem_Click);
            // 
            // listaKolumnToolStripMenuItem
            // 
            this.listaKolumnToolStripMenuItem.Image = ((System.Drawing.Image)(resources.GetObject("listaKolumnToolStripMenuItem.Image")));
            this.listaKolumnToolStripMenuItem.Name = "listaKolumnToolStripMenuItem";
            this.listaKolumnToolStripMenuItem.Size = new System.Drawing.Size(296, 26);
            this.listaKolumnToolStripMenuItem.Text = "Lista kolumn";
            this.listaKolumnToolStripMenuItem.Click += new System.EventHandler(this.listaKolumnToolStripMenuItem_Click);
            // 
            // pcNoEntry
            // 
            this.pcNoEntry.Image = ((System.Drawing.Image)(resources.GetObject("pcNoEntry.Image")));
            this.pcNoEntry.Location = new System.Drawing.Point(0, 0);
            this.pcNoEntry.Name = "pcNoEntry";
            this.pcNoEntry.Size = new System.Drawing.Size(256, 256);
            this.pcNoEntry.TabIndex = 1;
            this.pcNoEntry.TabStop = false;
            this.pcNoEntry.Visible = false;
            // 
            // imageList
            // 
            this.imageList.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imageList.ImageStream")));
            this.imageList.TransparentColor = System.Drawing.Color.Transparent;
            this.imageList.Images.SetKeyName(0, "outline_emoji_object_black_24dp.png");
            // 
            // bWzaznaczEksport
            // 
            this.bWzaznaczEksport.WorkerReportsProgress = true;
            this.bWzaznaczEksport.DoWork += new System.ComponentModel.DoWorkEventHandler(this.bWzaznaczEksport_DoWork);
            this.bWzaznaczEksport.ProgressChanged += new System.ComponentModel.ProgressChangedEventHandler(this.bWzaznaczEksport_ProgressChanged);
            this.bWzaznaczEksport.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.bWzaznaczEksport_RunWorkerCompleted);
            // 
            // bWzaznaczEksportWybrane
            // 
            this.bWzaznaczEksportWybrane.WorkerReportsProgress = true;
            this.bWzaznaczEksportWybrane.DoWork += new System.ComponentModel.DoWorkEventHandler(this.bWzaznaczEksportWybrane_DoWork);
            this.bWzaznaczEksportWybrane.ProgressChanged += new System.ComponentModel.ProgressChangedEventHandler(this.bWzaznaczEksportWybrane_ProgressChanged);
            this.bWzaznaczEksportWybrane.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.bWzaznaczEksportWybrane_RunWorkerCompleted);
            // 
            // bWslownik
            // 
            this.bWslownik.WorkerReportsProgress = true;
            this.bWslownik.DoWork += new System.ComponentModel.DoWorkEventHandler(this.bWslownik_DoWork);
            this.bWslownik.ProgressChanged += new System.ComponentModel.ProgressChangedEventHandler(this.bWslownik_ProgressChanged);
            this.bWslownik.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.bWslownik_RunWorkerCompleted);
            // 
            // fBDkatalog
            // 
            this.fBDkatalog.Description = "Wskaż folder zawierający zdjęcia";
            // 
            // bWusuwanie
            // 
            this.bWusuwanie.WorkerReportsProgress = true;
            this.bWusuwanie.DoWork += new System.ComponentModel.DoWorkEventHandler(this.bWusuwanie_DoWork);
            this.bWusuwanie.ProgressChanged += new System.ComponentModel.ProgressChangedEventHandler(this.bWusuwanie_ProgressChanged);
            this.bWusuwanie.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.bWusuwanie_RunWorkerCompleted);
            // 
            // bWusuwanieImg
            // 
            this.bWusuwanieImg.WorkerReportsProgress = true;
            this.bWusuwanieImg.DoWork += new System.ComponentModel.DoWorkEventHandler(this.bWusunImg_DoWork);
            this.bWusuwanieImg.ProgressChanged += new System.ComponentModel.ProgressChangedEventHandler(this.bWusunImg_ProgressChanged);
            this.bWusuwanieImg.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.bWusunImg_RunWorkerCompleted);
            // 
            // bWPN
            // 
            this.bWPN.WorkerReportsProgress = true;
            this.bWPN.DoWork += new System.ComponentModel.DoWorkEventHandler(this.bWPN_DoWork);
            this.bWPN.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.bWPN_RunWorkerCompleted);
            // 
            // bWbezkategorii
            // 
            this.bWbezkategorii.WorkerReportsProgress = true;
            this.bWbezkategorii.WorkerSupportsCancellation = true;
            this.bWbezkategorii.DoWork += new System.ComponentModel.DoWorkEventHandler(this.bWbezkategorii_DoWork);
            this.bWbezkategorii.ProgressChanged += new System.ComponentModel.ProgressChangedEventHandler(this.bWbezkategorii_ProgressChanged);
            this.bWbezkategorii.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.bWbezkategorii_RunWorkerCompleted);
            // 
            // bwUniwersalny
            // 
            this.bwUniwersalny.WorkerReportsProgress = true;
            this.bwUniwersalny.WorkerSupportsCancellation = true;
            this.bwUniwersalny.DoWork += new System.ComponentModel.DoWorkEventHandler(this.bwUniwersalny_DoWork);
            this.bwUniwersalny.ProgressChanged += new System.ComponentModel.ProgressChangedEventHandler(this.bwUniwersalny_ProgressChanged);
            this.bwUniwersalny.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.bwUniwersalny_RunWorkerCompleted);
            // 
            // cMSopis
            // 
            this.cMSopis.ImageScalingSize = new System.Drawing.Size(20, 20);
            this.cMSopis.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.pokażParametryToolStripMenuItem,
            this.usuńParametrToolStripMenuItem,
            this.zmodyfikujOpisProduktuToolStripMenuItem});
            this.cMSopis.Name = "cMSopis";
            this.cMSopis.Size = new System.Drawing.Size(217, 82);
            // 
            // pokażParametryToolStripMenuItem
            // 
            this.pokażParametryToolStripMenuItem.Image = ((System.Drawing.Image)(resources.GetObject("pokażParametryToolStripMenuItem.Image")));
            this.pokażParametryToolStripMenuItem.Name = "pokażParametryToolStripMenuItem";
            this.pokażParametryToolStripMenuItem.Size = new System.Drawing.Size(216, 26);
            this.pokażParametryToolStripMenuItem.Text = "Pokaż parametry";
            this.pokażParametryToolStripMenuItem.Click += new System.EventHandler(this.pokażParametryToolStripMenuItem_Click);
            // 
            // usuńParametrToolStripMenuItem
            // 
            this.usuńParametrToolStripMenuItem.Image = ((System.Drawing.Image)(resources.GetObject("usuńParametrToolStripMenuItem.Image")));
            this.usuńParametrToolStripMenuItem.Name = "usuńParametrToolStripMenuItem";
            this.usuńParametrToolStripMenuItem.Size = new System.Drawing.Size(216, 26);
            this.usuńParametrToolStripMenuItem.Text = "Usuń parametr z opisu";
            this.usuńParametrToolStripMenuItem.Click += new System.EventHandler(this.usuńParametrToolStripMenuItem_Click);
            // 
            // zmodyfikujOpisProduktuToolStripMenuItem
            // 
            this.zmodyfikujOpisProduktuToolStripMenuItem.Image = ((System.Drawing.Image)(resources.GetObject("zmodyfikujOpisProduktuToolStripMenuItem.Image")));
            this.zmodyfikujOpisProduktuToolStripMenuItem.Name = "zmodyfikujOpisProduktuToolStripMenuItem";
            this.zmodyfikujOpisProduktuToolStripMenuItem.Size = new System.Drawing.Size(216, 26);
            this.zmodyfikujOpisProduktuToolStripMenuItem.Text = "Zmodyfikuj opis produktu";
            this.zmodyfikujOpisProduktuToolStripMenuItem.Click += new System.EventHandler(this.zmodyfikujOpisProduktuToolStripMenuItem_Click);
            // 
            // a2c_produkty
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.ClientSize = new System.Drawing.Size(1578, 601);
            this.Controls.Add(this.panelMain);
            this.Controls.Add(this.statusStrip1);
            this.HelpButton = true;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "a2c_produkty";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "a2c_produkty";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.a2c_produkty_FormClosing);
            this.Load += new System.EventHandler(this.a2c_produkty_Load);
            this.HelpRequested += new System.Windows.Forms.HelpEventHandler(this.a2c_produkty_HelpRequested);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.a2c_produkty_KeyDown);
            this.statusStrip1.ResumeLayout(false);
            this.statusStrip1.PerformLayout();
            this.panelMain.ResumeLayout(false);
            this.tLPanel.ResumeLayout(false);
            this.panelImages.ResumeLayout(false);
            this.gBimages.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dGVimg.MasterTemplate)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dGVimg)).EndInit();
            this.gBopis.ResumeLayout(false);
            this.tLPprodukty.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dGProdukty.MasterTemplate)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dGProdukty)).EndInit();
            this.cMSzadania.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pcNoEntry)).EndInit();
            this.cMSopis.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
    }
}
