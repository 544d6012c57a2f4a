using System;
using System.Data.SqlClient;

namespace subiekt_api.Pola
{
    /// <summary>
    /// The value of a custom field (pole własne) of an object (pw_Dane): the field is named by its
    /// definition (pw_Pole, for the object type); Dodaj writes or overwrites the value.
    /// </summary>
    public class pw_Dane
    {
        public SqlConnection Conn { get; set; }
        public SqlTransaction Trans { get; set; }
        public string ErrMsg { get; set; }

        public int TypObiektu { get; set; }
        public int IdObiektu { get; set; }
        public string PoleDodatkowe { get; set; }
        public string Wartosc { get; set; }

        public bool Dodaj()
        {
            ErrMsg = string.Empty;
            try
            {
                // A missing definition must come back as 0, which is taken to mean "not found".
                // When several definitions share the name, the lowest id is used.
                int pole = sys.Liczba("SELECT MIN(pwp_Id) FROM pw_Pole WHERE pwp_TypObiektu = @p0 AND pwp_Nazwa = @p1", Conn, Trans, TypObiektu, PoleDodatkowe);
                if (pole == 0)
                {
                    ErrMsg = "Nie odnaleziono pola własnego: " + PoleDodatkowe;
                    return false;
                }
                // Deleting first keeps at most one value per field and object, so calling this
                // again overwrites the value instead of adding a second row.
                using (var cmd = new SqlCommand(@"DELETE FROM pw_Dane WHERE pwd_IdPola = @pole AND pwd_IdObiektu = @obiekt;
INSERT INTO pw_Dane (pwd_IdPola, pwd_IdObiektu, pwd_Wartosc) VALUES (@pole, @obiekt, @wartosc)", Conn, Trans))
                {
                    cmd.Parameters.AddWithValue("@pole", pole);
                    cmd.Parameters.AddWithValue("@obiekt", IdObiektu);
                    // A null value is stored as NULL, not as an empty string.
                    cmd.Parameters.AddWithValue("@wartosc", (object)Wartosc ?? DBNull.Value);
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
