namespace emo.Connection.Formatka
{
    partial class baza_lista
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(baza_lista));
            this.panel1 = new System.Windows.Forms.Panel();
            this.dgvBaza = new System.Windows.Forms.DataGridView();
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvBaza)).BeginInit();
            this.SuspendLayout();
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.dgvBaza);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel1.Location = new System.Drawing.Point(0, 0);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(390, 258);
            this.panel1.TabIndex = 0;
            // 
            // dgvBaza
            // 
            this.dgvBaza.AllowUserToAddRows = false;
            this.dgvBaza.AllowUserToDeleteRows = false;
            this.dgvBaza.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.dgvBaza.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvBaza.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgvBaza.Location = new System.Drawing.Point(0, 0);
            this.dgvBaza.MultiSelect = false;
            this.dgvBaza.Name = "dgvBaza";
            this.dgvBaza.ReadOnly = true;
            this.dgvBaza.RowTemplate.Height = 24;
            this.dgvBaza.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvBaza.Size = new System.Drawing.Size(390, 258);
            this.dgvBaza.TabIndex = 0;
            this.dgvBaza.CellMouseClick += new System.Windows.Forms.DataGridViewCellMouseEventHandler(this.dgvBaza_CellMouseClick);
            // 
            // baza_lista
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(390, 258);
            this.Controls.Add(this.panel1);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "baza_lista";
            this.Text = "Dostępne bazy danych";
            this.Load += new System.EventHandler(this.baza_lista_Load);
            this.panel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgvBaza)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.DataGridView dgvBaza;
    }
}
