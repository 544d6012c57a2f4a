using System;
using emo.Connection.Connection.Helpers;

namespace emo.Connection.Connection.Configuration
{
    /// <summary>
    /// The connection settings in plain text: each value comes from the saved configuration, or
    /// from the default configuration where the saved one is empty. The saved user names and
    /// passwords are DES-encrypted and are decrypted here; the defaults are plain. ConnectionStringHelper
    /// builds from it without decrypting again.
    /// </summary>
    public class DbConnectionConfiguration
    {
        public DbConnectionConfiguration()
        {
        }

        public DbConnectionConfiguration(IDbConnectionConfigurationParameters appConfig, IDbConnectionConfigurationParameters defaultConfig, ApplicationParameters appParameters)
        {
            Server = Pick(appConfig.Server, defaultConfig.Server, false);
            DatabaseName = Pick(appConfig.DatabaseName, defaultConfig.DatabaseName, false);
            SecondDatabaseName = Pick(appConfig.SecondDatabaseName, defaultConfig.SecondDatabaseName, false);
            UserName = Pick(appConfig.UserName, defaultConfig.UserName, true);
            Password = Pick(appConfig.Password, defaultConfig.Password, true);
            AppUserName = Pick(appConfig.AppUserName, defaultConfig.AppUserName, true);
            AppPassword = Pick(appConfig.AppPassword, defaultConfig.AppPassword, true);
            IsWindowsAuthentication = appConfig.IsWindowsAuthentication;
            IsNavireo = appConfig.IsNavireo;
        }

        private static string Pick(string saved, string byDefault, bool encrypted)
        {
            if (String.IsNullOrEmpty(saved))
                return byDefault;
            return encrypted ? ConnectionStringHelper.Decrypt(saved) : saved;
        }

        public string Server { get; set; }
        public string DatabaseName { get; set; }
        public string SecondDatabaseName { get; set; }
        public string UserName { get; set; }
        public string Password { get; set; }
        public string AppUserName { get; set; }
        public string AppPassword { get; set; }
        public bool IsWindowsAuthentication { get; set; }
        public bool IsNavireo { get; set; }
    }
}
