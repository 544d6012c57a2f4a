using emo.Connection.Connection.Configuration;
using InsERT.Moria.Sfera;

namespace lormeVan.Set.Connection
{
    /// <summary>
    /// The connection to Subiekt nexo: the SQL connection to its server (Dane.sqlConn), opened as for
    /// Subiekt GT, and the Sfera handle, logged in as the program's operator (Dane.Conn). Like Navireo,
    /// the Sfera writes are not run in an SQL transaction, so BeginTransaction, Commit and Rollback hold none.
    /// </summary>
    public class Nexo : SubiektGT
    {
        protected override object Erp(DbConnectionConfiguration dbConfig)
        {
            return new Uchwyt(dbConfig.Server, dbConfig.DatabaseName, dbConfig.AppUserName, dbConfig.AppPassword);
        }
    }
}
