// Lanvavo-sklep/formatki/a2c/a2c_marze.Designer.cs
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace Welvavo.formatki.a2c
{
    partial class a2c_marze
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private IContainer components = null;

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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(a2c_marze));
            this.dGMarze = new Stubs.WinForms.DataGridView();
            this.cMSusunMarze = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.tsmiUsunMarze = new System.Windows.Forms.ToolStripMenuItem();
            this.bWLoad = new System.ComponentModel.BackgroundWorker();
            this.panel1 = new System.Windows.Forms.Panel();
            this.statusStrip1 = new System.Windows.Forms.StatusStrip();
            this.tSSLabel = new System.Windows.Forms.ToolStripStatusLabel();
            ((System.ComponentModel.ISupportInitialize)(this.dGMarze)).BeginInit();
            this.cMSusunMarze.SuspendLayout();
            this.panel1.SuspendLayout();
            this.statusStrip1.SuspendLayout();
            this.SuspendLayout();
            // 
            // dGMarze
            // 
            this.dGMarze.AllowUserToDeleteRows = false;
            this.dGMarze.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.dGMarze.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dGMarze.ContextMenuStrip = this.cMSusunMarze;
            this.dGMarze.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dGMarze.Location = new System.Drawing.Point(0, 0);
            this.dGMarze.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.dGMarze.Name = "dGMarze";
            this.dGMarze.Size = new System.Drawing.Size(547, 355);
            this.dGMarze.TabIndex = 1;
            this.dGMarze.DataError += new System.Windows.Forms.DataGridViewDataErrorEventHandler(this.dGMarze_DataError);
            this.dGMarze.RowValidating += new System.Windows.Forms.DataGridViewCellCancelEventHandler(this.dGMarze_RowValidating);
            this.dGMarze.UserAddedRow += new System.Windows.Forms.DataGridViewRowEventHandler(this.dGMarze_UserAddedRow);
            this.dGMarze.Columns.AddRange(new DataGridViewColumn[] {
            new DataGridViewTextBoxColumn() { Name = "DGID", DataPropertyName = "mar_id", HeaderText = "Id" },
            new DataGridViewTextBoxColumn() { Name = "DGMarzaCol", DataPropertyName = "mar_marza", HeaderText = "Marża" },
            new DataGridViewTextBoxColumn() { Name = "DGCenaOdCol", DataPropertyName = "mar_cenaod", HeaderText = "Cena od" },
            new DataGridViewTextBoxColumn() { Name = "DGCenaDoCol", DataPropertyName = "mar_cenado", HeaderText = "Cena do" },
            new DataGridViewCheckBoxColumn() { Name = "DGKwotowaCol", DataPropertyName = "mar_kwotowa", HeaderText = "Kwotowa" }});
            // 
            // cMSusunMarze
            // 
            this.cMSusunMarze.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsmiUsunMarze});
            this.cMSusunMarze.Name = "cMSusunTowary";
            this.cMSusunMarze.Size = new System.Drawing.Size(156, 28);
            // 
            // tsmiUsunMarze
            // 
            this.tsmiUsunMarze.Image = ((System.Drawing.Image)(resources.GetObject("tsmiUsunMarze.Image")));
            this.tsmiUsunMarze.Name = "tsmiUsunMarze";
            this.tsmiUsunMarze.Size = new System.Drawing.Size(155, 24);
            this.tsmiUsunMarze.Text = "Usuń marżę";
            this.tsmiUsunMarze.Click += new System.EventHandler(this.tsmiUsunMarze_Click);
            // 
            // bWLoad
            // 
            this.bWLoad.DoWork += new System.ComponentModel.DoWorkEventHandler(this.bWLoad_DoWork);
            this.bWLoad.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.bWLoad_RunWorkerCompleted);
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.dGMarze);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel1.Location = new System.Drawing.Point(0, 0);
            this.panel1.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(547, 355);
            this.panel1.TabIndex = 3;
            // 
            // statusStrip1
            // 
            this.statusStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tSSLabel});
            this.statusStrip1.Location = new System.Drawing.Point(0, 355);
            this.statusStrip1.Name = "statusStrip1";
            this.statusStrip1.Padding = new System.Windows.Forms.Padding(1, 0, 19, 0);
            this.statusStrip1.Size = new System.Drawing.Size(547, 25);
            this.statusStrip1.TabIndex = 4;
            this.statusStrip1.Text = "statusStrip1";
            // 
            // tSSLabel
            // 
            this.tSSLabel.Name = "tSSLabel";
            this.tSSLabel.Size = new System.Drawing.Size(29, 20);
            this.tSSLabel.Text = "OK";
            // 
            // a2c_marze
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(547, 380);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.statusStrip1);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.Name = "a2c_marze";
            this.Text = "Marże";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.a2c_marze_FormClosing);
            this.Load += new System.EventHandler(this.a2c_marze_Load);
            ((System.ComponentModel.ISupportInitialize)(this.dGMarze)).EndInit();
            this.cMSusunMarze.ResumeLayout(false);
            this.panel1.ResumeLayout(false);
            this.statusStrip1.ResumeLayout(false);
            this.statusStrip1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private DataGridView dGMarze;
        private ContextMenuStrip cMSusunMarze;
        private ToolStripMenuItem tsmiUsunMarze;
        private BackgroundWorker bWLoad;
        private Panel panel1;
        private StatusStrip statusStrip1;
        private ToolStripStatusLabel tSSLabel;
    }
}
