using System;
using System.Data;
using System.Data.SqlClient;

namespace subiekt_api.kontr
{
    /// <summary>A phone number of a customer's address (tel__Ewid; tel_IdAdresu is the address).</summary>
    public class Telefon
    {
        public SqlConnection Conn { get; set; }
        public SqlTransaction Transaction { get; set; }
        public string ErrMsg { get; set; }

        public int Tel_id { get; set; }
        public int Tel_idadresu { get; set; }
        public string Tel_nazwa { get; set; }
        public string Tel_numer { get; set; }
        public bool Tel_podstawowy { get; set; }
        public bool Tel_faks { get; set; }
        public int Tel_rodzaj { get; set; }

        /// <summary>
        /// All seven values are bound to every statement, including ones that use only some of
        /// them. This keeps Dodaj and Zmien writing the same values. Failures return false with
        /// ErrMsg set.
        /// </summary>
        private bool Wykonaj(string sql)
        {
            ErrMsg = string.Empty;
            try
            {
                using (var cmd = new SqlCommand(sql, Conn, Transaction))
                {
                    cmd.Parameters.Add("@id", SqlDbType.Int).Value = Tel_id;
                    cmd.Parameters.Add("@adres", SqlDbType.Int).Value = Tel_idadresu;
                    cmd.Parameters.Add("@nazwa", SqlDbType.NVarChar, 50).Value = (object)Tel_nazwa ?? DBNull.Value;
                    cmd.Parameters.Add("@numer", SqlDbType.NVarChar, 35).Value = (object)Tel_numer ?? DBNull.Value;
                    cmd.Parameters.Add("@podstawowy", SqlDbType.Bit).Value = Tel_podstawowy;
                    cmd.Parameters.Add("@faks", SqlDbType.Bit).Value = Tel_faks;
                    cmd.Parameters.Add("@rodzaj", SqlDbType.Int).Value = Tel_rodzaj;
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

        public bool Dodaj()
        {
            return Wykonaj("INSERT INTO tel__Ewid (tel_Id, tel_IdAdresu, tel_Nazwa, tel_Numer, tel_Podstawowy, tel_Faks, tel_Rodzaj) VALUES (@id, @adres, @nazwa, @numer, @podstawowy, @faks, @rodzaj)");
        }

        /// <summary>
        /// Matches on Tel_id, so it must be set. Because the row count is not checked, an id with
        /// no row still returns true.
        /// </summary>
        public bool Zmien()
        {
            return Wykonaj("UPDATE tel__Ewid SET tel_IdAdresu = @adres, tel_Nazwa = @nazwa, tel_Numer = @numer, tel_Podstawowy = @podstawowy, tel_Faks = @faks, tel_Rodzaj = @rodzaj WHERE tel_Id = @id");
        }

        /// <summary>Takes the main mark off every phone of the address.</summary>
        public void WyczyscPodstawowy(int idAdresu)
        {
            // Overwrites Tel_idadresu, and the result of Wykonaj is dropped, so a failure shows
            // only in ErrMsg. Call it before writing the new main phone, since afterwards it would
            // clear that one too.
            Tel_idadresu = idAdresu;
            Wykonaj("UPDATE tel__Ewid SET tel_Podstawowy = 0 WHERE tel_IdAdresu = @adres");
        }

        /// <summary>The id of the address's phone with this number; 0 when there is none.</summary>
        public int Szukaj(string numer, int idAdresu)
        {
            // Compares the stored text exactly, so the same number written with other spacing is
            // not found.
            return sys.Liczba("SELECT tel_Id FROM tel__Ewid WHERE tel_Numer = @p0 AND tel_IdAdresu = @p1", Conn, Transaction, numer, idAdresu);
        }

        /// <summary>The main phone number of the address; empty when it has none.</summary>
        public static string GetNumer(int idAdresu, SqlConnection conn, SqlTransaction trans)
        {
            // With tel_Podstawowy DESC, main phones (bit 1) sort ahead of the others.
            return sys.Tekst("SELECT tel_Numer FROM tel__Ewid WHERE tel_IdAdresu = @p0 ORDER BY tel_Podstawowy DESC", conn, trans, idAdresu);
        }
    }
}
