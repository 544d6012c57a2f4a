using System;
using System.Data.SqlClient;
using emo.Connection.Connection.Configuration;
using emo.Core.Cryptography;

namespace emo.Connection.Connection.Helpers
{
    /// <summary>
    /// Builds SQL Server connection strings. The static form takes the saved configuration, whose
    /// user name and password are DES-encrypted; the instance form takes a DbConnectionConfiguration,
    /// which holds them decrypted. The timeout is the connect timeout in seconds, 0 = the default.
    /// </summary>
    public class ConnectionStringHelper
    {
        /// <summary>The key the program's configuration encrypts its credentials with.</summary>
        internal const string Key = "/*865*/";

        private readonly DbConnectionConfiguration config;
        private readonly ApplicationParameters appParameters;

        public ConnectionStringHelper(DbConnectionConfiguration config, ApplicationParameters appParameters)
        {
            this.config = config;
            this.appParameters = appParameters;
        }

        public string BuildConnectionString(int timeout)
        {
            return BuildConnectionString(config.DatabaseName, timeout);
        }

        public string BuildConnectionString(string database, int timeout)
        {
            return Build(config.Server, database, config.IsWindowsAuthentication, config.UserName, config.Password, timeout);
        }

        public static string BuildConnectionString(IDbConnectionConfiguration config, ApplicationParameters appParameters, int timeout)
        {
            return Build(config.Server, config.DatabaseName, config.IsWindowsAuthentication, Decrypt(config.UserName), Decrypt(config.Password), timeout);
        }

        public static string Decrypt(string value)
        {
            return CryptoDES.Decrypt(value, Key);
        }

        private static string Build(string server, string database, bool windowsAuthentication, string user, string password, int timeout)
        {
            var builder = new SqlConnectionStringBuilder();
            builder.DataSource = server ?? String.Empty;
            if (!String.IsNullOrEmpty(database))
                builder.InitialCatalog = database;
            if (windowsAuthentication)
            {
                builder.IntegratedSecurity = true;
            }
            else
            {
                builder.UserID = user ?? String.Empty;
                builder.Password = password ?? String.Empty;
            }
            if (timeout > 0)
                builder.ConnectTimeout = timeout;
            return builder.ConnectionString;
        }
    }
}
