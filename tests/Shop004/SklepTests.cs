using System;
using System.ComponentModel;
using System.Data;
using System.Data.SqlClient;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Reflection;
using System.Text;
using System.Windows.Forms;
using emo.Core.Rejestry.Helpers;
using emoToolKit;
using emoToolKit.Eksport;
using Newtonsoft.Json.Linq;
using Welvavo.formatki.a2c;
using Welvavo.objekty;
using Welvavo.Tests.Settings;
using Xunit;

namespace Welvavo.Tests.Shop004
{
    /// <summary>
    /// The shop export classes (emoToolKit.Eksport) against the shop stand-in (stubs/Shop, started through its
    /// run.sh when it does not answer), on the program's database emoa2c through the SQL Server stand-in. Each
    /// test's shop is a new settings id whose Webserwis settings point at the stand-in.
    /// </summary>
    public class SklepTests
    {
        /// <summary>
        /// Every test works on the program's database emoa2c.
        /// </summary>
        private static readonly string connStr = SqlStandIn.ConnStr("emoa2c");
        private const string Adres = "http://127.0.0.1:18081/";

        private static object Sql(string sql, params object[] args)
        {
            return SqlStandIn.Scalar(connStr, sql, args);
        }

        /// <summary>A new shop whose Webserwis settings point at the stand-in.</summary>
        private static int NowySklep(string pwd = "sklep123")
        {
            // Probes the port for up to a second and starts run.sh only when nothing answers.
            // WaitForExit blocks until the script ends, so the test waits for the whole script.
            using (var c = new TcpClient())
                if (!c.ConnectAsync("127.0.0.1", 18081).Wait(1000) || !c.Connected)
                    using (var p = Process.Start(new ProcessStartInfo("bash", "stubs/Shop/run.sh") { WorkingDirectory = Root(), UseShellExecute = false }))
                        p.WaitForExit();
            // A random settings id per test and per run, so earlier rows need no clearing. A
            // collision is unlikely but not ruled out.
            int sklep = new Random().Next(100000, 900000);
            new Webserwis(connStr, appGlobal.programName, sklep) { Serwis = Adres, Login = "sklep", Pwd = pwd }.Save();
            return sklep;
        }

        private static string Root([System.Runtime.CompilerServices.CallerFilePath] string source = null)
        {
            // Walks up from this source file's directory, as recorded at compile time, to the
            // first one holding the script. Returns null when none does.
            for (string dir = Path.GetDirectoryName(source); dir != null; dir = Path.GetDirectoryName(dir))
                if (File.Exists(Path.Combine(dir, "stubs/Shop/run.sh"))) return dir;
            return null;
        }

        /// <summary>What the shop holds under the path (GET, as the stand-in lists it).</summary>
        private static JToken Sklep(string path, string post = null)
        {
            using (var web = new WebClient { Encoding = Encoding.UTF8 })
            {
                // Always logs in with the default shop login, whatever password NowySklep saved.
                // The checks therefore still work for a shop given a wrong password.
                web.Headers[HttpRequestHeader.Authorization] = "Basic " + Convert.ToBase64String(Encoding.UTF8.GetBytes("sklep:sklep123"));
                // A non-null post turns the request into a POST. The answer is parsed as JSON
                // either way.
                return JToken.Parse(post == null ? web.DownloadString(Adres + path) : web.UploadString(Adres + path, post));
            }
        }

        private static T Field<T>(object o, string name)
        {
            // Reads a field by name through reflection. A renamed field fails at run time with a
            // NullReferenceException, not at compile time.
            return (T)o.GetType().GetField(name, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public).GetValue(o);
        }

        private static void Call(object o, string name, params object[] args)
        {
            // Only non-public instance methods are looked up.
            o.GetType().GetMethod(name, BindingFlags.Instance | BindingFlags.NonPublic).Invoke(o, args);
        }

