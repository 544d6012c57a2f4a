using System;
using System.Data;
using System.Data.SqlClient;

namespace subiekt_api.kontr
{
    /// <summary>A contact person of a customer (kh_Pracownik; pk_khId is the customer).</summary>
    public class Pracownik
    {
        public SqlConnection Conn { get; set; }
        public SqlTransaction Trans { get; set; }
        public string ErrMsg { get; set; }

        public int Pk_Id { get; set; }
        public int Pk_khId { get; set; }
        public string Pk_Imie { get; set; }
        public string Pk_Nazwisko { get; set; }
        public string Pk_Telefon { get; set; }
        public string Pk_TelKomorka { get; set; }
        public string Pk_EMail { get; set; }

        /// <summary>
        /// Inserts under the caller's Pk_Id and Pk_khId; no id is generated here. Any failure
        /// returns false with the message in ErrMsg, and Trans is left for the caller to commit or
        /// roll back.
        /// </summary>
        public bool Dodaj()
        {
            ErrMsg = string.Empty;
            try
            {
                using (var cmd = new SqlCommand(@"INSERT INTO kh_Pracownik (pk_Id, pk_khId, pk_Imie, pk_Nazwisko, pk_Telefon, pk_TelKomorka, pk_EMail)
VALUES (@id, @kh, @imie, @nazwisko, @telefon, @komorka, @mail)", Conn, Trans))
                {
                    cmd.Parameters.Add("@id", SqlDbType.Int).Value = Pk_Id;
                    cmd.Parameters.Add("@kh", SqlDbType.Int).Value = Pk_khId;
                    // Null names go in as NULL. With a size given, SqlClient sends at most that
                    // many characters, so a longer name is cut rather than rejected.
                    cmd.Parameters.Add("@imie", SqlDbType.NVarChar, 20).Value = (object)Pk_Imie ?? DBNull.Value;
                    cmd.Parameters.Add("@nazwisko", SqlDbType.NVarChar, 51).Value = (object)Pk_Nazwisko ?? DBNull.Value;
                    cmd.Parameters.Add("@telefon", SqlDbType.NVarChar, 35).Value = (object)Pk_Telefon ?? DBNull.Value;
                    cmd.Parameters.Add("@komorka", SqlDbType.NVarChar, 35).Value = (object)Pk_TelKomorka ?? DBNull.Value;
                    cmd.Parameters.Add("@mail", SqlDbType.NVarChar, 255).Value = (object)Pk_EMail ?? DBNull.Value;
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
