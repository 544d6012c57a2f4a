using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;

namespace emoToolKit.Eksport.Shops
{
    public static class BaseADONETHelper
    {
        /// <summary>Runs the query (text or procedure, with its parameters) and adds its rows to ds as the table name.</summary>
        public static void FillDT(SqlConnection conn, string sql, string name, ref DataSet ds, List<SqlParameter> parameters, CommandType type)
        {
            using (SqlCommand cmd = new SqlCommand(sql, conn) { CommandType = type })
            {
                if (parameters != null)
                    cmd.Parameters.AddRange(parameters.ToArray());
                using (SqlDataAdapter da = new SqlDataAdapter(cmd))
                    da.Fill(ds, name);
                cmd.Parameters.Clear();
            }
        }
    }
}