        private static void Wait(BackgroundWorker worker)
        {
            DateTime end = DateTime.Now.AddSeconds(60);
            // Pumps messages so the worker's completion runs on this thread. It runs at least once
            // even when the worker is idle. After 60 seconds it stops without failing, and the
            // following asserts report the result.
            do Application.DoEvents(); while (worker.IsBusy && DateTime.Now < end);
        }

        private static int Produkt(int sklep, string symbol)
        {
            // The symbol goes into both p_Nazwa and p_PN. SCOPE_IDENTITY in the same batch gives
            // the new p_Id.
            int id = Convert.ToInt32(Sql("INSERT INTO produkty (p_Sklep, p_Nazwa, p_PN, p_Ean) VALUES (@p0, @p1, @p1, '5901234123457'); SELECT CAST(SCOPE_IDENTITY() AS int)", sklep, symbol));
            Sql("INSERT INTO produkty_Ceny (pc_Produkt, pc_Dystrybutor, pc_KodDostawcy, pc_Cena, pc_Ilosc) VALUES (@p0, 1, @p1, 10, 5)", id, symbol);
            return id;
        }

        /// <summary>The shop's product of the program's product id (its key), or null.</summary>
        private static JToken WSklepie(int produkt)
        {
            // The shop keys a product by the program's p_Id as text. Null means the product was
            // never exported.
            return Sklep("products").FirstOrDefault(p => (string)p["Key"] == produkt.ToString());
        }

        /// <summary>A2C > Produkty for the shop: the update that the menu item's handler loads, then "Eksport".</summary>
        private static void Eksport(int sklep, string menu)
        {
            // The helpers open with settings id 0, while only the form receives the test's shop
            // through Sklep.
            var uProdukty = new Produkty(connStr, appGlobal.programName, 0) { Niezaktualizowane = true };
            using (var form = new a2c_produkty { ConnStr = connStr, Sklep = sklep, uProdukty = uProdukty, uObrazki = new Obrazki(connStr, appGlobal.programName, 0),
                uWebserwis = new Webserwis(connStr, appGlobal.programName, 0), uUstawienia = new Ustawienia(connStr, appGlobal.programName, 0) })
            {
                form.Show();
                // The menu handler restarts the same worker, so the first load must finish before
                // it and the reload before the export.
                Wait(Field<BackgroundWorker>(form, "bWload"));
                Call(form, menu, null, EventArgs.Empty);
                Wait(Field<BackgroundWorker>(form, "bWload"));
                form.butExport.PerformClick();
                Wait(form.bWeksport);
                // An empty errMsg means the export reported no error.
                Assert.Equal(string.Empty, Field<string>(form, "errMsg"));
                form.Close();
            }
        }

        [Fact]
        public void TheFullUpdateSendsAProductWithoutEanWithItsCategory()
        {
            int sklep = NowySklep();
            int a = Produkt(sklep, "E-" + sklep);
            int kat = Convert.ToInt32(Sql("INSERT INTO kategorie (kat_Dystrybutor, kat_Nazwa) VALUES (1, @p0); SELECT CAST(SCOPE_IDENTITY() AS int)", "Kubki " + sklep));
            // no EAN; its category, exported to the shop as the shop's category number sklep
            Sql("UPDATE produkty SET p_Ean = NULL WHERE p_Id = @p0; INSERT INTO produkty_Kategoria (pk_Produkt, pk_Kategoria) VALUES (@p0, @p1); " +
                "INSERT INTO kategorie_Sklepu (kato_Kategoria, Kato_KategoriaSklepu) VALUES (@p1, @p2)", a, kat, sklep);

            Eksport(sklep, "dokładnaToolStripMenuItem_Click");   // full update
            JToken pa = WSklepie(a);
            // A NULL EAN arrives in the shop as an empty string.
            Assert.Equal("", (string)pa["Ean"]);
            Assert.Equal(new[] { sklep }, pa["Categories"].Select(k => (int)k).ToArray());
        }

