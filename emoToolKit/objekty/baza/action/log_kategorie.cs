using System;
using System.Data;
using System.Data.SqlClient;

namespace emoToolKit.objekty.baza.action
{
    /// <summary>
    /// One line of the category export's log (table log_kategorie); a run's lines share Lk_paczka.
    /// </summary>
    public class log_kategorie
    {
        public SqlConnection Conn { get; set; }
        public string Lk_paczka { get; set; }
        public int Lk_kategoria { get; set; }
        public bool Lk_wyslano { get; set; }
        public bool Lk_aktualizacja { get; set; }
        public bool Lk_error { get; set; }
        public string Lk_errmsg { get; set; }
        public DateTime Lk_czas { get; set; }
        public string ErrMsg { get; private set; } = string.Empty;

        public bool Dodaj()
        {
            try
            {
                using (SqlCommand cmd = new SqlCommand("INSERT INTO log_kategorie (lk_paczka, lk_kategoria, lk_wyslano, lk_aktualizacja, lk_error, lk_errmsg, lk_czas) VALUES (@paczka, @kat, @wyslano, @akt, @error, @errmsg, @czas)", Conn))
                {
                    // A null batch key is written as an empty string, not NULL. With Size 50, a
                    // longer value is cut to 50 characters when sent.
                    cmd.Parameters.Add("@paczka", SqlDbType.NVarChar, 50).Value = Lk_paczka ?? string.Empty;
                    cmd.Parameters.Add("@kat", SqlDbType.Int).Value = Lk_kategoria;
                    cmd.Parameters.Add("@wyslano", SqlDbType.Bit).Value = Lk_wyslano;
                    cmd.Parameters.Add("@akt", SqlDbType.Bit).Value = Lk_aktualizacja;
                    cmd.Parameters.Add("@error", SqlDbType.Bit).Value = Lk_error;
                    // Likewise, a null message becomes an empty string, and a longer one is cut to
                    // 4000 characters.
                    cmd.Parameters.Add("@errmsg", SqlDbType.NVarChar, 4000).Value = Lk_errmsg ?? string.Empty;
                    // SQL datetime starts in 1753, so an unset Lk_czas (DateTime.MinValue) makes
                    // the insert throw and Dodaj return false.
                    cmd.Parameters.Add("@czas", SqlDbType.DateTime).Value = Lk_czas;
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
