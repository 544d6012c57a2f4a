using System;
using System.ComponentModel;
using System.Data.SqlClient;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Net.Sockets;
using System.Windows.Forms;
using emo.Core.Helpers;
using emo.Core.Rejestry.Helpers;
using Welvavo.formatki.DropShipping;
using Welvavo.objekty;
using Xunit;

namespace Welvavo.Tests.Welvavo004
{
    /// <summary>
    /// Drop Shipping > Eksport zamówień: the imported shop orders are sent to their distributor's
    /// drop-shipping service (the shop stand-in, stubs/Shop, through shop 0's seeded settings), and the
    /// order details window reads the shop's order database (stubs/sql/emoa2c.sql).
    /// </summary>
    public class DropShippingExportTests : IDisposable
    {
        private const int Sklep = 9172;
        private readonly string connStr;

        /// <summary>
        /// xUnit builds a new instance for each test, so the static DbConfigParameters are set
        /// before every test and cleared in Dispose. Otherwise they would leak into other tests.
        /// </summary>
        public DropShippingExportTests()
        {
            connStr = Settings.SqlStandIn.ConnStr("emoa2c");
            DbConfigParameters.cmdServer = "127.0.0.1,14330";
            DbConfigParameters.cmdDatabase = "emoa2c";
            DbConfigParameters.cmdUser = DbConfigParameters.cmdPwd = "sa";
            DbConfigParameters.cmdIsAuth = false;
        }

        public void Dispose()
        {
            DbConfigParameters.cmdServer = DbConfigParameters.cmdDatabase = DbConfigParameters.cmdUser = DbConfigParameters.cmdPwd = null;
            DbConfigParameters.cmdIsAuth = null;
        }

        private object Sql(string sql, params object[] values)
        {
            using (var conn = new SqlConnection(connStr))
            using (var cmd = new SqlCommand(sql, conn))
            {
                conn.Open();
                cmd.Parameters.AddWithValue("@s", Sklep);
                for (int i = 0; i < values.Length; i++)
                    cmd.Parameters.AddWithValue("@p" + i, values[i]);
                return cmd.ExecuteScalar();
            }
        }

        /// <summary>The shop stand-in (with the drop-shipping service), started by its run.sh when it does not answer.</summary>
        private static void ShopStandIn([System.Runtime.CompilerServices.CallerFilePath] string source = null)
        {
            try { using (new TcpClient("127.0.0.1", 18081)) return; } catch (SocketException) { }
            // The root is two levels above this source file's folder, taken from CallerFilePath,
            // so moving the file changes the path.
            string root = Path.GetFullPath(Path.Combine(Path.GetDirectoryName(source), "../.."));
            using (var p = Process.Start(new ProcessStartInfo("bash", "stubs/Shop/run.sh") { WorkingDirectory = root, UseShellExecute = false }))
                p.WaitForExit();
        }

        /// <summary>An imported shop order of one line of the distributor.</summary>
        private void Order(string numer, int distributor)
        {
            // The shop number doubles as lz_IdSklepu, e.g. "917201" becomes 917201.
            Sql("INSERT INTO zamowienia (lz_NumerSklepu, lz_Sklep, lz_Data, lz_eMail, lz_Dostawa, lz_Platnosc, lz_Zaplacono, lz_IdSklepu, lz_Status, lz_Suma) " +
                "VALUES (@p0, @s, GETDATE(), 'jan@example.test', 'Kurier', 'Przelew', 0, @p1, 1, 123.44)", numer, long.Parse(numer));
            // Type 2 is the address the first test sends; the second test turns it into type 3.
            Sql("INSERT INTO zamowienia_adres (lza_Dokument, lza_Typ, lza_Nazwa, lza_Imie, lza_Nazwisko, lza_Ulica, lza_Kod, lza_Miasto, lza_Kraj, lza_Telefon, lza_Email) " +
                "SELECT lz_Id, 2, 'Jan Kowalski', 'Jan', 'Kowalski', 'Polna 5', '00-001', 'Warszawa', 'PL', '500100200', 'jan@example.test' FROM zamowienia WHERE lz_Sklep = @s AND lz_NumerSklepu = @p0", numer);
            // One line of 2 × 61.72 = 123.44, which equals lz_Suma.
            Sql("INSERT INTO zamowienia_lines (lzl_Document, lzl_Product, lzl_Distributor, lzl_SKU, lzl_Price, lzl_Qty) " +
                "SELECT lz_Id, 1, @p1, 'KUB-1', 61.72, 2 FROM zamowienia WHERE lz_Sklep = @s AND lz_NumerSklepu = @p0", numer, distributor);
        }

