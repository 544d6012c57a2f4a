/*
 * Shows the text assigned to Msg in a multiline text box; Load copies it once, so Msg must be set
 * before the form is shown.
 */
using System;
using System.Windows.Forms;

namespace Welvavo.formatki.a2c
{
    public partial class a2c_msgOpis : Form
    {
        private String msg;
        public String Msg
        {
            get { return msg; }
            set { msg = value; }
        }

        public a2c_msgOpis()
        {
            InitializeComponent();
        }

        private void a2c_msgOpis_Load(object sender, EventArgs e)
        {
            this.txtErrorMsg.Text = this.msg;   
        }
    }
}
