/*
 * Drives the a2c_kategoria category screen through xUnit facts against the emoa2c database
 * returned by SqlStandIn.ConnStr. Each fact seeds distributors, categories and margins with raw
 * SQL. It then opens the screen, either directly for a random shop number or through MenuScreen
 * for shop 0, and asserts on the tree, the grids and the rows left in the database. The form's
 * private fields and handlers are reached by reflection, so renaming any of them breaks these
 * tests at run time. Modal message boxes and dialogs are answered by a WinForms Timer, whose ticks
 * still run while a modal loop is open.
 */
using System;
using System.ComponentModel;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Net.Sockets;
using System.Reflection;
using System.Windows.Forms;
using emo.Core.Rejestry.Helpers;
using Welvavo.formatki.a2c;
using Welvavo.Tests.Settings;
using Xunit;

namespace Welvavo.Tests.A2c004
{
    /// <summary>
    /// The category screen (formatki/a2c/a2c_kategoria) on the program's database emoa2c through the
    /// SQL Server stand-in: the tree shows the shop's distributors with their categories, a click on
    /// a category shows its margin ranges, unticking a distributor switches its categories off in this shop only, unticking a category for its children asks once and changes one level, the margin for all cancelled leaves the margins, a shop of web service type "sklep" (a second shop stand-in) gets its categories kept with their paths, an export or a removal of products that loses the database says so. Opened from the menu (shop 0, the shop stand-in answering):
    /// the tree loads with the shop's categories; a margin range typed is saved when the user leaves its row; the shop
    /// category dialog closed without a choice leaves the mapping.
    /// </summary>
    public class KategorieTests
    {
        /// <summary>
        /// Every helper, every form built here and every assertion use this one connection string,
        /// so what the tests seed is exactly what the screen reads.
        /// </summary>
        private static readonly string connStr = SqlStandIn.ConnStr("emoa2c");

        private static object Sql(string sql, params object[] args)
        {
            return SqlStandIn.Scalar(connStr, sql, args);
        }

        /// <summary>
        /// Reads a non-public instance field of a2c_kategoria by its exact name. Controls, workers
        /// and strings such as errMsg are all fetched this way.
        /// </summary>
        private static T Field<T>(object o, string name)
        {
            return (T)typeof(a2c_kategoria).GetField(name, BindingFlags.Instance | BindingFlags.NonPublic).GetValue(o);
        }

        /// <summary>A distributor's category in the shop, under its parent (0: top level).</summary>
        private static int Kategoria(int sklep, int dystrybutor, string symbol, int rodzic, int poziom)
        {
            // Name and symbol both come from @p2. SCOPE_IDENTITY is read in the same batch, so the
            // id returned is the one this insert created.
            int id = Convert.ToInt32(Sql("INSERT INTO kategorie (kat_Sklep, kat_Dystrybutor, kat_Nazwa, kat_Symbol, kat_Rodzic, kat_Poziom) VALUES (@p0, @p1, @p2, @p2, @p3, @p4); SELECT CAST(SCOPE_IDENTITY() AS int)", sklep, dystrybutor, symbol, rodzic, poziom));
            // The hierarchy row with Eksport = 1 makes the category switched on for the shop. The
            // untick tests check this flag after the screen has changed it.
            Sql("INSERT INTO a2c_HierarchiaKategoriiUstawKat (ust_Id, kat_Id, Eksport) VALUES (@p0, @p1, 1)", sklep, id);
            // Margin 10 is the baseline that CancellingTheMarginForAllLeavesTheMargins expects to
            // find unchanged. kat_ProgramPartnerski gets the shop number.
            Sql("INSERT INTO a2c_kategorie (kat_Id, kat_Marza, kat_ProgramPartnerski) VALUES (@p0, 10, @p1)", id, sklep);
            return id;
        }

        /// <summary>The screen's category tree once its load has finished.</summary>
        private static TreeView Drzewo(a2c_kategoria form)
        {
            // Waits on both the load worker and a non-empty tree. Right after Show the worker may
            // not have started yet, and IsBusy alone would then already be false.
            var load = Field<BackgroundWorker>(form, "bWLoad");
            TreeView tree = Field<TreeView>(form, "tVKategorie");
            DateTime end = DateTime.Now.AddSeconds(30);
            // After 30 seconds the loop gives up without failing. The caller's assertions then
            // fail on the missing nodes instead of the test hanging.
            while ((load.IsBusy || tree.Nodes.Count == 0) && DateTime.Now < end)
                Application.DoEvents();
            return tree;
        }

