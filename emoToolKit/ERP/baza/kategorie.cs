using System.Data.SqlClient;

namespace emoToolKit.ERP.baza
{
    /// <summary>
    /// The ERP categories of the program's database.
    /// </summary>
    public class kategorie
    {
        public SqlConnection Conn { get; set; }
    }
}
