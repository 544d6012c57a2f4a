using System;
using System.Data.SqlClient;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Welvavo.formatki.a2c;
using Welvavo.Tests.Settings;
using Xunit;

namespace Welvavo.Tests.A2c004
{
    /// <summary>
    /// The margins screen (formatki/a2c/a2c_marze) on the program's database emoa2c through the
    /// SQL Server stand-in: a row the user adds is saved and comes back on the next load; an edit
    /// whose "Cena od" is not below "Cena do" is refused; an edit is saved when the user moves to
    /// another row.
    /// </summary>
    public class MarzeTests
    {
        private static readonly string connStr = SqlStandIn.ConnStr("emoa2c");

        private static T Field<T>(object o, string name)
        {
            // Uses the runtime type of `o`, so it serves both a2c_marze and the screen MenuScreen
            // opens.
            return (T)o.GetType().GetField(name, BindingFlags.Instance | BindingFlags.NonPublic).GetValue(o);
        }

        private static void Handler(object form, string name, params object[] args)
        {
            // Invoke wraps an exception the handler throws in TargetInvocationException.
            form.GetType().GetMethod(name, BindingFlags.Instance | BindingFlags.NonPublic).Invoke(form, args);
        }

        /// <summary>A grid shaped like the screen's, whose current row holds the values the user typed.</summary>
        private static DataGridView Typed(object id, string marza, string od, string @do)
        {
            // No new row, so Rows[0] is the only row; the column names match the screen's, since
            // the handlers look cells up by these names.
            var grid = new DataGridView { AllowUserToAddRows = false };
            foreach (string c in new[] { "DGID", "DGMarzaCol", "DGCenaOdCol", "DGCenaDoCol", "DGKwotowaCol" })
                grid.Columns.Add(c, c);
            grid.Rows.Add(id, marza, od, @do, false);
            grid.BindingContext = new BindingContext();
            grid.CreateControl();
            // Column 1 of row 0 is made current, so the typed row is the current row.
            grid.CurrentCell = grid.Rows[0].Cells[1];
            return grid;
        }

        /// <summary>Shows the screen and waits until its load worker has bound the grid.</summary>
        private static a2c_marze Open(int sklep)
        {
            var form = new a2c_marze(connStr) { sklep = sklep };
            form.Show();
            var worker = Field<System.ComponentModel.BackgroundWorker>(form, "bWLoad");
            DateTime end = DateTime.Now.AddSeconds(30);
            // DataSource stays null until the worker has bound the grid.
            while ((worker.IsBusy || Field<DataGridView>(form, "dGMarze").DataSource == null) && DateTime.Now < end)
                Application.DoEvents();
            return form;
        }

        private static int NowySklep()
        {
            // A fresh shop per test, so it starts without margin rows.
            return new Random().Next(100000, 900000);
        }

        [Fact]
        public void AnAddedMarginRowIsSavedAndReadBack()
        {
            int sklep = NowySklep();
            using (a2c_marze form = Open(sklep))
            {
                DataGridView typed = Typed(null, "15", "10", "50");
                // The handler saves the row and writes the new id back to DGID.
                Handler(form, "dGMarze_UserAddedRow", typed, new DataGridViewRowEventArgs(typed.Rows[0]));
                Assert.True(Convert.ToInt32(typed.Rows[0].Cells["DGID"].Value) > 0);
                form.Close();
            }
            // Opened again so the values are read from the database, not from the grid that was
            // typed into.
            using (a2c_marze form = Open(sklep))
            {
                DataGridView grid = Field<DataGridView>(form, "dGMarze");
                // The `is decimal` check skips cells with no value before the cast.
                DataGridViewRow row = grid.Rows.Cast<DataGridViewRow>().Single(r => !r.IsNewRow && r.Cells["DGMarzaCol"].Value is decimal && (decimal)r.Cells["DGMarzaCol"].Value == 15m);
                Assert.Equal(10m, Convert.ToDecimal(row.Cells["DGCenaOdCol"].Value));
                Assert.Equal(50m, Convert.ToDecimal(row.Cells["DGCenaDoCol"].Value));
                form.Close();
            }
        }