        [Fact]
        public void TheQuickUpdateSendsTwoProductsAndHidesOneNotUpdated()
        {
            int sklep = NowySklep();
            int a = Produkt(sklep, "A-" + sklep), b = Produkt(sklep, "B-" + sklep);
            // a product the shop has from an earlier export, no longer among the shop's products here
            int stary = (int)Sklep("products", "[{\"Id\":0,\"Key\":\"stary-" + sklep + "\",\"Symbol\":\"S-" + sklep + "\"}]")[0]["Id"];
            // psk_Produkt -1 matches no product, and the modification date lies two days back, so
            // the record counts as not updated.
            Sql("INSERT INTO produkty_sklep (psk_Produkt, psk_Sklep, psk_Dystrybutor, psk_IdSklepu, psk_Modyfikacja) VALUES (-1, @p0, 1, @p1, @p2)", sklep, stary, DateTime.Now.AddDays(-2));

            Eksport(sklep, "szybkaToolStripMenuItem_Click");   // quick update
            JToken pa = WSklepie(a), pb = WSklepie(b);
            Assert.Equal("A-" + sklep, (string)pa["Symbol"]);
            Assert.True((bool)pa["Visible"] && (bool)pb["Visible"]);
            Assert.Equal((int)pb["Id"], Convert.ToInt32(Sql("SELECT psk_IdSklepu FROM produkty_sklep WHERE psk_Produkt = @p0 AND psk_Sklep = @p1", b, sklep)));
            // The old product is hidden, not deleted: it is still listed, with Visible false.
            Assert.False((bool)Sklep("products").Single(p => (int)p["Id"] == stary)["Visible"]);
        }

        [Fact]
        public void TheCategoryExportSendsATwoLevelTreeThatTheTreeScreenReadsBack()
        {
            int sklep = NowySklep();
            int dom = Convert.ToInt32(Sql("INSERT INTO kategorie (kat_Dystrybutor, kat_Symbol, kat_Nazwa, kat_Poziom, kat_Rodzic) VALUES (1, @p0, @p1, 1, 0); SELECT CAST(SCOPE_IDENTITY() AS int)", "K" + sklep, "Kuchnia " + sklep));
            int garnki = Convert.ToInt32(Sql("INSERT INTO kategorie (kat_Dystrybutor, kat_Symbol, kat_Nazwa, kat_Poziom, kat_Rodzic) VALUES (1, @p0, @p1, 2, @p2); SELECT CAST(SCOPE_IDENTITY() AS int)", "G" + sklep, "Garnki " + sklep, dom));
            // Both categories are marked for export under this shop's settings id.
            Sql("INSERT INTO a2c_HierarchiaKategoriiUstawKat (ust_Id, kat_Id, Eksport) VALUES (@p0, @p1, 1), (@p0, @p2, 1)", sklep, dom, garnki);

            using (var kategoria = new a2c_kategoria(connStr) { sklep = sklep })
                Call(kategoria, "Export", new BackgroundWorker { WorkerReportsProgress = true });
            int domSklep = Convert.ToInt32(Sql("SELECT Kato_KategoriaSklepu FROM kategorie_Sklepu WHERE kato_Kategoria = @p0", dom));
            // A positive shop category number shows the parent category was exported.
            Assert.True(domSklep > 0);

            string symbol = "SYM-" + sklep;
            Produkt(sklep, symbol);
            Produkt(sklep, symbol + "-2");
            using (var drzewo = new a2c_produkty_w_kategorii(connStr) { sklep = sklep })
            {
                drzewo.Show();
                Wait(Field<BackgroundWorker>(drzewo, "bWload"));
                DataRow row = Field<DataSet>(drzewo, "ds").Tables[0].Select().Single(r => (string)r["Name"] == "Garnki " + sklep);
                Assert.Equal(2, (int)row["Level"]);
                // The parent is the shop's number for Kuchnia, not the program's kat_Id.
                Assert.Equal(domSklep, (int)row["ParentID"]);

                // Garnki clicked, its product ticked, then the search by symbol shows the ticked products with that symbol
                TreeNode wezel = Field<TreeView>(drzewo, "tVkat").Nodes[0].Nodes.Cast<TreeNode>().Single(n => n.Text == "Kuchnia " + sklep).Nodes[0];
                Call(drzewo, "tVkat_NodeMouseClick", null, new TreeNodeMouseClickEventArgs(wezel, MouseButtons.Left, 1, 0, 0));
                Wait(Field<BackgroundWorker>(drzewo, "bwProdukty"));
                var grid = Field<DataGridView>(drzewo, "dgvProdukty");
                grid.CurrentCell = grid.Rows.Cast<DataGridViewRow>().Single(r => (string)r.Cells["nazwa"].Value == symbol).Cells["jest"];
                grid.CurrentCell.Value = true;
                // Moving the current cell ends the edit of the ticked cell. The "-2" product stays
                // unticked, though the searched symbol is part of its own.
                grid.CurrentCell = grid.Rows.Cast<DataGridViewRow>().Single(r => (string)r.Cells["nazwa"].Value == symbol + "-2").Cells["jest"];
                Field<RadioButton>(drzewo, "rBsymbol").Checked = true;
                Field<TextBox>(drzewo, "txtSzukaj").Text = symbol;
                // The grid's new-row placeholder is left out of the comparison.
                Assert.Equal(new[] { symbol }, grid.Rows.Cast<DataGridViewRow>().Where(r => !r.IsNewRow).Select(r => (string)r.Cells["Symbol"].Value));
            }
        }

