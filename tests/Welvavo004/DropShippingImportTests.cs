using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data.SqlClient;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Threading;
using emo.Core.Helpers;
using emo.Core.Rejestry.Helpers;
using emo.Core.web;
using Newtonsoft.Json;
using Welvavo.formatki.DropShipping;
using Welvavo.objekty;
using Xunit;

namespace Welvavo.Tests.Welvavo004
{
    /// <summary>
    /// The drop-shipping import (a2c_dropshipping): the shop's orders are downloaded from its web
    /// service, listed, stored into the program's tables (zamowienia and their addresses and lines) and
    /// reported. The shop is an HTTP listener of the test; the database is the SQL Server stand-in.
    /// </summary>
    public class DropShippingImportTests
    {
        /// <summary>
        /// Every row these tests create carries this shop id, and the order ids begin with it
        /// (910401…).
        /// </summary>
        private const int Sklep = 9104;

        /// <summary>
        /// Walks up from this source file's folder to the first folder holding
        /// stubs/TdsServer/run.sh, or returns null if there is none.
        /// </summary>
        private static string Root([System.Runtime.CompilerServices.CallerFilePath] string source = null)
        {
            for (string dir = Path.GetDirectoryName(source); dir != null; dir = Path.GetDirectoryName(dir))
                if (File.Exists(Path.Combine(dir, "stubs/TdsServer/run.sh"))) return dir;
            return null;
        }

        private static void Execute(string connStr, string sql)
        {
            using (var conn = new SqlConnection(connStr))
            using (var cmd = new SqlCommand(sql, conn))
            {
                conn.Open();
                cmd.Parameters.AddWithValue("@s", Sklep);
                cmd.ExecuteNonQuery();
            }
        }

        private static int Count(string connStr, string sql)
        {
            using (var conn = new SqlConnection(connStr))
            using (var cmd = new SqlCommand(sql, conn))
            {
                conn.Open();
                cmd.Parameters.AddWithValue("@s", Sklep);
                return Convert.ToInt32(cmd.ExecuteScalar());
            }
        }

        private static dok Order(int id, string numer, string symbol)
        {
            var d = new dok { Id = id, Numer = numer, Data = DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss"), DataRz = DateTime.Now.ToString("yyyy-MM-dd"), Suma = 123.45m, Waluta = "PLN",
                PlatnoscTekst = "Przelew", Dok_DostawaTekst = "Kurier", Dok_Paczkomat = string.Empty, F_Nazwa = "Jan Kowalski " + id, F_Mail = "jan" + id + "@example.test", F_Telefon = "500100200", Status = 1 };
            d.Adresy = new ArrayList { new adres { Imie = "Jan", Nazwisko = "Kowalski" }, new adres { Imie = "Jan", Nazwisko = "Kowalski", Ulica = "Polna 5", Kod = "00-001", Miasto = "Warszawa", Kraj = "PL" } };
            d.Linie = new ArrayList { new dok_line { Symbol = symbol, CenaBrutto = 61.72m, Ilosc = 2 } };
            return d;
        }

