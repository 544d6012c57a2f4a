/*
 * Checks on a background worker whether the configured database can be reached, and lets the user
 * reopen the configuration dialog until it can. Load starts bWCheck. DoWork writes Msg and Error,
 * and RunWorkerCompleted reads them on the UI thread. On failure it shows the message and enables
 * the Konfiguracja button; on success it closes the form. A success on the first check closes
 * silently, while a success after a retry closes with a message.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using emo.Connection.Connection.Configuration;
using emo.Connection.Connection.Helpers;

namespace emo.Connection.Formatka
{
    public partial class checkPolaczenie : Form
    {
        private bool q;
        /// <summary>
        /// Set once the user has been through the configuration dialog without success; it makes a
        /// later successful check show a message before closing.
        /// </summary>
        private bool pPrzejscie;

        private string r;
        private bool s;
        private bool t;

        private readonly IDbConnectionConfiguration appConfig;
        private readonly ApplicationParameters appParameters;
        private readonly string ConnStr;

        public bool Polaczenie
        {
            get { return q; }
            set { q = value; }
        }

        public string Msg
        {
            get { return r; }
            set { r = value; }
        }

        public bool Error
        {
            get { return s; }
            set { s = value; }
        }

        public bool HelpSubiekt
        {
            get { return t; }
            set { t = value; }
        }

        public checkPolaczenie(
            string ConnStr,
            IDbConnectionConfiguration appConfig,
            ApplicationParameters appParameters)
        {
            InitializeComponent();
            this.ConnStr = ConnStr;
            this.appConfig = appConfig;
            this.appParameters = appParameters;
        }

        private void checkPolaczenie_Load(object sender, EventArgs e)
        {
            pBbaza.Style = System.Windows.Forms.ProgressBarStyle.Marquee;
            bWCheck.RunWorkerAsync();
        }

        /// <summary>
        /// The button starts disabled and is enabled only in RunWorkerCompleted. So a click happens
        /// only after a check has finished, and RunWorkerAsync below never finds the worker busy.
        /// </summary>
        private void butKonf_Click(object sender, EventArgs e)
        {
            dbConfig dbc = new dbConfig(appConfig, appParameters) { HelpSubiekt = HelpSubiekt };
            dbc.ShowDialog();
            if (dbc.IsConnectionCorrect)
            {
                this.Error = false;
                Close();
            }
            else
            {
                pPrzejscie = true;
                bWCheck.RunWorkerAsync();
                butKonf.Enabled = false;
                lbText.Text = "Sprawdzanie połączenia z bazą danych...";
            }
        }

        private void bWCheck_DoWork(object sender, DoWorkEventArgs e)
        {
            string ConnectionStr = ConnectionStringHelper.BuildConnectionString(
                appConfig,
                appParameters,
                10
            );
            string ConnectionMsg = string.Empty;
            // The check fails when the connection fails or when DatabaseName is empty; a server
            // that answers without a database name still counts as a failure.
            if (!ConnectionHelper.CheckConnection(
                ConnectionStr,
                out ConnectionMsg
            )
             || appConfig.DatabaseName == string.Empty)
            {
                Msg = "Nie udało się połączyć z bazą danych..";
                Error = true;
                return;
            }
            else
            {
                Error = false;
                Msg = string.Empty;
            }
        }

        private void bWCheck_RunWorkerCompleted(
            object sender, 
            RunWorkerCompletedEventArgs e)
        {
            butKonf.Enabled = true;
            this.pBbaza.Style = System.Windows.Forms.ProgressBarStyle.Blocks;

            // An exception thrown inside DoWork arrives here as e.Error and is treated like a
            // failed check.
            if (e.Error != null)
            {
                Msg = "Nie udało się połączyć z bazą danych..";
                Error = true;
            }

            if (Error)
            {
                MessageBox.Show(this, Msg, "Info", MessageBoxButtons.OK, MessageBoxIcon.Error);
                this.lbText.Text = "Połączenie z bazą zakończone niepowodzeniem.";
            }
            else
            if (!Error && pPrzejscie)
            {
                MessageBox.Show(this, "Połączenie z bazą danych zakończone pomyślnie.", "Info", MessageBoxButtons.OK, MessageBoxIcon.Information);
                Close();
            }
            else
                if (!this.Error)
            {
                this.Close();
            }
        }

        private void checkPolaczenie_Resize(object sender, EventArgs e)
        {
            // Every resize sets the size back to 308 by 175, so the form keeps that size.
            this.Size = new System.Drawing.Size(308, 175);
        }
    }
}
