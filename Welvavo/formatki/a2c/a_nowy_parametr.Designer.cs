namespace Welvavo.formatki.a2c
{
    partial class a_nowy_parametr
    {
        /// <summary>
        /// Wymagana zmienna projektanta.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Wyczyść wszystkie używane zasoby.
        /// </summary>
        /// <param name="disposing">prawda, jeżeli zarządzane zasoby powinny zostać zlikwidowane; Fałsz w przeciwnym wypadku.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Kod generowany przez Projektanta formularzy systemu Windows

        /// <summary>
        /// Metoda wymagana przez Projektanta — nie należy modyfikować
        /// jej zawartości w edytorze kodu.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(a_nowy_parametr));
            this.butDodaj = new System.Windows.Forms.Button();
            this.lbParametr = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.txtParametr = new System.Windows.Forms.TextBox();
            this.txtWartosc = new System.Windows.Forms.TextBox();
            this.SuspendLayout();
            // 
            // butDodaj
            // 
            this.butDodaj.Location = new System.Drawing.Point(421, 187);
            this.butDodaj.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.butDodaj.Name = "butDodaj";
            this.butDodaj.Size = new System.Drawing.Size(100, 28);
            this.butDodaj.TabIndex = 0;
            this.butDodaj.Text = "Dodaj";
            this.butDodaj.UseVisualStyleBackColor = true;
            this.butDodaj.Click += new System.EventHandler(this.butDodaj_Click);
            // 
            // lbParametr
            // 
            this.lbParametr.AutoSize = true;
            this.lbParametr.Location = new System.Drawing.Point(31, 30);
            this.lbParametr.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lbParametr.Name = "lbParametr";
            this.lbParametr.Size = new System.Drawing.Size(66, 17);
            this.lbParametr.TabIndex = 1;
            this.lbParametr.Text = "Parametr";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(31, 62);
            this.label2.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(60, 17);
            this.label2.TabIndex = 2;
            this.label2.Text = "Wartość";
            // 
            // txtParametr
            // 
            this.txtParametr.Location = new System.Drawing.Point(104, 26);
            this.txtParametr.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.txtParametr.Name = "txtParametr";
            this.txtParametr.Size = new System.Drawing.Size(416, 22);
            this.txtParametr.TabIndex = 3;
            // 
            // txtWartosc
            // 
            this.txtWartosc.Location = new System.Drawing.Point(104, 58);
            this.txtWartosc.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.txtWartosc.Multiline = true;
            this.txtWartosc.Name = "txtWartosc";
            this.txtWartosc.Size = new System.Drawing.Size(416, 121);
            this.txtWartosc.TabIndex = 4;
            // 
            // a_nowy_parametr
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.ClientSize = new System.Drawing.Size(592, 230);
            this.Controls.Add(this.txtWartosc);
            this.Controls.Add(this.txtParametr);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.lbParametr);
            this.Controls.Add(this.butDodaj);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.Name = "a_nowy_parametr";
            this.Text = "Param A2C";
            this.Load += new System.EventHandler(this.a_nowy_parametr_Load);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Button butDodaj;
        private System.Windows.Forms.Label lbParametr;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.TextBox txtParametr;
        private System.Windows.Forms.TextBox txtWartosc;
    }
}