        [Fact]
        public void TwoOrdersAreSentToTheDistributorAndNotListedAgain()
        {
            ShopStandIn();
            // Lines and addresses are deleted before zamowienia, because their subqueries find the
            // orders through zamowienia rows that must still exist.
            Sql("DELETE FROM Documents WHERE doc_SklepId = @s; DELETE FROM Documents_Processing WHERE proc_SklepId = @s; DELETE FROM dystrybutor_orders WHERE dorder_Sklep = @s; " +
                "DELETE FROM zamowienia_lines WHERE lzl_Document IN (SELECT lz_Id FROM zamowienia WHERE lz_Sklep = @s); DELETE FROM zamowienia_adres WHERE lza_Dokument IN (SELECT lz_Id FROM zamowienia WHERE lz_Sklep = @s); " +
                "DELETE FROM zamowienia WHERE lz_Sklep = @s; DELETE FROM sklepy_ustawienia WHERE su_Sklep = @s");
            // the shop's login for distributor 1 as shop 0 has it; distributor 2 has no address set
            Sql("INSERT INTO sklepy_ustawienia (su_Sklep, su_Path, su_Name, su_Value) SELECT @s, su_Path, su_Name, su_Value FROM sklepy_ustawienia WHERE su_Sklep = 0 AND su_Path = 'DropShipping'");
            // Distributor 2 has delivery and payment settings but no service address in the copied
            // settings, so its order fails (the "2.Serwis" message below).
            Sql("INSERT INTO dystrybutor_orders (dorder_Sklep, dorder_Distributor, dorder_Delivery, dorder_Payment) VALUES (@s, 1, 'KURIER', 'PRZELEW'); " +
                "INSERT INTO dystrybutor_orders (dorder_Sklep, dorder_Distributor, dorder_Delivery, dorder_Payment) VALUES (@s, 2, 'KURIER', 'PRZELEW')");
            Order("917201", 1);
            Order("917202", 1);
            Order("917203", 2);

            var uProdukty = new Produkty(connStr, appGlobal.programName, Sklep);
            var evLog = new EventLogHelper(connStr);
            var load = new a2c_dropshippingEksport.LoadInput { worker = new BackgroundWorker(), evLog = evLog, IdUstawienia = Sklep, uProdukty = uProdukty };
            var loaded = a2c_dropshippingEksport.ZaladujZamowienia(load);
            Assert.Equal(3, loaded.showOrder.Count(o => o.Import));

            var exported = a2c_dropshippingEksport.export(new a2c_dropshippingEksport.ExportInput
            {
                worker = new BackgroundWorker { WorkerReportsProgress = true }, uProdukty = uProdukty, IdUstawienia = Sklep, evLog = evLog,
                lOrders = loaded.lOrders, showOrder = loaded.showOrder
            });

            // 917203 is left out because distributor 2 cannot be reached; only the two orders of
            // distributor 1 count as sent.
            var sent = exported.showReport.Where(r => r.Zamowienie != "917203").ToList();
            Assert.Equal(2, sent.Count);
            Assert.All(sent, r => Assert.True(r.WebAPI, r.Komunikat));
            Assert.Contains("2.Serwis", exported.showReport.Single(r => r.Zamowienie == "917203").Komunikat);
            // the distributor's numbers are kept as Documents of the shop orders, which are marked sent
            Assert.Equal(2, Convert.ToInt32(Sql("SELECT COUNT(DISTINCT doc_Number) FROM Documents WHERE doc_SklepId = @s AND dok_NumberId > 0 AND doc_Number <> '' " +
                "AND dok_SubiektId IN (SELECT lz_Id FROM zamowienia WHERE lz_Sklep = @s AND lz_NumerSklepu IN ('917201', '917202'))")));
            Assert.Equal(2, Convert.ToInt32(Sql("SELECT COUNT(*) FROM zamowienia WHERE lz_Sklep = @s AND lz_Wyslano = 1")));

            // The same load input run again lists only the order that was not sent.
            var again = a2c_dropshippingEksport.ZaladujZamowienia(load);
            Assert.Equal(new[] { "917203" }, again.showOrder.Select(o => o.Number).ToArray());
        }

