using System;
using System.Linq;
using emo.Connection.Connection.Configuration;
using emo.Connection.Connection.Helpers;
using emo.Context;
using emo.Core.Cryptography;
using Welvavo.Tests.Settings;
using Xunit;

namespace Welvavo.Tests.TdsServer
{
    /// <summary>
    /// The program's own database code against the SQL Server stand-in (stubs/TdsServer).
    /// </summary>
    public class DatabaseThroughStandInTests
    {
        /// <summary>
        /// A plain property bag, so that ConnectionStringHelper.BuildConnectionString can be fed a
        /// configuration directly; members the test does not set stay null or false.
        /// </summary>
        private class Config : IDbConnectionConfiguration
        {
            public string Server { get; set; }
            public string DatabaseName { get; set; }
            public string SecondDatabaseName { get; set; }
            public string UserName { get; set; }
            public string Password { get; set; }
            public string AppUserName { get; set; }
            public string AppPassword { get; set; }
            public bool IsWindowsAuthentication { get; set; }
            public bool IsNavireo { get; set; }
        }

        [Fact]
        public void ConnectionCheckSucceedsAndFailsWithAWrongPassword()
        {
            SqlStandIn.ConnStr("emos2s");
            // The configuration carries the credentials in encrypted form, so both are passed as
            // CryptoDES output under the same key rather than as plain text.
            var config = new Config
            {
                Server = "127.0.0.1,14330",
                DatabaseName = "emos2s",
                UserName = CryptoDES.Encrypt("sa", "/*865*/"),
                Password = CryptoDES.Encrypt("sa", "/*865*/")
            };
            string msg;
            // msg doubles as the assertion message, so a failing check shows its reason.
            Assert.True(ConnectionHelper.CheckConnection(ConnectionStringHelper.BuildConnectionString(config, new ApplicationParameters(), 10), out msg), msg);

            // Only the password changes, so the second check differs from the first in that single
            // value.
            config.Password = CryptoDES.Encrypt("wrong", "/*865*/");
            Assert.False(ConnectionHelper.CheckConnection(ConnectionStringHelper.BuildConnectionString(config, new ApplicationParameters(), 10), out msg));
            Assert.Contains("Login failed", msg);
        }

        [Fact]
        public void DataContextInsertsAShopAndReadsItBack()
        {
            string connStr = SqlStandIn.ConnStr("emos2s");
            // Eight hex characters of a fresh GUID make the name unique per run, so the read-back
            // comparison cannot match an older row.
            string name = "test " + Guid.NewGuid().ToString("N").Substring(0, 8);
            int id;
            using (var dc = new dcDataContext(connStr))
            {
                var shop = new sklepy { s_Nazwa = name, s_Default = false, s_IdFirmy = 7 };
                dc.sklepies.InsertOnSubmit(shop);
                dc.SubmitChanges();
                // SubmitChanges fills the generated key into the entity; id > 0 then shows the
                // insert got a key.
                id = shop.s_Id;
            }
            Assert.True(id > 0);
            // A fresh context reads the row, so the values come from the database and not from the
            // first context's tracked object.
            using (var dc = new dcDataContext(connStr))
            {
                var read = dc.sklepies.Single(s => s.s_Id == id);
                Assert.Equal(name, read.s_Nazwa);
                Assert.Equal(7, read.s_IdFirmy);
                Assert.False(read.s_Default.Value);
            }
        }

        [Fact]
        public void WfmagAdditionalCodesOfAnArticleKeepItsPkwiuCode()
        {
            string connStr = SqlStandIn.ConnStr("WFMAG");
            // Random.Next excludes its upper bound, so ids fall in 100000..999998.
            int id = new Random().Next(100000, 999999);
            // Scalar also runs statements without a result; here its return value is ignored.
            SqlStandIn.Scalar(connStr, "INSERT INTO ARTYKUL (ID_ARTYKULU, ID_MAGAZYNU, NAZWA) VALUES (@p0, 1, 'Kubek')", id);
            using (var conn = new System.Data.SqlClient.SqlConnection(connStr))
            {
                conn.Open();
                var produkty = new erp_api.wapro.produkt.produkty(conn, null);
                Assert.True(produkty.SeltatorGTSetDodatkoweKody(id, 1, "22.29.23.0", "GTU_06", "3924"), produkty.ErrMsg);
            }
            // PKWIU is read straight from the table, independently of the produkty object that
            // wrote it.
            Assert.Equal("22.29.23.0", SqlStandIn.Scalar(connStr, "SELECT PKWIU FROM ARTYKUL WHERE ID_ARTYKULU = @p0", id));
        }
    }
}
