using System;
using System.Data.SqlClient;
using System.Windows.Forms;
using emo.Connection.Connection.Configuration;
using emo.Connection.Connection.Helpers;
using emo.Core.Cryptography;

namespace emo.Connection.Formatka
{
    /// <summary>
    /// Edits the database connection: server, database (picked from baza_lista), SQL or Windows
    /// authentication and the nexo operator. Save checks the connection first and keeps the
    /// settings only when it works.
    /// </summary>
    public partial class dbConfig : Form
    {
        private readonly IDbConnectionConfiguration appConfig;
        private readonly ApplicationParameters appParameters;

        public bool HelpSubiekt { get; set; }

        public bool IsConnectionCorrect { get; private set; }

        public dbConfig(IDbConnectionConfiguration appConfig, ApplicationParameters appParameters)
        {
            InitializeComponent();
            this.appConfig = appConfig;
            this.appParameters = appParameters;
        }

        private void dbConfig_Load(object sender, EventArgs e)
        {
            lbHelp.Visible = HelpSubiekt;
            tbSerwer.Text = appConfig.Server;
            tbBaza.Text = appConfig.DatabaseName;
            cbWindows.Checked = appConfig.IsWindowsAuthentication;
            // The stored login and passwords are encrypted. They are decrypted only to fill the
            // boxes, and butZapisz_Click encrypts them again with ConnectionStringHelper.Key.
            tbUzytkownik.Text = ConnectionStringHelper.Decrypt(appConfig.UserName);
            tbHaslo.Text = ConnectionStringHelper.Decrypt(appConfig.Password);
            tbNexoUzytkownik.Text = ConnectionStringHelper.Decrypt(appConfig.AppUserName);
            tbNexoHaslo.Text = ConnectionStringHelper.Decrypt(appConfig.AppPassword);
        }

        private void cbWindows_CheckedChanged(object sender, EventArgs e)
        {
            // Windows authentication takes no SQL login, so both login boxes are disabled while it
            // is checked.
            tbUzytkownik.Enabled = tbHaslo.Enabled = !cbWindows.Checked;
        }

        /// <summary>
        /// Lists the databases of the server (connected through master) for the program's key.
        /// </summary>
        private void butBaza_Click(object sender, EventArgs e)
        {
            // This is built from the unsaved boxes, with the login as typed, so the database list
            // can be opened before anything is saved or encrypted.
            var server = new DbConnectionConfiguration
            {
                Server = tbSerwer.Text.Trim(),
                IsWindowsAuthentication = cbWindows.Checked,
                UserName = tbUzytkownik.Text,
                Password = tbHaslo.Text
            };
            // Connecting to master lets the list be read before a database is chosen.
            string connStr = new ConnectionStringHelper(server, appParameters).BuildConnectionString("master", 10);
            try
            {
                using (baza_lista lista = new baza_lista(connStr, appParameters.AppName))
                {
                    lista.ShowDialog(this);
                    // Closing the list without a choice leaves the database box unchanged.
                    if (!string.IsNullOrEmpty(lista.dbName))
                        tbBaza.Text = lista.dbName;
                }
            }
            catch (SqlException ex)
            {
                MessageBox.Show(this, "Nie udało się połączyć z serwerem: " + ex.Message, "Info", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void butZapisz_Click(object sender, EventArgs e)
        {
            // appConfig takes the new values before the check. On failure they stay assigned in
            // memory, but Save is not called.
            appConfig.Server = tbSerwer.Text.Trim();
            appConfig.DatabaseName = tbBaza.Text.Trim();
            appConfig.IsWindowsAuthentication = cbWindows.Checked;
            appConfig.UserName = CryptoDES.Encrypt(tbUzytkownik.Text, ConnectionStringHelper.Key);
            appConfig.Password = CryptoDES.Encrypt(tbHaslo.Text, ConnectionStringHelper.Key);
            appConfig.AppUserName = CryptoDES.Encrypt(tbNexoUzytkownik.Text, ConnectionStringHelper.Key);
            appConfig.AppPassword = CryptoDES.Encrypt(tbNexoHaslo.Text, ConnectionStringHelper.Key);

            string msg;
            // CheckConnection always runs and fills msg. The connection counts as correct only
            // with a non-empty database name after Trim, so a name of spaces only fails even when
            // the server answers.
            IsConnectionCorrect = ConnectionHelper.CheckConnection(ConnectionStringHelper.BuildConnectionString(appConfig, appParameters, 10), out msg)
                && appConfig.DatabaseName != string.Empty;
            if (IsConnectionCorrect)
            {
                // Only a configuration that implements IDbConnectionConfigurationParameters is
                // persisted. Any other keeps the values for this run only.
                var parameters = appConfig as IDbConnectionConfigurationParameters;
                if (parameters != null)
                    parameters.Save();
                MessageBox.Show(this, "Połączenie z bazą danych zakończone pomyślnie.", "Info", MessageBoxButtons.OK, MessageBoxIcon.Information);
                Close();
            }
            else
            {
                MessageBox.Show(this, "Nie udało się połączyć z bazą danych.. " + msg, "Info", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void butAnuluj_Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}