        [Fact]
        public void TwoDownloadedOrdersAreStoredAndReported()
        {
            foreach (string standIn in new[] { "stubs/TdsServer/run.sh", "stubs/Smtp/run.sh" })
                using (var p = Process.Start(new ProcessStartInfo("bash", standIn) { WorkingDirectory = Root(), UseShellExecute = false }))
                    p.WaitForExit();
            string connStr = Settings.SqlStandIn.ConnStr("emoa2c");
            Settings.SqlStandIn.ProgramDatabase();

            // Children are deleted before parents: lines and addresses before zamowienia, prices
            // before products.
            Execute(connStr, "DELETE FROM zamowienia_lines WHERE lzl_Document IN (SELECT lz_Id FROM zamowienia WHERE lz_Sklep = @s); DELETE FROM zamowienia_adres WHERE lza_Dokument IN (SELECT lz_Id FROM zamowienia WHERE lz_Sklep = @s); " +
                "DELETE FROM zamowienia WHERE lz_Sklep = @s; DELETE FROM Documents_Processing WHERE proc_SklepId = @s; DELETE FROM produkty_Ceny WHERE pc_Produkt IN (SELECT p_Id FROM produkty WHERE p_Sklep = @s); DELETE FROM produkty WHERE p_Sklep = @s");
            // The product's supplier code KUB-1 under distributor 7 is what gives the stored order
            // lines lzl_Distributor = 7.
            Execute(connStr, "INSERT INTO produkty (p_Sklep, p_Nazwa) VALUES (@s, 'Kubek'); INSERT INTO produkty_Ceny (pc_Produkt, pc_Dystrybutor, pc_KodDostawcy) SELECT p_Id, 7, 'KUB-1' FROM produkty WHERE p_Sklep = @s");

            // the shop's web service
            int port;
            // Port 0 lets the system choose a free port; the probe is stopped so HttpListener can
            // bind it.
            var probe = new TcpListener(IPAddress.Loopback, 0);
            probe.Start(); port = ((IPEndPoint)probe.LocalEndpoint).Port; probe.Stop();
            string orders = JsonConvert.SerializeObject(new List<dok> { Order(910401, "Z/1", "KUB-1"), Order(910402, "Z/2", "KUB-1") });
            var listener = new HttpListener();
            listener.Prefixes.Add("http://127.0.0.1:" + port + "/");
            listener.Start();
            string asked = null;
            var shop = new Thread(() =>
            {
                try
                {
                    // Every request gets the same two orders whatever its path; asked keeps the
                    // last path for the assert.
                    while (listener.IsListening)
                    {
                        HttpListenerContext c = listener.GetContext();
                        asked = c.Request.Url.PathAndQuery;
                        byte[] body = Encoding.UTF8.GetBytes(orders);
                        c.Response.ContentType = "application/json";
                        c.Response.OutputStream.Write(body, 0, body.Length);
                        c.Response.Close();
                    }
                }
                catch (HttpListenerException) { }
                catch (ObjectDisposedException) { }
            }) { IsBackground = true };
            shop.Start();
            try
            {
                // Save stores this service address for shop Sklep; the load then asks for
                // "/api/orders?from=…" under it.
                var ws = new Webserwis(connStr, appGlobal.programName, Sklep) { Serwis = "http://127.0.0.1:" + port + "/api" };
                ws.Save();
                var uProdukty = new Produkty(connStr, "WelvaVo", Sklep) { StatusPobrania = new List<int> { 0 }, StatusAktualizacji = new List<int>(), StatusRemove = new List<int>(),
                    SendOrdersReport = true, SendOrdersErrorReport = true };
                var evLog = new EventLogHelper(connStr);

                var loaded = a2c_dropshipping.ZaladujZamowienia(new a2c_dropshipping.LoadInput
                {
                    Conn = new SqlConnection(connStr), evLog = evLog, IdUstawienia = Sklep, uProdukty = uProdukty, ZamUpdate = true,
                    ZamUpdateData = DateTime.Now.AddDays(-3), worker = new BackgroundWorker { WorkerReportsProgress = true }
                });
                Assert.True(loaded.errMsg == string.Empty, loaded.errMsg);
                Assert.StartsWith("/api/orders?from=", asked);
                Assert.Equal(new long[] { 910401, 910402 }, loaded.showOrder.Select(o => o.Id).OrderBy(i => i).ToArray());
                Assert.True(loaded.showOrder.All(o => o.Import));
                // After loading, both orders are held with type 0; the export must release them
                // (see the last assert).
                Assert.Equal(2, Count(connStr, "SELECT COUNT(*) FROM Documents_Processing WHERE proc_SklepId = @s AND proc_TypeId = 0"));

                // order 910402's report row fails: its JSON can't be made at the first try
                int tries = 0;
                // Adresy is an ArrayList, so a Lazy<adres> can stand in for the first address.
                // With PublicationOnly the exception is not cached, so the first read throws and a
                // later one gives an empty adres.
                loaded.lOrders.Single(o => o.Id == 910402).Adresy[0] = new Lazy<adres>(() => tries++ == 0 ? throw new InvalidOperationException() : new adres(), LazyThreadSafetyMode.PublicationOnly);
                // One second earlier allows for coarse file times; only mail written from then on
                // is read.
                DateTime sent = DateTime.Now.AddSeconds(-1);
                var exported = a2c_dropshipping.export(new a2c_dropshipping.ExportInput
                {
                    worker = new BackgroundWorker { WorkerReportsProgress = true }, uProdukty = uProdukty, lOrders = loaded.lOrders,
                    showOrder = loaded.showOrder, evLog = evLog, IdUstawienia = Sklep, uSMTP = new SMTP(connStr, appGlobal.programName, 0)
                });

                Assert.Equal(2, exported.showReport.Count);
                // For a stored order, Zamowienie holds the new order's id, so it parses to a
                // number above 0.
                Assert.True(exported.showReport.Single(r => r.Id == 910401).Transakcja && long.Parse(exported.showReport.Single(r => r.Id == 910401).Zamowienie) > 0);
                Assert.False(exported.showReport.Single(r => r.Id == 910402).Transakcja);
                // the error report (only the failed order) reached the mail server stand-in as shop 0's SMTP settings name it
                string mail = Directory.GetFiles(Path.Combine(Environment.GetEnvironmentVariable("SMTP_DIR") ?? "/tmp/smtp_stub", "mail/new")).Where(f => File.GetLastWriteTime(f) >= sent)
                    .Select(File.ReadAllText).Select(m => Encoding.UTF8.GetString(Convert.FromBase64String(m.Substring(m.IndexOf("\n\n") + 2)))).Single(m => m.Contains("910402"));
                Assert.DoesNotContain("910401", mail);
                Assert.Equal(2, Count(connStr, "SELECT COUNT(*) FROM zamowienia WHERE lz_Sklep = @s AND lz_IdSklepu IN (910401, 910402)"));
                Assert.Equal(2, Count(connStr, "SELECT COUNT(*) FROM zamowienia_adres WHERE lza_Typ = 2 AND lza_Dokument IN (SELECT lz_Id FROM zamowienia WHERE lz_Sklep = @s)"));
                Assert.Equal(2, Count(connStr, "SELECT COUNT(*) FROM zamowienia_lines WHERE lzl_SKU = 'KUB-1' AND lzl_Distributor = 7 AND lzl_Document IN (SELECT lz_Id FROM zamowienia WHERE lz_Sklep = @s)"));
                // the orders taken by the import are given back
                Assert.Equal(0, Count(connStr, "SELECT COUNT(*) FROM Documents_Processing WHERE proc_SklepId = @s"));
            }
            finally
            {
                listener.Stop();
                // The static connection parameters are cleared, so later tests start without them.
                DbConfigParameters.cmdServer = DbConfigParameters.cmdDatabase = DbConfigParameters.cmdUser = DbConfigParameters.cmdPwd = null;
                DbConfigParameters.cmdIsAuth = null;
            }
        }

