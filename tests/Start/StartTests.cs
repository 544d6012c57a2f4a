using System;
using System.Diagnostics;
using System.Linq;
using System.Windows.Forms;
using Welvavo.Tests.Settings;
using Xunit;

namespace Welvavo.Tests.Start
{
    public class StartTests
    {
        /// <summary>
        /// The start: the command line's connection string points at the
        /// SQL Server stand-in, the connection check passes, the main window shows and is closed.
        /// </summary>
        [Fact]
        public void StartChecksTheConnectionAndShowsTheMainWindow()
        {
            SqlStandIn.ConnStr("emoa2c");
            bool shown = false;
            Stopwatch clock = Stopwatch.StartNew();
            EventHandler idle = (s, e) =>
            {
                Main main = Application.OpenForms.OfType<Main>().FirstOrDefault(f => f.Visible);
                if (main != null)
                {
                    shown = true;
                    main.Close();
                }
                else if (clock.Elapsed > TimeSpan.FromSeconds(60))
                    foreach (Form f in Application.OpenForms.Cast<Form>().ToList())
                        f.Close();
            };
            Application.Idle += idle;
            try
            {
                // the connection string of the command line (no update switches), split at its spaces
                Program.Main("Database=emoa2c; Server=127.0.0.1,14330; Integrated Security=off; Pooling=off; User Id=sa; password=sa;".Split(' '));
            }
            finally
            {
                Application.Idle -= idle;
            }
            Assert.True(shown);
        }
    }
}
