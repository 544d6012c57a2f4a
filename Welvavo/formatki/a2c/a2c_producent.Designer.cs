using System;
namespace Welvavo.formatki.a2c
{
    partial class a2c_producent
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
            #region Kontrolki
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(a2c_producent));
            this.panel1 = new System.Windows.Forms.Panel();
            this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            this.dGVpro = new System.Windows.Forms.DataGridView();
            this.panel2 = new System.Windows.Forms.Panel();
            this.label1 = new System.Windows.Forms.Label();
            this.butSzukaj = new System.Windows.Forms.Button();
            this.txtSzukaj = new System.Windows.Forms.TextBox();
            this.statusStrip1 = new System.Windows.Forms.StatusStrip();
            this.tSPBar = new System.Windows.Forms.ToolStripProgressBar();
            this.tSSLabel = new System.Windows.Forms.ToolStripStatusLabel();
            this.bWload = new System.ComponentModel.BackgroundWorker();
            #endregion
            
            this.panel1.SuspendLayout();
            this.tableLayoutPanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dGVpro)).BeginInit();
            this.panel2.SuspendLayout();
            this.statusStrip1.SuspendLayout();
            this.SuspendLayout();
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.tableLayoutPanel1);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel1.Location = new System.Drawing.Point(0, 0);
            this.panel1.Margin = new System.Windows.Forms.Padding(4);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(869, 428);
            this.panel1.TabIndex = 0;
            // 
            // tableLayoutPanel1
            // 
            this.tableLayoutPanel1.ColumnCount = 1;
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel1.Controls.Add(this.dGVpro, 0, 1);
            this.tableLayoutPanel1.Controls.Add(this.panel2, 0, 0);
            this.tableLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel1.Location = new System.Drawing.Point(0, 0);
            this.tableLayoutPanel1.Margin = new System.Windows.Forms.Padding(4);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            this.tableLayoutPanel1.RowCount = 2;
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 55F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel1.Size = new System.Drawing.Size(869, 428);
            this.tableLayoutPanel1.TabIndex = 0;
            // 
            // dGVpro
            // 
            this.dGVpro.AllowUserToAddRows = false;
            this.dGVpro.AllowUserToDeleteRows = false;
            this.dGVpro.AllowUserToOrderColumns = true;
            this.dGVpro.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.dGVpro.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dGVpro.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dGVpro.Location = new System.Drawing.Point(4, 59);
            this.dGVpro.Margin = new System.Windows.Forms.Padding(4);
            this.dGVpro.Name = "dGVpro";
            this.dGVpro.Size = new System.Drawing.Size(861, 365);
            this.dGVpro.TabIndex = 0;
            this.dGVpro.CellValueChanged += new System.Windows.Forms.DataGridViewCellEventHandler(this.dGVpro_CellValueChanged);
            this.dGVpro.DataError += new System.Windows.Forms.DataGridViewDataErrorEventHandler(this.dGVpro_DataError);
            this.dGVpro.KeyDown += new System.Windows.Forms.KeyEventHandler(this.dGVpro_KeyDown);
            // 
            // panel2
            // 
            this.panel2.Controls.Add(this.label1);
            this.panel2.Controls.Add(this.butSzukaj);
            this.panel2.Controls.Add(this.txtSzukaj);
            this.panel2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel2.Location = new System.Drawing.Point(4, 4);
            this.panel2.Margin = new System.Windows.Forms.Padding(4);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(861, 47);
            this.panel2.TabIndex = 1;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(12, 16);
            this.label1.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(50, 17);
            this.label1.TabIndex = 2;
            this.label1.Text = "Szukaj:";
            // 
            // butSzukaj
            // 
            this.butSzukaj.Location = new System.Drawing.Point(320, 10);
            this.butSzukaj.Margin = new System.Windows.Forms.Padding(4);
            this.butSzukaj.Name = "butSzukaj";
            this.butSzukaj.Size = new System.Drawing.Size(100, 28);
            this.butSzukaj.TabIndex = 1;
            this.butSzukaj.Text = "Szukaj";
            this.butSzukaj.UseVisualStyleBackColor = true;
            this.butSzukaj.Click += new System.EventHandler(this.butSzukaj_Click);
            // 
            // txtSzukaj
            // 
            this.txtSzukaj.Location = new System.Drawing.Point(73, 12);
            this.txtSzukaj.Margin = new System.Windows.Forms.Padding(4);
            this.txtSzukaj.Name = "txtSzukaj";
            this.txtSzukaj.Size = new System.Drawing.Size(220, 22);
            this.txtSzukaj.TabIndex = 0;
            // 
            // statusStrip1
            // 
            this.statusStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tSPBar,
            this.tSSLabel});
            this.statusStrip1.Location = new System.Drawing.Point(0, 428);
            this.statusStrip1.Name = "statusStrip1";
            this.statusStrip1.Padding = new System.Windows.Forms.Padding(1, 0, 19, 0);
            this.statusStrip1.Size = new System.Drawing.Size(869, 26);
            this.statusStrip1.TabIndex = 1;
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
            this.tSSLabel.Size = new System.Drawing.Size(29, 21);
            this.tSSLabel.Text = "txt...";
            // 
            // bWload
            // 
            this.bWload.DoWork += new System.ComponentModel.DoWorkEventHandler(this.bWload_DoWork);
            this.bWload.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.bWload_RunWorkerCompleted);
            // 
            // a2c_producent
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(869, 454);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.statusStrip1);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Margin = new System.Windows.Forms.Padding(4);
            this.Name = "a2c_producent";
            this.Text = "a2c_input";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.a2c_producent_FormClosing);
            this.Load += new System.EventHandler(this.a2c_producent_Load);
            this.panel1.ResumeLayout(false);
            this.tableLayoutPanel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dGVpro)).EndInit();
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
        private System.Windows.Forms.ToolStripStatusLabel tSSLabel;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
        private System.Windows.Forms.DataGridView dGVpro;
        private System.Windows.Forms.Panel panel2;
        private System.Windows.Forms.Button butSzukaj;
        private System.Windows.Forms.TextBox txtSzukaj;
        private System.Windows.Forms.Label label1;
        private System.ComponentModel.BackgroundWorker bWload;
        private System.Windows.Forms.ToolStripProgressBar tSPBar;
    }
}
