using System;
using System.Windows.Forms;

namespace Welvavo.formatki.a2c
{
    /// <summary>
    /// Asks for one value (a margin, a weight, a template's name). Nazwa is the text entered with
    /// OK, or empty when the dialog is cancelled.
    /// </summary>
    public class a2c_input : Form
    {
        private readonly GroupBox grupa = new GroupBox { Dock = DockStyle.Top, Height = 60 };
        private readonly Label etykieta = new Label { Left = 10, Top = 25, Width = 120 };
        private readonly TextBox txtNazwa = new TextBox { Left = 135, Top = 22, Width = 220 };
        private readonly Button butOK = new Button { Text = "OK", DialogResult = DialogResult.OK, Left = 200, Top = 70, Width = 75 };
        private readonly Button butAnuluj = new Button { Text = "Anuluj", DialogResult = DialogResult.Cancel, Left = 280, Top = 70, Width = 75 };

        public string Title { get { return Text; } set { Text = value; } }
        public string TitleGroup { get { return grupa.Text; } set { grupa.Text = value; } }
        public string TitleNazwa { get { return etykieta.Text; } set { etykieta.Text = value; } }
        /// <summary>
        /// Nazwa starts empty, so it is never null, even if read before the dialog closes.
        /// </summary>
        public string Nazwa { get; private set; } = string.Empty;

        public a2c_input()
        {
            FormBorderStyle = FormBorderStyle.FixedDialog;
            StartPosition = FormStartPosition.CenterParent;
            MaximizeBox = false;
            MinimizeBox = false;
            ClientSize = new System.Drawing.Size(370, 105);
            grupa.Controls.Add(etykieta);
            grupa.Controls.Add(txtNazwa);
            Controls.Add(grupa);
            Controls.Add(butOK);
            Controls.Add(butAnuluj);
            // These make Enter and Esc close the dialog with OK and Cancel.
            AcceptButton = butOK;
            CancelButton = butAnuluj;
            // Nazwa is set on FormClosing, so every way of closing counts. OK or Enter gives the
            // trimmed text; Anuluj, Esc or the close box give an empty string.
            FormClosing += (s, e) => Nazwa = DialogResult == DialogResult.OK ? txtNazwa.Text.Trim() : string.Empty;
        }
    }
}