        [Fact]
        public void AnEditWhosePriceFromIsNotBelowPriceToIsRefused()
        {
            int sklep = NowySklep();
            int id;
            using (var conn = new SqlConnection(connStr))
            using (var cmd = new SqlCommand("INSERT INTO marze (mar_sklep, mar_marza, mar_cenaod, mar_cenado, mar_kwotowa) VALUES (@s, 20, 0, 100, 0); SELECT CAST(SCOPE_IDENTITY() AS int)", conn))
            {
                cmd.Parameters.AddWithValue("@s", sklep);
                conn.Open();
                id = Convert.ToInt32(cmd.ExecuteScalar());
            }
            using (a2c_marze form = Open(sklep))
            using (Timer closer = CloseMessageBoxes())
            {
                // "Cena od" 100 is not below "Cena do" 50, so the edit must be refused.
                DataGridView typed = Typed(id, "30", "100", "50");
                var args = new DataGridViewCellCancelEventArgs(1, 0);
                Handler(form, "dGMarze_RowValidating", typed, args);
                Assert.True(args.Cancel);
                form.Close();
            }
            using (var conn = new SqlConnection(connStr))
            using (var cmd = new SqlCommand("SELECT mar_marza FROM marze WHERE mar_id = @id", conn))
            {
                cmd.Parameters.AddWithValue("@id", id);
                conn.Open();
                // Still 20, not the 30 that was typed: a refused edit is not written.
                Assert.Equal(20m, Convert.ToDecimal(cmd.ExecuteScalar()));
            }
        }

        [Fact]
        public void AMarginEditedInTheGridIsSavedWhenTheUserMovesToAnotherRow()
        {
            int id;
            // The menu opens the screen for shop 0, so its rows are replaced: 10 for 100 to 1000,
            // then 20 for 0 to 100, whose id SCOPE_IDENTITY returns.
            using (var conn = new SqlConnection(connStr))
            using (var cmd = new SqlCommand("DELETE FROM marze WHERE mar_sklep = 0; INSERT INTO marze (mar_sklep, mar_marza, mar_cenaod, mar_cenado, mar_kwotowa) VALUES (0, 10, 100, 1000, 0); INSERT INTO marze (mar_sklep, mar_marza, mar_cenaod, mar_cenado, mar_kwotowa) VALUES (0, 20, 0, 100, 0); SELECT CAST(SCOPE_IDENTITY() AS int)", conn))
            {
                conn.Open();
                id = Convert.ToInt32(cmd.ExecuteScalar());
            }
            using (var menu = new MenuScreen("Marże"))
            {
                DataGridView grid = menu.Field<DataGridView>("dGMarze");
                menu.WaitFor(() => grid.DataSource != null);
                DataGridViewRow row = grid.Rows.Cast<DataGridViewRow>().Single(r => !r.IsNewRow && Convert.ToInt32(r.Cells["DGID"].Value) == id);
                grid.CurrentCell = row.Cells["DGMarzaCol"];
                grid.BeginEdit(true);
                grid.EditingControl.Text = "25";
                // Moving to the other row triggers the save; index 1 or 0, whichever is not the
                // edited row.
                grid.CurrentCell = grid.Rows[row.Index == 0 ? 1 : 0].Cells["DGMarzaCol"];
                Assert.Empty(menu.Messages);
            }
            using (var conn = new SqlConnection(connStr))
            using (var cmd = new SqlCommand("SELECT mar_marza FROM marze WHERE mar_sklep = 0 ORDER BY mar_id", conn))
            using (var table = new System.Data.DataTable())
            {
                new SqlDataAdapter(cmd).Fill(table);
                // the two rows, the edited one saved; opening the screen saved no other row
                Assert.Equal(new[] { 10m, 25m }, table.Rows.Cast<System.Data.DataRow>().Select(r => (decimal)r[0]));
            }
        }

        [Fact]
        public void TheScreenClosesItsConnectionOnceWhenTheProgramExits()
        {
            using (var menu = new MenuScreen("Marże"))
            {
                menu.WaitFor(() => menu.Field<DataGridView>("dGMarze").DataSource != null);
                // as Mono does after an unhandled exception (or its error dialog's Quit): the screen's FormClosing runs once
                Application.Exit();
                menu.WaitFor(() => true);
                // The screen sets aso to null when it closes its connection.
                Assert.Null(menu.Field<SqlConnection>("aso"));
            }
        }

        /// <summary>Closes the message boxes the screen shows, so that the test goes on.</summary>
        private static Timer CloseMessageBoxes()
        {
            // A Windows Forms timer ticks on the UI thread, and only while messages are pumped,
            // every 100 ms.
            Timer timer = new Timer { Interval = 100 };
            timer.Tick += (s, e) =>
            {
                // Copied with ToList because closing a form changes Application.OpenForms during
                // the loop.
                foreach (Form f in Application.OpenForms.Cast<Form>().ToList())
                    if (f.GetType().Name.Contains("MessageBox")) f.Close();
            };
            timer.Start();
            return timer;
        }
    }
}