        [Fact]
        public void AnOrderWithOnlyADeliveryAddressIsSentAndAnotherWindowsLockIsKept()
        {
            ShopStandIn();
            Sql("DELETE FROM Documents WHERE doc_SklepId = @s; DELETE FROM Documents_Processing WHERE proc_SklepId = @s; DELETE FROM dystrybutor_orders WHERE dorder_Sklep = @s; " +
                "DELETE FROM zamowienia_lines WHERE lzl_Document IN (SELECT lz_Id FROM zamowienia WHERE lz_Sklep = @s); DELETE FROM zamowienia_adres WHERE lza_Dokument IN (SELECT lz_Id FROM zamowienia WHERE lz_Sklep = @s); " +
                "DELETE FROM zamowienia WHERE lz_Sklep = @s; DELETE FROM sklepy_ustawienia WHERE su_Sklep = @s");
            Sql("INSERT INTO sklepy_ustawienia (su_Sklep, su_Path, su_Name, su_Value) SELECT @s, su_Path, su_Name, su_Value FROM sklepy_ustawienia WHERE su_Sklep = 0 AND su_Path = 'DropShipping'");
            Sql("INSERT INTO dystrybutor_orders (dorder_Sklep, dorder_Distributor, dorder_Delivery, dorder_Payment) VALUES (@s, 1, 'KURIER', 'PRZELEW')");
            Order("917211", 1);
            Order("917212", 1);
            // order 917211 has its delivery address only; order 917212 is held by another window
            Sql("UPDATE zamowienia_adres SET lza_Typ = 3 WHERE lza_Dokument IN (SELECT lz_Id FROM zamowienia WHERE lz_Sklep = @s AND lz_NumerSklepu = '917211')");
            // A Documents_Processing row of type 1 stands for another window holding 917212, so
            // the load must skip it.
            Sql("INSERT INTO Documents_Processing (proc_Date, proc_NumberId, proc_Number, proc_SklepId, proc_TypeId) SELECT GETDATE(), lz_Id, lz_NumerSklepu, @s, 1 FROM zamowienia WHERE lz_Sklep = @s AND lz_NumerSklepu = '917212'");

            var uProdukty = new Produkty(connStr, appGlobal.programName, Sklep);
            var loaded = a2c_dropshippingEksport.ZaladujZamowienia(new a2c_dropshippingEksport.LoadInput { worker = new BackgroundWorker(), IdUstawienia = Sklep, uProdukty = uProdukty });
            Assert.Equal(new[] { "917211" }, loaded.showOrder.Select(o => o.Number).ToArray());
            var exported = a2c_dropshippingEksport.export(new a2c_dropshippingEksport.ExportInput
            {
                worker = new BackgroundWorker { WorkerReportsProgress = true }, uProdukty = uProdukty, IdUstawienia = Sklep,
                lOrders = loaded.lOrders, showOrder = loaded.showOrder
            });

            var sent = exported.showReport.Single(r => r.Zamowienie == "917211");
            Assert.True(sent.WebAPI, sent.Komunikat);
            // Exactly one type-1 row remains: the other window's hold is kept, and the export
            // leaves no further row behind.
            Assert.Equal(1, Convert.ToInt32(Sql("SELECT COUNT(*) FROM Documents_Processing WHERE proc_SklepId = @s AND proc_TypeId = 1")));
        }

