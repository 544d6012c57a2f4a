using System.Data;
using System.Data.SqlClient;

namespace erp_api.wapro.dokumenty.zamowienia
{
    /// <summary>A WF-MAG order (ZAMOWIENIE).</summary>
    public class dokument
    {
        /// <summary>Sets the order's status (status: true) or its state of realisation (false); false when no order has this id.</summary>
        public static bool ZmienStatus(bool status, string wartosc, int dokId, SqlConnection conn, SqlTransaction trans)
        {
            string sql = status
                ? "UPDATE ZAMOWIENIE SET STATUS_ZAM = @wartosc WHERE ID_ZAMOWIENIA = @id"
                : "UPDATE ZAMOWIENIE SET STAN_REALIZ = @wartosc WHERE ID_ZAMOWIENIA = @id";
            using (var cmd = new SqlCommand(sql, conn, trans))
            {
                cmd.Parameters.Add("@wartosc", SqlDbType.NVarChar, 40).Value = (object)wartosc ?? System.DBNull.Value;
                cmd.Parameters.Add("@id", SqlDbType.Decimal).Value = dokId;
                return cmd.ExecuteNonQuery() > 0;
            }
        }
    }
}
