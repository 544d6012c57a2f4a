namespace Welvavo.formatki.a2c
{
    partial class a2c_nowy_dystrybutor
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
          if (disposing && (this.components != null))
          {
            this.components.Dispose();
          }
          base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
          System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(a2c_nowy_dystrybutor));
          this.gbNowyDystrybutor = new System.Windows.Forms.GroupBox();
          this.cbTypPliku = new System.Windows.Forms.ComboBox();
          this.lblLink = new System.Windows.Forms.Label();
          this.txtLink = new System.Windows.Forms.TextBox();
          this.lblTypPliku = new System.Windows.Forms.Label();
          this.lblNazwaDystrybutora = new System.Windows.Forms.Label();
          this.txtNazwaDystrybutora = new System.Windows.Forms.TextBox();
          this.butDodajDystrybutora = new System.Windows.Forms.Button();
          this.statusStrip1 = new System.Windows.Forms.StatusStrip();
          this.tSPBar = new System.Windows.Forms.ToolStripProgressBar();
          this.tSS = new System.Windows.Forms.ToolStripStatusLabel();
          this.tSSLabel = new System.Windows.Forms.ToolStripStatusLabel();
          this.bwLoad = new System.ComponentModel.BackgroundWorker();
          this.cbBranza = new System.Windows.Forms.ComboBox();
          this.label1 = new System.Windows.Forms.Label();
          this.gbNowyDystrybutor.SuspendLayout();
          this.statusStrip1.SuspendLayout();
          this.SuspendLayout();
          // 
          // gbNowyDystrybutor
          // 
          this.gbNowyDystrybutor.Controls.Add(this.cbBranza);
          this.gbNowyDystrybutor.Controls.Add(this.label1);
          this.gbNowyDystrybutor.Controls.Add(this.cbTypPliku);
          this.gbNowyDystrybutor.Controls.Add(this.lblLink);
          this.gbNowyDystrybutor.Controls.Add(this.txtLink);
          this.gbNowyDystrybutor.Controls.Add(this.lblTypPliku);
          this.gbNowyDystrybutor.Controls.Add(this.lblNazwaDystrybutora);
          this.gbNowyDystrybutor.Controls.Add(this.txtNazwaDystrybutora);
          this.gbNowyDystrybutor.Controls.Add(this.butDodajDystrybutora);
          this.gbNowyDystrybutor.Location = new System.Drawing.Point(16, 15);
          this.gbNowyDystrybutor.Margin = new System.Windows.Forms.Padding(4);
          this.gbNowyDystrybutor.Name = "gbNowyDystrybutor";
          this.gbNowyDystrybutor.Padding = new System.Windows.Forms.Padding(4);
          this.gbNowyDystrybutor.Size = new System.Drawing.Size(467, 268);
          this.gbNowyDystrybutor.TabIndex = 0;
          this.gbNowyDystrybutor.TabStop = false;
          // 
          // cbTypPliku
          // 
          this.cbTypPliku.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
          this.cbTypPliku.FormattingEnabled = true;
          this.cbTypPliku.Location = new System.Drawing.Point(181, 79);
          this.cbTypPliku.Margin = new System.Windows.Forms.Padding(4);
          this.cbTypPliku.Name = "cbTypPliku";
          this.cbTypPliku.Size = new System.Drawing.Size(276, 24);
          this.cbTypPliku.TabIndex = 10;
          // 
          // lblLink
          // 
          this.lblLink.AutoSize = true;
          this.lblLink.Location = new System.Drawing.Point(8, 118);
          this.lblLink.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
          this.lblLink.Name = "lblLink";
          this.lblLink.Size = new System.Drawing.Size(91, 17);
          this.lblLink.TabIndex = 9;
          this.lblLink.Text = "";
          // 
          // txtLink
          // 
          this.txtLink.Location = new System.Drawing.Point(181, 114);
          this.txtLink.Margin = new System.Windows.Forms.Padding(4);
          this.txtLink.Multiline = true;
          this.txtLink.Name = "txtLink";
          this.txtLink.Size = new System.Drawing.Size(276, 51);
          this.txtLink.TabIndex = 8;
          // 
          // lblTypPliku
          // 
          this.lblTypPliku.AutoSize = true;
          this.lblTypPliku.Location = new System.Drawing.Point(8, 83);
          this.lblTypPliku.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
          this.lblTypPliku.Name = "lblTypPliku";
          this.lblTypPliku.Size = new System.Drawing.Size(69, 17);
          this.lblTypPliku.TabIndex = 6;
          this.lblTypPliku.Text = "";
          // 
          // lblNazwaDystrybutora
          // 
          this.lblNazwaDystrybutora.AutoSize = true;
          this.lblNazwaDystrybutora.Location = new System.Drawing.Point(8, 20);
          this.lblNazwaDystrybutora.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
          this.lblNazwaDystrybutora.Name = "lblNazwaDystrybutora";
          this.lblNazwaDystrybutora.Size = new System.Drawing.Size(139, 17);
          this.lblNazwaDystrybutora.TabIndex = 2;
          this.lblNazwaDystrybutora.Text = "";
          // 
          // txtNazwaDystrybutora
          // 
          this.txtNazwaDystrybutora.Location = new System.Drawing.Point(181, 16);
          this.txtNazwaDystrybutora.Margin = new System.Windows.Forms.Padding(4);
          this.txtNazwaDystrybutora.Name = "txtNazwaDystrybutora";
          this.txtNazwaDystrybutora.Size = new System.Drawing.Size(276, 22);
          this.txtNazwaDystrybutora.TabIndex = 1;
          // 
          // butDodajDystrybutora
          // 
          this.butDodajDystrybutora.Location = new System.Drawing.Point(347, 173);
          this.butDodajDystrybutora.Margin = new System.Windows.Forms.Padding(4);
          this.butDodajDystrybutora.Name = "butDodajDystrybutora";
          this.butDodajDystrybutora.Size = new System.Drawing.Size(112, 55);
          this.butDodajDystrybutora.TabIndex = 0;
          this.butDodajDystrybutora.Text = "";
          this.butDodajDystrybutora.UseVisualStyleBackColor = true;
          this.butDodajDystrybutora.Click += new System.EventHandler(this.butDodajDystrybutora_Click);
          // 
          // statusStrip1
          // 
          this.statusStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tSPBar,
            this.tSS,
            this.tSSLabel});
          this.statusStrip1.Location = new System.Drawing.Point(0, 320);
          this.statusStrip1.Name = "statusStrip1";
          this.statusStrip1.Padding = new System.Windows.Forms.Padding(1, 0, 19, 0);
          this.statusStrip1.Size = new System.Drawing.Size(532, 26);
          this.statusStrip1.TabIndex = 1;
          this.statusStrip1.Text = "statusStrip1";
          // 
          // tSPBar
          // 
          this.tSPBar.Name = "tSPBar";
          this.tSPBar.Size = new System.Drawing.Size(133, 20);
          // 
          // tSS
          // 
          this.tSS.Name = "tSS";
          this.tSS.Size = new System.Drawing.Size(0, 21);
          // 
          // tSSLabel
          // 
          this.tSSLabel.Name = "tSSLabel";
          this.tSSLabel.Size = new System.Drawing.Size(29, 21);
          this.tSSLabel.Text = "";
          // 
          // bwLoad
          // 
          this.bwLoad.DoWork += new System.ComponentModel.DoWorkEventHandler(this.bwLoad_DoWork);
          this.bwLoad.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.bwLoad_RunWorkerCompleted);
          // 
          // cbBranza
          // 
          this.cbBranza.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
          this.cbBranza.FormattingEnabled = true;
          this.cbBranza.Location = new System.Drawing.Point(181, 47);
          this.cbBranza.Margin = new System.Windows.Forms.Padding(4);
          this.cbBranza.Name = "cbBranza";
          this.cbBranza.Size = new System.Drawing.Size(276, 24);
          this.cbBranza.TabIndex = 12;
          // 
          // label1
          // 
          this.label1.AutoSize = true;
          this.label1.Location = new System.Drawing.Point(8, 51);
          this.label1.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
          this.label1.Name = "label1";
          this.label1.Size = new System.Drawing.Size(53, 17);
          this.label1.TabIndex = 11;
          this.label1.Text = "";
          // 
          // a2c_nowy_dystrybutor
          // 
          this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 16F);
          this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
          this.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
          this.ClientSize = new System.Drawing.Size(532, 346);
          this.Controls.Add(this.statusStrip1);
          this.Controls.Add(this.gbNowyDystrybutor);
          this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
          this.Margin = new System.Windows.Forms.Padding(4);
          this.Name = "a2c_nowy_dystrybutor";
          this.Text = "";
          this.Load += new System.EventHandler(this.a2c_nowy_dystrybutor_Load);
          this.gbNowyDystrybutor.ResumeLayout(false);
          this.gbNowyDystrybutor.PerformLayout();
          this.statusStrip1.ResumeLayout(false);
          this.statusStrip1.PerformLayout();
          this.ResumeLayout(false);
          this.PerformLayout();
        }

        private System.Windows.Forms.GroupBox gbNowyDystrybutor;
        private System.Windows.Forms.Label lblLink;
        private System.Windows.Forms.TextBox txtLink;
        private System.Windows.Forms.Label lblTypPliku;
        private System.Windows.Forms.Label lblNazwaDystrybutora;
        private System.Windows.Forms.TextBox txtNazwaDystrybutora;
        private System.Windows.Forms.Button butDodajDystrybutora;
        private System.Windows.Forms.ComboBox cbTypPliku;
        private System.Windows.Forms.StatusStrip statusStrip1;
        private System.Windows.Forms.ToolStripProgressBar tSPBar;
        private System.Windows.Forms.ToolStripStatusLabel tSS;
        private System.Windows.Forms.ToolStripStatusLabel tSSLabel;
        private System.ComponentModel.BackgroundWorker bwLoad;
        private System.Windows.Forms.ComboBox cbBranza;
        private System.Windows.Forms.Label label1;
    }
}
