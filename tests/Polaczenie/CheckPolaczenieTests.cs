using System;
using System.ComponentModel;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using emo.Connection.Connection.Configuration;
using emo.Connection.Formatka;
using emo.Core.Cryptography;
using Welvavo.objekty;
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

        /// <summary>
        /// The start with a wrong password on the command line: the failed check offers the configuration,
        /// the right password typed there and saved is checked and used, and the main window opens.
        /// </summary>
        [Fact]
        public void TheConfigurationRepairsAWrongPasswordOfTheCommandLine()
        {
            SqlStandIn.ConnStr(emo.Core.Programy.bazy.emoa2c);
            bool saved = false, shown = false;
            var clock = System.Diagnostics.Stopwatch.StartNew();
            using (var timer = new Timer { Interval = 100 })
            {
                timer.Tick += (s, e) =>
                {
                    var forms = Application.OpenForms.Cast<Form>().ToList();
                    foreach (Form f in forms.Where(f => f.GetType().Name.Contains("MessageBox") || clock.Elapsed > TimeSpan.FromSeconds(60)))
                        f.Close();
                    Form top = forms.LastOrDefault();
                    Button button = null;
                    if (top is dbConfig && !saved)
                    {
                        saved = true;
                        top.Controls.Find("tbHaslo", true).Single().Text = "sa";
                        button = (Button)top.Controls.Find("butZapisz", true).Single();
                    }
                    else if (top is checkPolaczenie && !saved && top.Controls.Find("butKonf", true).Single().Enabled)
                        button = (Button)top.Controls.Find("butKonf", true).Single();
                    else if (top is Main && top.Visible)
                    {
                        shown = true;
                        top.Close();
                    }
                    // pressed from the window's own message loop, as a click is
                    if (button != null) top.BeginInvoke((Action)button.PerformClick);
                };
                timer.Start();
                try
                {
                    Program.Main("Database=emoa2c; Server=127.0.0.1,14330; Integrated Security=off; Pooling=off; User Id=sa; password=zle;".Split(' '));
                }
                finally
                {
                    DbConfigParameters.cmdServer = DbConfigParameters.cmdDatabase = DbConfigParameters.cmdUser = DbConfigParameters.cmdPwd = null;
                    DbConfigParameters.cmdIsAuth = null;
                }
            }
            Assert.True(saved && shown);
        }

        /// <summary>
        /// Credentials saved unencrypted cannot be decrypted, so the check's worker throws: the form
        /// reports the failure and stays open for the configuration instead of closing as connected.
        /// </summary>
        [Fact]
        public void ACheckThatThrowsIsAFailure()
        {
            var config = new Config { Server = "127.0.0.1,14330", DatabaseName = emo.Core.Programy.bazy.emoa2c, UserName = "sa", Password = "sa" };
            using (var form = new checkPolaczenie(string.Empty, config, new ApplicationParameters()))
            using (var timer = new Timer { Interval = 100 })
            {
                timer.Tick += (s, e) =>
                {
                    var boxes = Application.OpenForms.Cast<Form>().Where(f => f.GetType().Name.Contains("MessageBox")).ToList();
                    foreach (Form f in boxes)
                        f.Close();
                    if (boxes.Count == 0 && form.Controls.Find("butKonf", true).Single().Enabled)
                        form.Close();
                };
                timer.Start();
                form.ShowDialog();
                Assert.True(form.Error);
            }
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
