using System;
using System.Collections.Generic;
using System.Data.SqlClient;

namespace subiekt_api.pro
{
    /// <summary>The stock of a product in a warehouse (tw_Stan).</summary>
    public class Stan
    {
        public SqlConnection Conn { get; set; }
        public SqlTransaction Transaction { get; set; }
        public string ErrMsg { get; set; }

        public int St_towid { get; set; }
        public int St_magid { get; set; }
        public decimal St_stan { get; set; }
        public decimal St_stanmin { get; set; }
        public decimal St_stanmax { get; set; }
        public decimal St_stanrez { get; set; }

        /// <summary>How many stock rows the product has in the warehouse.</summary>
        public int Sprawdz()
        {
            // Gives the row count rather than a yes/no. Zero means the product has no row in this
            // warehouse yet; more than one would mean duplicate rows for the pair.
            return sys.Liczba("SELECT COUNT(*) FROM tw_Stan WHERE st_TowId = @p0 AND st_MagId = @p1", Conn, Transaction, St_towid, St_magid);
        }

        /// <summary>
        /// Inserts one row for the product and warehouse pair on Conn within Transaction. A failure
        /// is not thrown: the call returns false with the message in ErrMsg, and it does not roll
        /// the transaction back.
        /// </summary>
        public bool Dodaj()
        {
            // Cleared first so that a message from an earlier failed call is not read after a
            // success.
            ErrMsg = string.Empty;
            try
            {
                using (var cmd = new SqlCommand("INSERT INTO tw_Stan (st_TowId, st_MagId, st_Stan, st_StanRez, st_StanMin, st_StanMax) VALUES (@t, @m, @s, @r, @mi, @ma)", Conn, Transaction))
                {
                    cmd.Parameters.AddWithValue("@t", St_towid);
                    cmd.Parameters.AddWithValue("@m", St_magid);
                    cmd.Parameters.AddWithValue("@s", St_stan);
                    cmd.Parameters.AddWithValue("@r", St_stanrez);
                    cmd.Parameters.AddWithValue("@mi", St_stanmin);
                    cmd.Parameters.AddWithValue("@ma", St_stanmax);
                    cmd.ExecuteNonQuery();
                }
                return true;
            }
            catch (Exception ex)
            {
                ErrMsg = ex.Message;
                return false;
            }
        }

        /// <summary>The ids of all warehouses (sl_Magazyn).</summary>
        public static List<int> GetMagazyny(SqlConnection conn, SqlTransaction trans)
        {
            var lista = new List<int>();
            // The command must carry trans. SqlClient refuses a command on a connection with a
            // pending local transaction that does not name it. The ids come in ascending order,
            // and the list is empty when there is no warehouse.
            using (var cmd = new SqlCommand("SELECT mag_Id FROM sl_Magazyn ORDER BY mag_Id", conn, trans))
            using (var r = cmd.ExecuteReader())
                while (r.Read())
                    lista.Add(Convert.ToInt32(r[0]));
            return lista;
        }
    }
}
