using System.Data.SqlClient;
using emo.Connection.Connection.Configuration;
using emo.Connection.Connection.Helpers;
using Welvavo.objekty;

namespace Welvavo
{
    public partial class Main
    {
        /// <summary>
        /// The connection string of the program's own database (emoa2c) on the configured server,
        /// with the configured credentials. The timeout is the connect timeout in seconds, 0 = the
        /// default.
        /// </summary>
        public static string GetConnStr(int timeout)
        {
            ApplicationParameters app = new ApplicationParameters { BazaEmo = emo.Core.Programy.bazy.emoa2c };
            DbConnectionConfiguration config = new DbConnectionConfiguration(new DbConfigParameters(), new DbConfigParametersDefault(), app);
            return new ConnectionStringHelper(config, app).BuildConnectionString(emo.Core.Programy.bazy.emoa2c, timeout);
        }

        /// <summary>
        /// A new (closed) connection to the program's own database; its callers read its
        /// ConnectionString or open it.
        /// </summary>
        public static SqlConnection GetConnemoDB()
        {
            return new SqlConnection(GetConnStr(0));
        }
    }
}
