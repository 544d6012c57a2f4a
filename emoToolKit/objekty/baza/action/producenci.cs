using System.Data;
using System.Data.SqlClient;

namespace emoToolKit.objekty.baza.action
{
    /// <summary>
    /// Edits of one producer (table producenci).
    /// </summary>
    public static class producenci
    {
        public static void ZmienEksport(int id, bool eksport, SqlConnection conn)
        {
            Zmien("eksport", SqlDbType.Bit, id, eksport, conn);
        }

        public static void ZmienMarze(int id, decimal marza, SqlConnection conn)
        {
            Zmien("marza", SqlDbType.Decimal, id, marza, conn);
        }

        public static void ZmienNazwe(int id, string nazwa, SqlConnection conn)
        {
            Zmien("producent", SqlDbType.NVarChar, id, nazwa, conn);
        }

        /// <summary>
        /// kolumna is put into the statement text, not bound, so only the fixed names from the
        /// three wrappers reach it. There is no catch, so a failed update throws to the caller.
        /// </summary>
        private static void Zmien(string kolumna, SqlDbType typ, int id, object wartosc, SqlConnection conn)
        {
            using (SqlCommand cmd = new SqlCommand("UPDATE producenci SET " + kolumna + " = @wartosc WHERE Id = @id", conn))
            {
                cmd.Parameters.Add("@wartosc", typ).Value = wartosc;
                cmd.Parameters.Add("@id", SqlDbType.Int).Value = id;
                cmd.ExecuteNonQuery();
            }
        }
    }
}
