using System.Windows.Forms;

namespace Welvavo.formatki.a2c
{
    public partial class a2c_dystrybutorzy
    {
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(a2c_dystrybutorzy));
            Telerik.WinControls.UI.GridViewTextBoxColumn gridViewTextBoxColumn1 = new Telerik.WinControls.UI.GridViewTextBoxColumn();
            Telerik.WinControls.UI.GridViewTextBoxColumn gridViewTextBoxColumn2 = new Telerik.WinControls.UI.GridViewTextBoxColumn();
            Telerik.WinControls.UI.GridViewTextBoxColumn gridViewTextBoxColumn3 = new Telerik.WinControls.UI.GridViewTextBoxColumn();
            Telerik.WinControls.UI.GridViewCheckBoxColumn gridViewCheckBoxColumn1 = new Telerik.WinControls.UI.GridViewCheckBoxColumn();
            Telerik.WinControls.UI.GridViewCheckBoxColumn gridViewCheckBoxColumn2 = new Telerik.WinControls.UI.GridViewCheckBoxColumn();
            Telerik.WinControls.UI.GridViewCheckBoxColumn gridViewCheckBoxColumn3 = new Telerik.WinControls.UI.GridViewCheckBoxColumn();
            Telerik.WinControls.UI.GridViewTextBoxColumn gridViewTextBoxColumn4 = new Telerik.WinControls.UI.GridViewTextBoxColumn();
            Telerik.WinControls.UI.GridViewTextBoxColumn gridViewTextBoxColumn5 = new Telerik.WinControls.UI.GridViewTextBoxColumn();
            Telerik.WinControls.UI.GridViewCheckBoxColumn gridViewCheckBoxColumn4 = new Telerik.WinControls.UI.GridViewCheckBoxColumn();
            Telerik.WinControls.UI.GridViewTextBoxColumn gridViewTextBoxColumn6 = new Telerik.WinControls.UI.GridViewTextBoxColumn();
            Telerik.WinControls.UI.GridViewCheckBoxColumn gridViewCheckBoxColumn5 = new Telerik.WinControls.UI.GridViewCheckBoxColumn();
            Telerik.WinControls.UI.TableViewDefinition tableViewDefinition1 = new Telerik.WinControls.UI.TableViewDefinition();
            this.contextMenuStrip1 = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.dodajNowegoDystrybutoraToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.usuwanieDystrybutoraToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.usuwanieKompletneToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.usuwaniaAtrybutowToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.usuwanieZdjęćToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.usuwaniePowKatProStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.czyszczenieProduktówToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.usuwanieProduktówToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.usuwanieKategoriiToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.usuwanieParametrówToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.porzadkowanieZdjecMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.zmieńMarżęDlaDystrybutoraToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.statusyDlaDystrybutoraToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.raportProduktowNieaktualizowanychToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.bWload = new System.ComponentModel.BackgroundWorker();
            this.bwUsuwanie = new System.ComponentModel.BackgroundWorker();
            this.bWimport = new System.ComponentModel.BackgroundWorker();
            this.dgvDystrybutorzy = new Telerik.WinControls.UI.RadGridView();
            this.radWaitingBar1 = new Telerik.WinControls.UI.RadWaitingBar();
            this.dotsSpinnerWaitingBarIndicatorElement1 = new Telerik.WinControls.UI.DotsSpinnerWaitingBarIndicatorElement();
            this.windows8Theme1 = new Telerik.WinControls.Themes.Windows8Theme();
            this.radPanel = new Telerik.WinControls.UI.RadPanel();
            this.contextMenuStrip1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvDystrybutorzy)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvDystrybutorzy.MasterTemplate)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.radWaitingBar1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.radPanel)).BeginInit();
            this.radPanel.SuspendLayout();
            this.SuspendLayout();
            // 
            // contextMenuStrip1
            // 
            this.contextMenuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.dodajNowegoDystrybutoraToolStripMenuItem,
            this.usuwanieDystrybutoraToolStripMenuItem,
            this.usuwanieKompletneToolStripMenuItem,
            this.usuwaniaAtrybutowToolStripMenuItem,
            this.usuwanieZdjęćToolStripMenuItem,
            this.usuwaniePowKatProStripMenuItem,
            this.czyszczenieProduktówToolStripMenuItem,
            this.usuwanieProduktówToolStripMenuItem,
            this.usuwanieKategoriiToolStripMenuItem,
            this.usuwanieParametrówToolStripMenuItem,
            this.porzadkowanieZdjecMenuItem1,
            this.zmieńMarżęDlaDystrybutoraToolStripMenuItem,
            this.statusyDlaDystrybutoraToolStripMenuItem,
            this.raportProduktowNieaktualizowanychToolStripMenuItem});
            this.contextMenuStrip1.Name = "contextMenuStrip1";
            this.contextMenuStrip1.Size = new System.Drawing.Size(338, 312);
            // 
            // dodajNowegoDystrybutoraToolStripMenuItem
            // 
            this.dodajNowegoDystrybutoraToolStripMenuItem.Image = ((System.Drawing.Image)(resources.GetObject("dodajNowegoDystrybutoraToolStripMenuItem.Image")));
            this.dodajNowegoDystrybutoraToolStripMenuItem.Name = "dodajNowegoDystrybutoraToolStripMenuItem";
            this.dodajNowegoDystrybutoraToolStripMenuItem.Size = new System.Drawing.Size(337, 22);
            this.dodajNowegoDystrybutoraToolStripMenuItem.Text = "Dodaj nowego dystrybutora";
            this.dodajNowegoDystrybutoraToolStripMenuItem.Click += new System.EventHandler(this.dodajNowegoDystrybutoraToolStripMenuItem_Click);
            // 
            // usuwanieDystrybutoraToolStripMenuItem
            // 
            this.usuwanieDystrybutoraToolStripMenuItem.Image = ((System.Drawing.Image)(resources.GetObject("usuwanieDystrybutoraToolStripMenuItem.Image")));
            this.usuwanieDystrybutoraToolStripMenuItem.Name = "usuwanieDystrybutoraToolStripMenuItem";
            this.usuwanieDystrybutoraToolStripMenuItem.Size = new System.Drawing.Size(337, 22);
            this.usuwanieDystrybutoraToolStripMenuItem.Text = "Usuwanie dystrybutora";
            this.usuwanieDystrybutoraToolStripMenuItem.Click += new System.EventHandler(this.usuwanieDystrybutoraToolStripMenuItem_Click);
            // 
            // usuwanieKompletneToolStripMenuItem
            // 
            this.usuwanieKompletneToolStripMenuItem.Image = ((System.Drawing.Image)(resources.GetObject("usuwanieKompletneToolStripMenuItem.Image")));
            this.usuwanieKompletneToolStripMenuItem.Name = "usuwanieKompletneToolStripMenuItem";
            this.usuwanieKompletneToolStripMenuItem.Size = new System.Drawing.Size(337, 22);
            this.usuwanieKompletneToolStripMenuItem.Text = "Usuwanie kompletne";
            this.usuwanieKompletneToolStripMenuItem.Click += new System.EventHandler(this.usuwanieKompletneToolStripMenuItem_Click);
            // 
            // usuwaniaAtrybutowToolStripMenuItem
            // 
            this.usuwaniaAtrybutowToolStripMenuItem.Name = "usuwaniaAtrybutowToolStripMenuItem";
            this.usuwaniaAtrybutowToolStripMenuItem.Size = new System.Drawing.Size(337, 22);
            this.usuwaniaAtrybutowToolStripMenuItem.Text = "Usuwanie atrybutów";
            this.usuwaniaAtrybutowToolStripMenuItem.Click += new System.EventHandler(this.usuwaniaAtrybutowToolStripMenuItem_Click);
            // 
            // usuwanieZdjęćToolStripMenuItem
            // 
            this.usuwanieZdjęćToolStripMenuItem.Name = "usuwanieZdjęćToolStripMenuItem";
            this.usuwanieZdjęćToolStripMenuItem.Size = new System.Drawing.Size(337, 22);
            this.usuwanieZdjęćToolStripMenuItem.Text = "Usuwanie zdjęć";
            this.usuwanieZdjęćToolStripMenuItem.Click += new System.EventHandler(this.usuwanieZdjęćToolStripMenuItem_Click);
            // 
            // usuwaniePowKatProStripMenuItem
            // 
            this.usuwaniePowKatProStripMenuItem.Image = ((System.Drawing.Image)(resources.GetObject("usuwaniePowKatProStripMenuItem.Image")));
            this.usuwaniePowKatProStripMenuItem.Name = "usuwaniePowKatProStripMenuItem";
            this.usuwaniePowKatProStripMenuItem.Size = new System.Drawing.Size(337, 22);
            this.usuwaniePowKatProStripMenuItem.Text = "Usuwanie powiązań kat.prod";
            this.usuwaniePowKatProStripMenuItem.Click += new System.EventHandler(this.usuwaniePowKatProStripMenuItem_Click);
            // 
            // czyszczenieProduktówToolStripMenuItem
            // 
            this.czyszczenieProduktówToolStripMenuItem.Image = ((System.Drawing.Image)(resources.GetObject("czyszczenieProduktówToolStripMenuItem.Image")));
            this.czyszczenieProduktówToolStripMenuItem.Name = "czyszczenieProduktówToolStripMenuItem";
            this.czyszczenieProduktówToolStripMenuItem.Size = new System.Drawing.Size(337, 22);
            this.czyszczenieProduktówToolStripMenuItem.Text = "Czyszczenie produktów";
            this.czyszczenieProduktówToolStripMenuItem.Click += new System.EventHandler(this.czyszczenieProduktówToolStripMenuItem_Click);
            // 
            // usuwanieProduktówToolStripMenuItem
            // 
            this.usuwanieProduktówToolStripMenuItem.Image = ((System.Drawing.Image)(resources.GetObject("usuwanieProduktówToolStripMenuItem.Image")));
            this.usuwanieProduktówToolStripMenuItem.Name = "usuwanieProduktówToolStripMenuItem";
            this.usuwanieProduktówToolStripMenuItem.Size = new System.Drawing.Size(337, 22);
            this.usuwanieProduktówToolStripMenuItem.Text = "Usuwanie produktów";
            this.usuwanieProduktówToolStripMenuItem.Click += new System.EventHandler(this.usuwanieProduktówToolStripMenuItem_Click);
            // 
            // usuwanieKategoriiToolStripMenuItem
            // 
            this.usuwanieKategoriiToolStripMenuItem.Image = ((System.Drawing.Image)(resources.GetObject("usuwanieKategoriiToolStripMenuItem.Image")));
            this.usuwanieKategoriiToolStripMenuItem.Name = "usuwanieKategoriiToolStripMenuItem";
            this.usuwanieKategoriiToolStripMenuItem.Size = new System.Drawing.Size(337, 22);
            this.usuwanieKategoriiToolStripMenuItem.Text = "Usuwanie kategorii, serii, modeli";
            this.usuwanieKategoriiToolStripMenuItem.Click += new System.EventHandler(this.usuwanieKategoriiToolStripMenuItem_Click);
            // 
            // usuwanieParametrówToolStripMenuItem
            // 
            this.usuwanieParametrówToolStripMenuItem.Image = ((System.Drawing.Image)(resources.GetObject("usuwanieParametrówToolStripMenuItem.Image")));
            this.usuwanieParametrówToolStripMenuItem.Name = "usuwanieParametrówToolStripMenuItem";
            this.usuwanieParametrówToolStripMenuItem.Size = new System.Drawing.Size(337, 22);
            this.usuwanieParametrówToolStripMenuItem.Text = "Usuwanie parametrów";
            this.usuwanieParametrówToolStripMenuItem.Click += new System.EventHandler(this.usuwanieParametrówToolStripMenuItem_Click);
            // 
            // porzadkowanieZdjecMenuItem1
            // 
            this.porzadkowanieZdjecMenuItem1.Name = "porzadkowanieZdjecMenuItem1";
            this.porzadkowanieZdjecMenuItem1.Size = new System.Drawing.Size(337, 22);
            this.porzadkowanieZdjecMenuItem1.Text = "Uporządkowanie zdjęć";
            this.porzadkowanieZdjecMenuItem1.Click += new System.EventHandler(this.porzadkowanieZdjecMenuItem1_Click);
            // 
            // zmieńMarżęDlaDystrybutoraToolStripMenuItem
            // 
            this.zmieńMarżęDlaDystrybutoraToolStripMenuItem.Name = "zmieńMarżęDlaDystrybutoraToolStripMenuItem";
            this.zmieńMarżęDlaDystrybutoraToolStripMenuItem.Size = new System.Drawing.Size(337, 22);
            this.zmieńMarżęDlaDystrybutoraToolStripMenuItem.Text = "Zmień marżę dla dystrybutora";
            this.zmieńMarżęDlaDystrybutoraToolStripMenuItem.Click += new System.EventHandler(this.zmieńMarżęDlaDystrybutoraToolStripMenuItem_Click);
            // 
            // statusyDlaDystrybutoraToolStripMenuItem
            // 
            this.statusyDlaDystrybutoraToolStripMenuItem.Name = "statusyDlaDystrybutoraToolStripMenuItem";
            this.statusyDlaDystrybutoraToolStripMenuItem.Size = new System.Drawing.Size(337, 22);
            this.statusyDlaDystrybutoraToolStripMenuItem.Text = "Statusy dla dystrybutora";
            this.statusyDlaDystrybutoraToolStripMenuItem.Click += new System.EventHandler(this.statusyDlaDystrybutoraToolStripMenuItem_Click);
            // 
            // raportProduktowNieaktualizowanychToolStripMenuItem
            // 
            this.raportProduktowNieaktualizowanychToolStripMenuItem.Image = global::Welvavo.Properties.Resources.stop;
            this.raportProduktowNieaktualizowanychToolStripMenuItem.Name = "raportProduktowNieaktualizowanychToolStripMenuItem";
            this.raportProduktowNieaktualizowanychToolStripMenuItem.Size = new System.Drawing.Size(337, 22);
            this.raportProduktowNieaktualizowanychToolStripMenuItem.Text = "Raport produktów nieaktualizowanych";
            this.raportProduktowNieaktualizowanychToolStripMenuItem.Click += new System.EventHandler(this.raportProduktowNieaktualizowanychToolStripMenuItem_Click);
            // 
            // bWload
            // 
            this.bWload.DoWork += new System.ComponentModel.DoWorkEventHandler(this.bWload_DoWork);
            this.bWload.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.bWload_RunWorkerCompleted);
            // 
            // bwUsuwanie
            // 
            this.bwUsuwanie.WorkerReportsProgress = true;
            this.bwUsuwanie.DoWork += new System.ComponentModel.DoWorkEventHandler(this.bwUsuwanie_DoWork);
            this.bwUsuwanie.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.bwUsuwanie_RunWorkerCompleted);
            // 
            // bWimport
            // 
            this.bWimport.WorkerReportsProgress = true;
            this.bWimport.WorkerSupportsCancellation = true;
            this.bWimport.DoWork += new System.ComponentModel.DoWorkEventHandler(this.bWimport_DoWork);
            this.bWimport.ProgressChanged += new System.ComponentModel.ProgressChangedEventHandler(this.bWimport_ProgressChanged);
            this.bWimport.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.bWimport_RunWorkerCompleted);
            // 
            // dgvDystrybutorzy
            // 
            this.dgvDystrybutorzy.ContextMenuStrip = this.contextMenuStrip1;
            this.dgvDystrybutorzy.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgvDystrybutorzy.Location = new System.Drawing.Point(0, 0);
            // 
            // 
            // 
            this.dgvDystrybutorzy.MasterTemplate.AllowAddNewRow = false;
            this.dgvDystrybutorzy.MasterTemplate.AllowCellContextMenu = false;
            this.dgvDystrybutorzy.MasterTemplate.AllowColumnChooser = false;
            this.dgvDystrybutorzy.MasterTemplate.AllowColumnHeaderContextMenu = false;
            this.dgvDystrybutorzy.MasterTemplate.AllowColumnResize = false;
            this.dgvDystrybutorzy.MasterTemplate.AllowDeleteRow = false;
            this.dgvDystrybutorzy.MasterTemplate.AllowDragToGroup = false;
            this.dgvDystrybutorzy.MasterTemplate.AllowRowHeaderContextMenu = false;
            this.dgvDystrybutorzy.MasterTemplate.AutoGenerateColumns = false;
            this.dgvDystrybutorzy.MasterTemplate.AutoSizeColumnsMode = Telerik.WinControls.UI.GridViewAutoSizeColumnsMode.Fill;
            gridViewTextBoxColumn1.DataType = typeof(int);
            gridViewTextBoxColumn1.FieldName = "id";
            gridViewTextBoxColumn1.HeaderText = "ID";
            gridViewTextBoxColumn1.Name = "id";
            gridViewTextBoxColumn1.ReadOnly = true;
            gridViewTextBoxColumn1.Width = 71;
            gridViewTextBoxColumn2.FieldName = "symbolHurt";
            gridViewTextBoxColumn2.HeaderText = "Symbol";
            gridViewTextBoxColumn2.MaxWidth = 200;
            gridViewTextBoxColumn2.Name = "symbol";
            gridViewTextBoxColumn2.ReadOnly = true;
            gridViewTextBoxColumn2.Width = 200;
            gridViewTextBoxColumn3.FieldName = "Nazwa";
            gridViewTextBoxColumn3.HeaderText = "Nazwa";
            gridViewTextBoxColumn3.MaxWidth = 150;
            gridViewTextBoxColumn3.Name = "Nazwa";
            gridViewTextBoxColumn3.ReadOnly = true;
            gridViewTextBoxColumn3.Width = 150;
            gridViewCheckBoxColumn1.AllowResize = false;
            gridViewCheckBoxColumn1.FieldName = "produkuj";
            gridViewCheckBoxColumn1.HeaderText = "Prod";
            gridViewCheckBoxColumn1.MaxWidth = 50;
            gridViewCheckBoxColumn1.Name = "produkuj";
            gridViewCheckBoxColumn2.AllowResize = false;
            gridViewCheckBoxColumn2.FieldName = "produkuj_alleg";
            gridViewCheckBoxColumn2.HeaderText = "Allg";
            gridViewCheckBoxColumn2.MaxWidth = 50;
            gridViewCheckBoxColumn2.Name = "produkuj_alleg";
            gridViewCheckBoxColumn2.ReadOnly = true;
            gridViewCheckBoxColumn3.AllowResize = false;
            gridViewCheckBoxColumn3.FieldName = "produkuj_ebay";
            gridViewCheckBoxColumn3.HeaderText = "Ebay";
            gridViewCheckBoxColumn3.MaxWidth = 50;
            gridViewCheckBoxColumn3.Name = "produkuj_ebay";
            gridViewCheckBoxColumn3.ReadOnly = true;
            gridViewTextBoxColumn4.FieldName = "katalog_akt";
            gridViewTextBoxColumn4.HeaderText = "Katalog";
            gridViewTextBoxColumn4.Name = "katalog_akt";
            gridViewTextBoxColumn4.Width = 214;
            gridViewTextBoxColumn5.FieldName = "katalog_ile";
            gridViewTextBoxColumn5.HeaderText = "Ilość";
            gridViewTextBoxColumn5.MaxWidth = 80;
            gridViewTextBoxColumn5.Name = "katalog_ile";
            gridViewTextBoxColumn5.Width = 80;
            gridViewCheckBoxColumn4.FieldName = "synchro";
            gridViewCheckBoxColumn4.HeaderText = "Sync";
            gridViewCheckBoxColumn4.MaxWidth = 100;
            gridViewCheckBoxColumn4.MinWidth = 100;
            gridViewCheckBoxColumn4.Name = "synchro";
            gridViewCheckBoxColumn4.Width = 100;
            gridViewTextBoxColumn6.FieldName = "ostatnia_synchro";
            gridViewTextBoxColumn6.HeaderText = "Ostatnia synchronizacja";
            gridViewTextBoxColumn6.MaxWidth = 230;
            gridViewTextBoxColumn6.MinWidth = 250;
            gridViewTextBoxColumn6.Name = "ostatnia_synchro";
            gridViewTextBoxColumn6.Width = 230;
            gridViewCheckBoxColumn5.FieldName = "ladowanie_zdjec";
            gridViewCheckBoxColumn5.HeaderText = "Ładowanie zdjec";
            gridViewCheckBoxColumn5.Name = "ladowanie_zdjec";
            gridViewCheckBoxColumn5.Width = 178;
            this.dgvDystrybutorzy.MasterTemplate.Columns.AddRange(new Telerik.WinControls.UI.GridViewDataColumn[] {
            gridViewTextBoxColumn1,
            gridViewTextBoxColumn2,
            gridViewTextBoxColumn3,
            gridViewCheckBoxColumn1,
            gridViewCheckBoxColumn2,
            gridViewCheckBoxColumn3,
            gridViewTextBoxColumn4,
            gridViewTextBoxColumn5,
            gridViewCheckBoxColumn4,
            gridViewTextBoxColumn6,
            gridViewCheckBoxColumn5,
            new Telerik.WinControls.UI.GridViewTextBoxColumn { FieldName = "sp_id", Name = "sp_id", IsVisible = false },
            new Telerik.WinControls.UI.GridViewTextBoxColumn { FieldName = "DistributorID", Name = "DistributorID", IsVisible = false },
            new Telerik.WinControls.UI.GridViewCheckBoxColumn { FieldName = "jest_użytkownikiem", Name = "jest_użytkownikiem", IsVisible = false }});
            this.dgvDystrybutorzy.MasterTemplate.EnableFiltering = true;
            this.dgvDystrybutorzy.MasterTemplate.EnableGrouping = false;
            this.dgvDystrybutorzy.MasterTemplate.ViewDefinition = tableViewDefinition1;
            this.dgvDystrybutorzy.Name = "dgvDystrybutorzy";
            this.dgvDystrybutorzy.Size = new System.Drawing.Size(1384, 336);
            this.dgvDystrybutorzy.TabIndex = 1;
            this.dgvDystrybutorzy.ThemeName = "Windows8";
            this.dgvDystrybutorzy.RowsChanged += new Telerik.WinControls.UI.GridViewCollectionChangedEventHandler(this.dgvDystrybutorzy_RowsChanged);
            // 
            // radWaitingBar1
            // 
            this.radWaitingBar1.Location = new System.Drawing.Point(329, 128);
            this.radWaitingBar1.Name = "radWaitingBar1";
            this.radWaitingBar1.Size = new System.Drawing.Size(70, 70);
            this.radWaitingBar1.TabIndex = 0;
            this.radWaitingBar1.Text = "radWaitingBar1";
            this.radWaitingBar1.ThemeName = "Windows8";
            this.radWaitingBar1.WaitingIndicators.Add(this.dotsSpinnerWaitingBarIndicatorElement1);
            this.radWaitingBar1.WaitingSpeed = 100;
            this.radWaitingBar1.WaitingStyle = Telerik.WinControls.Enumerations.WaitingBarStyles.DotsSpinner;
            this.dotsSpinnerWaitingBarIndicatorElement1.Name = "DotsSpinnerWaitingBarIndicatorElement";
            // 
            // radPanel
            // 
            this.radPanel.Controls.Add(this.dgvDystrybutorzy);
            this.radPanel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.radPanel.Location = new System.Drawing.Point(0, 0);
            this.radPanel.Name = "radPanel";
            this.radPanel.Size = new System.Drawing.Size(1384, 336);
            this.radPanel.TabIndex = 2;
            this.radPanel.ThemeName = "Windows8";
            // 
            // a2c_dystrybutorzy
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1384, 336);
            this.Controls.Add(this.radPanel);
            this.Controls.Add(this.radWaitingBar1);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "a2c_dystrybutorzy";
            this.Text = "Dystrybutorzy XML";
            this.Load += new System.EventHandler(this.a2c_dystrybutorzy_Load);
            this.contextMenuStrip1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgvDystrybutorzy.MasterTemplate)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvDystrybutorzy)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.radWaitingBar1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.radPanel)).EndInit();
            this.radPanel.ResumeLayout(false);
            this.ResumeLayout(false);

        }


    }
}