        [Fact]
        public void APhotoAndAProductsParametersArrive()
        {
            int sklep = NowySklep();
            string symbol = "P-" + sklep, plik = Path.Combine(Path.GetTempPath(), "shop_" + sklep + ".png");
            Sklep("products", "[{\"Id\":0,\"Key\":\"p-" + sklep + "\",\"Symbol\":\"" + symbol + "\"}]");
            using (var bmp = new System.Drawing.Bitmap(8, 8)) bmp.Save(plik, System.Drawing.Imaging.ImageFormat.Png);
            var conn = new SqlConnection(connStr);
            RapProdukt rap = new RapProdukt();
            RapImg img = new RapImg();
            var zdjecie = new zdjecia.Product { Symbol = symbol, NazwaZdjecia = "front.png", ImgUrl = plik, Glowne = true };
            Assert.True(zdjecia.ExportA2C(ref rap, ref img, zdjecie, "", null, null, null, sklep, connStr, conn, null), img.Komunikat);
            Assert.Equal(plik, img.Plik);
            // The size must equal the file's length, so the whole file arrived.
            Assert.Contains(Sklep("photos"), p => (string)p["Symbol"] == symbol && (bool)p["Main"] && (int)p["Size"] == new FileInfo(plik).Length);
            File.Delete(plik);

            // The product exists in the shop from the earlier POST, so its parameter is accepted.
            new parametry("a2crem", sklep, conn).Wyslij(new[] { new ParametrHelper { Symbol = symbol, Parametr = "Pojemność", Wartosc = "2 l" } }.ToList(), true);
            Assert.Equal("2 l", (string)Sklep("parameters/" + symbol).Single(p => (string)p["Parametr"] == "Pojemność")["Wartosc"]);
            // a product the shop does not have: refused with the shop's reason
            var ex = Assert.ThrowsAny<WebException>(() => new parametry("a2crem", sklep, conn).Wyslij(new[] { new ParametrHelper { Symbol = "brak-" + sklep, Parametr = "X", Wartosc = "1" } }.ToList(), false));
            Assert.Contains("brak-" + sklep, ex.Message);
        }

