/*
 * Gives fixed fallback connection values. The getters return constants (local SQL Express, user
 * sa, empty strings, false) and never read the saved settings, while the setters write into the
 * same user settings that DbConfigParameters uses. Save does nothing, so assigned values persist
 * only if Settings.Default.Save is called elsewhere.
 */
using System;

namespace Welvavo.objekty
{
    sealed class DbConfigParametersDefault : emo.Connection.Connection.Configuration.IDbConnectionConfigurationParameters
    {
        public string Server
        {
            // The getter ignores whatever the setter stored, so reading right after setting Server
            // still yields .\SQLEXPRESS.
            get { return ".\\SQLEXPRESS"; }
            set { Welvavo.Properties.Settings.Default.sqlServer = value; }
        }

        public string DatabaseName
        {
            get { return String.Empty; }
            set { Welvavo.Properties.Settings.Default.sqlBaza = value; }
        }

        public string SecondDatabaseName
        {
            get { return String.Empty; }
            set { Welvavo.Properties.Settings.Default.sqlBaza2 = value; }
        }

        public string UserName
        {
            // Paired with IsWindowsAuthentication returning false and an empty password, so these
            // defaults describe SQL login as sa.
            get { return "sa"; }
            set { Welvavo.Properties.Settings.Default.sqlUser = value; }
        }

        public string AppUserName
        {
            get { return String.Empty; }
            set { Welvavo.Properties.Settings.Default.NexoUID = value; }
        }

        public string Password
        {
            get { return string.Empty; }
            set { Welvavo.Properties.Settings.Default.sqlPwd = value; }
        }

        public string AppPassword
        {
            get { return string.Empty; }
            set { Welvavo.Properties.Settings.Default.NexoPwd = value; }
        }

        public bool IsWindowsAuthentication 
        {
            get { return false; }
            set { Welvavo.Properties.Settings.Default.sqlNT = value; }
        }

        public bool IsNavireo
        {
            get { return false; }
            set { Welvavo.Properties.Settings.Default.isNavireo = value; }
        }

        /// <summary>
        /// Intentionally empty, so values written by the setters stay unsaved here.
        /// </summary>
        public void Save()
        { 
        }
    }
}
