/*
 * Drives A2C screens of the main window through their menu entries and checks what they show or
 * save in the emoa2c database. Each test seeds rows with Sql, then opens a screen through
 * MenuScreen. MenuScreen starts a timer that closes message boxes, recording their text in
 * Messages, and answers a save dialog with FileName. Tests reach the screen's private controls by
 * reflection through Field and edit its grids cell by cell as a user would. WaitFor pumps the
 * message loop so loading and events finish, and Rows reads the stored result back. Dispose must
 * run, through using, so that the screen, the main window and the timer go away before the next
 * test.
 */
using System;
using System.Collections.Generic;
using System.Data.SqlClient;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using DocumentFormat.OpenXml.Packaging;
using Welvavo.objekty;
using Xunit;

namespace Welvavo.Tests.A2c004
{
    /// <summary>
    /// A2C screens opened from the main window's menu, on rows of shop 0 that a user would have
    /// (SQL Server stand-in, database emoa2c): the API messages, the shop's error log exported to
    /// .xlsx, a delivery cost added in the grid, a word of the exclusion dictionary typed and ticked, the
    /// producers with the counts of their products and of these products' categories.
    /// </summary>
    public class A2cListsTests
    {
        /// <summary>
        /// Shared by Sql and Rows; the failed-save tests swap its password to get a connection
        /// string that is refused.
        /// </summary>
        private static readonly string connStr = Settings.SqlStandIn.ConnStr("emoa2c");

        [Fact]
        public void TheApiMessagesAreListed()
        {
            // The Guid makes this row distinguishable from rows left by earlier runs, since the
            // table is not cleared first.
            string text = "Komunikat " + Guid.NewGuid().ToString("N");
            Sql("INSERT INTO a2c_message (data, metoda, komunikat) VALUES (@p0, 'GetProducts', @p1), (@p0, 'GetOrders', 'drugi')", DateTime.Now, text);
            using (var menu = new MenuScreen("Komunikaty API"))
            {
                var grid = menu.Field<DataGridView>("dgvEV");
                // The columns exist only once the screen has bound its data, so the rows are
                // searched only after that.
                menu.WaitFor(() => grid.Columns.Contains("komunikat"));
                Assert.Contains(grid.Rows.Cast<DataGridViewRow>(), r => (string)r.Cells["komunikat"].Value == text && (string)r.Cells["metoda"].Value == "GetProducts");
                Assert.False(grid.Columns["id"].Visible);
            }
        }

        [Fact]
        public void TheShopsErrorLogIsExportedToXlsx()
        {
            string text = "Błąd " + Guid.NewGuid().ToString("N");
            // The row belongs to shop 0, the shop the screen lists, and carries a unique text to
            // find in the export.
            Sql("INSERT INTO EventLog (ev_Msg, ev_SKU, ev_Data, ev_Type, ev_Sklep) VALUES (@p0, '', @p1, 1, 0)", text, DateTime.Now);
            // A unique temporary name keeps repeated runs from meeting an old file.
            string file = Path.Combine(Path.GetTempPath(), "bledy" + Guid.NewGuid().ToString("N") + ".xlsx");
            using (var menu = new MenuScreen("Błędy sklepu"))
            {
                var grid = menu.Field<DataGridView>("dgvEV");
                menu.WaitFor(() => grid.DataSource != null);
                // Set before the click, because the timer reads FileName when the save dialog
                // appears and then clears it.
                menu.FileName = file;
                menu.Field<ToolStripMenuItem>("eksportDoPlikuToolStripMenuItem").PerformClick();
            }
            // Opened after the screen is closed; the workbook must have exactly one worksheet
            // holding the message.
            using (SpreadsheetDocument xlsx = SpreadsheetDocument.Open(file, false))
                Assert.Contains(text, xlsx.WorkbookPart.WorksheetParts.Single().Worksheet.InnerText);
        }

