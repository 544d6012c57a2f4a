using System.Data.SqlClient;
using lormeVan.Get.Query;
using Welvavo.Tests.Settings;
using Xunit;

namespace Welvavo.Tests.Get003
{
    /// <summary>
    /// ConfigurationManager.GetWartosc, which 003 and 007 call for their per-program SQL templates,
    /// against the program's database on the SQL Server stand-in.
    /// </summary>
    public class ConfigurationTests
    {
        [Fact]
        public void ValueIsReadForItsProgramOnly()
        {
            string connStr = SqlStandIn.ConnStr(emo.Core.Programy.bazy.emoa2c);
            using (var conn = new SqlConnection(connStr))
            using (var cmd = new SqlCommand("DELETE FROM konfiguracja WHERE kon_IdProgramu = 3 AND kon_Klucz = @k; INSERT INTO konfiguracja (kon_IdProgramu, kon_Klucz, kon_Wartosc) VALUES (3, @k, @v)", conn))
            {
                cmd.Parameters.AddWithValue("@k", "SQLKursWaluty");
                cmd.Parameters.AddWithValue("@v", "SELECT kurs FROM waluty WHERE symbol = '{0}'");
                conn.Open();
                cmd.ExecuteNonQuery();
            }
            ConfigurationManager.ConnStr = connStr;

            Assert.Equal("SELECT kurs FROM waluty WHERE symbol = '{0}'", ConfigurationManager.GetWartosc(3, "SQLKursWaluty"));
            Assert.Equal(string.Empty, ConfigurationManager.GetWartosc(2, "SQLKursWaluty"));
        }
    }
}
