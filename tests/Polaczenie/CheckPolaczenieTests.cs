using System.ComponentModel;
using System.Reflection;
using emo.Connection.Connection.Configuration;
using emo.Connection.Formatka;
using emo.Core.Cryptography;
using Welvavo.Tests.Settings;
using Xunit;

namespace Welvavo.Tests.Polaczenie
{
    /// <summary>
    /// The start's connection check: the check that checkPolaczenie runs in its worker.
    /// </summary>
    public class CheckPolaczenieTests
    {
        /// <summary>The saved configuration as the program keeps it: credentials DES-encrypted.</summary>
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
        public void CheckFailsForAnEmptyDatabaseNameEvenWhenTheServerAnswers()
        {
            SqlStandIn.ConnStr(emo.Core.Programy.bazy.emoa2c);
            var config = new Config
            {
                Server = "127.0.0.1,14330",
                DatabaseName = emo.Core.Programy.bazy.emoa2c,
                UserName = CryptoDES.Encrypt("sa", "/*865*/"),
                Password = CryptoDES.Encrypt("sa", "/*865*/")
            };

            Assert.False(Check(config).Error);

            config.DatabaseName = string.Empty;
            checkPolaczenie failed = Check(config);
            Assert.True(failed.Error);
            Assert.Equal("Nie udało się połączyć z bazą danych..", failed.Msg);
        }

        private static checkPolaczenie Check(IDbConnectionConfiguration config)
        {
            var form = new checkPolaczenie(string.Empty, config, new ApplicationParameters());
            typeof(checkPolaczenie).GetMethod("bWCheck_DoWork", BindingFlags.Instance | BindingFlags.NonPublic)
                .Invoke(form, new object[] { null, new DoWorkEventArgs(null) });
            return form;
        }
    }
}
