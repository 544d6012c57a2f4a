using System;
using System.Data;
using System.Data.SqlClient;

namespace emo.Core.Helpers
{
    public static class FillHelper
    {
        /// <summary>Fills a table called name with the query's rows from the database baza; false when the query fails.</summary>
        public static bool FillDataTable(string connStr, string baza, string query, string name, out DataTable table)
        {
            table = new DataTable(name);
            try
            {
                using (SqlConnection conn = new SqlConnection(connStr))
                {
                    conn.Open();
                    if (!string.IsNullOrEmpty(baza))
                        conn.ChangeDatabase(baza);
                    using (SqlDataAdapter da = new SqlDataAdapter(query, conn))
                        da.Fill(table);
                }
                return true;
            }
            catch (Exception)
            {
                return false;
            }
        }
    }
}
