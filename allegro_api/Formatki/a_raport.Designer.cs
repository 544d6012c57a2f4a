namespace allegro_api.Formatki
{
    partial class a_raport
    {
        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.DataGridView dgvRaport;
        private System.Windows.Forms.Button butZamknij;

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
            this.dgvRaport = new System.Windows.Forms.DataGridView();
            this.butZamknij = new System.Windows.Forms.Button();
            ((System.ComponentModel.ISupportInitialize)(this.dgvRaport)).BeginInit();
            this.SuspendLayout();
            // 
            // dgvRaport
            // 
            this.dgvRaport.AllowUserToAddRows = false;
            this.dgvRaport.AllowUserToDeleteRows = false;
            this.dgvRaport.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.dgvRaport.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.AllCells;
            this.dgvRaport.Location = new System.Drawing.Point(12, 12);
            this.dgvRaport.Name = "dgvRaport";
            this.dgvRaport.ReadOnly = true;
            this.dgvRaport.Size = new System.Drawing.Size(760, 400);
            this.dgvRaport.TabIndex = 0;
            // 
            // butZamknij
            // 
            this.butZamknij.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.butZamknij.Location = new System.Drawing.Point(672, 420);
            this.butZamknij.Name = "butZamknij";
            this.butZamknij.Size = new System.Drawing.Size(100, 28);
            this.butZamknij.TabIndex = 1;
            this.butZamknij.Text = "Zamknij";
            this.butZamknij.Click += new System.EventHandler(this.butZamknij_Click);
            // 
            // a_raport
            // 
            this.ClientSize = new System.Drawing.Size(784, 461);
            this.Controls.Add(this.dgvRaport);
            this.Controls.Add(this.butZamknij);
            this.Name = "a_raport";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Raport";
            this.Load += new System.EventHandler(this.a_raport_Load);
            ((System.ComponentModel.ISupportInitialize)(this.dgvRaport)).EndInit();
            this.ResumeLayout(false);
        }
    }
}
