namespace allegro_api.Formatki.Allegro
{
    partial class a_zmapowane
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(a_zmapowane));
            this.panel1 = new System.Windows.Forms.Panel();
            this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            this.dGVAukcje = new System.Windows.Forms.DataGridView();
            this.au_Id = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.au_Sklep = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.au_Subiekt = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.au_Symbol = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.au_Aukcja = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.au_Nazwa = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.au_Wirtualny = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.au_VAT = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.au_JMs = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.au_DataKoniec = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.au_Zakonczona = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.au_Sprzedaz = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.au_AktData = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.au_AktIlosc = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.au_AktCena = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.au_NrPanel = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.au_Koszt = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.au_Cena = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.au_Ilosc = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.cmsUsun = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.usuńToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.panel2 = new System.Windows.Forms.Panel();
            this.rBaukcja = new System.Windows.Forms.RadioButton();
            this.rBsymbol = new System.Windows.Forms.RadioButton();
            this.lbSzukaj = new System.Windows.Forms.Label();
            this.txtSzukaj = new System.Windows.Forms.TextBox();
            this.statusStrip1 = new System.Windows.Forms.StatusStrip();
            this.tSPBar = new System.Windows.Forms.ToolStripProgressBar();
            this.tSSLabel = new System.Windows.Forms.ToolStripStatusLabel();
            this.bWLoad = new System.ComponentModel.BackgroundWorker();
            this.panel1.SuspendLayout();
            this.tableLayoutPanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dGVAukcje)).BeginInit();
            this.cmsUsun.SuspendLayout();
            this.panel2.SuspendLayout();
            this.statusStrip1.SuspendLayout();
            this.SuspendLayout();
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.tableLayoutPanel1);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel1.Location = new System.Drawing.Point(0, 0);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(1029, 407);
            this.panel1.TabIndex = 0;
            // 
            // tableLayoutPanel1
            // 
            this.tableLayoutPanel1.ColumnCount = 1;
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel1.Controls.Add(this.dGVAukcje, 0, 1);
            this.tableLayoutPanel1.Controls.Add(this.panel2, 0, 0);
            this.tableLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel1.Location = new System.Drawing.Point(0, 0);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            this.tableLayoutPanel1.RowCount = 2;
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 80F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tableLayoutPanel1.Size = new System.Drawing.Size(1029, 407);
            this.tableLayoutPanel1.TabIndex = 1;
            // 
            // dGVAukcje
            // 
            this.dGVAukcje.AllowUserToAddRows = false;
            this.dGVAukcje.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.dGVAukcje.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dGVAukcje.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.au_Id,
            this.au_Sklep,
            this.au_Subiekt,
            this.au_Symbol,
            this.au_Aukcja,
            this.au_Nazwa,
            this.au_Wirtualny,
            this.au_VAT,
            this.au_JMs,
            this.au_DataKoniec,
            this.au_Zakonczona,
            this.au_Sprzedaz,
            this.au_AktData,
            this.au_AktIlosc,
            this.au_AktCena,
            this.au_NrPanel,
            this.au_Koszt,
            this.au_Cena,
            this.au_Ilosc});
            this.dGVAukcje.ContextMenuStrip = this.cmsUsun;
            this.dGVAukcje.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dGVAukcje.Location = new System.Drawing.Point(3, 83);
            this.dGVAukcje.Name = "dGVAukcje";
            this.dGVAukcje.ReadOnly = true;
            this.dGVAukcje.RowTemplate.Height = 24;
            this.dGVAukcje.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dGVAukcje.Size = new System.Drawing.Size(1023, 321);
            this.dGVAukcje.TabIndex = 0;
            // 
            // au_Id
            // 
            this.au_Id.DataPropertyName = "au_Id";
            this.au_Id.HeaderText = "Id";
            this.au_Id.Name = "au_Id";
            this.au_Id.ReadOnly = true;
            // 
            // au_Sklep
            // 
            this.au_Sklep.DataPropertyName = "au_Sklep";
            this.au_Sklep.HeaderText = "Sklep";
            this.au_Sklep.Name = "au_Sklep";
            this.au_Sklep.ReadOnly = true;
            this.au_Sklep.Visible = false;
            // 
            // au_Subiekt
            // 
            this.au_Subiekt.DataPropertyName = "au_Subiekt";
            this.au_Subiekt.HeaderText = "Subiekt";
            this.au_Subiekt.Name = "au_Subiekt";
            this.au_Subiekt.ReadOnly = true;
            // 
            // au_Symbol
            // 
            this.au_Symbol.DataPropertyName = "au_Symbol";
            this.au_Symbol.HeaderText = "Symbol";
            this.au_Symbol.Name = "au_Symbol";
            this.au_Symbol.ReadOnly = true;
            // 
            // au_Aukcja
            // 
            this.au_Aukcja.DataPropertyName = "au_Aukcja";
            this.au_Aukcja.HeaderText = "Aukcja";
            this.au_Aukcja.Name = "au_Aukcja";
            this.au_Aukcja.ReadOnly = true;
            // 
            // au_Nazwa
            // 
            this.au_Nazwa.DataPropertyName = "au_Nazwa";
            this.au_Nazwa.HeaderText = "Nazwa";
            this.au_Nazwa.Name = "au_Nazwa";
            this.au_Nazwa.ReadOnly = true;
            // 
            // au_Wirtualny
            // 
            this.au_Wirtualny.DataPropertyName = "au_Wirtualny";
            this.au_Wirtualny.HeaderText = "Wirtualny";
            this.au_Wirtualny.Name = "au_Wirtualny";
            this.au_Wirtualny.ReadOnly = true;
            // 
            // au_VAT
            // 
            this.au_VAT.DataPropertyName = "au_VAT";
            this.au_VAT.HeaderText = "VAT";
            this.au_VAT.Name = "au_VAT";
            this.au_VAT.ReadOnly = true;
            // 
            // au_JMs
            // 
            this.au_JMs.DataPropertyName = "au_JMs";
            this.au_JMs.HeaderText = "JMs";
            this.au_JMs.Name = "au_JMs";
            this.au_JMs.ReadOnly = true;
            // 
            // au_DataKoniec
            // 
            this.au_DataKoniec.DataPropertyName = "au_DataKoniec";
            this.au_DataKoniec.HeaderText = "DataKoniec";
            this.au_DataKoniec.Name = "au_DataKoniec";
            this.au_DataKoniec.ReadOnly = true;
            // 
            // au_Zakonczona
            // 
            this.au_Zakonczona.DataPropertyName = "au_Zakonczona";
            this.au_Zakonczona.HeaderText = "Zakonczona";
            this.au_Zakonczona.Name = "au_Zakonczona";
            this.au_Zakonczona.ReadOnly = true;
            this.au_Zakonczona.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.au_Zakonczona.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            // 
            // au_Sprzedaz
            // 
            this.au_Sprzedaz.DataPropertyName = "au_Sprzedaz";
            this.au_Sprzedaz.HeaderText = "Sprzedaz";
            this.au_Sprzedaz.Name = "au_Sprzedaz";
            this.au_Sprzedaz.ReadOnly = true;
            // 
            // au_AktData
            // 
            this.au_AktData.DataPropertyName = "au_AktData";
            this.au_AktData.HeaderText = "AktData";
            this.au_AktData.Name = "au_AktData";
            this.au_AktData.ReadOnly = true;
            // 
            // au_AktIlosc
            // 
            this.au_AktIlosc.DataPropertyName = "au_AktIlosc";
            this.au_AktIlosc.HeaderText = "AktIlosc";
            this.au_AktIlosc.Name = "au_AktIlosc";
            this.au_AktIlosc.ReadOnly = true;
            // 
            // au_AktCena
            // 
            this.au_AktCena.DataPropertyName = "au_AktCena";
            this.au_AktCena.HeaderText = "AktCena";
            this.au_AktCena.Name = "au_AktCena";
            this.au_AktCena.ReadOnly = true;
            // 
            // au_NrPanel
            // 
            this.au_NrPanel.DataPropertyName = "au_NrPanel";
            this.au_NrPanel.HeaderText = "NrPanel";
            this.au_NrPanel.Name = "au_NrPanel";
            this.au_NrPanel.ReadOnly = true;
            this.au_NrPanel.Visible = false;
            // 
            // au_Koszt
            // 
            this.au_Koszt.DataPropertyName = "au_Koszt";
            this.au_Koszt.HeaderText = "Koszt";
            this.au_Koszt.Name = "au_Koszt";
            this.au_Koszt.ReadOnly = true;
            this.au_Koszt.Visible = false;
            // 
            // au_Cena
            // 
            this.au_Cena.DataPropertyName = "au_Cena";
            this.au_Cena.HeaderText = "Cena";
            this.au_Cena.Name = "au_Cena";
            this.au_Cena.ReadOnly = true;
            this.au_Cena.Visible = false;
            // 
            // au_Ilosc
            // 
            this.au_Ilosc.DataPropertyName = "au_Ilosc";
            this.au_Ilosc.HeaderText = "Ilosc";
            this.au_Ilosc.Name = "au_Ilosc";
            this.au_Ilosc.ReadOnly = true;
            this.au_Ilosc.Visible = false;
            // 
            // cmsUsun
            // 
            this.cmsUsun.ImageScalingSize = new System.Drawing.Size(20, 20);
            this.cmsUsun.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.usuńToolStripMenuItem});
            this.cmsUsun.Name = "cmsUsun";
            this.cmsUsun.Size = new System.Drawing.Size(117, 30);
            // 
            // usuńToolStripMenuItem
            // 
            this.usuńToolStripMenuItem.Name = "usuńToolStripMenuItem";
            this.usuńToolStripMenuItem.Size = new System.Drawing.Size(116, 26);
            this.usuńToolStripMenuItem.Text = "Usuń";
            this.usuńToolStripMenuItem.Click += new System.EventHandler(this.usuńToolStripMenuItem_Click);
            // 
            // panel2
            // 
            this.panel2.Controls.Add(this.rBaukcja);
            this.panel2.Controls.Add(this.rBsymbol);
            this.panel2.Controls.Add(this.lbSzukaj);
            this.panel2.Controls.Add(this.txtSzukaj);
            this.panel2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel2.Location = new System.Drawing.Point(3, 3);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(1023, 74);
            this.panel2.TabIndex = 1;
            // 
            // rBaukcja
            // 
            this.rBaukcja.AutoSize = true;
            this.rBaukcja.Location = new System.Drawing.Point(169, 40);
            this.rBaukcja.Margin = new System.Windows.Forms.Padding(4);
            this.rBaukcja.Name = "rBaukcja";
            this.rBaukcja.Size = new System.Drawing.Size(71, 21);
            this.rBaukcja.TabIndex = 8;
            this.rBaukcja.Text = "Aukcja";
            this.rBaukcja.UseVisualStyleBackColor = true;
            this.rBaukcja.CheckedChanged += new System.EventHandler(this.rBsymbol_CheckedChanged);
            // 
            // rBsymbol
            // 
            this.rBsymbol.AutoSize = true;
            this.rBsymbol.Checked = true;
            this.rBsymbol.Location = new System.Drawing.Point(82, 40);
            this.rBsymbol.Margin = new System.Windows.Forms.Padding(4);
            this.rBsymbol.Name = "rBsymbol";
            this.rBsymbol.Size = new System.Drawing.Size(75, 21);
            this.rBsymbol.TabIndex = 7;
            this.rBsymbol.TabStop = true;
            this.rBsymbol.Text = "Symbol";
            this.rBsymbol.UseVisualStyleBackColor = true;
            this.rBsymbol.CheckedChanged += new System.EventHandler(this.rBsymbol_CheckedChanged);
            // 
            // lbSzukaj
            // 
            this.lbSzukaj.AutoSize = true;
            this.lbSzukaj.Location = new System.Drawing.Point(22, 14);
            this.lbSzukaj.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lbSzukaj.Name = "lbSzukaj";
            this.lbSzukaj.Size = new System.Drawing.Size(50, 17);
            this.lbSzukaj.TabIndex = 6;
            this.lbSzukaj.Text = "Szukaj:";
            // 
            // txtSzukaj
            // 
            this.txtSzukaj.Location = new System.Drawing.Point(82, 10);
            this.txtSzukaj.Margin = new System.Windows.Forms.Padding(4);
            this.txtSzukaj.Name = "txtSzukaj";
            this.txtSzukaj.Size = new System.Drawing.Size(243, 22);
            this.txtSzukaj.TabIndex = 5;
            this.txtSzukaj.TextChanged += new System.EventHandler(this.txtSzukaj_TextChanged);
            // 
            // statusStrip1
            // 
            this.statusStrip1.ImageScalingSize = new System.Drawing.Size(20, 20);
            this.statusStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tSPBar,
            this.tSSLabel});
            this.statusStrip1.Location = new System.Drawing.Point(0, 407);
            this.statusStrip1.Name = "statusStrip1";
            this.statusStrip1.Size = new System.Drawing.Size(1029, 25);
            this.statusStrip1.TabIndex = 1;
            this.statusStrip1.Text = "statusStrip1";
            // 
            // tSPBar
            // 
            this.tSPBar.Name = "tSPBar";
            this.tSPBar.Size = new System.Drawing.Size(100, 19);
            // 
            // tSSLabel
            // 
            this.tSSLabel.Name = "tSSLabel";
            this.tSSLabel.Size = new System.Drawing.Size(29, 20);
            this.tSSLabel.Text = "Tekst";
            // 
            // bWLoad
            // 
            this.bWLoad.WorkerReportsProgress = true;
            this.bWLoad.WorkerSupportsCancellation = true;
            this.bWLoad.DoWork += new System.ComponentModel.DoWorkEventHandler(this.bWLoad_DoWork);
            this.bWLoad.ProgressChanged += new System.ComponentModel.ProgressChangedEventHandler(this.bWLoad_ProgressChanged);
            this.bWLoad.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.bWLoad_RunWorkerCompleted);
            // 
            // a_zmapowane
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1029, 432);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.statusStrip1);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "a_zmapowane";
            this.Text = "Zmapowane";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.a_zmapowane_FormClosing);
            this.Load += new System.EventHandler(this.a_zmapowane_Load);
            this.panel1.ResumeLayout(false);
            this.tableLayoutPanel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dGVAukcje)).EndInit();
            this.cmsUsun.ResumeLayout(false);
            this.panel2.ResumeLayout(false);
            this.panel2.PerformLayout();
            this.statusStrip1.ResumeLayout(false);
            this.statusStrip1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.StatusStrip statusStrip1;
        private System.Windows.Forms.ToolStripProgressBar tSPBar;
        private System.Windows.Forms.ToolStripStatusLabel tSSLabel;
        private System.Windows.Forms.DataGridView dGVAukcje;
        private System.ComponentModel.BackgroundWorker bWLoad;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
        private System.Windows.Forms.Panel panel2;
        private System.Windows.Forms.RadioButton rBaukcja;
        private System.Windows.Forms.RadioButton rBsymbol;
        private System.Windows.Forms.Label lbSzukaj;
        private System.Windows.Forms.TextBox txtSzukaj;
        private System.Windows.Forms.DataGridViewTextBoxColumn au_Id;
        private System.Windows.Forms.DataGridViewTextBoxColumn au_Sklep;
        private System.Windows.Forms.DataGridViewTextBoxColumn au_Subiekt;
        private System.Windows.Forms.DataGridViewTextBoxColumn au_Symbol;
        private System.Windows.Forms.DataGridViewTextBoxColumn au_Aukcja;
        private System.Windows.Forms.DataGridViewTextBoxColumn au_Nazwa;
        private System.Windows.Forms.DataGridViewTextBoxColumn au_Wirtualny;
        private System.Windows.Forms.DataGridViewTextBoxColumn au_VAT;
        private System.Windows.Forms.DataGridViewTextBoxColumn au_JMs;
        private System.Windows.Forms.DataGridViewTextBoxColumn au_DataKoniec;
        private System.Windows.Forms.DataGridViewCheckBoxColumn au_Zakonczona;
        private System.Windows.Forms.DataGridViewTextBoxColumn au_Sprzedaz;
        private System.Windows.Forms.DataGridViewTextBoxColumn au_AktData;
        private System.Windows.Forms.DataGridViewTextBoxColumn au_AktIlosc;
        private System.Windows.Forms.DataGridViewTextBoxColumn au_AktCena;
        private System.Windows.Forms.DataGridViewTextBoxColumn au_NrPanel;
        private System.Windows.Forms.DataGridViewTextBoxColumn au_Koszt;
        private System.Windows.Forms.DataGridViewTextBoxColumn au_Cena;
        private System.Windows.Forms.DataGridViewTextBoxColumn au_Ilosc;
        private System.Windows.Forms.ContextMenuStrip cmsUsun;
        private System.Windows.Forms.ToolStripMenuItem usuńToolStripMenuItem;
    }
}