        [Fact]
        public void TheDeliveryAddressKeepsItsRecipientAndAnOrderWithoutItsAddressesIsReportedFailed()
        {
            string connStr = Settings.SqlStandIn.ConnStr("emoa2c");
            Settings.SqlStandIn.ProgramDatabase();
            // Only the two orders of this test are removed; other rows of the shop stay.
            Execute(connStr, "DELETE FROM zamowienia_lines WHERE lzl_Document IN (SELECT lz_Id FROM zamowienia WHERE lz_Sklep = @s AND lz_IdSklepu IN (910411, 910412)); " +
                "DELETE FROM zamowienia_adres WHERE lza_Dokument IN (SELECT lz_Id FROM zamowienia WHERE lz_Sklep = @s AND lz_IdSklepu IN (910411, 910412)); " +
                "DELETE FROM zamowienia WHERE lz_Sklep = @s AND lz_IdSklepu IN (910411, 910412)");
            try
            {
                // billing address Jan Kowalski, delivery to Anna Nowak
                dok trzyAdresy = Order(910411, "Z/11", "KUB-1");
                // A third address, the delivery to Anna Nowak; it must be stored as type 3 under
                // her name.
                trzyAdresy.Adresy.Add(new adres { Imie = "Anna", Nazwisko = "Nowak", Ulica = "Leśna 7", Kod = "30-001", Miasto = "Kraków", Kraj = "PL" });
                dok jedenAdres = Order(910412, "Z/12", "KUB-1");
                // Only the name-only address is left, which makes the order fail and be reported
                // as such.
                jedenAdres.Adresy.RemoveAt(1);

                var exported = a2c_dropshipping.export(new a2c_dropshipping.ExportInput
                {
                    worker = new BackgroundWorker { WorkerReportsProgress = true }, IdUstawienia = Sklep,
                    uProdukty = new Produkty(connStr, "WelvaVo", Sklep) { SendOrdersReport = false },
                    lOrders = new List<dok> { trzyAdresy, jedenAdres },
                    showOrder = new List<OrderViewModel> { new OrderViewModel { Id = 910411, Import = true }, new OrderViewModel { Id = 910412, Import = true } }
                });

                Assert.True(exported.showReport.Single(r => r.Id == 910411).Transakcja);
                Assert.False(exported.showReport.Single(r => r.Id == 910412).Transakcja);
                using (var conn = new SqlConnection(connStr))
                using (var cmd = new SqlCommand("SELECT lza_Nazwa FROM zamowienia_adres WHERE lza_Typ = 3 AND lza_Dokument IN (SELECT lz_Id FROM zamowienia WHERE lz_Sklep = @s AND lz_IdSklepu = 910411)", conn))
                {
                    conn.Open();
                    cmd.Parameters.AddWithValue("@s", Sklep);
                    Assert.Equal("Anna Nowak", cmd.ExecuteScalar());
                }
            }
            finally
            {
                DbConfigParameters.cmdServer = DbConfigParameters.cmdDatabase = DbConfigParameters.cmdUser = DbConfigParameters.cmdPwd = null;
                DbConfigParameters.cmdIsAuth = null;
            }
        }
    }
}