        [Fact]
        public void AWordTypedAndAnExclusionTickedInTheDictionaryAreSaved()
        {
            // Clearing shop 0's words first makes the final query exact; abc1 starts as an
            // exception and not excluded.
            Sql("DELETE FROM wykluczenia WHERE wyk_sklep = 0; INSERT INTO wykluczenia (wyk_sklep, wyk_slowo, wyk_wyklucz, wyk_wyjatek) VALUES (0, 'abc1', 0, 1)");
            using (var menu = new MenuScreen("Słownik wykluczeń"))
            {
                var grid = menu.Field<DataGridView>("dGVpro");
                menu.WaitFor(() => grid.Columns.Contains("wyk_slowo"));
                // a new word typed into the row for new entries
                grid.CurrentCell = grid.Rows[grid.NewRowIndex].Cells["wyk_slowo"];
                grid.BeginEdit(true);
                grid.EditingControl.Text = "xyz2";
                // "wyklucz" ticked on the word that was an exception
                menu.Click(grid, grid.GetCellDisplayRectangle(grid.Columns["wyk_wyklucz"].Index, 0, false));
                // Moving the current cell ends the edits, so they are handed to the screen before
                // it closes.
                grid.CurrentCell = grid.Rows[1].Cells["wyk_slowo"];
                Assert.Empty(menu.Messages);
            }
            // abc1 now reads True False, so ticking the exclusion also cleared the exception flag;
            // xyz2 was saved with both unticked.
            Assert.Equal(new[] { "abc1 True False", "xyz2 False False" }, Rows("SELECT wyk_slowo, wyk_wyklucz, wyk_wyjatek FROM wykluczenia WHERE wyk_sklep = 0 ORDER BY wyk_slowo"));
        }

        [Fact]
        public void AWordOfLettersOnlyTypedInTheDictionaryIsSaved()
        {
            // Here abc1 starts excluded, so only the word itself changes.
            Sql("DELETE FROM wykluczenia WHERE wyk_sklep = 0; INSERT INTO wykluczenia (wyk_sklep, wyk_slowo, wyk_wyklucz, wyk_wyjatek) VALUES (0, 'abc1', 1, 0)");
            using (var menu = new MenuScreen("Słownik wykluczeń"))
            {
                var grid = menu.Field<DataGridView>("dGVpro");
                menu.WaitFor(() => grid.Columns.Contains("wyk_slowo"));
                // the word is changed to "kabel"
                grid.CurrentCell = grid.Rows[0].Cells["wyk_slowo"];
                grid.BeginEdit(true);
                grid.EditingControl.Text = "kabel";
                // Leaving the cell for another in the same row commits the typed word.
                grid.CurrentCell = grid.Rows[0].Cells["wyk_wyklucz"];
                Assert.Empty(menu.Messages);
            }
            // A single row "kabel" shows the word was updated in place rather than added.
            Assert.Equal(new[] { "kabel" }, Rows("SELECT wyk_slowo FROM wykluczenia WHERE wyk_sklep = 0"));
        }

