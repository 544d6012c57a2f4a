using System;
using System.Data;
using System.Data.SqlClient;

namespace emoToolKit.objekty.baza.action
{
    /// <summary>
    /// One word of a shop's exclusion dictionary (table wykluczenia).
    /// </summary>
    public class wykluczenia
    {
        public SqlConnection Conn { get; set; }
        public int Wyk_id { get; set; }
        public int Wyk_sklep { get; set; }
        public string Wyk_slowo { get; set; }
        public bool Wyk_wyklucz { get; set; }
        public bool Wyk_wyjatek { get; set; }
        public string ErrMsg { get; private set; } = string.Empty;

        /// <summary>
        /// Inserts the word and sets Wyk_id to its new id.
        /// </summary>
        public bool Dodaj()
        {
            try
            {
                using (SqlCommand cmd = new SqlCommand("INSERT INTO wykluczenia (wyk_sklep, wyk_slowo, wyk_wyklucz, wyk_wyjatek) VALUES (@sklep, @slowo, @wyklucz, @wyjatek); SELECT CAST(SCOPE_IDENTITY() AS int)", Conn))
                {
                    cmd.Parameters.Add("@sklep", SqlDbType.Int).Value = Wyk_sklep;
                    // A null word is stored as an empty string. With Size 255, a longer word is
                    // cut to 255 characters when sent.
                    cmd.Parameters.Add("@slowo", SqlDbType.NVarChar, 255).Value = Wyk_slowo ?? string.Empty;
                    cmd.Parameters.Add("@wyklucz", SqlDbType.Bit).Value = Wyk_wyklucz;
                    cmd.Parameters.Add("@wyjatek", SqlDbType.Bit).Value = Wyk_wyjatek;
                    // Wyk_id changes only when the insert succeeds.
                    Wyk_id = Convert.ToInt32(cmd.ExecuteScalar());
                }
                return true;
            }
            catch (Exception ex)
            {
                ErrMsg = ex.Message;
                return false;
            }
        }

        /// <summary>
        /// Deletes by id alone, whatever Wyk_sklep holds.
        /// </summary>
        public bool Usun()
        {
            try
            {
                using (SqlCommand cmd = new SqlCommand("DELETE FROM wykluczenia WHERE wyk_id = @id", Conn))
                {
                    cmd.Parameters.Add("@id", SqlDbType.Int).Value = Wyk_id;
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

        // An exclusion and an exception are opposites (a2c_slownik flips the other flag): both are stored.
        public static void ZmienWyklucz(int id, bool wartosc, SqlConnection conn)
        {
            // These are two separate statements with no transaction. If the second throws, the
            // first stays written and both flags hold the same value.
            Zmien("wyk_wyklucz", SqlDbType.Bit, id, wartosc, conn);
            Zmien("wyk_wyjatek", SqlDbType.Bit, id, !wartosc, conn);
        }

        public static void ZmienWyjatek(int id, bool wartosc, SqlConnection conn)
        {
            // Same two-step order as ZmienWyklucz, with the flags swapped.
            Zmien("wyk_wyjatek", SqlDbType.Bit, id, wartosc, conn);
            Zmien("wyk_wyklucz", SqlDbType.Bit, id, !wartosc, conn);
        }

        public static void ZmienSlowo(int id, string wartosc, SqlConnection conn)
        {
            // A null wartosc goes out as a parameter with no value, which the server rejects. The
            // exception reaches the caller, as with every static change here.
            Zmien("wyk_slowo", SqlDbType.NVarChar, id, wartosc, conn);
        }

        private static void Zmien(string kolumna, SqlDbType typ, int id, object wartosc, SqlConnection conn)
        {
            // kolumna goes into the statement text, not bound. The callers pass only the two flag
            // columns and wyk_slowo.
            using (SqlCommand cmd = new SqlCommand("UPDATE wykluczenia SET " + kolumna + " = @wartosc WHERE wyk_id = @id", conn))
            {
                cmd.Parameters.Add("@wartosc", typ).Value = wartosc;
                cmd.Parameters.Add("@id", SqlDbType.Int).Value = id;
                cmd.ExecuteNonQuery();
            }
        }
    }
}
