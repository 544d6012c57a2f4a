using System;
using System.Data.SqlClient;

namespace lormeVan.Set.Connection
{
    /// <summary>
    /// A connection to the user's ERP: its SQL connection plus, for the COM and Sfera programs,
    /// the program object in Dane.Conn.
    /// </summary>
    public interface iConnection : IDisposable
    {
        string ErrMsg { get; set; }
        string ConnStr { get; set; }
        Wejcie Dane { get; set; }
        bool Open(object dbName = null);
        SqlConnection GetSQLConn();
        void BeginTransaction();
        void Commit();
        void Rollback();
        void ChangeDatabase(string dbName);
    }
}