        [Fact]
        public void ADeliveryCostAddedInTheGridIsSavedForItsDistributor()
        {
            // The distributor ids are fixed, so their old rows are deleted before inserting to
            // keep reruns from failing; both are linked to shop 0.
            Sql("DELETE FROM delivery_cost WHERE kd_Sklep = 0; DELETE FROM dystrybutor_sklep WHERE dysts_Dystrybutor IN (9101, 9102); DELETE FROM sl_dystrybutor WHERE dyst_Id IN (9101, 9102);"
                + " INSERT INTO sl_dystrybutor (dyst_Id, dyst_Nazwa, dyst_Prefiks) VALUES (9101, 'Hurtownia A', 'A'), (9102, 'Hurtownia B', 'B');"
                + " INSERT INTO dystrybutor_sklep (dysts_Sklep, dysts_Dystrybutor, dysts_Widok) VALUES (0, 9101, 1), (0, 9102, 1)");
            using (var menu = new MenuScreen("Koszty dostawy wg wagi"))
            {
                var grid = menu.Field<DataGridView>("rGVKoszty");
                menu.WaitFor(() => grid.DataSource != null);
                grid.CurrentCell = grid.Rows[grid.NewRowIndex].Cells["kd_Distributor"];
                grid.BeginEdit(true);
                ((ComboBox)grid.EditingControl).SelectedValue = 9102;
                // Kept because NewRowIndex moves once this row starts being edited.
                int row = grid.CurrentCell.RowIndex;
                foreach (var typed in new[] { new[] { "kd_From", "0" }, new[] { "kd_To", "5" }, new[] { "kd_Price", "12" } })
                {
                    grid.CurrentCell = grid.Rows[row].Cells[typed[0]];
                    grid.BeginEdit(true);
                    grid.EditingControl.Text = typed[1];
                }
                // Moving to the next new row commits the whole row.
                grid.CurrentCell = grid.Rows[grid.NewRowIndex].Cells["kd_From"];
                Assert.Empty(menu.Messages);
                // The formatted value proves the combo maps id 9102 back to its name.
                Assert.Equal("Hurtownia B", grid.Rows[row].Cells["kd_Distributor"].FormattedValue);
            }
            // The casts make the values print as "0 5 12" whatever decimals the columns hold.
            Assert.Equal(new[] { "9102 0 5 12" }, Rows("SELECT kd_Distributor, CAST(kd_From AS int), CAST(kd_To AS int), CAST(kd_Price AS int) FROM delivery_cost WHERE kd_Sklep = 0"));
        }

        [Fact]
        public void TheProducersCountTheirProductsAndTheirCategories()
        {
            // The suffix sets these producers and categories apart from others of shop 0; the grid
            // rows are filtered by it.
            string x = Guid.NewGuid().ToString("N");
            // Each pair below is a producer letter and a category letter; SCOPE_IDENTITY links the
            // product just inserted, so A gets categories A, A, B and B gets A.
            Sql("INSERT INTO producenci (sklep, producent) VALUES (0, @p0), (0, @p1); INSERT INTO kategorie (kat_Sklep, kat_Nazwa) VALUES (0, @p0), (0, @p1)", "A" + x, "B" + x);
            // producer A: three products in two categories; B: one product
            foreach (string[] pk in new[] { new[] { "A", "A" }, new[] { "A", "A" }, new[] { "A", "B" }, new[] { "B", "A" } })
                Sql("INSERT INTO produkty (p_Sklep, p_Nazwa, p_Producent) SELECT 0, @p0, Id FROM producenci WHERE producent = @p0;"
                    + " INSERT INTO produkty_Kategoria (pk_Produkt, pk_Kategoria) SELECT SCOPE_IDENTITY(), kat_Id FROM kategorie WHERE kat_Nazwa = @p1", pk[0] + x, pk[1] + x);
            using (var menu = new MenuScreen("Producenci"))
            {
                var grid = menu.Field<DataGridView>("dGVpro");
                menu.WaitFor(() => grid.DataSource != null);
                // "A 3 2" shows the categories are counted once each, not once per product.
                Assert.Equal(new[] { "A 3 2", "B 1 1" }, grid.Rows.Cast<DataGridViewRow>().Where(r => r.Cells["producent"].Value.ToString().EndsWith(x))
                    .Select(r => r.Cells["producent"].Value.ToString()[0] + " " + r.Cells["produkty"].Value + " " + r.Cells["kategorie"].Value).ToArray());
            }
        }

        [Fact]
        public void TextTypedIntoTheAttributeTranslationsSearchBoxesAfterAFailedLoadIsTaken()
        {
            // the screen's SQL comes from hidden strings, so its load fails and says so
            using (var menu = new MenuScreen("Tłumaczenia atrybutów"))
            {
                // The failed load leaves exactly one message.
                menu.WaitFor(() => menu.Messages.Count > 0);
                menu.Field<TextBox>("txtSzukaj").Text = "kolor";
                menu.Field<TextBox>("txtNazwa").Text = "rozmiar";
                // Typing into both boxes adds no further message.
                Assert.Single(menu.Messages);
            }
        }

