namespace allegro_api.Formatki.Allegro
{
    partial class a_wirtualne
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(a_wirtualne));
            this.dgvWirtualne = new System.Windows.Forms.DataGridView();
            this.contextMenuStrip1 = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.duplikujToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.bwLoad = new System.ComponentModel.BackgroundWorker();
            this.statusStrip1 = new System.Windows.Forms.StatusStrip();
            this.tspbProgress = new System.Windows.Forms.ToolStripProgressBar();
            this.tslbStatus = new System.Windows.Forms.ToolStripStatusLabel();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.chkNazwazProgramu = new System.Windows.Forms.CheckBox();
            this.cbPoziom = new System.Windows.Forms.ComboBox();
            this.lbPoziom = new System.Windows.Forms.Label();
            this.chkBezOpisu = new System.Windows.Forms.CheckBox();
            this.chkObecne = new System.Windows.Forms.CheckBox();
            this.chkNowySklepI = new System.Windows.Forms.CheckBox();
            this.label5 = new System.Windows.Forms.Label();
            this.txtCenaSprzedazy = new System.Windows.Forms.TextBox();
            this.chkBezKonca = new System.Windows.Forms.CheckBox();
            this.btnPokazSymbole = new System.Windows.Forms.Button();
            this.label4 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.btnAdd = new System.Windows.Forms.Button();
            this.txtCena = new System.Windows.Forms.TextBox();
            this.txtIlosc = new System.Windows.Forms.TextBox();
            this.txtSymbol = new System.Windows.Forms.TextBox();
            this.txtNazwa = new System.Windows.Forms.TextBox();
            this.label1 = new System.Windows.Forms.Label();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.dgvWirtualneZestawy = new System.Windows.Forms.DataGridView();
            this.awz_Id = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.awz_Wirtualne = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.awz_Stan = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.awz_Symbol = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.awz_Mnoznik = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.awz_Produkt = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            this.panel1 = new System.Windows.Forms.Panel();
            this.chkMnoznikZestaw = new System.Windows.Forms.CheckBox();
            this.chkUpdate = new System.Windows.Forms.CheckBox();
            this.rBnazwa = new System.Windows.Forms.RadioButton();
            this.rBsymbol = new System.Windows.Forms.RadioButton();
            this.lbSzukaj = new System.Windows.Forms.Label();
            this.txtSzukaj = new System.Windows.Forms.TextBox();
            this.txtEAN = new System.Windows.Forms.TextBox();
            this.label6 = new System.Windows.Forms.Label();
            this.aw_Id = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.aw_Nazwa = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.aw_Symbol = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.aw_EAN = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.aw_Ilosc = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.aw_Cena = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.aw_Poziom = new System.Windows.Forms.DataGridViewComboBoxColumn();
            this.aw_CenaSprzedazy = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.aw_Opis = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.aw_NowyOpisAllegro = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.aw_Produkt = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.aw_bezOpisu = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.aw_BezNazwy = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.aw_BezKonca = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.aw_SklepInternetowy = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.aw_SklepId = new System.Windows.Forms.DataGridViewTextBoxColumn();
            ((System.ComponentModel.ISupportInitialize)(this.dgvWirtualne)).BeginInit();
            this.contextMenuStrip1.SuspendLayout();
            this.statusStrip1.SuspendLayout();
            this.groupBox1.SuspendLayout();
            this.groupBox2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvWirtualneZestawy)).BeginInit();
            this.tableLayoutPanel1.SuspendLayout();
            this.panel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // dgvWirtualne
            // 
            this.dgvWirtualne.AllowUserToAddRows = false;
            this.dgvWirtualne.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.dgvWirtualne.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvWirtualne.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.aw_Id,
            this.aw_Nazwa,
            this.aw_Symbol,
            this.aw_EAN,
            this.aw_Ilosc,
            this.aw_Cena,
            this.aw_Poziom,
            this.aw_CenaSprzedazy,
            this.aw_Opis,
            this.aw_NowyOpisAllegro,
            this.aw_Produkt,
            this.aw_bezOpisu,
            this.aw_BezNazwy,
            this.aw_BezKonca,
            this.aw_SklepInternetowy,
            this.aw_SklepId});
            this.tableLayoutPanel1.SetColumnSpan(this.dgvWirtualne, 2);
            this.dgvWirtualne.ContextMenuStrip = this.contextMenuStrip1;
            this.dgvWirtualne.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgvWirtualne.Location = new System.Drawing.Point(3, 72);
            this.dgvWirtualne.MultiSelect = false;
            this.dgvWirtualne.Name = "dgvWirtualne";
            this.dgvWirtualne.Size = new System.Drawing.Size(928, 297);
            this.dgvWirtualne.TabIndex = 0;
            this.dgvWirtualne.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvWirtualne_CellClick);
            this.dgvWirtualne.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvWirtualne_CellDoubleClick);
            this.dgvWirtualne.CellEndEdit += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvWirtualne_CellEndEdit);
            this.dgvWirtualne.DataError += new System.Windows.Forms.DataGridViewDataErrorEventHandler(this.dgvWirtualne_DataError);
            this.dgvWirtualne.UserDeletingRow += new System.Windows.Forms.DataGridViewRowCancelEventHandler(this.dgvWirtualne_UserDeletingRow);
            // 
            // contextMenuStrip1
            // 
            this.contextMenuStrip1.ImageScalingSize = new System.Drawing.Size(20, 20);
            this.contextMenuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.duplikujToolStripMenuItem});
            this.contextMenuStrip1.Name = "contextMenuStrip1";
            this.contextMenuStrip1.Size = new System.Drawing.Size(123, 30);
            // 
            // duplikujToolStripMenuItem
            // 
            this.duplikujToolStripMenuItem.Image = ((System.Drawing.Image)(resources.GetObject("duplikujToolStripMenuItem.Image")));
            this.duplikujToolStripMenuItem.Name = "duplikujToolStripMenuItem";
            this.duplikujToolStripMenuItem.Size = new System.Drawing.Size(122, 26);
            this.duplikujToolStripMenuItem.Text = "Duplikuj";
            this.duplikujToolStripMenuItem.Click += new System.EventHandler(this.duplikujToolStripMenuItem_Click);
            // 
            // bwLoad
            // 
            this.bwLoad.WorkerReportsProgress = true;
            this.bwLoad.DoWork += new System.ComponentModel.DoWorkEventHandler(this.bwLoad_DoWork);
            this.bwLoad.ProgressChanged += new System.ComponentModel.ProgressChangedEventHandler(this.bwLoad_ProgressChanged);
            this.bwLoad.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.bwLoad_RunWorkerCompleted);
            // 
            // statusStrip1
            // 
            this.statusStrip1.ImageScalingSize = new System.Drawing.Size(20, 20);
            this.statusStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tspbProgress,
            this.tslbStatus});
            this.statusStrip1.Location = new System.Drawing.Point(0, 676);
            this.statusStrip1.Name = "statusStrip1";
            this.statusStrip1.Size = new System.Drawing.Size(934, 22);
            this.statusStrip1.TabIndex = 1;
            this.statusStrip1.Text = "statusStrip1";
            // 
            // tspbProgress
            // 
            this.tspbProgress.Name = "tspbProgress";
            this.tspbProgress.Size = new System.Drawing.Size(100, 16);
            // 
            // tslbStatus
            // 
            this.tslbStatus.Name = "tslbStatus";
            this.tslbStatus.Size = new System.Drawing.Size(23, 17);
            this.tslbStatus.Text = "...";
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.txtEAN);
            this.groupBox1.Controls.Add(this.label6);
            this.groupBox1.Controls.Add(this.chkNazwazProgramu);
            this.groupBox1.Controls.Add(this.cbPoziom);
            this.groupBox1.Controls.Add(this.lbPoziom);
            this.groupBox1.Controls.Add(this.chkBezOpisu);
            this.groupBox1.Controls.Add(this.chkObecne);
            this.groupBox1.Controls.Add(this.chkNowySklepI);
            this.groupBox1.Controls.Add(this.label5);
            this.groupBox1.Controls.Add(this.txtCenaSprzedazy);
            this.groupBox1.Controls.Add(this.chkBezKonca);
            this.groupBox1.Controls.Add(this.btnPokazSymbole);
            this.groupBox1.Controls.Add(this.label4);
            this.groupBox1.Controls.Add(this.label3);
            this.groupBox1.Controls.Add(this.label2);
            this.groupBox1.Controls.Add(this.btnAdd);
            this.groupBox1.Controls.Add(this.txtCena);
            this.groupBox1.Controls.Add(this.txtIlosc);
            this.groupBox1.Controls.Add(this.txtSymbol);
            this.groupBox1.Controls.Add(this.txtNazwa);
            this.groupBox1.Controls.Add(this.label1);
            this.groupBox1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupBox1.Location = new System.Drawing.Point(3, 375);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(461, 298);
            this.groupBox1.TabIndex = 2;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Dodawanie";
            // 
            // chkNazwazProgramu
            // 
            this.chkNazwazProgramu.AutoSize = true;
            this.chkNazwazProgramu.Location = new System.Drawing.Point(111, 232);
            this.chkNazwazProgramu.Margin = new System.Windows.Forms.Padding(2, 2, 2, 2);
            this.chkNazwazProgramu.Name = "chkNazwazProgramu";
            this.chkNazwazProgramu.Size = new System.Drawing.Size(112, 17);
            this.chkNazwazProgramu.TabIndex = 18;
            this.chkNazwazProgramu.Text = "Nazwa z programu";
            this.chkNazwazProgramu.UseVisualStyleBackColor = true;
            // 
            // cbPoziom
            // 
            this.cbPoziom.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbPoziom.FormattingEnabled = true;
            this.cbPoziom.Location = new System.Drawing.Point(90, 175);
            this.cbPoziom.Margin = new System.Windows.Forms.Padding(2, 2, 2, 2);
            this.cbPoziom.Name = "cbPoziom";
            this.cbPoziom.Size = new System.Drawing.Size(360, 21);
            this.cbPoziom.TabIndex = 17;
            // 
            // lbPoziom
            // 
            this.lbPoziom.AutoSize = true;
            this.lbPoziom.Location = new System.Drawing.Point(9, 178);
            this.lbPoziom.Name = "lbPoziom";
            this.lbPoziom.Size = new System.Drawing.Size(81, 13);
            this.lbPoziom.TabIndex = 16;
            this.lbPoziom.Text = "Poziom cen:";
            // 
            // chkBezOpisu
            // 
            this.chkBezOpisu.AutoSize = true;
            this.chkBezOpisu.Location = new System.Drawing.Point(8, 232);
            this.chkBezOpisu.Margin = new System.Windows.Forms.Padding(2, 2, 2, 2);
            this.chkBezOpisu.Name = "chkBezOpisu";
            this.chkBezOpisu.Size = new System.Drawing.Size(100, 17);
            this.chkBezOpisu.TabIndex = 15;
            this.chkBezOpisu.Text = "Bez opisu";
            this.chkBezOpisu.UseVisualStyleBackColor = true;
            // 
            // chkObecne
            // 
            this.chkObecne.AutoSize = true;
            this.chkObecne.Location = new System.Drawing.Point(257, 210);
            this.chkObecne.Margin = new System.Windows.Forms.Padding(2, 2, 2, 2);
            this.chkObecne.Name = "chkObecne";
            this.chkObecne.Size = new System.Drawing.Size(140, 17);
            this.chkObecne.TabIndex = 14;
            this.chkObecne.Text = "Tylko obecne ustawienie";
            this.chkObecne.UseVisualStyleBackColor = true;
            // 
            // chkNowySklepI
            // 
            this.chkNowySklepI.AutoSize = true;
            this.chkNowySklepI.Location = new System.Drawing.Point(104, 210);
            this.chkNowySklepI.Margin = new System.Windows.Forms.Padding(2, 2, 2, 2);
            this.chkNowySklepI.Name = "chkNowySklepI";
            this.chkNowySklepI.Size = new System.Drawing.Size(142, 17);
            this.chkNowySklepI.TabIndex = 13;
            this.chkNowySklepI.Text = "Sklep internetowy";
            this.chkNowySklepI.UseVisualStyleBackColor = true;
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(9, 153);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(65, 13);
            this.label5.TabIndex = 12;
            this.label5.Text = "Cena sprz.:";
            // 
            // txtCenaSprzedazy
            // 
            this.txtCenaSprzedazy.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.txtCenaSprzedazy.Location = new System.Drawing.Point(90, 150);
            this.txtCenaSprzedazy.Name = "txtCenaSprzedazy";
            this.txtCenaSprzedazy.Size = new System.Drawing.Size(365, 20);
            this.txtCenaSprzedazy.TabIndex = 11;
            // 
            // chkBezKonca
            // 
            this.chkBezKonca.AutoSize = true;
            this.chkBezKonca.Location = new System.Drawing.Point(8, 210);
            this.chkBezKonca.Margin = new System.Windows.Forms.Padding(2, 2, 2, 2);
            this.chkBezKonca.Name = "chkBezKonca";
            this.chkBezKonca.Size = new System.Drawing.Size(76, 17);
            this.chkBezKonca.TabIndex = 10;
            this.chkBezKonca.Text = "Bez końca";
            this.chkBezKonca.UseVisualStyleBackColor = true;
            // 
            // btnPokazSymbole
            // 
            this.btnPokazSymbole.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnPokazSymbole.Location = new System.Drawing.Point(379, 51);
            this.btnPokazSymbole.Name = "btnPokazSymbole";
            this.btnPokazSymbole.Size = new System.Drawing.Size(76, 20);
            this.btnPokazSymbole.TabIndex = 9;
            this.btnPokazSymbole.Text = "Wybierz";
            this.btnPokazSymbole.UseVisualStyleBackColor = true;
            this.btnPokazSymbole.Click += new System.EventHandler(this.btnPokazSymbole_Click);
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(8, 128);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(50, 13);
            this.label4.TabIndex = 8;
            this.label4.Text = "Cena:";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(9, 103);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(32, 13);
            this.label3.TabIndex = 7;
            this.label3.Text = "Ilość:";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(7, 55);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(44, 13);
            this.label2.TabIndex = 6;
            this.label2.Text = "Symbol:";
            // 
            // btnAdd
            // 
            this.btnAdd.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.btnAdd.Location = new System.Drawing.Point(1, 257);
            this.btnAdd.Name = "btnAdd";
            this.btnAdd.Size = new System.Drawing.Size(449, 23);
            this.btnAdd.TabIndex = 5;
            this.btnAdd.Text = "Dodaj";
            this.btnAdd.UseVisualStyleBackColor = true;
            this.btnAdd.Click += new System.EventHandler(this.btnAdd_Click);
            // 
            // txtCena
            // 
            this.txtCena.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.txtCena.Location = new System.Drawing.Point(90, 125);
            this.txtCena.Name = "txtCena";
            this.txtCena.Size = new System.Drawing.Size(365, 20);
            this.txtCena.TabIndex = 4;
            this.txtCena.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtLiczbowy_KeyPress);
            // 
            // txtIlosc
            // 
            this.txtIlosc.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.txtIlosc.Location = new System.Drawing.Point(90, 100);
            this.txtIlosc.Name = "txtIlosc";
            this.txtIlosc.Size = new System.Drawing.Size(365, 20);
            this.txtIlosc.TabIndex = 3;
            this.txtIlosc.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtLiczbowy_KeyPress);
            // 
            // txtSymbol
            // 
            this.txtSymbol.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.txtSymbol.Enabled = false;
            this.txtSymbol.Location = new System.Drawing.Point(91, 50);
            this.txtSymbol.Name = "txtSymbol";
            this.txtSymbol.Size = new System.Drawing.Size(283, 20);
            this.txtSymbol.TabIndex = 2;
            // 
            // txtNazwa
            // 
            this.txtNazwa.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.txtNazwa.Location = new System.Drawing.Point(91, 25);
            this.txtNazwa.Name = "txtNazwa";
            this.txtNazwa.Size = new System.Drawing.Size(365, 20);
            this.txtNazwa.TabIndex = 1;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(8, 28);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(43, 13);
            this.label1.TabIndex = 0;
            this.label1.Text = "Nazwa:";
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.dgvWirtualneZestawy);
            this.groupBox2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupBox2.Location = new System.Drawing.Point(470, 375);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(461, 298);
            this.groupBox2.TabIndex = 3;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "Składniki zestawu";
            // 
            // dgvWirtualneZestawy
            // 
            this.dgvWirtualneZestawy.AllowUserToAddRows = false;
            this.dgvWirtualneZestawy.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.AllCells;
            this.dgvWirtualneZestawy.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.dgvWirtualneZestawy.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvWirtualneZestawy.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.awz_Id,
            this.awz_Wirtualne,
            this.awz_Stan,
            this.awz_Symbol,
            this.awz_Mnoznik,
            this.awz_Produkt});
            this.dgvWirtualneZestawy.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgvWirtualneZestawy.Location = new System.Drawing.Point(3, 16);
            this.dgvWirtualneZestawy.MultiSelect = false;
            this.dgvWirtualneZestawy.Name = "dgvWirtualneZestawy";
            this.dgvWirtualneZestawy.Size = new System.Drawing.Size(455, 279);
            this.dgvWirtualneZestawy.TabIndex = 0;
            this.dgvWirtualneZestawy.CellEndEdit += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvWirtualneZestawy_CellEndEdit);
            this.dgvWirtualneZestawy.DataError += new System.Windows.Forms.DataGridViewDataErrorEventHandler(this.dgvWirtualneZestawy_DataError);
            // 
            // awz_Id
            // 
            this.awz_Id.DataPropertyName = "awz_Id";
            this.awz_Id.HeaderText = "Id";
            this.awz_Id.Name = "awz_Id";
            this.awz_Id.ReadOnly = true;
            this.awz_Id.Width = 41;
            // 
            // awz_Wirtualne
            // 
            this.awz_Wirtualne.DataPropertyName = "awz_Wirtualne";
            this.awz_Wirtualne.HeaderText = "Wirtualne";
            this.awz_Wirtualne.Name = "awz_Wirtualne";
            this.awz_Wirtualne.ReadOnly = true;
            this.awz_Wirtualne.Visible = false;
            this.awz_Wirtualne.Width = 77;
            // 
            // awz_Stan
            // 
            this.awz_Stan.DataPropertyName = "awz_Stan";
            this.awz_Stan.FalseValue = "False";
            this.awz_Stan.HeaderText = "Stan";
            this.awz_Stan.IndeterminateValue = "";
            this.awz_Stan.Name = "awz_Stan";
            this.awz_Stan.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.awz_Stan.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            this.awz_Stan.TrueValue = "True";
            this.awz_Stan.Width = 54;
            // 
            // awz_Symbol
            // 
            this.awz_Symbol.DataPropertyName = "awz_Symbol";
            this.awz_Symbol.HeaderText = "Symbol";
            this.awz_Symbol.Name = "awz_Symbol";
            this.awz_Symbol.ReadOnly = true;
            this.awz_Symbol.Width = 66;
            // 
            // awz_Mnoznik
            // 
            this.awz_Mnoznik.DataPropertyName = "awz_Mnoznik";
            this.awz_Mnoznik.HeaderText = "Mnożnik";
            this.awz_Mnoznik.Name = "awz_Mnoznik";
            this.awz_Mnoznik.Width = 72;
            // 
            // awz_Produkt
            // 
            this.awz_Produkt.DataPropertyName = "awz_Produkt";
            this.awz_Produkt.HeaderText = "Produkt";
            this.awz_Produkt.Name = "awz_Produkt";
            this.awz_Produkt.ReadOnly = true;
            this.awz_Produkt.Width = 69;
            // 
            // tableLayoutPanel1
            // 
            this.tableLayoutPanel1.ColumnCount = 2;
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel1.Controls.Add(this.panel1, 0, 0);
            this.tableLayoutPanel1.Controls.Add(this.groupBox1, 0, 2);
            this.tableLayoutPanel1.Controls.Add(this.groupBox2, 1, 2);
            this.tableLayoutPanel1.Controls.Add(this.dgvWirtualne, 0, 1);
            this.tableLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel1.Location = new System.Drawing.Point(0, 0);
            this.tableLayoutPanel1.Margin = new System.Windows.Forms.Padding(2, 2, 2, 2);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            this.tableLayoutPanel1.RowCount = 3;
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 69F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 16F));
            this.tableLayoutPanel1.Size = new System.Drawing.Size(934, 676);
            this.tableLayoutPanel1.TabIndex = 4;
            this.tableLayoutPanel1.SetColumnSpan(this.panel1, 2);
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.chkMnoznikZestaw);
            this.panel1.Controls.Add(this.chkUpdate);
            this.panel1.Controls.Add(this.rBnazwa);
            this.panel1.Controls.Add(this.rBsymbol);
            this.panel1.Controls.Add(this.lbSzukaj);
            this.panel1.Controls.Add(this.txtSzukaj);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel1.Location = new System.Drawing.Point(3, 3);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(928, 63);
            this.panel1.TabIndex = 5;
            // 
            // chkMnoznikZestaw
            // 
            this.chkMnoznikZestaw.AutoSize = true;
            this.chkMnoznikZestaw.Location = new System.Drawing.Point(416, 30);
            this.chkMnoznikZestaw.Margin = new System.Windows.Forms.Padding(2, 2, 2, 2);
            this.chkMnoznikZestaw.Name = "chkMnoznikZestaw";
            this.chkMnoznikZestaw.Size = new System.Drawing.Size(195, 17);
            this.chkMnoznikZestaw.TabIndex = 6;
            this.chkMnoznikZestaw.Text = "Mnożnik we wszystkich zestawach";
            this.chkMnoznikZestaw.UseVisualStyleBackColor = true;
            // 
            // chkUpdate
            // 
            this.chkUpdate.AutoSize = true;
            this.chkUpdate.Location = new System.Drawing.Point(258, 30);
            this.chkUpdate.Margin = new System.Windows.Forms.Padding(2, 2, 2, 2);
            this.chkUpdate.Name = "chkUpdate";
            this.chkUpdate.Size = new System.Drawing.Size(156, 17);
            this.chkUpdate.TabIndex = 5;
            this.chkUpdate.Text = "Aktualizuj wszystkie wiersze";
            this.chkUpdate.UseVisualStyleBackColor = true;
            // 
            // rBnazwa
            // 
            this.rBnazwa.AutoSize = true;
            this.rBnazwa.Location = new System.Drawing.Point(119, 29);
            this.rBnazwa.Name = "rBnazwa";
            this.rBnazwa.Size = new System.Drawing.Size(58, 17);
            this.rBnazwa.TabIndex = 4;
            this.rBnazwa.Text = "Nazwa";
            this.rBnazwa.UseVisualStyleBackColor = true;
            // 
            // rBsymbol
            // 
            this.rBsymbol.AutoSize = true;
            this.rBsymbol.Checked = true;
            this.rBsymbol.Location = new System.Drawing.Point(54, 29);
            this.rBsymbol.Name = "rBsymbol";
            this.rBsymbol.Size = new System.Drawing.Size(59, 17);
            this.rBsymbol.TabIndex = 3;
            this.rBsymbol.TabStop = true;
            this.rBsymbol.Text = "Symbol";
            this.rBsymbol.UseVisualStyleBackColor = true;
            // 
            // lbSzukaj
            // 
            this.lbSzukaj.AutoSize = true;
            this.lbSzukaj.Location = new System.Drawing.Point(9, 8);
            this.lbSzukaj.Name = "lbSzukaj";
            this.lbSzukaj.Size = new System.Drawing.Size(39, 13);
            this.lbSzukaj.TabIndex = 2;
            this.lbSzukaj.Text = "Szukaj:";
            // 
            // txtSzukaj
            // 
            this.txtSzukaj.Location = new System.Drawing.Point(54, 5);
            this.txtSzukaj.Name = "txtSzukaj";
            this.txtSzukaj.Size = new System.Drawing.Size(183, 20);
            this.txtSzukaj.TabIndex = 0;
            this.txtSzukaj.TextChanged += new System.EventHandler(this.txtSzukaj_TextChanged);
            // 
            // txtEAN
            // 
            this.txtEAN.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.txtEAN.Location = new System.Drawing.Point(90, 75);
            this.txtEAN.Name = "txtEAN";
            this.txtEAN.Size = new System.Drawing.Size(365, 20);
            this.txtEAN.TabIndex = 20;
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(9, 78);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(32, 13);
            this.label6.TabIndex = 19;
            this.label6.Text = "EAN:";
            // 
            // aw_Id
            // 
            this.aw_Id.DataPropertyName = "aw_Id";
            this.aw_Id.HeaderText = "Id";
            this.aw_Id.Name = "aw_Id";
            this.aw_Id.ReadOnly = true;
            // 
            // aw_Nazwa
            // 
            this.aw_Nazwa.DataPropertyName = "aw_Nazwa";
            this.aw_Nazwa.HeaderText = "Nazwa";
            this.aw_Nazwa.Name = "aw_Nazwa";
            // 
            // aw_Symbol
            // 
            this.aw_Symbol.DataPropertyName = "aw_Symbol";
            this.aw_Symbol.HeaderText = "Symbol";
            this.aw_Symbol.Name = "aw_Symbol";
            this.aw_Symbol.ReadOnly = true;
            // 
            // aw_EAN
            // 
            this.aw_EAN.DataPropertyName = "aw_EAN";
            this.aw_EAN.HeaderText = "EAN";
            this.aw_EAN.Name = "aw_EAN";
            // 
            // aw_Ilosc
            // 
            this.aw_Ilosc.DataPropertyName = "aw_Ilosc";
            this.aw_Ilosc.HeaderText = "Ilość";
            this.aw_Ilosc.Name = "aw_Ilosc";
            // 
            // aw_Cena
            // 
            this.aw_Cena.DataPropertyName = "aw_Cena";
            this.aw_Cena.HeaderText = "Cena";
            this.aw_Cena.Name = "aw_Cena";
            // 
            // aw_Poziom
            // 
            this.aw_Poziom.DataPropertyName = "aw_Poziom";
            this.aw_Poziom.HeaderText = "Poziom cen";
            this.aw_Poziom.Name = "aw_Poziom";
            // 
            // aw_CenaSprzedazy
            // 
            this.aw_CenaSprzedazy.DataPropertyName = "aw_CenaSprzedazy";
            this.aw_CenaSprzedazy.HeaderText = "Cena sprzedaży";
            this.aw_CenaSprzedazy.Name = "aw_CenaSprzedazy";
            // 
            // aw_Opis
            // 
            this.aw_Opis.DataPropertyName = "aw_Opis";
            this.aw_Opis.HeaderText = "Opis";
            this.aw_Opis.Name = "aw_Opis";
            this.aw_Opis.ReadOnly = true;
            // 
            // aw_NowyOpisAllegro
            // 
            this.aw_NowyOpisAllegro.DataPropertyName = "aw_NowyOpisAllegro";
            this.aw_NowyOpisAllegro.HeaderText = "Nowy opis";
            this.aw_NowyOpisAllegro.Name = "aw_NowyOpisAllegro";
            this.aw_NowyOpisAllegro.Visible = false;
            // 
            // aw_Produkt
            // 
            this.aw_Produkt.DataPropertyName = "aw_Produkt";
            this.aw_Produkt.HeaderText = "Produkt";
            this.aw_Produkt.Name = "aw_Produkt";
            this.aw_Produkt.ReadOnly = true;
            this.aw_Produkt.Visible = false;
            // 
            // aw_bezOpisu
            // 
            this.aw_bezOpisu.DataPropertyName = "aw_bezOpisu";
            this.aw_bezOpisu.HeaderText = "Bez opisu";
            this.aw_bezOpisu.Name = "aw_bezOpisu";
            // 
            // aw_BezNazwy
            // 
            this.aw_BezNazwy.DataPropertyName = "aw_BezNazwy";
            this.aw_BezNazwy.HeaderText = "Bez nazwy";
            this.aw_BezNazwy.Name = "aw_BezNazwy";
            this.aw_BezNazwy.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.aw_BezNazwy.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            // 
            // aw_BezKonca
            // 
            this.aw_BezKonca.DataPropertyName = "aw_BezKonca";
            this.aw_BezKonca.HeaderText = "Bez końca";
            this.aw_BezKonca.Name = "aw_BezKonca";
            // 
            // aw_SklepInternetowy
            // 
            this.aw_SklepInternetowy.DataPropertyName = "aw_SklepInternetowy";
            this.aw_SklepInternetowy.HeaderText = "Sklep internetowy";
            this.aw_SklepInternetowy.Name = "aw_SklepInternetowy";
            this.aw_SklepInternetowy.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.aw_SklepInternetowy.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            // 
            // aw_SklepId
            // 
            this.aw_SklepId.DataPropertyName = "aw_SklepId";
            this.aw_SklepId.HeaderText = "Sklep";
            this.aw_SklepId.Name = "aw_SklepId";
            this.aw_SklepId.ReadOnly = true;
            this.aw_SklepId.Visible = false;
            // 
            // a_wirtualne
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(934, 698);
            this.Controls.Add(this.tableLayoutPanel1);
            this.Controls.Add(this.statusStrip1);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "a_wirtualne";
            this.Text = "Wirtualne";
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.a_wirtualne_FormClosed);
            this.Load += new System.EventHandler(this.a_wirtualne_Load);
            ((System.ComponentModel.ISupportInitialize)(this.dgvWirtualne)).EndInit();
            this.contextMenuStrip1.ResumeLayout(false);
            this.statusStrip1.ResumeLayout(false);
            this.statusStrip1.PerformLayout();
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.groupBox2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgvWirtualneZestawy)).EndInit();
            this.tableLayoutPanel1.ResumeLayout(false);
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        private System.Windows.Forms.DataGridView dgvWirtualne;
        private System.ComponentModel.BackgroundWorker bwLoad;
        private System.Windows.Forms.StatusStrip statusStrip1;
        private System.Windows.Forms.ToolStripProgressBar tspbProgress;
        private System.Windows.Forms.ToolStripStatusLabel tslbStatus;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Button btnAdd;
        private System.Windows.Forms.TextBox txtCena;
        private System.Windows.Forms.TextBox txtIlosc;
        private System.Windows.Forms.TextBox txtSymbol;
        private System.Windows.Forms.TextBox txtNazwa;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Button btnPokazSymbole;
        private System.Windows.Forms.GroupBox groupBox2;
        private System.Windows.Forms.DataGridView dgvWirtualneZestawy;
        private System.Windows.Forms.DataGridViewTextBoxColumn awz_Id;
        private System.Windows.Forms.DataGridViewTextBoxColumn awz_Wirtualne;
        private System.Windows.Forms.DataGridViewCheckBoxColumn awz_Stan;
        private System.Windows.Forms.DataGridViewTextBoxColumn awz_Symbol;
        private System.Windows.Forms.DataGridViewTextBoxColumn awz_Mnoznik;
        private System.Windows.Forms.DataGridViewTextBoxColumn awz_Produkt;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.RadioButton rBnazwa;
        private System.Windows.Forms.RadioButton rBsymbol;
        private System.Windows.Forms.Label lbSzukaj;
        private System.Windows.Forms.TextBox txtSzukaj;
        private System.Windows.Forms.CheckBox chkMnoznikZestaw;
        private System.Windows.Forms.CheckBox chkUpdate;
        private System.Windows.Forms.CheckBox chkBezKonca;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.TextBox txtCenaSprzedazy;
        private System.Windows.Forms.ContextMenuStrip contextMenuStrip1;
        private System.Windows.Forms.ToolStripMenuItem duplikujToolStripMenuItem;
        private System.Windows.Forms.CheckBox chkNowySklepI;
        private System.Windows.Forms.CheckBox chkObecne;
        private System.Windows.Forms.ComboBox cbPoziom;
        private System.Windows.Forms.Label lbPoziom;
        private System.Windows.Forms.CheckBox chkBezOpisu;
        private System.Windows.Forms.CheckBox chkNazwazProgramu;
        private System.Windows.Forms.TextBox txtEAN;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.DataGridViewTextBoxColumn aw_Id;
        private System.Windows.Forms.DataGridViewTextBoxColumn aw_Nazwa;
        private System.Windows.Forms.DataGridViewTextBoxColumn aw_Symbol;
        private System.Windows.Forms.DataGridViewTextBoxColumn aw_EAN;
        private System.Windows.Forms.DataGridViewTextBoxColumn aw_Ilosc;
        private System.Windows.Forms.DataGridViewTextBoxColumn aw_Cena;
        private System.Windows.Forms.DataGridViewComboBoxColumn aw_Poziom;
        private System.Windows.Forms.DataGridViewTextBoxColumn aw_CenaSprzedazy;
        private System.Windows.Forms.DataGridViewTextBoxColumn aw_Opis;
        private System.Windows.Forms.DataGridViewTextBoxColumn aw_NowyOpisAllegro;
        private System.Windows.Forms.DataGridViewTextBoxColumn aw_Produkt;
        private System.Windows.Forms.DataGridViewCheckBoxColumn aw_bezOpisu;
        private System.Windows.Forms.DataGridViewCheckBoxColumn aw_BezNazwy;
        private System.Windows.Forms.DataGridViewCheckBoxColumn aw_BezKonca;
        private System.Windows.Forms.DataGridViewCheckBoxColumn aw_SklepInternetowy;
        private System.Windows.Forms.DataGridViewTextBoxColumn aw_SklepId;
    }
}
