namespace Welvavo.formatki.a2c
{
  partial class a2c_parametry_produkt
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
      System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(a2c_parametry_produkt));
      this.panel1 = new System.Windows.Forms.Panel();
      this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
      this.dGpar = new System.Windows.Forms.DataGridView();
      this.cmsKopiuj = new System.Windows.Forms.ContextMenuStrip(this.components);
      this.tSMISkopiuj = new System.Windows.Forms.ToolStripMenuItem();
      this.tSMIusunParametrProdukt = new System.Windows.Forms.ToolStripMenuItem();
      this.tSMISkopiujDodajNowy = new System.Windows.Forms.ToolStripMenuItem();
      this.wBwartosc = new System.Windows.Forms.WebBrowser();
      this.statusStrip1 = new System.Windows.Forms.StatusStrip();
      this.tSPBar = new System.Windows.Forms.ToolStripProgressBar();
      this.tSSLabel = new System.Windows.Forms.ToolStripStatusLabel();
      this.bWload = new System.ComponentModel.BackgroundWorker();
      this.tabDystrybutorzy = new System.Windows.Forms.TabControl();
      this.tabMoje = new System.Windows.Forms.TabPage();
      this.panel1.SuspendLayout();
      this.tableLayoutPanel1.SuspendLayout();
      ((System.ComponentModel.ISupportInitialize)(this.dGpar)).BeginInit();
      this.cmsKopiuj.SuspendLayout();
      this.statusStrip1.SuspendLayout();
      this.tabDystrybutorzy.SuspendLayout();
      this.SuspendLayout();
      // 
      // panel1
      // 
      this.panel1.Controls.Add(this.tableLayoutPanel1);
      this.panel1.Location = new System.Drawing.Point(320, 104);
      this.panel1.Name = "panel1";
      this.panel1.Size = new System.Drawing.Size(284, 200);
      this.panel1.TabIndex = 0;
      this.panel1.Visible = false;
      // 
      // tableLayoutPanel1
      // 
      this.tableLayoutPanel1.ColumnCount = 1;
      this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
      this.tableLayoutPanel1.Controls.Add(this.dGpar, 0, 0);
      this.tableLayoutPanel1.Controls.Add(this.wBwartosc, 0, 1);
      this.tableLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
      this.tableLayoutPanel1.Location = new System.Drawing.Point(0, 0);
      this.tableLayoutPanel1.Name = "tableLayoutPanel1";
      this.tableLayoutPanel1.RowCount = 2;
      this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
      this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
      this.tableLayoutPanel1.Size = new System.Drawing.Size(284, 200);
      this.tableLayoutPanel1.TabIndex = 0;
      // 
      // dGpar
      // 
      this.dGpar.AllowUserToAddRows = false;
      this.dGpar.AllowUserToDeleteRows = false;
      this.dGpar.AllowUserToOrderColumns = true;
      this.dGpar.BorderStyle = System.Windows.Forms.BorderStyle.None;
      this.dGpar.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
      this.dGpar.ContextMenuStrip = this.cmsKopiuj;
      this.dGpar.Dock = System.Windows.Forms.DockStyle.Fill;
      this.dGpar.Location = new System.Drawing.Point(3, 3);
      this.dGpar.MultiSelect = false;
      this.dGpar.Name = "dGpar";
      this.dGpar.ReadOnly = true;
      this.dGpar.Size = new System.Drawing.Size(278, 94);
      this.dGpar.TabIndex = 0;
      this.dGpar.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dGpar_CellClick);
      this.dGpar.CellValueChanged += new System.Windows.Forms.DataGridViewCellEventHandler(this.dGpar_CellValueChanged);
      this.dGpar.SelectionChanged += new System.EventHandler(this.dGpar_SelectionChanged);
      // 
      // cmsKopiuj
      // 
      this.cmsKopiuj.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
      this.tSMISkopiuj,
      this.tSMIusunParametrProdukt,
      this.tSMISkopiujDodajNowy});
      this.cmsKopiuj.Name = "cmsKopiuj";
      this.cmsKopiuj.Size = new System.Drawing.Size(264, 70);
      // 
      // tSMISkopiuj
      // 
      this.tSMISkopiuj.Image = ((System.Drawing.Image)(resources.GetObject("tSMISkopiuj.Image")));
      this.tSMISkopiuj.Name = "tSMISkopiuj";
      this.tSMISkopiuj.Size = new System.Drawing.Size(263, 22);
      this.tSMISkopiuj.Text = "Skopiuj do moich parametrów";
      this.tSMISkopiuj.Click += new System.EventHandler(this.tSMIusunDodaj_Click);
      // 
      // tSMIusunParametrProdukt
      // 
      this.tSMIusunParametrProdukt.Image = ((System.Drawing.Image)(resources.GetObject("tSMIusunParametrProdukt.Image")));
      this.tSMIusunParametrProdukt.Name = "tSMIusunParametrProdukt";
      this.tSMIusunParametrProdukt.Size = new System.Drawing.Size(263, 22);
      this.tSMIusunParametrProdukt.Text = "Usuń parametr produktu";
      this.tSMIusunParametrProdukt.Click += new System.EventHandler(this.tSMIusunParametrProdukt_Click);
      // 
      // tSMISkopiujDodajNowy
      // 
      this.tSMISkopiujDodajNowy.Image = ((System.Drawing.Image)(resources.GetObject("tSMISkopiujDodajNowy.Image")));
      this.tSMISkopiujDodajNowy.Name = "tSMISkopiujDodajNowy";
      this.tSMISkopiujDodajNowy.Size = new System.Drawing.Size(263, 22);
      this.tSMISkopiujDodajNowy.Text = "Dodaj nowy parametr";
      this.tSMISkopiujDodajNowy.Click += new System.EventHandler(this.tSMISkopiujDodajNowy_Click);
      // 
      // wBwartosc
      // 
      this.wBwartosc.Dock = System.Windows.Forms.DockStyle.Fill;
      this.wBwartosc.Location = new System.Drawing.Point(3, 103);
      this.wBwartosc.MinimumSize = new System.Drawing.Size(20, 20);
      this.wBwartosc.Name = "wBwartosc";
      this.wBwartosc.Size = new System.Drawing.Size(278, 94);
      this.wBwartosc.TabIndex = 1;
      // 
      // statusStrip1
      // 
      this.statusStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
      this.tSPBar,
      this.tSSLabel});
      this.statusStrip1.Location = new System.Drawing.Point(0, 403);
      this.statusStrip1.Name = "statusStrip1";
      this.statusStrip1.Size = new System.Drawing.Size(658, 22);
      this.statusStrip1.TabIndex = 1;
      this.statusStrip1.Text = "statusStrip1";
      // 
      // tSPBar
      // 
      this.tSPBar.Name = "tSPBar";
      this.tSPBar.Size = new System.Drawing.Size(100, 16);
      // 
      // tSSLabel
      // 
      this.tSSLabel.Name = "tSSLabel";
      this.tSSLabel.Size = new System.Drawing.Size(23, 17);
      this.tSSLabel.Text = "...";
      // 
      // bWload
      // 
      this.bWload.DoWork += new System.ComponentModel.DoWorkEventHandler(this.bWload_DoWork);
      this.bWload.ProgressChanged += new System.ComponentModel.ProgressChangedEventHandler(this.bWload_ProgressChanged);
      this.bWload.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.bWload_RunWorkerCompleted);
      // 
      // tabDystrybutorzy
      // 
      this.tabDystrybutorzy.Controls.Add(this.tabMoje);
      this.tabDystrybutorzy.Location = new System.Drawing.Point(12, 12);
      this.tabDystrybutorzy.Name = "tabDystrybutorzy";
      this.tabDystrybutorzy.SelectedIndex = 0;
      this.tabDystrybutorzy.Size = new System.Drawing.Size(252, 207);
      this.tabDystrybutorzy.TabIndex = 2;
      // 
      // tabMoje
      // 
      this.tabMoje.Location = new System.Drawing.Point(4, 22);
      this.tabMoje.Name = "tabMoje";
      this.tabMoje.Padding = new System.Windows.Forms.Padding(3);
      this.tabMoje.Size = new System.Drawing.Size(244, 181);
      this.tabMoje.TabIndex = 1;
      this.tabMoje.Text = "0";
      this.tabMoje.UseVisualStyleBackColor = true;
      // 
      // a2c_parametry_produkt
      // 
      this.ClientSize = new System.Drawing.Size(658, 425);
      this.Controls.Add(this.tabDystrybutorzy);
      this.Controls.Add(this.statusStrip1);
      this.Controls.Add(this.panel1);
      this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
      this.Name = "a2c_parametry_produkt";
      this.Text = "Parametry produktu";
      this.Load += new System.EventHandler(this.a2c_parametry_produkt_Load);
      this.panel1.ResumeLayout(false);
      this.tableLayoutPanel1.ResumeLayout(false);
      ((System.ComponentModel.ISupportInitialize)(this.dGpar)).EndInit();
      this.cmsKopiuj.ResumeLayout(false);
      this.statusStrip1.ResumeLayout(false);
      this.statusStrip1.PerformLayout();
      this.tabDystrybutorzy.ResumeLayout(false);
      this.ResumeLayout(false);
      this.PerformLayout();
    }

    private System.Windows.Forms.Panel panel1;
    private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
    private System.Windows.Forms.StatusStrip statusStrip1;
    private System.Windows.Forms.DataGridView dGpar;
    private System.Windows.Forms.WebBrowser wBwartosc;
    private System.ComponentModel.BackgroundWorker bWload;
    private System.Windows.Forms.ToolStripProgressBar tSPBar;
    private System.Windows.Forms.ToolStripStatusLabel tSSLabel;
    private System.Windows.Forms.TabControl tabDystrybutorzy;
    private System.Windows.Forms.TabPage tabMoje;
    private System.Windows.Forms.ContextMenuStrip cmsKopiuj;
    private System.Windows.Forms.ToolStripMenuItem tSMISkopiuj;
    private System.Windows.Forms.ToolStripMenuItem tSMIusunParametrProdukt;
    private System.Windows.Forms.ToolStripMenuItem tSMISkopiujDodajNowy;
  }
}