        [Fact]
        public void AnAttributeTranslationWhoseSaveFailsShowsTheError()
        {
            using (var menu = new MenuScreen("Tłumaczenia atrybutów"))
            {
                menu.WaitFor(() => menu.Messages.Count > 0);
                // Cleared so that the single message asserted later comes from the save.
                menu.Messages.Clear();
                // the screen's SQL comes from hidden strings, so the attribute's translations are bound
                // here as its load binds them: the translation is column 3
                menu.Field<TabControl>("tabControl1").SelectedTab = menu.Field<TabPage>("tabPage2");
                var grid = menu.Field<DataGridView>("dgvTlumaczenia");
                var table = new System.Data.DataTable();
                foreach (string column in new[] { "id", "atrybut", "jezyk", "tlumaczenie" })
                    table.Columns.Add(column);
                table.Rows.Add("1", "Kolor", "en", "Kolor");
                grid.DataSource = table;
                // The database refuses the screen's login by the time the user saves the translation.
                ((formatki.a2c.a2c_tlumaczenia_atrybuty)menu.Screen).ConnStr = connStr.Replace("Password=sa", "Password=zle");
                // Editing column 3 and then moving to column 2 ends the edit, which makes the
                // screen save with the refused login.
                grid.CurrentCell = grid.Rows[0].Cells[3];
                grid.BeginEdit(true);
                grid.EditingControl.Text = "Colour";
                grid.CurrentCell = grid.Rows[0].Cells[2];
                // Exactly one error is shown for the failed save.
                Assert.Single(menu.Messages);
            }
        }

        [Fact]
        public void ANameTranslationWhoseSaveFailsShowsTheError()
        {
            using (var menu = new MenuScreen("Tłumaczenia atrybutów"))
            {
                menu.WaitFor(() => menu.Messages.Count > 0);
                // Same flow as the attribute test, but on the names grid, without switching tabs.
                menu.Messages.Clear();
                // the name's translations bound as the screen's load binds them: the translation is column 3
                var grid = menu.Field<DataGridView>("dgvNazwyTlumacz");
                var table = new System.Data.DataTable();
                foreach (string column in new[] { "id", "nazwa", "jezyk", "tlumaczenie" })
                    table.Columns.Add(column);
                table.Rows.Add("1", "Rozmiar", "en", "Rozmiar");
                grid.DataSource = table;
                // The database refuses the screen's login by the time the user saves the translation.
                ((formatki.a2c.a2c_tlumaczenia_atrybuty)menu.Screen).ConnStr = connStr.Replace("Password=sa", "Password=zle");
                grid.CurrentCell = grid.Rows[0].Cells[3];
                grid.BeginEdit(true);
                grid.EditingControl.Text = "Size";
                grid.CurrentCell = grid.Rows[0].Cells[2];
                Assert.Single(menu.Messages);
            }
        }

        /// <summary>
        /// Each row's values joined by single spaces; bit columns come out as True or False.
        /// </summary>
        private static string[] Rows(string sql)
        {
            using (var table = new System.Data.DataTable())
            {
                // The adapter opens its own connection, independent of the screen's.
                new SqlDataAdapter(sql, connStr).Fill(table);
                return table.Rows.Cast<System.Data.DataRow>().Select(r => string.Join(" ", r.ItemArray)).ToArray();
            }
        }

        private static void Sql(string sql, params object[] values)
        {
            Settings.SqlStandIn.Scalar(connStr, sql, values);
        }
    }

    /// <summary>
    /// A screen opened through its entry of the main window's A2C menu; message boxes are closed and a
    /// file dialog is answered with FileName, so that the test goes on.
    /// </summary>
    internal sealed class MenuScreen : IDisposable
    {
        private readonly Main main;
        /// <summary>
        /// Every 100 ms it looks through the open forms.
        /// </summary>
        private readonly Timer closer = new Timer { Interval = 100 };
        public readonly Form Screen;
        /// <summary>
        /// Answered once and then set to null, so a later dialog is not answered again.
        /// </summary>
        public string FileName;
        /// <summary>
        /// For each message box closed, its controls' texts joined by spaces.
        /// </summary>
        public readonly List<string> Messages = new List<string>();

