using System.Windows.Forms;

namespace Welvavo.formatki.a2c
{
    /// <summary>
    /// Shows the full text of one shop error (a2c_error, double-click on Komunikat).
    /// </summary>
    public class a2c_errorOpis : Form
    {
        private readonly TextBox txtOpis = new TextBox { Dock = DockStyle.Fill, Multiline = true, ReadOnly = true, ScrollBars = ScrollBars.Both };

        public string ErrMsg
        {
            get { return txtOpis.Text; }
            set { txtOpis.Text = value; }
        }

        public a2c_errorOpis()
        {
            Text = "Błąd";
            StartPosition = FormStartPosition.CenterParent;
            Width = 600;
            Height = 400;
            Controls.Add(txtOpis);
        }
    }
}