        [Fact]
        public void OrderDetailsShowTheLinesTotalAndBuyer()
        {
            // an order downloaded for shop 0 (the one the main menu opens) that is the shop's order 100001
            Sql("DELETE FROM zamowienia WHERE lz_Sklep = 0 AND lz_NumerSklepu = 'DS-100001'; INSERT INTO zamowienia (lz_NumerSklepu, lz_Sklep, lz_Data, lz_Zaplacono, lz_IdSklepu, lz_Status, lz_Suma) " +
                "VALUES ('DS-100001', 0, GETDATE(), 0, 100001, 1, 123.44)");
            // BackgroundWorker completion events go to the captured SynchronizationContext. With
            // the WinForms one installed, they run on this thread while DoEvents pumps.
            if (!(System.Threading.SynchronizationContext.Current is WindowsFormsSynchronizationContext))
                System.Threading.SynchronizationContext.SetSynchronizationContext(new WindowsFormsSynchronizationContext());
            string[] skus = null;
            string total = null, buyer = null;
            using (var main = new Main())
            using (var timer = new Timer { Interval = 100 })
            {
                // the details window that the double-click opens is read and closed
                timer.Tick += (s, e) =>
                {
                    // ToList copies the forms first, since Close removes a form from OpenForms
                    // during the loop.
                    foreach (var details in Application.OpenForms.OfType<a2c_dropshippingOrderDetails>().ToList())
                    {
                        var lines = (DataGridView)details.Controls.Find("dGVOrderDetails", true).Single();
                        skus = lines.Rows.Cast<DataGridViewRow>().Select(r => (string)r.Cells["colProductSku"].Value).ToArray();
                        total = details.Controls.Find("lblKwotaDoZaplaty", true).Single().Text;
                        buyer = details.Controls.Find("lblNabywcaDane", true).Single().Text;
                        details.Close();
                    }
                };
                timer.Start();
                main.Show();
                // The menu texts must match exactly; Single throws if an item is missing or
                // duplicated.
                main.MainMenuStrip.Items.Cast<ToolStripMenuItem>().Single(i => i.Text == "Drop Shipping").DropDownItems.Cast<ToolStripItem>().Single(i => i.Text == "Eksport zamówień").PerformClick();
                var screen = main.MdiChildren.OfType<a2c_dropshippingEksport>().Single();
                var grid = (DataGridView)screen.Controls.Find("dGVzam", true).Single();
                // The grid fills in the background; after 30 s without the row, the Single below
                // throws.
                DateTime end = DateTime.Now.AddSeconds(30);
                while (!grid.Rows.Cast<DataGridViewRow>().Any(r => (string)r.Cells["Number"].Value == "DS-100001") && DateTime.Now < end)
                    Application.DoEvents();
                int row = grid.Rows.Cast<DataGridViewRow>().Single(r => (string)r.Cells["Number"].Value == "DS-100001").Index;
                // OnCellDoubleClick is protected, so reflection raises the double-click as a user
                // would, on row's Id cell.
                typeof(DataGridView).GetMethod("OnCellDoubleClick", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic)
                    .Invoke(grid, new object[] { new DataGridViewCellEventArgs(grid.Columns["Id"].Index, row) });
                screen.Close();
            }
            // The row is removed before the asserts, so a failing assert still leaves no row
            // behind.
            Sql("DELETE FROM zamowienia WHERE lz_Sklep = 0 AND lz_NumerSklepu = 'DS-100001'");
            Assert.Equal(new[] { "KUB-1" }, skus);
            // The label text is parsed with the current culture.
            Assert.Equal(123.44m, decimal.Parse(total));
            Assert.Contains("Jan Kowalski", buyer);
        }
    }
}
