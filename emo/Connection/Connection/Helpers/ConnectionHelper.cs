using System;
using System.Data.SqlClient;

namespace emo.Connection.Connection.Helpers
{
    public static class ConnectionHelper
    {
        /// <summary>
        /// Opens and closes a connection; false with the error in msg when that fails.
        /// </summary>
        public static bool CheckConnection(string connectionString, out string msg)
        {
            msg = String.Empty;
            try
            {
                using (var conn = new SqlConnection(connectionString))
                {
                    conn.Open();
                }
                return true;
            }
            catch (Exception ex)
            {
                msg = ex.Message;
                return false;
            }
        }
    }
}
