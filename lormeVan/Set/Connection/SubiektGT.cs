using System;
using System.Data.SqlClient;
using emo.Connection.Connection.Configuration;
using emo.Connection.Connection.Helpers;

namespace lormeVan.Set.Connection
{
    /// <summary>
    /// The connection to a Subiekt GT database: the SQL connection to the ERP database, handed to
    /// the GT writers (Zamowienia.Navireo, Kontrahent.SubiektGT, Produkty.SubiektGT) as Dane.Conn,
    /// which cast it to SqlConnection; they start Navireo themselves for their COM documents. Like
    /// Navireo, the writes are not run in an SQL transaction, so BeginTransaction, Commit and
    /// Rollback hold none.
    /// </summary>
    public class SubiektGT : iConnection, IDisposable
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
                Dane.Conn = Erp(dbConfig);
                return true;
            }
            catch (Exception ex)
            {
                ErrMsg = Error.GetError(ex.Message);
                return false;
            }
        }

        /// <summary>What the writers get as Dane.Conn: here the ERP's SQL connection.</summary>
        protected virtual object Erp(DbConnectionConfiguration dbConfig)
        {
            return Dane.sqlConn;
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
