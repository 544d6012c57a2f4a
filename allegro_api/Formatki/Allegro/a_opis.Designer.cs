namespace allegro_api.Formatki.Allegro
{
    partial class a_opis
    {
        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.TextBox txtOpis;
        private System.Windows.Forms.Button butZapisz;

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
            this.txtOpis = new System.Windows.Forms.TextBox();
            this.butZapisz = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // txtOpis
            // 
            this.txtOpis.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.txtOpis.Location = new System.Drawing.Point(12, 12);
            this.txtOpis.Multiline = true;
            this.txtOpis.Name = "txtOpis";
            this.txtOpis.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.txtOpis.Size = new System.Drawing.Size(560, 300);
            this.txtOpis.TabIndex = 0;
            // 
            // butZapisz
            // 
            this.butZapisz.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.butZapisz.Location = new System.Drawing.Point(472, 320);
            this.butZapisz.Name = "butZapisz";
            this.butZapisz.Size = new System.Drawing.Size(100, 28);
            this.butZapisz.TabIndex = 1;
            this.butZapisz.Text = "Zapisz";
            this.butZapisz.Click += new System.EventHandler(this.butZapisz_Click);
            // 
            // a_opis
            // 
            this.ClientSize = new System.Drawing.Size(584, 361);
            this.Controls.Add(this.txtOpis);
            this.Controls.Add(this.butZapisz);
            this.Name = "a_opis";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Opis";
            this.Load += new System.EventHandler(this.a_opis_Load);
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
