namespace allegro_api.Formatki
{
    partial class a_aukcje_nowe
    {
        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(a_aukcje_nowe));
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle21 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle22 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle23 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle24 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle25 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle26 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle27 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle28 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle29 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle30 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle31 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle32 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle33 = new System.Windows.Forms.DataGridViewCellStyle();
            this.rBnazwa = new System.Windows.Forms.RadioButton();
            this.statusStrip1 = new System.Windows.Forms.StatusStrip();
            this.tSPBar = new System.Windows.Forms.ToolStripProgressBar();
            this.tSSLabel = new System.Windows.Forms.ToolStripStatusLabel();
            this.rBsymbol = new System.Windows.Forms.RadioButton();
            this.panel1 = new System.Windows.Forms.Panel();
            this.rBgrupa = new System.Windows.Forms.RadioButton();
            this.rBcennik = new System.Windows.Forms.RadioButton();
            this.rBproducent = new System.Windows.Forms.RadioButton();
            this.rBszablon = new System.Windows.Forms.RadioButton();
            this.rBnumer = new System.Windows.Forms.RadioButton();
            this.rBwystawione = new System.Windows.Forms.RadioButton();
            this.chkAktualizujKolumne = new System.Windows.Forms.CheckBox();
            this.rBkategoria = new System.Windows.Forms.RadioButton();
            this.lbSzukaj = new System.Windows.Forms.Label();
            this.butSzukaj = new System.Windows.Forms.Button();
            this.txtSzukaj = new System.Windows.Forms.TextBox();
            this.bWexport = new System.ComponentModel.BackgroundWorker();
            this.bWload = new System.ComponentModel.BackgroundWorker();
            this.panel = new System.Windows.Forms.Panel();
            this.tLPpro = new System.Windows.Forms.TableLayoutPanel();
            this.butExport = new System.Windows.Forms.Button();
            this.butPrzerwij = new System.Windows.Forms.Button();
            this.dGProdukty = new System.Windows.Forms.DataGridView();
            this.contextMenuStrip1 = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.odznaczDoEkspotruToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.odznaczWybraneDoEkspotruToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.zaznaczDoEksportuToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.zaznaczWybraneDoEksportuToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.aktualizacjaToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.cenToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.ilośćPrzedmiotówToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.calaOfertaToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.przyrostowaToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.sprawdźAukcjeToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.edytujOpisToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.pobierzPolaDodatkoweToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.bwZaznacz = new System.ComponentModel.BackgroundWorker();
            this.Id = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Produkt = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Wirtualne = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Wystaw = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.Sklep = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.WystawKupTeraz = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.DataWystawienia = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.CzasTrwania = new System.Windows.Forms.DataGridViewComboBoxColumn();
            this.WysylkaWCiagu = new System.Windows.Forms.DataGridViewComboBoxColumn();
            this.Aukcja = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.AktData = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.AktIlosc = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.AktCena = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Symbol = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.EAN = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Nazwa = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.jm = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Sprzedano = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.StanProgram = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ProcentStanow = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Ilosc = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.CenaBrutto = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.KupTeraz = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.KrotkiOpis = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Opis = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.OpisAllegro = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.waga = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.VAT = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Kategoria = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.KategoriaAllegro = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.KategoriaSklepuAllegro = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Producent = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.PartNo = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.DystrybutorId = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Skrocony = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Uwagi = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Wyroznik = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Szablon = new System.Windows.Forms.DataGridViewComboBoxColumn();
            this.Cennik = new System.Windows.Forms.DataGridViewComboBoxColumn();
            this.WarunkiReklamacji = new System.Windows.Forms.DataGridViewComboBoxColumn();
            this.WarunkiZwrotow = new System.Windows.Forms.DataGridViewComboBoxColumn();
            this.Gwarancja = new System.Windows.Forms.DataGridViewComboBoxColumn();
            this.statusStrip1.SuspendLayout();
            this.panel1.SuspendLayout();
            this.panel.SuspendLayout();
            this.tLPpro.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dGProdukty)).BeginInit();
            this.contextMenuStrip1.SuspendLayout();
            this.SuspendLayout();
            // 
            // rBnazwa
            // 
            this.rBnazwa.AutoSize = true;
            this.rBnazwa.Location = new System.Drawing.Point(167, 38);
            this.rBnazwa.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.rBnazwa.Name = "rBnazwa";
            this.rBnazwa.Size = new System.Drawing.Size(71, 21);
            this.rBnazwa.TabIndex = 4;
            this.rBnazwa.Text = "Nazwa";
            this.rBnazwa.UseVisualStyleBackColor = true;
            this.rBnazwa.CheckedChanged += new System.EventHandler(this.rBsymbol_CheckedChanged);
            // 
            // statusStrip1
            // 
            this.statusStrip1.ImageScalingSize = new System.Drawing.Size(20, 20);
            this.statusStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tSPBar,
            this.tSSLabel});
            this.statusStrip1.Location = new System.Drawing.Point(0, 685);
            this.statusStrip1.Name = "statusStrip1";
            this.statusStrip1.Padding = new System.Windows.Forms.Padding(1, 0, 19, 0);
            this.statusStrip1.Size = new System.Drawing.Size(1341, 28);
            this.statusStrip1.TabIndex = 2;
            this.statusStrip1.Text = "statusStrip1";
            // 
            // tSPBar
            // 
            this.tSPBar.Name = "tSPBar";
            this.tSPBar.Size = new System.Drawing.Size(133, 20);
            // 
            // tSSLabel
            // 
            this.tSSLabel.Name = "tSSLabel";
            this.tSSLabel.Size = new System.Drawing.Size(29, 22);
            this.tSSLabel.Text = "info";
            // 
            // rBsymbol
            // 
            this.rBsymbol.AutoSize = true;
            this.rBsymbol.Checked = true;
            this.rBsymbol.Location = new System.Drawing.Point(72, 38);
            this.rBsymbol.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.rBsymbol.Name = "rBsymbol";
            this.rBsymbol.Size = new System.Drawing.Size(75, 21);
            this.rBsymbol.TabIndex = 3;
            this.rBsymbol.TabStop = true;
            this.rBsymbol.Text = "Symbol";
            this.rBsymbol.UseVisualStyleBackColor = true;
            this.rBsymbol.CheckedChanged += new System.EventHandler(this.rBsymbol_CheckedChanged);
            // 
            // panel1
            // 
            this.tLPpro.SetColumnSpan(this.panel1, 2);
            this.panel1.Controls.Add(this.rBgrupa);
            this.panel1.Controls.Add(this.rBcennik);
            this.panel1.Controls.Add(this.rBproducent);
            this.panel1.Controls.Add(this.rBszablon);
            this.panel1.Controls.Add(this.rBnumer);
            this.panel1.Controls.Add(this.rBwystawione);
            this.panel1.Controls.Add(this.chkAktualizujKolumne);
            this.panel1.Controls.Add(this.rBkategoria);
            this.panel1.Controls.Add(this.rBnazwa);
            this.panel1.Controls.Add(this.rBsymbol);
            this.panel1.Controls.Add(this.lbSzukaj);
            this.panel1.Controls.Add(this.butSzukaj);
            this.panel1.Controls.Add(this.txtSzukaj);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel1.Location = new System.Drawing.Point(4, 4);
            this.panel1.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(1333, 66);
            this.panel1.TabIndex = 3;
            // 
            // rBgrupa
            // 
            this.rBgrupa.AutoSize = true;
            this.rBgrupa.Location = new System.Drawing.Point(957, 38);
            this.rBgrupa.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.rBgrupa.Name = "rBgrupa";
            this.rBgrupa.Size = new System.Drawing.Size(111, 21);
            this.rBgrupa.TabIndex = 12;
            this.rBgrupa.TabStop = true;
            this.rBgrupa.Text = "Dostawa";
            this.rBgrupa.UseVisualStyleBackColor = true;
            // 
            // rBcennik
            // 
            this.rBcennik.AutoSize = true;
            this.rBcennik.Location = new System.Drawing.Point(871, 38);
            this.rBcennik.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.rBcennik.Name = "rBcennik";
            this.rBcennik.Size = new System.Drawing.Size(72, 21);
            this.rBcennik.TabIndex = 11;
            this.rBcennik.Text = "Cennik";
            this.rBcennik.UseVisualStyleBackColor = true;
            // 
            // rBproducent
            // 
            this.rBproducent.AutoSize = true;
            this.rBproducent.Location = new System.Drawing.Point(764, 38);
            this.rBproducent.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.rBproducent.Name = "rBproducent";
            this.rBproducent.Size = new System.Drawing.Size(94, 21);
            this.rBproducent.TabIndex = 10;
            this.rBproducent.Text = "Producent";
            this.rBproducent.UseVisualStyleBackColor = true;
            // 
            // rBszablon
            // 
            this.rBszablon.AutoSize = true;
            this.rBszablon.Location = new System.Drawing.Point(619, 38);
            this.rBszablon.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.rBszablon.Name = "rBszablon";
            this.rBszablon.Size = new System.Drawing.Size(132, 21);
            this.rBszablon.TabIndex = 9;
            this.rBszablon.Text = "Szablon Aukcji";
            this.rBszablon.UseVisualStyleBackColor = true;
            // 
            // rBnumer
            // 
            this.rBnumer.AutoSize = true;
            this.rBnumer.Location = new System.Drawing.Point(500, 38);
            this.rBnumer.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.rBnumer.Name = "rBnumer";
            this.rBnumer.Size = new System.Drawing.Size(111, 21);
            this.rBnumer.TabIndex = 8;
            this.rBnumer.Text = "Nr oferty";
            this.rBnumer.UseVisualStyleBackColor = true;
            this.rBnumer.CheckedChanged += new System.EventHandler(this.rBsymbol_CheckedChanged);
            // 
            // rBwystawione
            // 
            this.rBwystawione.AutoSize = true;
            this.rBwystawione.Location = new System.Drawing.Point(359, 38);
            this.rBwystawione.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.rBwystawione.Name = "rBwystawione";
            this.rBwystawione.Size = new System.Drawing.Size(138, 21);
            this.rBwystawione.TabIndex = 7;
            this.rBwystawione.Text = "Wystawione";
            this.rBwystawione.UseVisualStyleBackColor = true;
            this.rBwystawione.CheckedChanged += new System.EventHandler(this.rBsymbol_CheckedChanged);
            // 
            // chkAktualizujKolumne
            // 
            this.chkAktualizujKolumne.AutoSize = true;
            this.chkAktualizujKolumne.Location = new System.Drawing.Point(804, 11);
            this.chkAktualizujKolumne.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.chkAktualizujKolumne.Name = "chkAktualizujKolumne";
            this.chkAktualizujKolumne.Size = new System.Drawing.Size(204, 21);
            this.chkAktualizujKolumne.TabIndex = 6;
            this.chkAktualizujKolumne.Text = "Powiązane z wersjami";
            this.chkAktualizujKolumne.UseVisualStyleBackColor = true;
            // 
            // rBkategoria
            // 
            this.rBkategoria.AutoSize = true;
            this.rBkategoria.Location = new System.Drawing.Point(261, 38);
            this.rBkategoria.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.rBkategoria.Name = "rBkategoria";
            this.rBkategoria.Size = new System.Drawing.Size(90, 21);
            this.rBkategoria.TabIndex = 5;
            this.rBkategoria.Text = "Kategoria";
            this.rBkategoria.UseVisualStyleBackColor = true;
            this.rBkategoria.CheckedChanged += new System.EventHandler(this.rBsymbol_CheckedChanged);
            // 
            // lbSzukaj
            // 
            this.lbSzukaj.AutoSize = true;
            this.lbSzukaj.Location = new System.Drawing.Point(12, 10);
            this.lbSzukaj.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lbSzukaj.Name = "lbSzukaj";
            this.lbSzukaj.Size = new System.Drawing.Size(50, 17);
            this.lbSzukaj.TabIndex = 2;
            this.lbSzukaj.Text = "Szukaj:";
            // 
            // butSzukaj
            // 
            this.butSzukaj.Location = new System.Drawing.Point(485, 2);
            this.butSzukaj.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.butSzukaj.Name = "butSzukaj";
            this.butSzukaj.Size = new System.Drawing.Size(143, 28);
            this.butSzukaj.TabIndex = 1;
            this.butSzukaj.Text = "Szukaj";
            this.butSzukaj.UseVisualStyleBackColor = true;
            this.butSzukaj.Visible = false;
            // 
            // txtSzukaj
            // 
            this.txtSzukaj.Location = new System.Drawing.Point(72, 6);
            this.txtSzukaj.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.txtSzukaj.Name = "txtSzukaj";
            this.txtSzukaj.Size = new System.Drawing.Size(281, 22);
            this.txtSzukaj.TabIndex = 0;
            this.txtSzukaj.TextChanged += new System.EventHandler(this.txtSzukaj_TextChanged);
            // 
            // bWexport
            // 
            this.bWexport.WorkerReportsProgress = true;
            this.bWexport.WorkerSupportsCancellation = true;
            this.bWexport.DoWork += new System.ComponentModel.DoWorkEventHandler(this.bWexport_DoWork);
            this.bWexport.ProgressChanged += new System.ComponentModel.ProgressChangedEventHandler(this.bWexport_ProgressChanged);
            this.bWexport.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.bWexport_RunWorkerCompleted);
            // 
            // bWload
            // 
            this.bWload.WorkerReportsProgress = true;
            this.bWload.WorkerSupportsCancellation = true;
            this.bWload.DoWork += new System.ComponentModel.DoWorkEventHandler(this.bWload_DoWork);
            this.bWload.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.bWload_RunWorkerCompleted);
            // 
            // panel
            // 
            this.panel.Controls.Add(this.tLPpro);
            this.panel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel.Location = new System.Drawing.Point(0, 0);
            this.panel.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.panel.Name = "panel";
            this.panel.Size = new System.Drawing.Size(1341, 685);
            this.panel.TabIndex = 3;
            // 
            // tLPpro
            // 
            this.tLPpro.ColumnCount = 2;
            this.tLPpro.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tLPpro.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tLPpro.Controls.Add(this.butExport, 0, 2);
            this.tLPpro.Controls.Add(this.butPrzerwij, 1, 2);
            this.tLPpro.Controls.Add(this.dGProdukty, 0, 1);
            this.tLPpro.Controls.Add(this.panel1, 0, 0);
            this.tLPpro.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tLPpro.Location = new System.Drawing.Point(0, 0);
            this.tLPpro.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.tLPpro.Name = "tLPpro";
            this.tLPpro.RowCount = 3;
            this.tLPpro.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 74F));
            this.tLPpro.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tLPpro.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 57F));
            this.tLPpro.Size = new System.Drawing.Size(1341, 685);
            this.tLPpro.TabIndex = 0;
            // 
            // butExport
            // 
            this.butExport.Enabled = false;
            this.butExport.Image = ((System.Drawing.Image)(resources.GetObject("butExport.Image")));
            this.butExport.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.butExport.Location = new System.Drawing.Point(4, 632);
            this.butExport.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.butExport.Name = "butExport";
            this.butExport.Size = new System.Drawing.Size(180, 48);
            this.butExport.TabIndex = 1;
            this.butExport.Text = "Zapisz";
            this.butExport.UseVisualStyleBackColor = true;
            this.butExport.Click += new System.EventHandler(this.butExport_Click);
            // 
            // butPrzerwij
            // 
            this.butPrzerwij.Enabled = false;
            this.butPrzerwij.Image = ((System.Drawing.Image)(resources.GetObject("butPrzerwij.Image")));
            this.butPrzerwij.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.butPrzerwij.Location = new System.Drawing.Point(674, 632);
            this.butPrzerwij.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.butPrzerwij.Name = "butPrzerwij";
            this.butPrzerwij.Size = new System.Drawing.Size(180, 48);
            this.butPrzerwij.TabIndex = 0;
            this.butPrzerwij.Text = "Przerwij";
            this.butPrzerwij.UseVisualStyleBackColor = true;
            this.butPrzerwij.Click += new System.EventHandler(this.butPrzerwij_Click);
            // 
            // dGProdukty
            // 
            this.dGProdukty.AllowUserToAddRows = false;
            this.dGProdukty.AllowUserToDeleteRows = false;
            this.dGProdukty.AllowUserToOrderColumns = true;
            this.dGProdukty.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.dGProdukty.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dGProdukty.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.Id,
            this.Produkt,
            this.Wirtualne,
            this.Wystaw,
            this.Sklep,
            this.WystawKupTeraz,
            this.DataWystawienia,
            this.CzasTrwania,
            this.WysylkaWCiagu,
            this.Aukcja,
            this.AktData,
            this.AktIlosc,
            this.AktCena,
            this.Symbol,
            this.EAN,
            this.Nazwa,
            this.jm,
            this.Sprzedano,
            this.StanProgram,
            this.ProcentStanow,
            this.Ilosc,
            this.CenaBrutto,
            this.KupTeraz,
            this.KrotkiOpis,
            this.Opis,
            this.OpisAllegro,
            this.waga,
            this.VAT,
            this.Kategoria,
            this.KategoriaAllegro,
            this.KategoriaSklepuAllegro,
            this.Producent,
            this.PartNo,
            this.DystrybutorId,
            this.Skrocony,
            this.Uwagi,
            this.Wyroznik,
            this.Szablon,
            this.Cennik,
            this.WarunkiReklamacji,
            this.WarunkiZwrotow,
            this.Gwarancja});
            this.tLPpro.SetColumnSpan(this.dGProdukty, 2);
            this.dGProdukty.ContextMenuStrip = this.contextMenuStrip1;
            this.dGProdukty.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dGProdukty.Location = new System.Drawing.Point(4, 78);
            this.dGProdukty.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.dGProdukty.Name = "dGProdukty";
            this.dGProdukty.RowHeadersWidth = 51;
            this.dGProdukty.Size = new System.Drawing.Size(1333, 546);
            this.dGProdukty.TabIndex = 2;
            this.dGProdukty.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dGProdukty_CellClick);
            this.dGProdukty.CellValidated += new System.Windows.Forms.DataGridViewCellEventHandler(this.dGProdukty_CellValidated);
            this.dGProdukty.CellValidating += new System.Windows.Forms.DataGridViewCellValidatingEventHandler(this.dGProdukty_CellValidating);
            this.dGProdukty.CellValueChanged += new System.Windows.Forms.DataGridViewCellEventHandler(this.dGProdukty_CellValueChanged);
            this.dGProdukty.DataError += new System.Windows.Forms.DataGridViewDataErrorEventHandler(this.dGProdukty_DataError);
            this.dGProdukty.KeyDown += new System.Windows.Forms.KeyEventHandler(this.dGProdukty_KeyDown);
            // 
            // contextMenuStrip1
            // 
            this.contextMenuStrip1.ImageScalingSize = new System.Drawing.Size(20, 20);
            this.contextMenuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.odznaczDoEkspotruToolStripMenuItem,
            this.odznaczWybraneDoEkspotruToolStripMenuItem,
            this.zaznaczDoEksportuToolStripMenuItem,
            this.zaznaczWybraneDoEksportuToolStripMenuItem,
            this.aktualizacjaToolStripMenuItem,
            this.edytujOpisToolStripMenuItem,
            this.pobierzPolaDodatkoweToolStripMenuItem});
            this.contextMenuStrip1.Name = "contextMenuStrip1";
            this.contextMenuStrip1.Size = new System.Drawing.Size(323, 186);
            // 
            // odznaczDoEkspotruToolStripMenuItem
            // 
            this.odznaczDoEkspotruToolStripMenuItem.Image = ((System.Drawing.Image)(resources.GetObject("odznaczDoEkspotruToolStripMenuItem.Image")));
            this.odznaczDoEkspotruToolStripMenuItem.Name = "odznaczDoEkspotruToolStripMenuItem";
            this.odznaczDoEkspotruToolStripMenuItem.Size = new System.Drawing.Size(322, 26);
            this.odznaczDoEkspotruToolStripMenuItem.Text = "Odznacz wszystko do Eksportu";
            this.odznaczDoEkspotruToolStripMenuItem.Click += new System.EventHandler(this.odznaczDoEkspotruToolStripMenuItem_Click);
            // 
            // odznaczWybraneDoEkspotruToolStripMenuItem
            // 
            this.odznaczWybraneDoEkspotruToolStripMenuItem.Image = ((System.Drawing.Image)(resources.GetObject("odznaczWybraneDoEkspotruToolStripMenuItem.Image")));
            this.odznaczWybraneDoEkspotruToolStripMenuItem.Name = "odznaczWybraneDoEkspotruToolStripMenuItem";
            this.odznaczWybraneDoEkspotruToolStripMenuItem.Size = new System.Drawing.Size(322, 26);
            this.odznaczWybraneDoEkspotruToolStripMenuItem.Text = "Odznacz wybrane do Eksportu";
            this.odznaczWybraneDoEkspotruToolStripMenuItem.Click += new System.EventHandler(this.odznaczWybraneDoEkspotruToolStripMenuItem_Click);
            // 
            // zaznaczDoEksportuToolStripMenuItem
            // 
            this.zaznaczDoEksportuToolStripMenuItem.Image = ((System.Drawing.Image)(resources.GetObject("zaznaczDoEksportuToolStripMenuItem.Image")));
            this.zaznaczDoEksportuToolStripMenuItem.Name = "zaznaczDoEksportuToolStripMenuItem";
            this.zaznaczDoEksportuToolStripMenuItem.Size = new System.Drawing.Size(322, 26);
            this.zaznaczDoEksportuToolStripMenuItem.Text = "Zaznacz do Eksportu";
            this.zaznaczDoEksportuToolStripMenuItem.Click += new System.EventHandler(this.zaznaczDoEksportuToolStripMenuItem_Click);
            // 
            // zaznaczWybraneDoEksportuToolStripMenuItem
            // 
            this.zaznaczWybraneDoEksportuToolStripMenuItem.Image = ((System.Drawing.Image)(resources.GetObject("zaznaczWybraneDoEksportuToolStripMenuItem.Image")));
            this.zaznaczWybraneDoEksportuToolStripMenuItem.Name = "zaznaczWybraneDoEksportuToolStripMenuItem";
            this.zaznaczWybraneDoEksportuToolStripMenuItem.Size = new System.Drawing.Size(322, 26);
            this.zaznaczWybraneDoEksportuToolStripMenuItem.Text = "Zaznacz wybrane do Eksportu";
            this.zaznaczWybraneDoEksportuToolStripMenuItem.Click += new System.EventHandler(this.zaznaczWybraneDoEksportuToolStripMenuItem_Click);
            // 
            // aktualizacjaToolStripMenuItem
            // 
            this.aktualizacjaToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.cenToolStripMenuItem,
            this.ilośćPrzedmiotówToolStripMenuItem,
            this.calaOfertaToolStripMenuItem,
            this.przyrostowaToolStripMenuItem,
            this.sprawdźAukcjeToolStripMenuItem});
            this.aktualizacjaToolStripMenuItem.Image = ((System.Drawing.Image)(resources.GetObject("aktualizacjaToolStripMenuItem.Image")));
            this.aktualizacjaToolStripMenuItem.Name = "aktualizacjaToolStripMenuItem";
            this.aktualizacjaToolStripMenuItem.Size = new System.Drawing.Size(322, 26);
            this.aktualizacjaToolStripMenuItem.Text = "Aktualizacja";
            // 
            // cenToolStripMenuItem
            // 
            this.cenToolStripMenuItem.Image = ((System.Drawing.Image)(resources.GetObject("cenToolStripMenuItem.Image")));
            this.cenToolStripMenuItem.Name = "cenToolStripMenuItem";
            this.cenToolStripMenuItem.Size = new System.Drawing.Size(257, 26);
            this.cenToolStripMenuItem.Text = "Ceny";
            this.cenToolStripMenuItem.Click += new System.EventHandler(this.cenToolStripMenuItem_Click);
            // 
            // ilośćPrzedmiotówToolStripMenuItem
            // 
            this.ilośćPrzedmiotówToolStripMenuItem.Image = ((System.Drawing.Image)(resources.GetObject("ilośćPrzedmiotówToolStripMenuItem.Image")));
            this.ilośćPrzedmiotówToolStripMenuItem.Name = "ilośćPrzedmiotówToolStripMenuItem";
            this.ilośćPrzedmiotówToolStripMenuItem.Size = new System.Drawing.Size(257, 26);
            this.ilośćPrzedmiotówToolStripMenuItem.Text = "Ilość przedmiotów";
            this.ilośćPrzedmiotówToolStripMenuItem.Click += new System.EventHandler(this.ilośćPrzedmiotówToolStripMenuItem_Click);
            // 
            // calaOfertaToolStripMenuItem
            // 
            this.calaOfertaToolStripMenuItem.Image = ((System.Drawing.Image)(resources.GetObject("calaOfertaToolStripMenuItem.Image")));
            this.calaOfertaToolStripMenuItem.Name = "calaOfertaToolStripMenuItem";
            this.calaOfertaToolStripMenuItem.Size = new System.Drawing.Size(257, 26);
            this.calaOfertaToolStripMenuItem.Text = "Cała oferta";
            this.calaOfertaToolStripMenuItem.Click += new System.EventHandler(this.calaOfertaToolStripMenuItem_Click);
            // 
            // przyrostowaToolStripMenuItem
            // 
            this.przyrostowaToolStripMenuItem.Image = ((System.Drawing.Image)(resources.GetObject("przyrostowaToolStripMenuItem.Image")));
            this.przyrostowaToolStripMenuItem.Name = "przyrostowaToolStripMenuItem";
            this.przyrostowaToolStripMenuItem.Size = new System.Drawing.Size(257, 26);
            this.przyrostowaToolStripMenuItem.Text = "Przyrostowa";
            this.przyrostowaToolStripMenuItem.Click += new System.EventHandler(this.przyrostowaToolStripMenuItem_Click);
            // 
            // sprawdźAukcjeToolStripMenuItem
            // 
            this.sprawdźAukcjeToolStripMenuItem.Image = ((System.Drawing.Image)(resources.GetObject("sprawdźAukcjeToolStripMenuItem.Image")));
            this.sprawdźAukcjeToolStripMenuItem.Name = "sprawdźAukcjeToolStripMenuItem";
            this.sprawdźAukcjeToolStripMenuItem.Size = new System.Drawing.Size(257, 26);
            this.sprawdźAukcjeToolStripMenuItem.Text = "Sprawdź aukcje";
            this.sprawdźAukcjeToolStripMenuItem.Click += new System.EventHandler(this.sprawdźAukcjeToolStripMenuItem_Click);
            // 
            // edytujOpisToolStripMenuItem
            // 
            this.edytujOpisToolStripMenuItem.Image = ((System.Drawing.Image)(resources.GetObject("edytujOpisToolStripMenuItem.Image")));
            this.edytujOpisToolStripMenuItem.Name = "edytujOpisToolStripMenuItem";
            this.edytujOpisToolStripMenuItem.Size = new System.Drawing.Size(322, 26);
            this.edytujOpisToolStripMenuItem.Text = "Edytuj empik opis (edytowana kolumna)";
            this.edytujOpisToolStripMenuItem.Click += new System.EventHandler(this.edytujOpisToolStripMenuItem_Click);
            // 
            // pobierzPolaDodatkoweToolStripMenuItem
            // 
            this.pobierzPolaDodatkoweToolStripMenuItem.Image = ((System.Drawing.Image)(resources.GetObject("pobierzPolaDodatkoweToolStripMenuItem.Image")));
            this.pobierzPolaDodatkoweToolStripMenuItem.Name = "pobierzPolaDodatkoweToolStripMenuItem";
            this.pobierzPolaDodatkoweToolStripMenuItem.Size = new System.Drawing.Size(322, 26);
            this.pobierzPolaDodatkoweToolStripMenuItem.Text = "Pobierz pola dodatkowe";
            this.pobierzPolaDodatkoweToolStripMenuItem.Click += new System.EventHandler(this.pobierzPolaDodatkoweToolStripMenuItem_Click);
            // 
            // bwZaznacz
            // 
            this.bwZaznacz.WorkerReportsProgress = true;
            this.bwZaznacz.WorkerSupportsCancellation = true;
            this.bwZaznacz.DoWork += new System.ComponentModel.DoWorkEventHandler(this.bwZaznacz_DoWork);
            this.bwZaznacz.ProgressChanged += new System.ComponentModel.ProgressChangedEventHandler(this.bwZaznacz_ProgressChanged);
            this.bwZaznacz.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.bwZaznacz_RunWorkerCompleted);
            // 
            // Id
            // 
            this.Id.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.ColumnHeader;
            dataGridViewCellStyle21.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle21.Format = "n0";
            dataGridViewCellStyle21.NullValue = null;
            this.Id.DefaultCellStyle = dataGridViewCellStyle21;
            this.Id.HeaderText = "Id";
            this.Id.MinimumWidth = 6;
            this.Id.Name = "Id";
            this.Id.ReadOnly = true;
            this.Id.Width = 48;
            // 
            // Produkt
            // 
            this.Produkt.HeaderText = "Produkt";
            this.Produkt.MinimumWidth = 6;
            this.Produkt.Name = "Produkt";
            this.Produkt.ReadOnly = true;
            this.Produkt.Width = 125;
            // 
            // Wirtualne
            // 
            dataGridViewCellStyle22.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle22.Format = "n2";
            dataGridViewCellStyle22.NullValue = null;
            this.Wirtualne.DefaultCellStyle = dataGridViewCellStyle22;
            this.Wirtualne.HeaderText = "Wirtualne";
            this.Wirtualne.MinimumWidth = 6;
            this.Wirtualne.Name = "Wirtualne";
            this.Wirtualne.ReadOnly = true;
            this.Wirtualne.Width = 125;
            // 
            // Wystaw
            // 
            this.Wystaw.HeaderText = "Wyst.";
            this.Wystaw.MinimumWidth = 6;
            this.Wystaw.Name = "Wystaw";
            this.Wystaw.Width = 125;
            // 
            // Sklep
            // 
            this.Sklep.HeaderText = "Pokaż w sklepie";
            this.Sklep.MinimumWidth = 6;
            this.Sklep.Name = "Sklep";
            this.Sklep.Width = 125;
            // 
            // WystawKupTeraz
            // 
            this.WystawKupTeraz.HeaderText = "Kup teraz";
            this.WystawKupTeraz.MinimumWidth = 6;
            this.WystawKupTeraz.Name = "WystawKupTeraz";
            this.WystawKupTeraz.Width = 125;
            // 
            // DataWystawienia
            // 
            dataGridViewCellStyle23.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle23.Format = "d";
            dataGridViewCellStyle23.NullValue = null;
            this.DataWystawienia.DefaultCellStyle = dataGridViewCellStyle23;
            this.DataWystawienia.HeaderText = "Wyst.";
            this.DataWystawienia.MinimumWidth = 6;
            this.DataWystawienia.Name = "DataWystawienia";
            this.DataWystawienia.Width = 125;
            // 
            // CzasTrwania
            // 
            this.CzasTrwania.HeaderText = "Czas Trwania [dniach]";
            this.CzasTrwania.MinimumWidth = 6;
            this.CzasTrwania.Name = "CzasTrwania";
            this.CzasTrwania.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.CzasTrwania.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            this.CzasTrwania.Width = 125;
            // 
            // WysylkaWCiagu
            // 
            this.WysylkaWCiagu.HeaderText = "Wysyłka w [dni]";
            this.WysylkaWCiagu.MinimumWidth = 6;
            this.WysylkaWCiagu.Name = "WysylkaWCiagu";
            this.WysylkaWCiagu.Width = 125;
            // 
            // Aukcja
            // 
            dataGridViewCellStyle24.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle24.Format = "n0";
            dataGridViewCellStyle24.NullValue = null;
            this.Aukcja.DefaultCellStyle = dataGridViewCellStyle24;
            this.Aukcja.HeaderText = "Aukcja";
            this.Aukcja.MinimumWidth = 6;
            this.Aukcja.Name = "Aukcja";
            this.Aukcja.Width = 125;
            // 
            // AktData
            // 
            dataGridViewCellStyle25.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle25.Format = "d";
            dataGridViewCellStyle25.NullValue = null;
            this.AktData.DefaultCellStyle = dataGridViewCellStyle25;
            this.AktData.HeaderText = "Akt. Data";
            this.AktData.MinimumWidth = 6;
            this.AktData.Name = "AktData";
            this.AktData.ReadOnly = true;
            this.AktData.Width = 125;
            // 
            // AktIlosc
            // 
            dataGridViewCellStyle26.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle26.Format = "n0";
            dataGridViewCellStyle26.NullValue = null;
            this.AktIlosc.DefaultCellStyle = dataGridViewCellStyle26;
            this.AktIlosc.HeaderText = "Akt. Ilość";
            this.AktIlosc.MinimumWidth = 6;
            this.AktIlosc.Name = "AktIlosc";
            this.AktIlosc.ReadOnly = true;
            this.AktIlosc.Width = 125;
            // 
            // AktCena
            // 
            dataGridViewCellStyle27.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle27.Format = "n2";
            dataGridViewCellStyle27.NullValue = null;
            this.AktCena.DefaultCellStyle = dataGridViewCellStyle27;
            this.AktCena.HeaderText = "Akt. Cena";
            this.AktCena.MinimumWidth = 6;
            this.AktCena.Name = "AktCena";
            this.AktCena.ReadOnly = true;
            this.AktCena.Width = 125;
            // 
            // Symbol
            // 
            this.Symbol.HeaderText = "Symbol";
            this.Symbol.MinimumWidth = 6;
            this.Symbol.Name = "Symbol";
            this.Symbol.ReadOnly = true;
            this.Symbol.Width = 125;
            // 
            // EAN
            // 
            this.EAN.HeaderText = "EAN";
            this.EAN.MinimumWidth = 6;
            this.EAN.Name = "EAN";
            this.EAN.ReadOnly = true;
            this.EAN.Width = 125;
            // 
            // Nazwa
            // 
            this.Nazwa.HeaderText = "Nazwa";
            this.Nazwa.MinimumWidth = 6;
            this.Nazwa.Name = "Nazwa";
            this.Nazwa.ReadOnly = true;
            this.Nazwa.Width = 125;
            // 
            // jm
            // 
            this.jm.HeaderText = "jm";
            this.jm.MinimumWidth = 6;
            this.jm.Name = "jm";
            this.jm.ReadOnly = true;
            this.jm.Width = 125;
            // 
            // Sprzedano
            // 
            this.Sprzedano.HeaderText = "Sprzedano";
            this.Sprzedano.MinimumWidth = 6;
            this.Sprzedano.Name = "Sprzedano";
            this.Sprzedano.ReadOnly = true;
            this.Sprzedano.Width = 125;
            // 
            // StanProgram
            // 
            dataGridViewCellStyle28.Format = "n0";
            dataGridViewCellStyle28.NullValue = null;
            this.StanProgram.DefaultCellStyle = dataGridViewCellStyle28;
            this.StanProgram.HeaderText = "Stan w Program";
            this.StanProgram.MinimumWidth = 6;
            this.StanProgram.Name = "StanProgram";
            this.StanProgram.ReadOnly = true;
            this.StanProgram.Width = 125;
            // 
            // ProcentStanow
            // 
            this.ProcentStanow.HeaderText = "Stan %";
            this.ProcentStanow.MinimumWidth = 6;
            this.ProcentStanow.Name = "ProcentStanow";
            this.ProcentStanow.Width = 125;
            // 
            // Ilosc
            // 
            dataGridViewCellStyle29.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle29.Format = "n0";
            dataGridViewCellStyle29.NullValue = null;
            this.Ilosc.DefaultCellStyle = dataGridViewCellStyle29;
            this.Ilosc.HeaderText = "Ilość";
            this.Ilosc.MinimumWidth = 6;
            this.Ilosc.Name = "Ilosc";
            this.Ilosc.Width = 125;
            // 
            // CenaBrutto
            // 
            dataGridViewCellStyle30.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle30.Format = "n2";
            dataGridViewCellStyle30.NullValue = null;
            this.CenaBrutto.DefaultCellStyle = dataGridViewCellStyle30;
            this.CenaBrutto.HeaderText = "Cena";
            this.CenaBrutto.MinimumWidth = 6;
            this.CenaBrutto.Name = "CenaBrutto";
            this.CenaBrutto.ReadOnly = true;
            this.CenaBrutto.Width = 125;
            // 
            // KupTeraz
            // 
            dataGridViewCellStyle31.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle31.Format = "n2";
            dataGridViewCellStyle31.NullValue = null;
            this.KupTeraz.DefaultCellStyle = dataGridViewCellStyle31;
            this.KupTeraz.HeaderText = "Kup teraz";
            this.KupTeraz.MinimumWidth = 6;
            this.KupTeraz.Name = "KupTeraz";
            this.KupTeraz.ReadOnly = true;
            this.KupTeraz.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.KupTeraz.Width = 125;
            // 
            // KrotkiOpis
            // 
            this.KrotkiOpis.HeaderText = "KrotkiOpis";
            this.KrotkiOpis.MinimumWidth = 6;
            this.KrotkiOpis.Name = "KrotkiOpis";
            this.KrotkiOpis.ReadOnly = true;
            this.KrotkiOpis.Width = 125;
            // 
            // Opis
            // 
            this.Opis.HeaderText = "Opis";
            this.Opis.MinimumWidth = 6;
            this.Opis.Name = "Opis";
            this.Opis.ReadOnly = true;
            this.Opis.Width = 125;
            // 
            // OpisAllegro
            // 
            this.OpisAllegro.HeaderText = "OpisAllegro";
            this.OpisAllegro.MinimumWidth = 6;
            this.OpisAllegro.Name = "OpisAllegro";
            this.OpisAllegro.ReadOnly = true;
            this.OpisAllegro.Width = 125;
            // 
            // waga
            // 
            dataGridViewCellStyle32.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.waga.DefaultCellStyle = dataGridViewCellStyle32;
            this.waga.HeaderText = "waga";
            this.waga.MinimumWidth = 6;
            this.waga.Name = "waga";
            this.waga.ReadOnly = true;
            this.waga.Width = 125;
            // 
            // VAT
            // 
            this.VAT.HeaderText = "VAT";
            this.VAT.MinimumWidth = 6;
            this.VAT.Name = "VAT";
            this.VAT.ReadOnly = true;
            this.VAT.Width = 125;
            // 
            // Kategoria
            // 
            this.Kategoria.HeaderText = "Kategoria";
            this.Kategoria.MinimumWidth = 6;
            this.Kategoria.Name = "Kategoria";
            this.Kategoria.ReadOnly = true;
            this.Kategoria.Width = 125;
            // 
            // KategoriaAllegro
            // 
            this.KategoriaAllegro.HeaderText = "KategoriaAllegro";
            this.KategoriaAllegro.MinimumWidth = 6;
            this.KategoriaAllegro.Name = "KategoriaAllegro";
            this.KategoriaAllegro.ReadOnly = true;
            this.KategoriaAllegro.Width = 125;
            // 
            // KategoriaSklepuAllegro
            // 
            dataGridViewCellStyle33.Format = "n0";
            dataGridViewCellStyle33.NullValue = null;
            this.KategoriaSklepuAllegro.DefaultCellStyle = dataGridViewCellStyle33;
            this.KategoriaSklepuAllegro.HeaderText = "KategoriaSklepuAllegro";
            this.KategoriaSklepuAllegro.MinimumWidth = 6;
            this.KategoriaSklepuAllegro.Name = "KategoriaSklepuAllegro";
            this.KategoriaSklepuAllegro.ReadOnly = true;
            this.KategoriaSklepuAllegro.Visible = false;
            this.KategoriaSklepuAllegro.Width = 125;
            // 
            // Producent
            // 
            this.Producent.HeaderText = "Producent";
            this.Producent.MinimumWidth = 6;
            this.Producent.Name = "Producent";
            this.Producent.ReadOnly = true;
            this.Producent.Width = 125;
            // 
            // PartNo
            // 
            this.PartNo.HeaderText = "Part No";
            this.PartNo.MinimumWidth = 6;
            this.PartNo.Name = "PartNo";
            this.PartNo.ReadOnly = true;
            this.PartNo.Width = 125;
            // 
            // DystrybutorId
            // 
            this.DystrybutorId.HeaderText = "DystrybutorId";
            this.DystrybutorId.MinimumWidth = 6;
            this.DystrybutorId.Name = "DystrybutorId";
            this.DystrybutorId.ReadOnly = true;
            this.DystrybutorId.Visible = false;
            this.DystrybutorId.Width = 125;
            // 
            // Skrocony
            // 
            this.Skrocony.HeaderText = "Skrócony";
            this.Skrocony.MinimumWidth = 6;
            this.Skrocony.Name = "Skrocony";
            this.Skrocony.ReadOnly = true;
            this.Skrocony.Width = 125;
            // 
            // Uwagi
            // 
            this.Uwagi.HeaderText = "Uwagi";
            this.Uwagi.MinimumWidth = 6;
            this.Uwagi.Name = "Uwagi";
            this.Uwagi.ReadOnly = true;
            this.Uwagi.Width = 125;
            // 
            // Wyroznik
            // 
            this.Wyroznik.HeaderText = "Wyróżnik Allegro";
            this.Wyroznik.MinimumWidth = 6;
            this.Wyroznik.Name = "Wyroznik";
            this.Wyroznik.ReadOnly = true;
            this.Wyroznik.Width = 125;
            // 
            // Szablon
            // 
            this.Szablon.HeaderText = "Szablon";
            this.Szablon.MinimumWidth = 6;
            this.Szablon.Name = "Szablon";
            this.Szablon.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.Szablon.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            this.Szablon.Width = 125;
            // 
            // Cennik
            // 
            this.Cennik.HeaderText = "Cennik";
            this.Cennik.MinimumWidth = 6;
            this.Cennik.Name = "Cennik";
            this.Cennik.Width = 125;
            // 
            // WarunkiReklamacji
            // 
            this.WarunkiReklamacji.HeaderText = "Warunki Reklamacji";
            this.WarunkiReklamacji.MinimumWidth = 6;
            this.WarunkiReklamacji.Name = "WarunkiReklamacji";
            this.WarunkiReklamacji.Width = 125;
            // 
            // WarunkiZwrotow
            // 
            this.WarunkiZwrotow.HeaderText = "Warunki zwrotów";
            this.WarunkiZwrotow.MinimumWidth = 6;
            this.WarunkiZwrotow.Name = "WarunkiZwrotow";
            this.WarunkiZwrotow.Width = 125;
            // 
            // Gwarancja
            // 
            this.Gwarancja.HeaderText = "Gwarancja";
            this.Gwarancja.MinimumWidth = 6;
            this.Gwarancja.Name = "Gwarancja";
            this.Gwarancja.Width = 125;
            // 
            // a_aukcje_nowe
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1341, 713);
            this.Controls.Add(this.panel);
            this.Controls.Add(this.statusStrip1);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.Name = "a_aukcje";
            this.Text = "Aukcje";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.a_aukcje_FormClosing);
            this.Load += new System.EventHandler(this.a_produkty_Load);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.a_aukcje_KeyDown);
            this.statusStrip1.ResumeLayout(false);
            this.statusStrip1.PerformLayout();
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.panel.ResumeLayout(false);
            this.tLPpro.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dGProdukty)).EndInit();
            this.contextMenuStrip1.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