        [Fact]
        public void DeliveryTimesAndStatusesAreDownloadedAndAWrongLoginIsRefused()
        {
            int sklep = NowySklep();
            using (var form = new a2c_status_sklep { Conn = new SqlConnection(connStr), SklepId = sklep })
                Call(form, "Zaladuj", sklep);   // (what it loads after the shop's lists takes its SQL from hidden strings)
            // Three delivery times, in the order of the shop's ids.
            Assert.Equal(new[] { "24 godziny", "3 dni", "7 dni" }, new A2C(connStr).Czasy(sklep));
            Assert.Equal(3, Convert.ToInt32(Sql("SELECT COUNT(*) FROM sl_sklep_status WHERE stat_Sklep = @p0", sklep)));

            // A shop whose saved password is wrong. Its own calls are refused with 401.
            int zly = NowySklep("zle");
            var statusy = new statusy(connStr, zly, new SqlConnection(connStr), null);
            var ex = Assert.ThrowsAny<WebException>(() => statusy.GETczasRealizacji());
            Assert.Contains("401", ex.Message);
        }

        private class A2C
        {
            private readonly string conn;
            public A2C(string conn) { this.conn = conn; }
            public string[] Czasy(int sklep)
            {
                using (var db = new emoToolKit.Data.A2C.A2CModel(conn))
                    return db.sl_czas_realizacji.Where(c => c.scr_Sklep == sklep).OrderBy(c => c.scr_SklepId).Select(c => c.scr_Nazwa).ToArray();
            }
        }

        [Fact]
        public void AScheduledQuickUpdateSendsTheProductsWithoutAWindowAndEndsWithCode1WhenTheDatabaseRefuses()
        {
            // Started only so the shop answers. The product belongs to settings id 0, the id the
            // scheduled run is given no override for.
            NowySklep();
            // Eight hex characters of a new GUID make the symbol new on each run.
            int a = Produkt(0, "CRON-" + Guid.NewGuid().ToString("N").Substring(0, 8));
            bool okno = false;
            // On every idle, any visible form is closed and recorded, so a window neither blocks
            // Main nor goes unnoticed.
            EventHandler idle = (s, e) => { foreach (Form f in Application.OpenForms.Cast<Form>().Where(f => f.Visible).ToList()) { okno = true; f.Close(); } };
            Application.Idle += idle;
            try
            {
                // as TaskScheduler writes it, split at the command line's spaces
                Func<string, string[]> zadanie = pwd => ("-a " + appGlobal.programName + " -szybka -ukryjniedostepne -bezzdj Database=emoa2c; Server=127.0.0.1,14330; Integrated Security=off; Pooling=off; User Id=sa; password=" + pwd + ";").Split(' ');
                Program.Main(zadanie("sa"));
                Assert.Equal(0, Environment.ExitCode);
                var stderr = Console.Error; var bledy = new System.IO.StringWriter();
                Console.SetError(bledy);
                // stderr is captured for the check and restored even when Main throws.
                try { Program.Main(zadanie("zle")); } finally { Console.SetError(stderr); }   // a wrong password: no window either,
                Assert.Equal(1, Environment.ExitCode);                                        // the exit code 1, the failure on stderr
                Assert.Contains("Nie udało się połączyć z bazą danych", bledy.ToString());
            }
            finally
            {
                // Static state is reset: the exit code, so the test process does not end with 1,
                // and the command-line database values, so later tests do not inherit them.
                Environment.ExitCode = 0;
                Application.Idle -= idle;
                DbConfigParameters.cmdServer = DbConfigParameters.cmdDatabase = DbConfigParameters.cmdUser = DbConfigParameters.cmdPwd = null;
                DbConfigParameters.cmdIsAuth = null;
            }
            Assert.False(okno);
            // The product came from the first run, the one with the right password.
            Assert.NotNull(WSklepie(a));
        }
    }
}
