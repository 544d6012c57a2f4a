using System;
using System.Data.SqlClient;
using emo.Connection.Connection.Configuration;
using emo.Connection.Connection.Helpers;
using InsERT.Moria.Sfera;

namespace lormeVan.Set.Connection
{
    /// <summary>
    /// The connection to Subiekt nexo: the SQL connection to its server (Dane.sqlConn) and the Sfera
    /// handle, logged in as the program's operator (Dane.Conn). Like Navireo, the Sfera writes are
    /// not run in an SQL transaction, so BeginTransaction, Commit and Rollback hold none.
    /// </summary>
    public class Nexo : iConnection, IDisposable
    {
        public string ErrMsg { get; set; }
        public string ConnStr { get; set; }
        public Wejcie Dane { get; set; }

        public bool Open(object dbName = null)
        {
            ErrMsg = string.Empty;
            try
            {
                ApplicationParameters app = new ApplicationParameters { IdUstawienia = Dane.IdUstawienia };
                DbConnectionConfiguration dbConfig = new DbConnectionConfiguration(Dane.AppConfig, Dane.DefaultConfig, app);
                ConnectionStringHelper connStrHelper = new ConnectionStringHelper(dbConfig, app);

                ConnStr = connStrHelper.BuildConnectionString(0);
                Dane.sqlConn = new SqlConnection(ConnStr);
                Dane.sqlConn.Open();
                Dane.ErpDB = dbConfig.DatabaseName;

                Dane.Conn = new Uchwyt(dbConfig.Server, dbConfig.DatabaseName, dbConfig.AppUserName, dbConfig.AppPassword);
                return true;
            }
            catch (Exception ex)
            {
                ErrMsg = Error.GetError(ex.Message);
                return false;
            }
        }

        public SqlConnection GetSQLConn()
        {
            return Dane.sqlConn;
        }

        public void BeginTransaction()
        {
            Dane.Trans = null;
        }

        public void Commit()
        {
        }

        public void Rollback()
        {
        }

        public void ChangeDatabase(string dbName)
        {
            Dane.sqlConn.ChangeDatabase(dbName);
        }

        public void Dispose()
        {
            if (Dane.sqlConn != null) Dane.sqlConn.Close();
            Dane.sqlConn = null;
            Dane.Conn = null;
            Dane.Trans = null;
        }
    }
}
