using System.Data.SqlClient;
using emo.Core.Rejestry.Helpers;
using Xunit;

namespace Welvavo.Tests.Settings
{
    /// <summary>
    /// Each settings group, opened under the program's name as the main window opens them, keeps its
    /// own values: groups with a setting of the same name do not overwrite each other.
    /// </summary>
    public class SettingsGroupsTests
    {
        /// <summary>
        /// Its own settings id, distinct from the round-trip test's, so the delete touches only
        /// this test's rows.
        /// </summary>
        private const int IdUstawienia = 9171;

        [Fact]
        public void GroupsWithASettingOfTheSameNameKeepTheirOwnValues()
        {
            string connStr = SqlStandIn.ConnStr(emo.Core.Programy.bazy.emoa2c);
            using (var conn = new SqlConnection(connStr))
            using (var cmd = new SqlCommand("DELETE FROM sklepy_ustawienia WHERE su_Sklep = @id", conn))
            {
                conn.Open();
                cmd.Parameters.AddWithValue("@id", IdUstawienia);
                cmd.ExecuteNonQuery();
            }

            // All four groups share one program name and one settings id. SMTP and Webserwis both
            // have Pwd, and Produkty and Allegro both have ZamowieniaZPrzed, so only the group
            // keeps their rows apart.
            var smtp = new SMTP(connStr, appGlobal.programName, IdUstawienia) { Pwd = "haslo poczty" };
            smtp.Save();
            var webserwis = new Webserwis(connStr, appGlobal.programName, IdUstawienia) { Pwd = "haslo sklepu" };
            webserwis.Save();
            var produkty = new Produkty(connStr, appGlobal.programName, IdUstawienia) { ZamowieniaZPrzed = 7 };
            produkty.Save();
            var allegro = new Allegro(connStr, appGlobal.programName, IdUstawienia) { ZamowieniaZPrzed = 2 };
            allegro.Save();

            // Fresh instances read from the database, not from the saved objects.
            Assert.Equal("haslo poczty", new SMTP(connStr, appGlobal.programName, IdUstawienia).Pwd);
            Assert.Equal("haslo sklepu", new Webserwis(connStr, appGlobal.programName, IdUstawienia).Pwd);
            Assert.Equal(7, new Produkty(connStr, appGlobal.programName, IdUstawienia).ZamowieniaZPrzed);
            Assert.Equal(2, new Allegro(connStr, appGlobal.programName, IdUstawienia).ZamowieniaZPrzed);
        }
    }
}
