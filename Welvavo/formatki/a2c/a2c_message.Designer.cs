namespace Welvavo.formatki.a2c
{
    partial class a2c_message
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(a2c_message));
            this.bWLoad = new System.ComponentModel.BackgroundWorker();
            this.dgvEV = new System.Windows.Forms.DataGridView();
            this.panel1 = new System.Windows.Forms.Panel();
            this.tSSLabel = new System.Windows.Forms.ToolStripStatusLabel();
            this.tSPBar = new System.Windows.Forms.ToolStripProgressBar();
            this.statusStrip1 = new System.Windows.Forms.StatusStrip();
            this.bWdel = new System.ComponentModel.BackgroundWorker();
            ((System.ComponentModel.ISupportInitialize)(this.dgvEV)).BeginInit();
            this.panel1.SuspendLayout();
            this.statusStrip1.SuspendLayout();
            this.SuspendLayout();
            // 
            // bWLoad
            // 
            this.bWLoad.WorkerReportsProgress = true;
            this.bWLoad.WorkerSupportsCancellation = true;
            this.bWLoad.DoWork += new System.ComponentModel.DoWorkEventHandler(this.bWLoad_DoWork);
            this.bWLoad.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.bWLoad_RunWorkerCompleted);
            // 
            // dgvEV
            // 
            this.dgvEV.AllowUserToAddRows = false;
            this.dgvEV.AllowUserToDeleteRows = false;
            this.dgvEV.AllowUserToOrderColumns = true;
            this.dgvEV.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.dgvEV.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvEV.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgvEV.Location = new System.Drawing.Point(0, 0);
            this.dgvEV.MultiSelect = false;
            this.dgvEV.Name = "dgvEV";
            this.dgvEV.ReadOnly = true;
            this.dgvEV.Size = new System.Drawing.Size(482, 288);
            this.dgvEV.TabIndex = 0;
            this.dgvEV.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvEV_CellDoubleClick);
            this.dgvEV.KeyDown += new System.Windows.Forms.KeyEventHandler(this.dgvEV_KeyDown);
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.dgvEV);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel1.Location = new System.Drawing.Point(0, 0);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(482, 288);
            this.panel1.TabIndex = 3;
            // 
            // tSSLabel
            // 
            this.tSSLabel.Name = "tSSLabel";
            this.tSSLabel.Size = new System.Drawing.Size(23, 17);
            this.tSSLabel.Text = "";
            // 
            // tSPBar
            // 
            this.tSPBar.Name = "tSPBar";
            this.tSPBar.Size = new System.Drawing.Size(100, 16);
            // 
            // statusStrip1
            // 
            this.statusStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tSPBar,
            this.tSSLabel});
            this.statusStrip1.Location = new System.Drawing.Point(0, 288);
            this.statusStrip1.Name = "statusStrip1";
            this.statusStrip1.Size = new System.Drawing.Size(482, 22);
            this.statusStrip1.TabIndex = 2;
            this.statusStrip1.Text = "statusStrip1";
            // 
            // bWdel
            // 
            this.bWdel.DoWork += new System.ComponentModel.DoWorkEventHandler(this.bWdel_DoWork);
            this.bWdel.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.bWdel_RunWorkerCompleted);
            // 
            // a2c_message
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(482, 310);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.statusStrip1);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "a2c_message";
            this.Text = "a2c_message";
            this.Load += new System.EventHandler(this.a2c_message_Load);
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.a2c_error_FormClosing);
            ((System.ComponentModel.ISupportInitialize)(this.dgvEV)).EndInit();
            this.panel1.ResumeLayout(false);
            this.statusStrip1.ResumeLayout(false);
            this.statusStrip1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.ComponentModel.BackgroundWorker bWLoad;
        private System.Windows.Forms.DataGridView dgvEV;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.ToolStripStatusLabel tSSLabel;
        private System.Windows.Forms.ToolStripProgressBar tSPBar;
        private System.Windows.Forms.StatusStrip statusStrip1;
        private System.ComponentModel.BackgroundWorker bWdel;
    }
}