        [Fact]
        public void TheTreeShowsTwoDistributorsCategoriesAndACategorysMargins()
        {
            // A random shop number in 100000..899999 keeps this run's rows apart from other facts
            // and earlier runs. Distributor ids reuse the same number.
            int sklep = new Random().Next(100000, 900000);
            int[] dystrybutorzy = { sklep, sklep + 1 };
            foreach (int d in dystrybutorzy)
            {
                Sql("INSERT INTO sl_dystrybutor (dyst_Id, dyst_Nazwa) VALUES (@p0, @p1)", d, "D" + d);
                Sql("INSERT INTO dystrybutor_sklep (dysts_Sklep, dysts_Dystrybutor) VALUES (@p0, @p1)", sklep, d);
            }
            // RTV is top level with Telewizory under it for the first distributor. Kable is top
            // level for the second.
            int rtv = Kategoria(sklep, dystrybutorzy[0], "RTV", 0, 1);
            int tv = Kategoria(sklep, dystrybutorzy[0], "Telewizory", rtv, 2);
            Kategoria(sklep, dystrybutorzy[1], "Kable", 0, 1);
            // Only Telewizory gets a margin range: 0 to 100 at 15 percent.
            Sql("INSERT INTO kategorie_Marza (katm_Kategoria, katm_Od, katm_Do, katm_Marza) VALUES (@p0, 0, 100, 15)", tv);

            // The shop is set in the initializer before Show, so the load started by showing the
            // form reads this shop.
            using (var form = new a2c_kategoria(connStr) { sklep = sklep })
            {
                form.Show();
                TreeView tree = Drzewo(form);
                // An empty errMsg means the load caught no error.
                Assert.Equal(string.Empty, Field<string>(form, "errMsg"));

                // The tree has one root, and its children are the shop's distributors in this
                // order. Category nodes carry their id as a string in Tag.
                TreeNode root = tree.Nodes[0];
                Assert.Equal(new[] { "D" + dystrybutorzy[0], "D" + dystrybutorzy[1] }, root.Nodes.Cast<TreeNode>().Select(n => n.Text).ToArray());
                TreeNode nRtv = root.Nodes[0].Nodes.Cast<TreeNode>().Single();
                Assert.Equal(new[] { "RTV", rtv.ToString() }, new[] { nRtv.Text, nRtv.Tag });
                TreeNode nTv = nRtv.Nodes.Cast<TreeNode>().Single();
                Assert.Equal(new[] { "Telewizory", tv.ToString() }, new[] { nTv.Text, nTv.Tag });
                Assert.Equal("Kable", root.Nodes[1].Nodes.Cast<TreeNode>().Single().Text);

                // The user clicks "Telewizory": its margin range is shown.
                typeof(a2c_kategoria).GetMethod("tVKategorie_NodeMouseClick", BindingFlags.Instance | BindingFlags.NonPublic)
                    .Invoke(form, new object[] { tree, new TreeNodeMouseClickEventArgs(nTv, MouseButtons.Left, 1, 0, 0) });
                // The click handler, invoked above with a single left click, fills dGMarze. The
                // grid's new-row placeholder is excluded, so exactly one range row must be
                // present.
                DataGridView marze = Field<DataGridView>(form, "dGMarze");
                DataGridViewRow zakres = marze.Rows.Cast<DataGridViewRow>().Single(r => !r.IsNewRow);
                // Cells 1, 2 and 3 must hold the margin, the lower bound and the upper bound: 15,
                // 0 and 100 from the row inserted above.
                Assert.Equal(new[] { 15m, 0m, 100m }, new[] { 1, 2, 3 }.Select(i => Convert.ToDecimal(zakres.Cells[i].Value)).ToArray());
                form.Close();
            }
        }

