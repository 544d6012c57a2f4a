namespace allegro_api.Formatki
{
    partial class a_kategorie_drzewko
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(a_kategorie_drzewko));
            this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            this.butZapisz = new System.Windows.Forms.Button();
            this.gBKat = new System.Windows.Forms.GroupBox();
            this.tVSklepKat = new System.Windows.Forms.TreeView();
            this.tableLayoutPanel1.SuspendLayout();
            this.gBKat.SuspendLayout();
            this.SuspendLayout();
            // 
            // tableLayoutPanel1
            // 
            this.tableLayoutPanel1.ColumnCount = 1;
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel1.Controls.Add(this.butZapisz, 0, 1);
            this.tableLayoutPanel1.Controls.Add(this.gBKat, 0, 0);
            this.tableLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel1.Location = new System.Drawing.Point(0, 0);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            this.tableLayoutPanel1.RowCount = 2;
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.tableLayoutPanel1.Size = new System.Drawing.Size(401, 474);
            this.tableLayoutPanel1.TabIndex = 3;
            // 
            // butZapisz
            // 
            this.butZapisz.Location = new System.Drawing.Point(3, 447);
            this.butZapisz.Name = "butZapisz";
            this.butZapisz.Size = new System.Drawing.Size(75, 23);
            this.butZapisz.TabIndex = 1;
            this.butZapisz.Text = "Zapisz";
            this.butZapisz.UseVisualStyleBackColor = true;
            this.butZapisz.Click += new System.EventHandler(this.butZapisz_Click);
            // 
            // gBKat
            // 
            this.gBKat.Controls.Add(this.tVSklepKat);
            this.gBKat.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gBKat.Location = new System.Drawing.Point(3, 3);
            this.gBKat.Name = "gBKat";
            this.gBKat.Size = new System.Drawing.Size(395, 438);
            this.gBKat.TabIndex = 2;
            this.gBKat.TabStop = false;
            this.gBKat.Text = "Kategoria";
            // 
            // tVSklepKat
            // 
            this.tVSklepKat.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tVSklepKat.Location = new System.Drawing.Point(3, 16);
            this.tVSklepKat.Name = "tVSklepKat";
            this.tVSklepKat.Size = new System.Drawing.Size(389, 419);
            this.tVSklepKat.TabIndex = 1;
            this.tVSklepKat.NodeMouseClick += new System.Windows.Forms.TreeNodeMouseClickEventHandler(this.tVSklepKat_NodeMouseClick);
            // 
            // a_kategorie_drzewko
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(401, 474);
            this.Controls.Add(this.tableLayoutPanel1);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "a_kategorie_drzewko";
            this.Text = "Kategorie";
            this.Load += new System.EventHandler(this.a_kategorie_drzewko_Load);
            this.tableLayoutPanel1.ResumeLayout(false);
            this.gBKat.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
        private System.Windows.Forms.Button butZapisz;
        private System.Windows.Forms.GroupBox gBKat;
        private System.Windows.Forms.TreeView tVSklepKat;
    }
}
