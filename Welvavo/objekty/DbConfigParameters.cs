/*
 * Supplies database connection parameters to the emo connection configuration interfaces by
 * putting static command-line overrides on top of the application's saved user settings. The
 * constructor first migrates settings from a previous version when the UpdateConfig flag is set,
 * then fills in local SQL Express defaults if no server is saved. The overrides are static, so
 * every instance shares them, and they must be assigned before any getter is read. Credential
 * overrides are encrypted with CryptoDES before they are returned, while saved values are returned
 * as stored.
 */
using System;
namespace Welvavo.objekty
{
    /// <summary>
    /// Every getter returns the command-line override when one is set, else the saved user setting.
    /// A setter writes the setting and drops its override, so what dbConfig saves is what is used.
    /// </summary>
    sealed class DbConfigParameters : emo.Connection.Connection.Configuration.IDbConnectionConfigurationParameters, emo.Connection.Connection.Configuration.IDbConnectionConfiguration
    {
        /// <summary>
        /// Static overrides are shared by all instances. For strings, null or empty means there is
        /// no override.
        /// </summary>
        public static string cmdServer { get; set; }
        public static string cmdUser { get; set; }
        public static string cmdPwd { get; set; }
        public static string cmdDatabase { get; set; }
        public static string cmdAppUser { get; set; }
        public static string cmdAppPwd { get; set; }
        /// <summary>
        /// Nullable, so null means no override while an explicit false still takes precedence over
        /// a saved true.
        /// </summary>
        public static bool? cmdIsAuth { get; set; }
        public static bool? cmdIsNavireo { get; set; }
        public DbConfigParameters()
        {
        // Upgrade copies values from the previous settings version. The flag is then cleared and
        // saved so that later constructions skip the migration.
        if (Welvavo.Properties.Settings.Default.UpdateConfig)
        {
          Properties.Settings.Default.Upgrade();
          Welvavo.Properties.Settings.Default.UpdateConfig = false;
          Welvavo.Properties.Settings.Default.Save();
        }
        // Only the server is checked, so a saved database name paired with an empty server is
        // replaced by Nexo_Demo. These defaults live only in memory until Save is called.
        if (String.IsNullOrEmpty(Welvavo.Properties.Settings.Default.sqlServer))
        {
          Welvavo.Properties.Settings.Default.sqlServer = ".\\SQLEXPRESS";
          Welvavo.Properties.Settings.Default.sqlBaza = "Nexo_Demo";
          Welvavo.Properties.Settings.Default.sqlNT = true;
        }
        }

        #region Properties

        public string Server
        {
            get
            {
                if (!String.IsNullOrEmpty(cmdServer))
                    return cmdServer;
                return Welvavo.Properties.Settings.Default.sqlServer;
            }
            set { Welvavo.Properties.Settings.Default.sqlServer = value; cmdServer = null; }
        }

        /// <summary>
        /// This property has no command-line override. It always reads and writes sqlBaza2
        /// directly.
        /// </summary>
        public string SecondDatabaseName
        {
            get { return Welvavo.Properties.Settings.Default.sqlBaza2; }
            set { Welvavo.Properties.Settings.Default.sqlBaza2 = value; }
        }

        public string DatabaseName
        { 
            get
            {
                if (!String.IsNullOrEmpty(cmdDatabase))
                    return cmdDatabase;
                return Welvavo.Properties.Settings.Default.sqlBaza;
            }
            set { Welvavo.Properties.Settings.Default.sqlBaza = value; cmdDatabase = null; }
        }

        public string UserName
        {
            get {
                // The plain override text is encrypted with a fixed key before it is returned, but
                // the saved sqlUser is returned unchanged.
                if (!String.IsNullOrEmpty(cmdUser))
                    return emo.Core.Cryptography.CryptoDES.Encrypt(cmdUser, "/*865*/");
                return Welvavo.Properties.Settings.Default.sqlUser;
            }
            set { Welvavo.Properties.Settings.Default.sqlUser = value; cmdUser = null; }
        }

        public string AppUserName
        {
            get
            {
                if (!String.IsNullOrEmpty(cmdAppUser))
                    return emo.Core.Cryptography.CryptoDES.Encrypt(cmdAppUser, "/*865*/");
                return Welvavo.Properties.Settings.Default.NexoUID;
            }
            set { Welvavo.Properties.Settings.Default.NexoUID = value; cmdAppUser = null; }
        }

        public string Password
        {
            get {
                // The password override is encrypted the same way as the user name, and the saved
                // sqlPwd is passed through as stored.
                if (!String.IsNullOrEmpty(cmdPwd))
                    return emo.Core.Cryptography.CryptoDES.Encrypt(cmdPwd, "/*865*/");
                return Welvavo.Properties.Settings.Default.sqlPwd;
            }
            set { Welvavo.Properties.Settings.Default.sqlPwd = value; cmdPwd = null; }
        }

        public string AppPassword
        {
            get
            {
                if (!String.IsNullOrEmpty(cmdAppPwd))
                    return emo.Core.Cryptography.CryptoDES.Encrypt(cmdAppPwd, "/*865*/");
                return Welvavo.Properties.Settings.Default.NexoPwd;
            }
            set { Welvavo.Properties.Settings.Default.NexoPwd = value; cmdAppPwd = null; }
        }

        public bool IsWindowsAuthentication
        {
            get
            {
                // For example, cmdIsAuth = false returns false even when sqlNT is true.
                if (cmdIsAuth.HasValue)
                    return cmdIsAuth.Value;
                return Welvavo.Properties.Settings.Default.sqlNT;
            }
            set { Welvavo.Properties.Settings.Default.sqlNT = value; cmdIsAuth = null; }
        }

        public bool IsNavireo
        {
            get
            {
                if (cmdIsNavireo.HasValue)
                    return cmdIsNavireo.Value;
                return Welvavo.Properties.Settings.Default.isNavireo;
            }
            set { Welvavo.Properties.Settings.Default.isNavireo = value; cmdIsNavireo = null; }
        }

        #endregion
        
        /// <summary>
        /// This persists every setting, including the defaults filled in by the constructor. The
        /// static overrides are never saved.
        /// </summary>
        public void Save()
        {
            Welvavo.Properties.Settings.Default.Save();
        }
    }
}