        public MenuScreen(string entry)
        {
            Settings.SqlStandIn.ProgramDatabase();
            // the screens' workers report back on this thread (in WaitFor), as on the program's UI thread
            if (!(System.Threading.SynchronizationContext.Current is WindowsFormsSynchronizationContext))
                System.Threading.SynchronizationContext.SetSynchronizationContext(new WindowsFormsSynchronizationContext());
            closer.Tick += (s, e) =>
            {
                // A copy, because closing a form changes OpenForms during the loop.
                foreach (Form f in Application.OpenForms.Cast<Form>().ToList())
                {
                    // Message boxes are recognised only by their type name.
                    if (f.GetType().Name.Contains("MessageBox"))
                    {
                        Messages.Add(string.Join(" ", f.Controls.Cast<Control>().Select(c => c.Text)));
                        f.Close();
                    }
                    else if (f.GetType().Name == "DialogForm" && FileName != null)
                    {
                        // Mono's file dialog: the name is typed and Save pressed.
                        object dialog = Get(f, typeof(Form).Assembly.GetType("System.Windows.Forms.CommonDialog+DialogForm"), "owner");
                        ((ComboBox)Get(dialog, typeof(FileDialog), "fileNameComboBox")).Text = FileName;
                        // Cleared before Save is pressed, so a dialog that reappears is left
                        // alone.
                        FileName = null;
                        ((Button)Get(dialog, typeof(FileDialog), "openSaveButton")).PerformClick();
                    }
                }
            };
            // Started before Main is made, so a message box shown while the window or screen loads
            // is closed too.
            closer.Start();
            main = new Main();
            main.Show();
            // Single throws unless exactly one top menu item and exactly one entry carry the text.
            var a2c = main.MainMenuStrip.Items.Cast<ToolStripMenuItem>().Single(i => i.Text == "A2C");
            a2c.DropDownItems.Cast<ToolStripItem>().Single(i => i.Text == entry).PerformClick();
            // The screen just opened is taken to be the last MDI child.
            Screen = main.MdiChildren.Last();
        }

        private static object Get(object o, Type type, string name)
        {
            // Reads a private instance field declared on the given type, which may be a base or
            // nested class of the object's type.
            return type.GetField(name, BindingFlags.Instance | BindingFlags.NonPublic).GetValue(o);
        }

        public T Field<T>(string name)
        {
            // Only fields declared on the screen's own class are found; an unknown name fails with
            // a NullReferenceException.
            return (T)Screen.GetType().GetField(name, BindingFlags.Instance | BindingFlags.NonPublic).GetValue(Screen);
        }

        /// <summary>A click of the left mouse button in the middle of the area.</summary>
        public void Click(Control control, System.Drawing.Rectangle area)
        {
            // The point is the middle of the area: for a rectangle at (10, 20) of size 40 by 20 it
            // is (30, 30).
            var e = new MouseEventArgs(MouseButtons.Left, 1, area.X + area.Width / 2, area.Y + area.Height / 2, 0);
            // The protected handlers are called in the order a real click raises them.
            foreach (string name in new[] { "OnMouseDown", "OnMouseUp", "OnClick", "OnMouseClick" })
                typeof(Control).GetMethod(name, BindingFlags.Instance | BindingFlags.NonPublic).Invoke(control, new object[] { e });
        }

        /// <summary>Lets the screen's workers and events run until the condition holds (30 s at most).</summary>
        public void WaitFor(Func<bool> condition)
        {
            DateTime end = DateTime.Now.AddSeconds(30);
            // On timeout no exception is thrown; the test's next assertion fails instead.
            while (!condition() && DateTime.Now < end)
                Application.DoEvents();
            // One more pass lets events raised by the last change run.
            Application.DoEvents();
        }

        public void Dispose()
        {
            // The screen is closed before the main window, its MDI parent, is disposed.
            Screen.Close();
            main.Dispose();
            closer.Dispose();
        }
    }
}
