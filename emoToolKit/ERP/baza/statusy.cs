using System;
using System.Data.SqlClient;

namespace emoToolKit.ERP.baza
{
    /// <summary>
    /// The customer messages set up for a shop's order statuses (table komunikaty of the program's
    /// database: subject, text, HTML, SMS text and a copy address for each status).
    /// </summary>
    public static class statusy
    {
        private static T Read<T>(int status, int idUstawienia, SqlConnection conn, Func<SqlDataReader, T> map, T none)
        {
            bool open = conn.State != System.Data.ConnectionState.Open;
            if (open) conn.Open();
            try
            {
                using (SqlCommand cmd = new SqlCommand("SELECT kom_Temat, kom_Tresc, kom_HTML, kom_SMS, kom_Email FROM komunikaty WHERE kom_Sklep = @sklep AND kom_Status = @status", conn))
                {
                    cmd.Parameters.AddWithValue("@sklep", idUstawienia);
                    cmd.Parameters.AddWithValue("@status", status);
                    using (SqlDataReader r = cmd.ExecuteReader())
                        return r.Read() ? map(r) : none;
                }
            }
            finally
            {
                if (open) conn.Close();
            }
        }

        private static string Text(SqlDataReader r, int i) { return r.IsDBNull(i) ? string.Empty : r.GetString(i); }

        /// <summary>The message for the status; an empty message when none is set up.</summary>
        public static Message GetKomunikat(int status, int idUstawienia, SqlConnection conn)
        {
            return Read(status, idUstawienia, conn, r => new Message { Subject = Text(r, 0), Wzor = Text(r, 1), HTMLWzor = Text(r, 2) }, new Message());
        }

        /// <summary>The SMS text for the status.</summary>
        public static string GetSMS(int status, int idUstawienia, SqlConnection conn)
        {
            return Read(status, idUstawienia, conn, r => Text(r, 3), string.Empty);
        }

        /// <summary>The address a copy of the status e-mail goes to.</summary>
        public static string GetStatusEmail(int status, int idUstawienia, SqlConnection conn)
        {
            return Read(status, idUstawienia, conn, r => Text(r, 4), string.Empty);
        }

        /// <summary>Whether the shop's setting of that name (sklepy_ustawienia) is switched on.</summary>
        public static bool CzyWyslacKomunikat(string setting, SqlConnection conn, int idUstawienia)
        {
            bool open = conn.State != System.Data.ConnectionState.Open;
            if (open) conn.Open();
            try
            {
                using (SqlCommand cmd = new SqlCommand("SELECT su_Value FROM sklepy_ustawienia WHERE su_Sklep = @sklep AND su_Name = @name", conn))
                {
                    cmd.Parameters.AddWithValue("@sklep", idUstawienia);
                    cmd.Parameters.AddWithValue("@name", setting ?? string.Empty);
                    object v = cmd.ExecuteScalar();
                    bool b;
                    return v != null && v != DBNull.Value && (bool.TryParse(v.ToString(), out b) ? b : v.ToString() == "1");
                }
            }
            finally
            {
                if (open) conn.Close();
            }
        }
    }

    /// <summary>
    /// A status message; Make fills the order's numbers and warehouse into the text ({NrSklep},
    /// {NrSubiekt}, {Magazyn}) and gives Komunikat and HTML.
    /// </summary>
    public class Message
    {
        public string Subject { get; set; } = string.Empty;
        public string Wzor { get; set; } = string.Empty;
        public string HTMLWzor { get; set; } = string.Empty;
        public string zmNrSklep { get; set; }
        public string zmNrSubiekt { get; set; }
        public string Magazyn { get; set; }
        public string Komunikat { get; private set; } = string.Empty;
        public string HTML { get; private set; } = string.Empty;

        public void Make()
        {
            Komunikat = Fill(Wzor);
            HTML = Fill(HTMLWzor);
        }

        private string Fill(string text)
        {
            return (text ?? string.Empty).Replace("{NrSklep}", zmNrSklep ?? string.Empty).Replace("{NrSubiekt}", zmNrSubiekt ?? string.Empty).Replace("{Magazyn}", Magazyn ?? string.Empty);
        }
    }
}
