using System.Data.SqlClient;

namespace erp_api.wapro.produkt
{
    public partial class produkty
    {
        /// <summary>
        /// A product written through the caller's connection and transaction.
        /// </summary>
        public produkty(SqlConnection conn, SqlTransaction trans)
            : base(conn, trans)
        {
        }
    }
}
