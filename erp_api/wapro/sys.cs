using System.Data.SqlClient;
using System.Linq;

namespace erp_api.wapro
{
    /// <summary>
    /// Lookups in a WF-MAG database shared by the WF-MAG classes.
    /// </summary>
    public static partial class sys
    {
        /// <summary>
        /// True when the table has the column: tells the database layouts (ARTYKUL84 / ARTYKUL8) apart.
        /// </summary>
        public static bool CheckColumn(WaproDataContext ctx, string table, string column)
        {
            return ctx.ExecuteQuery<int>("SELECT COUNT(*) FROM sys.columns WHERE object_id = OBJECT_ID({0}) AND name = {1}", table, column).Single() > 0;
        }

        /// <summary>
        /// The next free article id (ID_ARTYKULU) for a record written with its own id; 0 when it
        /// can't be read.
        /// </summary>
        public static int SeltatorGTZwrocNowyId(SqlConnection conn, SqlTransaction trans)
        {
            using (SqlCommand cmd = new SqlCommand("SELECT ISNULL(MAX(ID_ARTYKULU), 0) + 1 FROM dbo.ARTYKUL", conn, trans))
            {
                object id = cmd.ExecuteScalar();
                return id == null ? 0 : System.Convert.ToInt32(id);
            }
        }
    }
}
