using System;
using System.Data.SqlClient;

namespace subiekt_api.pro
{
    /// <summary>A picture of a product (tw_ZdjecieTw), known by its checksum.</summary>
    public class Zdjecie
    {
        public SqlConnection Conn { get; set; }
        public SqlTransaction Transaction { get; set; }
        public string ErrMsg { get; set; }

        public int Zd_id { get; set; }
        public int Zd_idtowar { get; set; }
        public string Zd_crc { get; set; }
        public bool Zd_glowne { get; set; }
        public byte[] Zd_zdjecie { get; set; }

        /// <summary>Whether the product already has this picture (same checksum).</summary>
        public bool Sprawdz()
        {
            // Only the product and the checksum are compared, not the picture bytes.
            return sys.Liczba("SELECT COUNT(*) FROM tw_ZdjecieTw WHERE zd_IdTowar = @p0 AND zd_CRC = @p1", Conn, Transaction, Zd_idtowar, Zd_crc) > 0;
        }

        public bool Dodaj()
        {
            ErrMsg = string.Empty;
            try
            {
                // zd_Id is written from Zd_id as the caller set it; this insert does not generate
                // it.
                using (var cmd = new SqlCommand("INSERT INTO tw_ZdjecieTw (zd_Id, zd_IdTowar, zd_CRC, zd_Glowne, zd_Zdjecie) VALUES (@id, @tow, @crc, @gl, @zd)", Conn, Transaction))
                {
                    cmd.Parameters.AddWithValue("@id", Zd_id);
                    cmd.Parameters.AddWithValue("@tow", Zd_idtowar);
                    // A null checksum must become DBNull. A parameter whose value is null is not
                    // sent at all, and the insert then fails.
                    cmd.Parameters.AddWithValue("@crc", (object)Zd_crc ?? DBNull.Value);
                    cmd.Parameters.AddWithValue("@gl", Zd_glowne);
                    // Size -1 makes the parameter varbinary(max), so a picture of any length goes
                    // whole. A null picture is stored as NULL.
                    cmd.Parameters.Add("@zd", System.Data.SqlDbType.VarBinary, -1).Value = (object)Zd_zdjecie ?? DBNull.Value;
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
    }
}
