namespace emo.Connection.Formatka
{
    partial class dbConfig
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
            this.lbSerwer = new System.Windows.Forms.Label();
            this.tbSerwer = new System.Windows.Forms.TextBox();
            this.lbBaza = new System.Windows.Forms.Label();
            this.tbBaza = new System.Windows.Forms.TextBox();
            this.butBaza = new System.Windows.Forms.Button();
            this.cbWindows = new System.Windows.Forms.CheckBox();
            this.lbUzytkownik = new System.Windows.Forms.Label();
            this.tbUzytkownik = new System.Windows.Forms.TextBox();
            this.lbHaslo = new System.Windows.Forms.Label();
            this.tbHaslo = new System.Windows.Forms.TextBox();
            this.lbNexoUzytkownik = new System.Windows.Forms.Label();
            this.tbNexoUzytkownik = new System.Windows.Forms.TextBox();
            this.lbNexoHaslo = new System.Windows.Forms.Label();
            this.tbNexoHaslo = new System.Windows.Forms.TextBox();
            this.lbHelp = new System.Windows.Forms.Label();
            this.butZapisz = new System.Windows.Forms.Button();
            this.butAnuluj = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // lbSerwer
            // 
            this.lbSerwer.AutoSize = true;
            this.lbSerwer.Location = new System.Drawing.Point(12, 15);
            this.lbSerwer.Name = "lbSerwer";
            this.lbSerwer.Size = new System.Drawing.Size(110, 17);
            this.lbSerwer.TabIndex = 0;
            this.lbSerwer.Text = "Serwer:";
            // 
            // tbSerwer
            // 
            this.tbSerwer.Location = new System.Drawing.Point(130, 12);
            this.tbSerwer.Name = "tbSerwer";
            this.tbSerwer.Size = new System.Drawing.Size(220, 22);
            this.tbSerwer.TabIndex = 1;
            // 
            // lbBaza
            // 
            this.lbBaza.AutoSize = true;
            this.lbBaza.Location = new System.Drawing.Point(12, 44);
            this.lbBaza.Name = "lbBaza";
            this.lbBaza.Size = new System.Drawing.Size(110, 17);
            this.lbBaza.TabIndex = 2;
            this.lbBaza.Text = "Baza danych:";
            // 
            // tbBaza
            // 
            this.tbBaza.Location = new System.Drawing.Point(130, 41);
            this.tbBaza.Name = "tbBaza";
            this.tbBaza.Size = new System.Drawing.Size(190, 22);
            this.tbBaza.TabIndex = 3;
            // 
            // butBaza
            // 
            this.butBaza.Location = new System.Drawing.Point(326, 40);
            this.butBaza.Name = "butBaza";
            this.butBaza.Size = new System.Drawing.Size(24, 24);
            this.butBaza.TabIndex = 4;
            this.butBaza.Text = "...";
            this.butBaza.UseVisualStyleBackColor = true;
            this.butBaza.Click += new System.EventHandler(this.butBaza_Click);
            // 
            // cbWindows
            // 
            this.cbWindows.Location = new System.Drawing.Point(130, 70);
            this.cbWindows.Name = "cbWindows";
            this.cbWindows.Size = new System.Drawing.Size(220, 21);
            this.cbWindows.TabIndex = 5;
            this.cbWindows.Text = "Autentykacja Windows";
            this.cbWindows.UseVisualStyleBackColor = true;
            this.cbWindows.CheckedChanged += new System.EventHandler(this.cbWindows_CheckedChanged);
            // 
            // lbUzytkownik
            // 
            this.lbUzytkownik.AutoSize = true;
            this.lbUzytkownik.Location = new System.Drawing.Point(12, 99);
            this.lbUzytkownik.Name = "lbUzytkownik";
            this.lbUzytkownik.Size = new System.Drawing.Size(110, 17);
            this.lbUzytkownik.TabIndex = 6;
            this.lbUzytkownik.Text = "Użytkownik:";
            // 
            // tbUzytkownik
            // 
            this.tbUzytkownik.Location = new System.Drawing.Point(130, 96);
            this.tbUzytkownik.Name = "tbUzytkownik";
            this.tbUzytkownik.Size = new System.Drawing.Size(220, 22);
            this.tbUzytkownik.TabIndex = 7;
            // 
            // lbHaslo
            // 
            this.lbHaslo.AutoSize = true;
            this.lbHaslo.Location = new System.Drawing.Point(12, 128);
            this.lbHaslo.Name = "lbHaslo";
            this.lbHaslo.Size = new System.Drawing.Size(110, 17);
            this.lbHaslo.TabIndex = 8;
            this.lbHaslo.Text = "Hasło:";
            // 
            // tbHaslo
            // 
            this.tbHaslo.Location = new System.Drawing.Point(130, 125);
            this.tbHaslo.Name = "tbHaslo";
            this.tbHaslo.Size = new System.Drawing.Size(220, 22);
            this.tbHaslo.TabIndex = 9;
            this.tbHaslo.UseSystemPasswordChar = true;
            // 
            // lbNexoUzytkownik
            // 
            this.lbNexoUzytkownik.AutoSize = true;
            this.lbNexoUzytkownik.Location = new System.Drawing.Point(12, 157);
            this.lbNexoUzytkownik.Name = "lbNexoUzytkownik";
            this.lbNexoUzytkownik.Size = new System.Drawing.Size(110, 17);
            this.lbNexoUzytkownik.TabIndex = 10;
            this.lbNexoUzytkownik.Text = "Operator nexo:";
            // 
            // tbNexoUzytkownik
            // 
            this.tbNexoUzytkownik.Location = new System.Drawing.Point(130, 154);
            this.tbNexoUzytkownik.Name = "tbNexoUzytkownik";
            this.tbNexoUzytkownik.Size = new System.Drawing.Size(220, 22);
            this.tbNexoUzytkownik.TabIndex = 11;
            // 
            // lbNexoHaslo
            // 
            this.lbNexoHaslo.AutoSize = true;
            this.lbNexoHaslo.Location = new System.Drawing.Point(12, 186);
            this.lbNexoHaslo.Name = "lbNexoHaslo";
            this.lbNexoHaslo.Size = new System.Drawing.Size(110, 17);
            this.lbNexoHaslo.TabIndex = 12;
            this.lbNexoHaslo.Text = "Hasło operatora:";
            // 
            // tbNexoHaslo
            // 
            this.tbNexoHaslo.Location = new System.Drawing.Point(130, 183);
            this.tbNexoHaslo.Name = "tbNexoHaslo";
            this.tbNexoHaslo.Size = new System.Drawing.Size(220, 22);
            this.tbNexoHaslo.TabIndex = 13;
            this.tbNexoHaslo.UseSystemPasswordChar = true;
            // 
            // lbHelp
            // 
            this.lbHelp.Location = new System.Drawing.Point(12, 214);
            this.lbHelp.Name = "lbHelp";
            this.lbHelp.Size = new System.Drawing.Size(338, 30);
            this.lbHelp.TabIndex = 14;
            this.lbHelp.Text = "Serwer, bazę i użytkownika podaj takie same jak przy logowaniu do Subiekta.";
            // 
            // butZapisz
            // 
            this.butZapisz.Location = new System.Drawing.Point(194, 250);
            this.butZapisz.Name = "butZapisz";
            this.butZapisz.Size = new System.Drawing.Size(75, 28);
            this.butZapisz.TabIndex = 15;
            this.butZapisz.Text = "Zapisz";
            this.butZapisz.UseVisualStyleBackColor = true;
            this.butZapisz.Click += new System.EventHandler(this.butZapisz_Click);
            // 
            // butAnuluj
            // 
            this.butAnuluj.Location = new System.Drawing.Point(275, 250);
            this.butAnuluj.Name = "butAnuluj";
            this.butAnuluj.Size = new System.Drawing.Size(75, 28);
            this.butAnuluj.TabIndex = 16;
            this.butAnuluj.Text = "Anuluj";
            this.butAnuluj.UseVisualStyleBackColor = true;
            this.butAnuluj.Click += new System.EventHandler(this.butAnuluj_Click);
            // 
            // dbConfig
            // 
            this.AcceptButton = this.butZapisz;
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.butAnuluj;
            this.ClientSize = new System.Drawing.Size(364, 290);
            this.Controls.Add(this.lbSerwer);
            this.Controls.Add(this.tbSerwer);
            this.Controls.Add(this.lbBaza);
            this.Controls.Add(this.tbBaza);
            this.Controls.Add(this.butBaza);
            this.Controls.Add(this.cbWindows);
            this.Controls.Add(this.lbUzytkownik);
            this.Controls.Add(this.tbUzytkownik);
            this.Controls.Add(this.lbHaslo);
            this.Controls.Add(this.tbHaslo);
            this.Controls.Add(this.lbNexoUzytkownik);
            this.Controls.Add(this.tbNexoUzytkownik);
            this.Controls.Add(this.lbNexoHaslo);
            this.Controls.Add(this.tbNexoHaslo);
            this.Controls.Add(this.lbHelp);
            this.Controls.Add(this.butZapisz);
            this.Controls.Add(this.butAnuluj);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "dbConfig";
            this.ShowIcon = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Konfiguracja połączenia z bazą danych";
            this.Load += new System.EventHandler(this.dbConfig_Load);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
        private System.Windows.Forms.Label lbSerwer;
        private System.Windows.Forms.TextBox tbSerwer;
        private System.Windows.Forms.Label lbBaza;
        private System.Windows.Forms.TextBox tbBaza;
        private System.Windows.Forms.Button butBaza;
        private System.Windows.Forms.CheckBox cbWindows;
        private System.Windows.Forms.Label lbUzytkownik;
        private System.Windows.Forms.TextBox tbUzytkownik;
        private System.Windows.Forms.Label lbHaslo;
        private System.Windows.Forms.TextBox tbHaslo;
        private System.Windows.Forms.Label lbNexoUzytkownik;
        private System.Windows.Forms.TextBox tbNexoUzytkownik;
        private System.Windows.Forms.Label lbNexoHaslo;
        private System.Windows.Forms.TextBox tbNexoHaslo;
        private System.Windows.Forms.Label lbHelp;
        private System.Windows.Forms.Button butZapisz;
        private System.Windows.Forms.Button butAnuluj;
    }
}
