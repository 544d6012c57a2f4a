using System;
using System.Data;
using System.Data.SqlClient;

namespace erp_api.wapro.kontrahenci
{
    /// <summary>A contact person of a WF-MAG customer (PRACOWNIK_KONTRAHENTA).</summary>
    public class pracownik
    {
        public pracownik(SqlConnection conn, SqlTransaction trans)
        {
            Conn = conn;
            Trans = trans;
        }

        public SqlConnection Conn { get; set; }
        public SqlTransaction Trans { get; set; }
        public string ErrMsg { get; set; }

        public int Pk_Id { get; set; }
        public int Pk_khId { get; set; }
        public decimal Pk_IdFirmy { get; set; }
        public string Pk_Imie { get; set; }
        public string Pk_Nazwisko { get; set; }
        public string Pk_Telefon { get; set; }
        public string Pk_TelKomorka { get; set; }
        public string Pk_EMail { get; set; }

        /// <summary>
        /// Inserts the contact person under the id given in Pk_Id, since no id is generated here. A
        /// duplicate key or any other database error returns false with the message in ErrMsg.
        /// </summary>
        public bool Dodaj()
        {
            ErrMsg = string.Empty;
            try
            {
                using (var cmd = new SqlCommand(@"INSERT INTO PRACOWNIK_KONTRAHENTA (ID_PRACOWNIKA, ID_KONTRAHENTA, ID_FIRMY, IMIE, NAZWISKO, TELEFON, TELEFON_KOMORKOWY, ADRES_EMAIL)
VALUES (@id, @kh, @firma, @imie, @nazwisko, @telefon, @komorka, @mail)", Conn, Trans))
                {
                    cmd.Parameters.Add("@id", SqlDbType.Int).Value = Pk_Id;
                    cmd.Parameters.Add("@kh", SqlDbType.Int).Value = Pk_khId;
                    cmd.Parameters.Add("@firma", SqlDbType.Decimal).Value = Pk_IdFirmy;
                    // Null names, phone numbers and e-mail are stored as null. Text longer than
                    // the parameter size is cut before sending.
                    cmd.Parameters.Add("@imie", SqlDbType.NVarChar, 40).Value = (object)Pk_Imie ?? DBNull.Value;
                    cmd.Parameters.Add("@nazwisko", SqlDbType.NVarChar, 60).Value = (object)Pk_Nazwisko ?? DBNull.Value;
                    cmd.Parameters.Add("@telefon", SqlDbType.NVarChar, 35).Value = (object)Pk_Telefon ?? DBNull.Value;
                    cmd.Parameters.Add("@komorka", SqlDbType.NVarChar, 35).Value = (object)Pk_TelKomorka ?? DBNull.Value;
                    cmd.Parameters.Add("@mail", SqlDbType.NVarChar, 100).Value = (object)Pk_EMail ?? DBNull.Value;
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
