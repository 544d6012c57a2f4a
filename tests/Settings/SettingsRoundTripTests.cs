using System.Data.SqlClient;
using emo.Core.Rejestry.Helpers;
using Xunit;

namespace Welvavo.Tests.Settings
{
    /// <summary>
    /// The settings store every screen rests on: a helper saves its group into sklepy_ustawienia of
    /// the program's database and a new instance reads it back.
    /// </summary>
    public class SettingsRoundTripTests
    {
        /// <summary>
        /// A settings id of its own, so no other test's rows are deleted or read.
        /// </summary>
        private const int IdUstawienia = 9061;

        [Fact]
        public void SmtpSavesEncryptedValuesAndANewInstanceReadsThemBack()
        {
            string connStr = SqlStandIn.ConnStr(emo.Core.Programy.bazy.emoa2c);
            // Clearing first makes the first Save an insert and keeps the empty Host check valid
            // on every run.
            Execute(connStr, "DELETE FROM sklepy_ustawienia WHERE su_Sklep = @id");

            // first save inserts the rows
            var smtp = new SMTP(connStr, emo.Core.Programy.emo.Action2osc, IdUstawienia);
            // With no stored row, a string setting reads as empty, not null.
            Assert.Equal(string.Empty, smtp.Host);
            smtp.Host = "smtp.example.test";
            smtp.Pwd = "tajne haslo";
            smtp.Port = 587;
            smtp.SMTPSSL = true;
            smtp.Save();

            // A new instance, so the values come from sklepy_ustawienia.
            var read = new SMTP(connStr, emo.Core.Programy.emo.Action2osc, IdUstawienia);
            Assert.Equal("smtp.example.test", read.Host);
            Assert.Equal("tajne haslo", read.Pwd);
            Assert.Equal(587, read.Port);
            Assert.True(read.SMTPSSL);

            // the password is stored encrypted, not as typed
            string stored = Scalar(connStr, "SELECT su_Value FROM sklepy_ustawienia WHERE su_Sklep = @id AND su_Name = 'Pwd'");
            // Only checks that a value is stored and differs from the typed password. How it is
            // encrypted is not checked.
            Assert.False(string.IsNullOrEmpty(stored));
            Assert.NotEqual("tajne haslo", stored);

            // a second save updates the rows it finds
            read.Pwd = "nowe";
            read.SMTPSSL = false;
            read.Save();
            var again = new SMTP(connStr, emo.Core.Programy.emo.Action2osc, IdUstawienia);
            Assert.Equal("nowe", again.Pwd);
            Assert.False(again.SMTPSSL);
            // Host was not changed, so a second Save must keep the rows it does not alter.
            Assert.Equal("smtp.example.test", again.Host);
        }

        private static void Execute(string connStr, string sql)
        {
            using (var conn = new SqlConnection(connStr))
            using (var cmd = new SqlCommand(sql, conn))
            {
                conn.Open();
                cmd.Parameters.AddWithValue("@id", IdUstawienia);
                cmd.ExecuteNonQuery();
            }
        }

        private static string Scalar(string connStr, string sql)
        {
            using (var conn = new SqlConnection(connStr))
            using (var cmd = new SqlCommand(sql, conn))
            {
                conn.Open();
                cmd.Parameters.AddWithValue("@id", IdUstawienia);
                return (string)cmd.ExecuteScalar();
            }
        }
    }
}
