using System.Data;
using System.Data.SqlClient;
using lormeVan.Get;
using lormeVan.Get.Ustawienia;
using Welvavo.Tests.Settings;
using Xunit;

namespace Welvavo.Tests.Get003
{
    /// <summary>
    /// The settings loaders of the default ERP (program 1, Subiekt GT) on the ERP stand-in database
    /// (stubs/sql/SubiektGT.sql) through the SQL Server stand-in.
    /// </summary>
    public class SettingsLoaderTests
    {
        [Fact]
        public void SubiektGTLoadersReadTheDictionaries()
        {
            using (var conn = new SqlConnection(SqlStandIn.ConnStr("SubiektGT")))
            {
                conn.Open();
                using (var cmd = new SqlCommand("DELETE FROM sl_StawkaVAT; INSERT INTO sl_StawkaVAT (vat_Nazwa, vat_Symbol, vat_Stawka) VALUES (@n1, @s1, 23), (@n2, @s2, 8)", conn))
                {
                    cmd.Parameters.AddWithValue("@n1", "23%");
                    cmd.Parameters.AddWithValue("@s1", "A");
                    cmd.Parameters.AddWithValue("@n2", "8%");
                    cmd.Parameters.AddWithValue("@s2", "B");
                    cmd.ExecuteNonQuery();
                }

                IUstawienia ustawienia = Fabryka.GetUstawienia(1);
                ustawienia.Conn = conn;

                DataTable vat = ustawienia.LadowanieStawkaVAT();
                Assert.Equal(string.Empty, ustawienia.ErrMsg);
                Assert.Equal(QueryTable.StawkaVAT, vat.TableName);
                Assert.Equal(2, vat.Rows.Count);
                Assert.Equal("23%", vat.Rows[0]["vat_Nazwa"]);
            }
        }
    }
}