        [Fact]
        public void UntickingADistributorSwitchesOffItsCategoriesOnlyInThisShop()
        {
            int sklep = new Random().Next(100000, 900000);
            // A second shop sharing the same distributor. Its category must keep Eksport = 1 after
            // the untick in the first shop.
            int inny = sklep + 1;
            int dystrybutor = sklep;
            Sql("INSERT INTO sl_dystrybutor (dyst_Id, dyst_Nazwa) VALUES (@p0, @p1)", dystrybutor, "D" + dystrybutor);
            // One VALUES list links the distributor to both shops: (sklep, dystrybutor) and (inny,
            // dystrybutor).
            Sql("INSERT INTO dystrybutor_sklep (dysts_Sklep, dysts_Dystrybutor) VALUES (@p0, @p2), (@p1, @p2)", sklep, inny, dystrybutor);
            int tutaj = Kategoria(sklep, dystrybutor, "RTV", 0, 1);
            int tam = Kategoria(inny, dystrybutor, "RTV", 0, 1);

            // Collects each distinct message text shown during the untick.
            var messages = new System.Collections.Generic.List<string>();
            using (var form = new a2c_kategoria(connStr) { sklep = sklep })
            using (var timer = new Timer { Interval = 100 })
            {
                form.Show();
                TreeView tree = Drzewo(form);
                TreeNode node = tree.Nodes[0].Nodes.Cast<TreeNode>().Single(n => n.Text == "D" + dystrybutor);

                // The user unticks the distributor: "No" to ticking, "Yes" to switching all of its products off.
                timer.Tick += (s, e) =>
                {
                    // ToList copies the matching forms first, because clicking a button closes a
                    // box and changes Application.OpenForms during enumeration.
                    foreach (Form f in Application.OpenForms.Cast<Form>().Where(f => f.GetType().Name.Contains("MessageBox") && f.Visible).ToList())
                    {
                        // The box's text is read from its private msgbox_text field.
                        string text = (string)f.GetType().GetField("msgbox_text", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(f);
                        // A box still open on the next tick is seen again. Skipping texts already
                        // recorded means the final count is the number of different messages.
                        if (!messages.Contains(text)) messages.Add(text);
                        // The question starting with that prefix gets "No" and any other box gets
                        // "Yes". Ampersands are stripped because a button's mnemonic marker is
                        // part of its Text. A box with no matching button is closed.
                        Button answer = f.Controls.OfType<Button>().FirstOrDefault(b => b.Text.Replace("&", "") == (text.StartsWith("Zaznaczasz/odznaczasz") ? "No" : "Yes"));
                        if (answer != null) answer.PerformClick(); else f.Close();
                    }
                };
                // The timer must run before the handler is invoked, because the handler's boxes
                // are modal and Invoke returns only after they close.
                timer.Start();
                // AfterCheck is raised with TreeViewAction.ByMouse, as a user click would raise
                // it. The node's Checked property itself is not changed here.
                typeof(a2c_kategoria).GetMethod("tVKategorie_AfterCheck", BindingFlags.Instance | BindingFlags.NonPublic)
                    .Invoke(form, new object[] { tree, new TreeViewEventArgs(node, TreeViewAction.ByMouse) });
                // The wait ends as soon as the worker is idle and the tree has nodes.
                Drzewo(form); // the reload that the untick starts
                form.Close();
            }
            // Two different messages: the question answered "No" and the one answered "Yes".
            Assert.Equal(2, messages.Count);
            // Only this shop's hierarchy row is switched off; the other shop's row for the same
            // distributor stays on.
            Assert.False(Convert.ToBoolean(Sql("SELECT Eksport FROM a2c_HierarchiaKategoriiUstawKat WHERE ust_Id = @p0 AND kat_Id = @p1", sklep, tutaj)));
            Assert.True(Convert.ToBoolean(Sql("SELECT Eksport FROM a2c_HierarchiaKategoriiUstawKat WHERE ust_Id = @p0 AND kat_Id = @p1", inny, tam)));
        }

        [Fact]
        public void UntickingACategoryForItsChildrenAsksOnceAndChangesOneLevel()
        {
            int sklep = new Random().Next(100000, 900000);
            // One batch inserts the distributor and links it to the shop; the distributor id
            // equals the shop number.
            Sql("INSERT INTO sl_dystrybutor (dyst_Id, dyst_Nazwa) VALUES (@p0, @p1); INSERT INTO dystrybutor_sklep (dysts_Sklep, dysts_Dystrybutor) VALUES (@p0, @p0)", sklep, "D" + sklep);
            int rtv = Kategoria(sklep, sklep, "RTV", 0, 1);
            int tv = Kategoria(sklep, sklep, "Telewizory", rtv, 2);
            // Three levels: RTV, then Telewizory, then OLED.
            int oled = Kategoria(sklep, sklep, "OLED", tv, 3);

            // A set of Form instances counts dialogs rather than ticks, so a box seen on several
            // ticks counts once.
            var questions = new System.Collections.Generic.HashSet<Form>();
            using (var form = new a2c_kategoria(connStr) { sklep = sklep })
            using (var timer = new Timer { Interval = 100 })
            {
                form.Show();
                TreeView tree = Drzewo(form);
                // The user unticks "RTV" and answers "Yes": the change applies to its subcategories.
                timer.Tick += (s, e) =>
                {
                    // Every box shown is answered "Yes".
                    foreach (Form f in Application.OpenForms.Cast<Form>().Where(f => f.GetType().Name.Contains("MessageBox") && f.Visible).ToList())
                    {
                        questions.Add(f);
                        f.Controls.OfType<Button>().First(b => b.Text.Replace("&", "") == "Yes").PerformClick();
                    }
                };
                timer.Start();
                // Nodes[0] is the root, the next [0] the distributor and the last [0] RTV. Setting
                // Checked in code raises AfterCheck synchronously with TreeViewAction.Unknown, and
                // the running timer answers the question during this assignment.
                tree.Nodes[0].Nodes[0].Nodes[0].Checked = false;
                // After the handler, txtID shows the id of RTV, the node that was unticked.
                Assert.Equal(rtv.ToString(), Field<TextBox>(form, "txtID").Text);
                form.Close();
            }
            // One question only, although RTV has two levels below it.
            Assert.Single(questions);
            // The direct child Telewizory is switched off, while the grandchild OLED keeps Eksport
            // = 1, so the change reaches one level.
            Assert.False(Convert.ToBoolean(Sql("SELECT Eksport FROM a2c_HierarchiaKategoriiUstawKat WHERE ust_Id = @p0 AND kat_Id = @p1", sklep, tv)));
            Assert.True(Convert.ToBoolean(Sql("SELECT Eksport FROM a2c_HierarchiaKategoriiUstawKat WHERE ust_Id = @p0 AND kat_Id = @p1", sklep, oled)));
        }

        [Fact]
        public void CancellingTheMarginForAllLeavesTheMargins()
        {
            int sklep = new Random().Next(100000, 900000);
            Sql("INSERT INTO sl_dystrybutor (dyst_Id, dyst_Nazwa) VALUES (@p0, @p1); INSERT INTO dystrybutor_sklep (dysts_Sklep, dysts_Dystrybutor) VALUES (@p0, @p0)", sklep, "D" + sklep);
            int rtv = Kategoria(sklep, sklep, "RTV", 0, 1);

            using (var form = new a2c_kategoria(connStr) { sklep = sklep })
            using (var timer = new Timer { Interval = 100 })
            {
                form.Show();
                Drzewo(form);
                // The user chooses "Zmień marżę dla wszystkich" and cancels the dialog (a message shown is closed).
                timer.Tick += (s, e) =>
                {
                    // Closes both the a2c_input dialog and any message box. Closing a form shown
                    // with ShowDialog without setting a result gives DialogResult.Cancel, which is
                    // how the cancel is simulated.
                    foreach (Form f in Application.OpenForms.Cast<Form>().Where(f => f.Visible && (f is a2c_input || f.GetType().Name.Contains("MessageBox"))).ToList())
                        f.Close();
                };
                timer.Start();
                // PerformClick runs the menu item's handler synchronously, so the dialog opens and
                // is closed by the timer inside this call.
                Field<ToolStripMenuItem>(form, "zmieńMarżeDlaWszystkichToolStripMenuItem").PerformClick();
                Drzewo(form);
                form.Close();
            }
            // The margin is still 10, the value Kategoria wrote.
            Assert.Equal(10m, Convert.ToDecimal(Sql("SELECT kat_Marza FROM a2c_kategorie WHERE kat_Id = @p0", rtv)));
        }

        [Fact]
        public void AShopOfTypeSklepGetsItsCategoriesWithTheirPathsOnLoad()
        {
            // a second shop stand-in whose web service type is "sklep", on its own port
            string seed = Path.GetTempFileName();
            // Copies stubs/Shop/seed.json from the repository root into a temp file and swaps the
            // web service type. The replace matches that exact text, spacing included, and does
            // nothing if the seed is written differently.
            File.WriteAllText(seed, File.ReadAllText(Path.Combine(Root(), "stubs/Shop/seed.json")).Replace("\"WebService\": \"rest\"", "\"WebService\": \"sklep\""));
            // Runs Shop.dll with dotnet from SHOP_BIN, or from the fixed folder when the variable
            // is unset. UseShellExecute must be false for EnvironmentVariables to reach the
            // process.
            var info = new ProcessStartInfo("dotnet", Path.Combine(Environment.GetEnvironmentVariable("SHOP_BIN") ?? "/tmp/shop_server", "Shop.dll")) { UseShellExecute = false };
            // The port and the seed path reach the server only through these environment
            // variables.
            info.EnvironmentVariables["SHOP_PORT"] = "18091";
            info.EnvironmentVariables["SHOP_SEED"] = seed;
            int sklep = new Random().Next(100000, 900000);
            using (Process shop = Process.Start(info))
            {
                try
                {
                    // Tries a TCP connect to the server's port, sleeping 200 ms after each failed
                    // try for up to 20 seconds. A successful connect disposes the client and
                    // breaks out. If the server never listens, the test carries on and fails
                    // later.
                    for (DateTime end = DateTime.Now.AddSeconds(20); DateTime.Now < end; System.Threading.Thread.Sleep(200))
                        try { using (new TcpClient("127.0.0.1", 18091)) break; } catch (SocketException) { }
                    // Saves this shop's web service settings, pointing them at the server just
                    // started.
                    new Webserwis(connStr, appGlobal.programName, sklep) { Serwis = "http://127.0.0.1:18091/", Login = "sklep", Pwd = "sklep123" }.Save();
                    Sql("INSERT INTO sl_dystrybutor (dyst_Id, dyst_Nazwa) VALUES (@p0, @p1); INSERT INTO dystrybutor_sklep (dysts_Sklep, dysts_Dystrybutor) VALUES (@p0, @p0)", sklep, "D" + sklep);
                    // One category, so the tree is not empty and Drzewo's wait can end.
                    Kategoria(sklep, sklep, "RTV", 0, 1);
                    using (var form = new a2c_kategoria(connStr) { sklep = sklep })
                    {
                        form.Show();
                        Drzewo(form);
                        // The load, including fetching the shop's categories, must finish with an
                        // empty errMsg.
                        Assert.Equal(string.Empty, Field<string>(form, "errMsg"));
                        form.Close();
                    }
                }
                finally
                {
                    // Runs in finally, so neither the server process nor the temp seed outlives a
                    // failing assertion.
                    shop.Kill();
                    File.Delete(seed);
                }
            }
            // the shop's categories (stand-in seed: Dom, Kuchnia under Dom, Ogród) kept with their paths
            Assert.Equal(new[] { "Dom Dom", "Kuchnia Dom/Kuchnia", "Ogród Ogród" }, new[] { 10, 11, 20 }.Select(id => Sql("SELECT CONCAT(Symbol, ' ', SymbolKategorii) FROM a2c_KategorieSklepu WHERE ust_Id = @p0 AND kat_Id = @p1", sklep, id)));
        }

        [Fact]
        public void AnExportThatLosesTheDatabaseSaysSo()
        {
            int sklep = new Random().Next(100000, 900000);
            Sql("INSERT INTO sl_dystrybutor (dyst_Id, dyst_Nazwa) VALUES (@p0, @p1); INSERT INTO dystrybutor_sklep (dysts_Sklep, dysts_Dystrybutor) VALUES (@p0, @p0)", sklep, "D" + sklep);
            Kategoria(sklep, sklep, "RTV", 0, 1);

            var messages = new System.Collections.Generic.List<string>();
            using (var form = new a2c_kategoria(connStr) { sklep = sklep })
            using (var timer = new Timer { Interval = 100 })
            {
                form.Show();
                Drzewo(form);
                timer.Tick += (s, e) =>
                {
                    // Each box's text is recorded and the box closed, with no answer chosen.
                    foreach (Form f in Application.OpenForms.Cast<Form>().Where(f => f.GetType().Name.Contains("MessageBox") && f.Visible).ToList())
                    {
                        messages.Add((string)f.GetType().GetField("msgbox_text", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(f));
                        f.Close();
                    }
                };
                timer.Start();
                // the database stops answering, then the user presses "Eksport"
                typeof(a2c_kategoria).GetField("ConnStr", BindingFlags.Instance | BindingFlags.NonPublic).SetValue(form, "Data Source=127.0.0.1,1;Initial Catalog=emoa2c;User ID=sa;Password=sa;Connect Timeout=2");
                // The click starts bWeksport; the loop below pumps messages until that worker ends
                // or 30 seconds pass.
                Field<Button>(form, "butEksport").PerformClick();
                var eksport = Field<BackgroundWorker>(form, "bWeksport");
                for (DateTime end = DateTime.Now.AddSeconds(30); eksport.IsBusy && DateTime.Now < end; )
                    Application.DoEvents();
                // Exactly one message is shown for the failure, and the status label reads BŁĄD.
                Assert.Single(messages);
                Assert.Equal("BŁĄD", Field<ToolStripStatusLabel>(form, "tSSLabel").Text);
                form.Close();
            }
        }

        [Fact]
        public void ARemovalOfProductsThatLosesTheDatabaseSaysSo()
        {
            int sklep = new Random().Next(100000, 900000);
            Sql("INSERT INTO sl_dystrybutor (dyst_Id, dyst_Nazwa) VALUES (@p0, @p1); INSERT INTO dystrybutor_sklep (dysts_Sklep, dysts_Dystrybutor) VALUES (@p0, @p0)", sklep, "D" + sklep);
            Kategoria(sklep, sklep, "RTV", 0, 1);

            var messages = new System.Collections.Generic.List<string>();
            using (var form = new a2c_kategoria(connStr) { sklep = sklep })
            using (var timer = new Timer { Interval = 100 })
            {
                form.Show();
                Drzewo(form);
                // "Yes" to the question, any other message is closed
                timer.Tick += (s, e) =>
                {
                    foreach (Form f in Application.OpenForms.Cast<Form>().Where(f => f.GetType().Name.Contains("MessageBox") && f.Visible).ToList())
                    {
                        messages.Add((string)f.GetType().GetField("msgbox_text", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(f));
                        // The confirmation question gets "Yes"; a box without that button is
                        // closed.
                        Button yes = f.Controls.OfType<Button>().FirstOrDefault(b => b.Text.Replace("&", "") == "Yes");
                        if (yes != null) yes.PerformClick(); else f.Close();
                    }
                };
                timer.Start();
                // the database stops answering, then the user presses "Usuń produkty" and confirms
                typeof(a2c_kategoria).GetField("ConnStr", BindingFlags.Instance | BindingFlags.NonPublic).SetValue(form, "Data Source=127.0.0.1,1;Initial Catalog=emoa2c;User ID=sa;Password=sa;Connect Timeout=2");
                // The click asks for confirmation first, answered by the timer, and then runs
                // bWuniwersal with the broken connection string.
                Field<Button>(form, "butUsunProdukty").PerformClick();
                var uniwersal = Field<BackgroundWorker>(form, "bWuniwersal");
                for (DateTime end = DateTime.Now.AddSeconds(30); uniwersal.IsBusy && DateTime.Now < end; )
                    Application.DoEvents();
                // Two messages: the confirmation and the one reporting the failure.
                Assert.Equal(2, messages.Count);
                form.Close();
            }
        }

        /// <summary>
        /// CallerFilePath supplies this source file's compile-time path. The loop walks up the
        /// folders until one contains stubs/Shop/run.sh and returns null if none does.
        /// </summary>
        private static string Root([System.Runtime.CompilerServices.CallerFilePath] string source = null)
        {
            for (string dir = Path.GetDirectoryName(source); dir != null; dir = Path.GetDirectoryName(dir))
                if (File.Exists(Path.Combine(dir, "stubs/Shop/run.sh"))) return dir;
            return null;
        }

        /// <summary>Shop 0, as the menu opens the screen, with two distributors and a category of each.</summary>
        private static int[] Sklep0()
        {
            // Shop 0 is shared across runs and facts, so the fixed distributors 9201 and 9202 are
            // torn down and rebuilt each time. This subquery selects their categories.
            const string stare = "(SELECT kat_Id FROM kategorie WHERE kat_Dystrybutor IN (9201, 9202))";
            // Dependent rows are deleted before the kategorie rows they point at.
            Sql("DELETE FROM a2c_HierarchiaKategoriiUstawKat WHERE kat_Id IN " + stare + "; DELETE FROM a2c_kategorie WHERE kat_Id IN " + stare
                + "; DELETE FROM kategorie_Marza WHERE katm_Kategoria IN " + stare + "; DELETE FROM kategorie WHERE kat_Id IN " + stare);
            // Recreates both distributors and links them to shop 0.
            Sql("DELETE FROM dystrybutor_sklep WHERE dysts_Dystrybutor IN (9201, 9202); DELETE FROM sl_dystrybutor WHERE dyst_Id IN (9201, 9202);"
                + " INSERT INTO sl_dystrybutor (dyst_Id, dyst_Nazwa) VALUES (9201, 'D9201'), (9202, 'D9202'); INSERT INTO dystrybutor_sklep (dysts_Sklep, dysts_Dystrybutor) VALUES (0, 9201), (0, 9202)");
            // Returns the id of AGD (distributor 9201) first, then Kable (9202).
            return new[] { Kategoria(0, 9201, "AGD", 0, 1), Kategoria(0, 9202, "Kable", 0, 1) };
        }

        private static TreeView Drzewo(MenuScreen menu)
        {
            TreeView tree = menu.Field<TreeView>("tVKategorie");
            // The same condition as the form overload, with the waiting done by
            // MenuScreen.WaitFor.
            menu.WaitFor(() => !menu.Field<BackgroundWorker>("bWLoad").IsBusy && tree.Nodes.Count > 0);
            return tree;
        }

        [Fact]
        public void TheTreeLoadsWithTheShopsCategoriesFromTheMenu()
        {
            // Seeding happens before MenuScreen opens the screen, so its first load already sees
            // these rows.
            Sklep0();
            using (var menu = new MenuScreen("Kategorie"))
            {
                TreeView tree = Drzewo(menu);
                Assert.Equal(string.Empty, menu.Field<string>("errMsg"));
                // Shop 0 may hold other distributors, so only the D92 ones are checked.
                TreeNode[] dystrybutorzy = tree.Nodes[0].Nodes.Cast<TreeNode>().Where(n => n.Text.StartsWith("D92")).ToArray();
                Assert.Equal(new[] { "AGD", "Kable" }, dystrybutorzy.Select(n => n.Nodes.Cast<TreeNode>().Single().Text));
                // The export button is enabled once the tree has loaded.
                Assert.True(menu.Field<Button>("butEksport").Enabled);
                // the shop stand-in's categories (its seed, and what other tests sent), offered for the mapping
                var sklepu = menu.Field<System.Data.DataSet>("dsk").Tables[0].Rows.Cast<System.Data.DataRow>().Select(r => (string)r["Symbol"]);
                // An empty Except means all three seed symbols are present; extra rows are
                // allowed.
                Assert.Empty(new[] { "Dom", "Kuchnia", "Ogród" }.Except(sklepu));
            }
        }

        [Fact]
        public void AMarginRangeTypedIsSavedWhenTheUserLeavesItsRow()
        {
            // AGD gets a range 0–100 at 15, so the grid has a saved row 0 to move to after typing.
            int agd = Sklep0()[0];
            Sql("INSERT INTO kategorie_Marza (katm_Kategoria, katm_Od, katm_Do, katm_Marza) VALUES (@p0, 0, 100, 15)", agd);
            using (var menu = new MenuScreen("Kategorie"))
            {
                TreeNode node = Drzewo(menu).Nodes[0].Nodes.Cast<TreeNode>().Single(n => n.Text == "D9201").Nodes[0];
                // Reused to reload the grid from the database, both before typing and after the
                // save.
                Action click = () => typeof(a2c_kategoria).GetMethod("tVKategorie_NodeMouseClick", BindingFlags.Instance | BindingFlags.NonPublic)
                    .Invoke(menu.Screen, new object[] { node.TreeView, new TreeNodeMouseClickEventArgs(node, MouseButtons.Left, 1, 0, 0) });
                click();
                DataGridView grid = menu.Field<DataGridView>("dGMarze");
                // Typing goes into the grid's new-row placeholder.
                int row = grid.NewRowIndex;
                // For each column: select the cell, start editing with its text selected, then
                // type. Moving CurrentCell to the next cell commits the previous edit.
                foreach (var typed in new[] { new[] { "katm_Marza", "12" }, new[] { "katm_Od", "100" }, new[] { "katm_Do", "500" } })
                {
                    grid.CurrentCell = grid.Rows[row].Cells[typed[0]];
                    grid.BeginEdit(true);
                    grid.EditingControl.Text = typed[1];
                }
                // Moving to row 0 leaves the new row, which is the step that saves it.
                grid.CurrentCell = grid.Rows[0].Cells["katm_Marza"];
                Assert.Empty(menu.Messages);
                // Reads the saved row by its lower bound 100, with decimals cast to int: 12, 100
                // and 500 give "12 100 500".
                Assert.Equal("12 100 500", Sql("SELECT CONCAT(CAST(katm_Marza AS int), ' ', CAST(katm_Od AS int), ' ', CAST(katm_Do AS int)) FROM kategorie_Marza WHERE katm_Kategoria = @p0 AND katm_Od = 100", agd));
                click();
                // After the reload both rows come from the database, the seeded 15 first and the
                // typed 12 second.
                Assert.Equal(new[] { 15m, 12m }, grid.Rows.Cast<DataGridViewRow>().Where(r => !r.IsNewRow).Select(r => Convert.ToDecimal(r.Cells["katm_Marza"].Value)));
            }
        }

        [Fact]
        public void ClosingTheShopCategoryDialogWithoutAChoiceKeepsTheMapping()
        {
            int agd = Sklep0()[0];
            // mapped to the shop stand-in's category "Dom" (Id 10)
            Sql("UPDATE a2c_kategorie SET kato_KategoriaSklepu = 10 WHERE kat_Id = @p0", agd);
            using (var menu = new MenuScreen("Kategorie"))
            using (var timer = new Timer { Interval = 100 })
            {
                TreeNode node = Drzewo(menu).Nodes[0].Nodes.Cast<TreeNode>().Single(n => n.Text == "D9201").Nodes[0];
                typeof(a2c_kategoria).GetMethod("tVKategorie_NodeMouseClick", BindingFlags.Instance | BindingFlags.NonPublic)
                    .Invoke(menu.Screen, new object[] { node.TreeView, new TreeNodeMouseClickEventArgs(node, MouseButtons.Left, 1, 0, 0) });
                ComboBox combo = menu.Field<ComboBox>("cBkategoria");
                // The click shows the mapped shop category's name in the combo.
                Assert.Equal("Dom", combo.SelectedItem);
                // The user opens the shop category dialog and closes it without choosing.
                timer.Tick += (s, e) =>
                {
                    // Closes any visible a_kategoria_sklep dialog, which is the close without a
                    // choice.
                    foreach (Form f in Application.OpenForms.OfType<a_kategoria_sklep>().Where(f => f.Visible).ToList())
                        f.Close();
                };
                timer.Start();
                // The DropDown handler opens the dialog modally; the timer closes it during this
                // Invoke.
                typeof(a2c_kategoria).GetMethod("cBkategoria_DropDown", BindingFlags.Instance | BindingFlags.NonPublic)
                    .Invoke(menu.Screen, new object[] { combo, EventArgs.Empty });
                Assert.Empty(menu.Messages);
                // The combo still shows Dom, and the database below still holds 10.
                Assert.Equal("Dom", combo.SelectedItem);
            }
            Assert.Equal(10, Convert.ToInt32(Sql("SELECT kato_KategoriaSklepu FROM a2c_kategorie WHERE kat_Id = @p0", agd)));
        }

        [Fact]
        public void TheCategorysProductsGoToSubcategoriesOfTheirProducers()
        {
            int agd = Sklep0()[0];
            // The Guid suffix keeps producer names unique, because shop 0 is shared by runs and
            // facts.
            string x = Guid.NewGuid().ToString("N");
            Sql("INSERT INTO producenci (sklep, producent) VALUES (0, @p0), (0, @p1)", "A" + x, "B" + x);
            // Three products: two for producer A and one for B. Each batch finds the producer's Id
            // by name, and SCOPE_IDENTITY in that batch links the new product to AGD.
            foreach (string producent in new[] { "A", "A", "B" })
                Sql("INSERT INTO produkty (p_Sklep, p_Nazwa, p_Producent) SELECT 0, @p0, Id FROM producenci WHERE producent = @p0;"
                    + " INSERT INTO produkty_Kategoria (pk_Produkt, pk_Kategoria) SELECT SCOPE_IDENTITY(), @p1", producent + x, agd);
            using (var menu = new MenuScreen("Kategorie"))
            {
                Drzewo(menu);
                // The menu item's handler runs on click; the next Drzewo waits for the reload it
                // leaves behind.
                menu.Field<ToolStripMenuItem>("dodajPodkategorieWgProducentówToolStripMenuItem").PerformClick();
                TreeNode node = Drzewo(menu).Nodes[0].Nodes.Cast<TreeNode>().Single(n => n.Text == "D9201").Nodes[0];
                Assert.Empty(menu.Messages);
                // AGD gains one subcategory per producer, named after it, A before B.
                Assert.Equal(new[] { "A" + x, "B" + x }, node.Nodes.Cast<TreeNode>().Select(n => n.Text));
            }
            // each product is in its producer's subcategory of the category
            Assert.Equal(3, Convert.ToInt32(Sql("SELECT COUNT(*) FROM produkty p JOIN producenci pr ON pr.Id = p.p_Producent JOIN produkty_Kategoria pk ON pk.pk_Produkt = p.p_Id"
                + " JOIN kategorie k ON k.kat_Id = pk.pk_Kategoria AND k.kat_Symbol = pr.producent AND k.kat_Rodzic = @p0", agd)));
        }
    }
}
