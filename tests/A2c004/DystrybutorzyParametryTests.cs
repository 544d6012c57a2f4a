/*
 * Tests the product-parameter screen and the new-distributor dialog by pressing their private
 * buttons, menu items and grids through reflection, then reading the emoa2c tables back with
 * direct SQL. Each test seeds rows with Sql, Produkt and Parametr, runs the screens through
 * Parametry or Drive, and checks the result with Wlasne or a scalar query. Drive is the core: a
 * WinForms timer that ticks while open runs, including inside modal message loops. The timer
 * answers message boxes, records their text in messages and hands each expected form to its step
 * once. Steps run on the UI thread, so their waits pump messages through WaitFor.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Data.SqlClient;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using emoToolKit.formatki.ListaPlikow;
using Telerik.WinControls.UI;
using Welvavo.formatki.a2c;
using Welvavo.objekty;
using Welvavo.Tests.Settings;
using Xunit;

namespace Welvavo.Tests.A2c004
{
    /// <summary>
    /// A product's parameters (a2c_parametry_produkt, opened by "Parametry dla produktu" of A2C > Produkty in the
    /// main window) and a new distributor (a2c_nowy_dystrybutor, "Dodaj nowego dystrybutora" of the distributors
    /// screen as the category screen opens it), on the SQL Server stand-in's emoa2c: the own and the distributors'
    /// lists, a distributor's value copied to the own list, an own value edited, a new one added, one deleted; the
    /// new distributor in the shop's list.
    /// </summary>
    public class DystrybutorzyParametryTests
    {
        private static readonly string connStr = SqlStandIn.ConnStr("emoa2c");
        /// <summary>
        /// Only private instance members are found, which is how the screens' designer fields and
        /// DataGridView.OnCellClick are reached; a private field declared on a base class is not
        /// found this way.
        /// </summary>
        private const BindingFlags Flags = BindingFlags.Instance | BindingFlags.NonPublic;
        /// <summary>
        /// Texts of the message boxes Drive answered, in order. xUnit builds a new instance for
        /// each test, so every test starts with an empty list and can count the boxes that
        /// appeared.
        /// </summary>
        private readonly List<string> messages = new List<string>();

        private static object Sql(string sql, params object[] args)
        {
            // Arguments are referred to in the statements as @p0, @p1 and so on by position; a
            // batch that needs a new row's id ends with a SELECT of SCOPE_IDENTITY().
            return SqlStandIn.Scalar(connStr, sql, args);
        }

        private static T Field<T>(object o, string name)
        {
            // A wrong name makes GetField return null, so GetValue throws NullReferenceException;
            // a wrong T throws InvalidCastException.
            return (T)o.GetType().GetField(name, Flags).GetValue(o);
        }

        private static void WaitFor(Func<bool> condition)
        {
            // On timeout the loop just stops, so a condition that never holds surfaces later as a
            // failed assertion or exception.
            DateTime end = DateTime.Now.AddSeconds(30);
            // DoEvents lets worker completions and grid binding run on this thread, as well as
            // Drive's timer ticks; a plain sleep would block them all.
            while (!condition() && DateTime.Now < end)
                Application.DoEvents();
        }

        /// <summary>
        /// Runs open, which shows modal dialogs, while a timer answers message boxes with Yes (else closes them),
        /// hands each open form of a step's type, once ready, to that step (each step runs once) and, after 60 s,
        /// closes what is still modal.
        /// </summary>
        private void Drive(Action open, params (Type type, Func<Form, bool> ready, Action<Form> step)[] steps)
        {
            var done = new HashSet<Type>();
            // Once past this moment each tick closes every modal form, so open returns instead of
            // hanging, and the final assertion reports the steps that never ran.
            DateTime end = DateTime.Now.AddSeconds(60);
            // A Windows Forms timer raises Tick from this thread's message queue, so ticks keep
            // arriving while open is blocked in a dialog's loop; disposing it stops them once open
            // returns.
            using (var timer = new Timer { Interval = 100 })
            {
                timer.Tick += (s, e) =>
                {
                    // ToList takes a snapshot, because closing forms or clicking buttons inside
                    // the loop changes OpenForms during enumeration.
                    foreach (Form f in Application.OpenForms.Cast<Form>().ToList())
                    {
                        if (DateTime.Now > end && f.Modal) { f.Close(); continue; }
                        if (f.GetType().Name.Contains("MessageBox"))
                        {
                            messages.Add(Field<string>(f, "msgbox_text"));
                            // The mnemonic ampersand is stripped so "&Yes" matches; a box without
                            // a Yes button is closed instead.
                            Button yes = f.Controls.OfType<Button>().FirstOrDefault(b => b.Text.Replace("&", "") == "Yes");
                            if (yes != null) yes.PerformClick(); else f.Close();
                            continue;
                        }
                        // With no matching tuple, FirstOrDefault gives a default value tuple whose
                        // type is null, and the next check skips it.
                        var step = steps.FirstOrDefault(x => x.type == f.GetType());
                        if (step.type != null && !done.Contains(step.type) && f.Visible && step.ready(f))
                        {
                            // The step is marked done before it is posted, so the next tick cannot
                            // queue it a second time while the call is still pending.
                            done.Add(step.type);
                            // after the tick, so that its dialogs and message boxes meet the next ticks
                            f.BeginInvoke(new Action(() => step.step(f)));
                        }
                    }
                };
                timer.Start();
                open();
            }
            // Each step must have started exactly once; a form that never appeared or never became
            // ready within the time fails here.
            Assert.Equal(steps.Length, done.Count);
        }

        private static int Produkt(string nazwa)
        {
            int id = Convert.ToInt32(Sql("INSERT INTO produkty (p_Sklep, p_Nazwa, p_PN) VALUES (0, @p0, @p0); SELECT CAST(SCOPE_IDENTITY() AS int)", nazwa));
            // The price row is from distributor 1, with the name as supplier code, a price of 10
            // and a quantity of 5.
            Sql("INSERT INTO produkty_Ceny (pc_Produkt, pc_Dystrybutor, pc_KodDostawcy, pc_Cena, pc_Ilosc) VALUES (@p0, 1, @p1, 10, 5)", id, nazwa);
            return id;
        }

        /// <summary>A value of the product's parameter (of shop 0) from the distributor (0: the own list).</summary>
        private static void Parametr(int produkt, int dystrybutor, string nazwa, string wartosc)
        {
            // Each call inserts a new parametry row rather than looking one up by name.
            // SCOPE_IDENTITY in the same batch links the value to that definition and the
            // product's link row to that value.
            Sql("INSERT INTO parametry (par_Sklep, par_Nazwa) VALUES (0, @p0); DECLARE @par int = SCOPE_IDENTITY();"
                + " INSERT INTO parametry_Wartosci (parw_Parametr, parw_Dystrybutor, parw_Wartosc, pw_Produkt) VALUES (@par, @p1, @p2, @p3); DECLARE @w int = SCOPE_IDENTITY();"
                + " INSERT INTO produkty_Parametr (pp_Produkt, pp_Parametr, pp_Wartosc) VALUES (@p3, @par, @w)", nazwa, dystrybutor, wartosc, produkt);
        }

        private static string[] Wlasne(int produkt)
        {
            // Returns only own-list entries (parw_Dystrybutor = 0) as "name=value", sorted by
            // name. For example, Waga 2 kg and Kolor czarny give ["Kolor=czarny", "Waga=2 kg"].
            var rows = new List<string>();
            using (var conn = new SqlConnection(connStr))
            using (var cmd = new SqlCommand("SELECT par.par_Nazwa, w.parw_Wartosc FROM produkty_Parametr pp JOIN parametry par ON par.par_Id = pp.pp_Parametr JOIN parametry_Wartosci w ON w.parw_Id = pp.pp_Wartosc WHERE pp.pp_Produkt = @p0 AND w.parw_Dystrybutor = 0 ORDER BY par.par_Nazwa", conn))
            {
                cmd.Parameters.AddWithValue("@p0", produkt);
                conn.Open();
                using (SqlDataReader r = cmd.ExecuteReader())
                    while (r.Read())
                        rows.Add(r.GetString(0) + "=" + r.GetString(1));
            }
            return rows.ToArray();
        }

        /// <summary>
        /// Opens A2C > Produkty in the main window, selects the product and chooses "Parametry dla produktu"; the
        /// user's step runs on the loaded parameter screen, which is then closed; nowy fills a_nowy_parametr.
        /// </summary>
        private void Parametry(int produkt, Action<a2c_parametry_produkt> user, Action<a_nowy_parametr> nowy = null)
        {
            Settings.SqlStandIn.ProgramDatabase();
            // BackgroundWorker posts RunWorkerCompleted through the context that is current at
            // RunWorkerAsync. Without a Windows Forms context here, the screens' completion
            // handlers would run on pool threads.
            if (!(System.Threading.SynchronizationContext.Current is WindowsFormsSynchronizationContext))
                System.Threading.SynchronizationContext.SetSynchronizationContext(new WindowsFormsSynchronizationContext());
            // Before bWload is idle and dGpar is bound, the rows that Wiersz looks up may be
            // missing.
            Func<Form, bool> loaded = f => !Field<BackgroundWorker>(f, "bWload").IsBusy && Field<DataGridView>(f, "dGpar").DataSource != null;
            var steps = new List<(Type, Func<Form, bool>, Action<Form>)>
            {
                (typeof(a2c_parametry_produkt), loaded, f =>
                {
                    user((a2c_parametry_produkt)f);
                    // A reload started by the user step finishes before the form is closed.
                    WaitFor(() => !Field<BackgroundWorker>(f, "bWload").IsBusy);
                    f.Close();
                })
            };
            if (nowy != null)
                steps.Add((typeof(a_nowy_parametr), f => true, f => nowy((a_nowy_parametr)f)));
            Drive(() =>
            {
                using (var main = new Main())
                {
                    main.Show();
                    // Single throws if the A2C menu or its Produkty item is missing or appears
                    // twice.
                    var a2c = main.MainMenuStrip.Items.Cast<ToolStripMenuItem>().Single(i => i.Text == "A2C");
                    a2c.DropDownItems.Cast<ToolStripItem>().Single(i => i.Text == "Produkty").PerformClick();
                    // The products screen just opened is taken to be the last MDI child.
                    var screen = (a2c_produkty)main.MdiChildren.Last();
                    var grid = Field<DataGridView>(screen, "dGProdukty");
                    WaitFor(() => !Field<BackgroundWorker>(screen, "bWload").IsBusy && grid.DataSource != null);
                    // Clearing first leaves only the product's row selected when the menu item is
                    // clicked.
                    grid.ClearSelection();
                    grid.Rows.Cast<DataGridViewRow>().Single(r => Convert.ToInt32(r.Cells["Prod_ID"].Value) == produkt).Selected = true;
                    // The parameter screen's step must run before open returns, and nothing after
                    // this click pumps messages, so the screen has to be handled within the click.
                    Field<ToolStripMenuItem>(screen, "parametryDlaProduktyToolStripMenuItem").PerformClick();
                    screen.Close();
                }
            }, steps.ToArray());
        }

        private static DataGridViewRow Wiersz(a2c_parametry_produkt f, string nazwa)
        {
            // Throws unless exactly one row has that name in the nazwa column.
            return Field<DataGridView>(f, "dGpar").Rows.Cast<DataGridViewRow>().Single(r => (string)r.Cells["nazwa"].Value == nazwa);
        }

        [Fact]
        public void ADistributorsParameterIsCopiedToTheOwnList()
        {
            // A random id in [100000, 900000) serves as the distributor's id and as part of its
            // name and the product's name, so a run most likely adds rows that no earlier run
            // made.
            int dystrybutor = new Random().Next(100000, 900000);
            Sql("INSERT INTO sl_dystrybutor (dyst_Id, dyst_Nazwa) VALUES (@p0, @p1)", dystrybutor, "Hurtownia " + dystrybutor);
            int produkt = Produkt("P-" + dystrybutor);
            Parametr(produkt, 0, "Waga", "2 kg");
            Parametr(produkt, dystrybutor, "Kolor", "czarny");
            string[] wlasne = null;
            Parametry(produkt, f =>
            {
                var tabs = Field<TabControl>(f, "tabDystrybutorzy");
                // This is read while the first tab is shown, so it is the own list before the
                // copy: only Waga.
                wlasne = Field<DataGridView>(f, "dGpar").Rows.Cast<DataGridViewRow>().Select(r => r.Cells["nazwa"].Value + "=" + r.Cells["varchar1"].Value).ToArray();
                // There is one tab per list: "0" for the own list first, then the distributor's
                // id.
                Assert.Equal(new[] { "0", dystrybutor.ToString() }, tabs.TabPages.Cast<TabPage>().Select(t => t.Text).ToArray());
                // The user opens the distributor's tab, selects its "Kolor" and copies it to the own list.
                tabs.SelectedIndex = 1;
                Wiersz(f, "Kolor").Selected = true;
                Field<ToolStripMenuItem>(f, "tSMISkopiuj").PerformClick();
            });
            Assert.Equal(new[] { "Waga=2 kg" }, wlasne);
            // After the copy, the own list holds both values, sorted as Kolor then Waga.
            Assert.Equal(new[] { "Kolor=czarny", "Waga=2 kg" }, Wlasne(produkt));
        }

        [Fact]
        public void ACopyReturnsToTheOwnListWithoutReadingTheListBeingReloaded()
        {
            int dystrybutor = new Random().Next(100000, 900000);
            Sql("INSERT INTO sl_dystrybutor (dyst_Id, dyst_Nazwa) VALUES (@p0, @p1)", dystrybutor, "Hurtownia " + dystrybutor);
            int produkt = Produkt("P-" + dystrybutor);
            Parametr(produkt, dystrybutor, "Kolor", "czarny");
            Exception blad = null;
            Parametry(produkt, f =>
            {
                var tabs = Field<TabControl>(f, "tabDystrybutorzy");
                tabs.SelectedIndex = 1;
                Wiersz(f, "Kolor").Selected = true;
                // The reload's worker (its connection not pooled) gets to replace the list, if it has started, before the tab changes.
                f.ConnStr = connStr + ";Pooling=false";
                // The dataset held now is kept so the handler below can tell when a reload has
                // swapped it.
                DataSet lista = Field<DataSet>(f, "ds");
                // The tab change is held for up to 2 s until ds is a new object; if no reload
                // replaces it, SpinUntil gives up and the click carries on.
                tabs.Deselecting += (s, e) => System.Threading.SpinWait.SpinUntil(() => Field<DataSet>(f, "ds") != lista, 2000);
                // The exception is captured inside the step so the form still closes, and it is
                // asserted after Parametry returns.
                blad = Record.Exception(() => Field<ToolStripMenuItem>(f, "tSMISkopiuj").PerformClick());
            });
            Assert.Null(blad);
            Assert.Equal(new[] { "Kolor=czarny" }, Wlasne(produkt));
        }

        [Fact]
        public void AnOwnParameterValueEditedInTheListIsSaved()
        {
            int produkt = Produkt("P-" + Guid.NewGuid().ToString("N"));
            Parametr(produkt, 0, "Waga", "2 kg");
            Parametry(produkt, f =>
            {
                var grid = Field<DataGridView>(f, "dGpar");
                grid.CurrentCell = Wiersz(f, "Waga").Cells["varchar1"];
                grid.BeginEdit(true);
                grid.EditingControl.Text = "3 kg";
                grid.EndEdit();
            });
            Assert.Equal(new[] { "Waga=3 kg" }, Wlasne(produkt));
        }

        [Fact]
        public void AnOwnParameterValueClickedAndEditedIsSaved()
        {
            int produkt = Produkt("P-" + Guid.NewGuid().ToString("N"));
            Parametr(produkt, 0, "Waga", "2 kg");
            Parametry(produkt, f =>
            {
                var grid = Field<DataGridView>(f, "dGpar");
                DataGridViewCell cell = Wiersz(f, "Waga").Cells["varchar1"];
                grid.CurrentCell = cell;
                // The user clicks the value cell before typing in it.
                typeof(DataGridView).GetMethod("OnCellClick", Flags).Invoke(grid, new object[] { new DataGridViewCellEventArgs(cell.ColumnIndex, cell.RowIndex) });
                // If the click handler leaves the cell not editable, BeginEdit returns false,
                // nothing is typed, and the assertion below fails on "Waga=2 kg".
                if (grid.BeginEdit(true))
                {
                    grid.EditingControl.Text = "3 kg";
                    grid.EndEdit();
                }
            });
            Assert.Equal(new[] { "Waga=3 kg" }, Wlasne(produkt));
        }

        [Fact]
        public void AnOwnValueWhoseSaveFailsShowsTheError()
        {
            int produkt = Produkt("P-" + Guid.NewGuid().ToString("N"));
            Parametr(produkt, 0, "Waga", "2 kg");
            Parametry(produkt, f =>
            {
                // The database refuses the screen's login by the time the user edits the value.
                f.ConnStr = connStr.Replace("Password=sa", "Password=zle");
                var grid = Field<DataGridView>(f, "dGpar");
                grid.CurrentCell = Wiersz(f, "Waga").Cells["varchar1"];
                grid.BeginEdit(true);
                grid.EditingControl.Text = "3 kg";
                grid.EndEdit();
            });
            // One box appeared, and the stored value stays 2 kg.
            Assert.Single(messages);
            Assert.Equal(new[] { "Waga=2 kg" }, Wlasne(produkt));
        }

        [Fact]
        public void ANewParameterIsAddedToTheOwnList()
        {
            int produkt = Produkt("P-" + Guid.NewGuid().ToString("N"));
            // The menu item opens a_nowy_parametr, whose step is given as the third argument and
            // fills in the name and value before pressing add.
            Parametry(produkt, f => Field<ToolStripMenuItem>(f, "tSMISkopiujDodajNowy").PerformClick(), nowy =>
            {
                Field<TextBox>(nowy, "txtParametr").Text = "Materiał";
                Field<TextBox>(nowy, "txtWartosc").Text = "stal";
                Field<Button>(nowy, "butDodaj").PerformClick();
            });
            Assert.Empty(messages);
            Assert.Equal(new[] { "Materiał=stal" }, Wlasne(produkt));
        }

        [Fact]
        public void AParameterDeletedFromTheListIsGone()
        {
            int produkt = Produkt("P-" + Guid.NewGuid().ToString("N"));
            Parametr(produkt, 0, "Waga", "2 kg");
            Parametr(produkt, 0, "Kolor", "biały");
            Parametry(produkt, f =>
            {
                Wiersz(f, "Kolor").Selected = true;
                // Drive answers the box the deletion shows with Yes; Assert.Single below checks
                // that there was only one.
                Field<ToolStripMenuItem>(f, "tSMIusunParametrProdukt").PerformClick();
            });
            Assert.Single(messages);
            Assert.Equal(new[] { "Waga=2 kg" }, Wlasne(produkt));
        }

        [Fact]
        public void ANewDistributorIsAddedWithItsFileLinkAndListedForTheShop()
        {
            string nazwa = "Hurtownia " + Guid.NewGuid().ToString("N").Substring(0, 8);
            // A random shop most likely has no distributors yet, so the list should end up holding
            // only the new one.
            int sklep = new Random().Next(100000, 900000);
            int xml = Convert.ToInt32(Sql("SELECT id FROM action_2_sklep.Typ_Pliku WHERE Nazwa = 'XML'"));
            object[] lista = null;
            // The distributors screen of a shop as ac_pliki (offered by A2C > Kategorie to a shop without distributors) opens it.
            Drive(() =>
            {
                // The distributors screen is reached through ac_pliki, given the shop and
                // connection string directly.
                using (var pliki = new ac_pliki(new CennikDystrybutorzyCreator()) { Sklep = sklep, ConnStr = connStr })
                {
                    pliki.Show();
                    Field<Button>(pliki, "butDystrybutorzy").PerformClick();
                    // The screen the button opened is taken to be the last open form of its type.
                    Form dystrybutorzy = Application.OpenForms.OfType<a2c_dystrybutorzy>().Last();
                    WaitFor(() => !Field<BackgroundWorker>(dystrybutorzy, "bWload").IsBusy);
                    // The dialog's step can run from Drive's ticks while this click or the WaitFor
                    // below pumps messages.
                    Field<ToolStripMenuItem>(dystrybutorzy, "dodajNowegoDystrybutoraToolStripMenuItem").PerformClick();
                    var grid = Field<RadGridView>(dystrybutorzy, "dgvDystrybutorzy");
                    WaitFor(() => grid.Rows.Any());
                    lista = grid.Rows.Select(r => r.Cells["Nazwa"].Value).ToArray();
                    dystrybutorzy.Close();
                }
            }, (typeof(a2c_nowy_dystrybutor), f => !Field<BackgroundWorker>(f, "bwLoad").IsBusy && Field<ComboBox>(f, "cbTypPliku").DataSource != null, f =>
            {
                // The dialog is ready once cbTypPliku is bound, so setting SelectedValue to the
                // XML id can select it.
                Field<TextBox>(f, "txtNazwaDystrybutora").Text = nazwa;
                Field<TextBox>(f, "txtLink").Text = "http://127.0.0.1/cennik.xml";
                Field<ComboBox>(f, "cbTypPliku").SelectedValue = xml;
                Field<Button>(f, "butDodajDystrybutora").PerformClick();
            }));
            // The confirmation is searched for among all recorded boxes.
            Assert.Contains(messages, m => m.Contains("Dystrybutor " + nazwa + " został dodany."));
            // Joins the link and the file-type id with a space, found through the distributor's
            // name.
            Assert.Equal("http://127.0.0.1/cennik.xml " + xml, Sql("SELECT l.link + ' ' + CAST(l.typ_pliku AS nvarchar(10)) FROM action_2_sklep.linki l JOIN sl_dystrybutor d ON d.dyst_Id = l.dystrybutor WHERE d.dyst_Nazwa = @p0", nazwa));
            Assert.Equal(new object[] { nazwa }, lista);
        }
    }
}
