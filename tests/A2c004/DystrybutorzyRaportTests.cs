/*
 * Runs the distributors screen's import worker to write its product report to an XLSX file, then
 * reads the rows back with the Open XML SDK. It also checks that the excel helper throws when a
 * product cannot be written. The first test seeds a shop, a distributor tied to it and a report of
 * three goods, one of them listed by the shop. It sets the form's private fields by reflection and
 * pumps messages until the worker stops. The second test calls excel directly. Both tests delete
 * the file in finally.
 */
using System;
using System.ComponentModel;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using DocumentFormat.OpenXml.Packaging;
using DocumentFormat.OpenXml.Spreadsheet;
using Welvavo.formatki.a2c;
using Welvavo.Tests.Settings;
using Xunit;

namespace Welvavo.Tests.A2c004
{
    /// <summary>
    /// The distributors screen's "Raport produktów nieaktualizowanych" (a2c_dystrybutorzy.6, excel.cs) on
    /// emoa2c through the SQL Server stand-in: the distributor's reported products that the shop does not
    /// list are written to an XLSX file, one row each.
    /// </summary>
    public class DystrybutorzyRaportTests
    {
        private static readonly string connStr = SqlStandIn.ConnStr("emoa2c");

        private static object Sql(string sql, params object[] args)
        {
            return SqlStandIn.Scalar(connStr, sql, args);
        }

        /// <summary>A product of the distributor's report: the goods, their name (version 1), the report line.</summary>
        private static int Towar(int raport, string nazwa)
        {
            // The goods get a name row, a language link to version 1 and a report line; the goods
            // id returned here is the Symbol expected in the file.
            int tw = Convert.ToInt32(Sql("INSERT INTO tw_Towar (Waga) VALUES (1.5); SELECT CAST(SCOPE_IDENTITY() AS int)"));
            int n = Convert.ToInt32(Sql("INSERT INTO tw__Nazwa (tw_Id, nazwa) VALUES (@p0, @p1); SELECT CAST(SCOPE_IDENTITY() AS int)", tw, nazwa));
            Sql("INSERT INTO tw__Nazwa_Jezyk (tw__Nazwa_ID, Wersja_ID) VALUES (@p0, 1)", n);
            Sql("INSERT INTO eplatnosc_raporty_produkty (Raport_Id, Towar_Id, Producent) VALUES (@p0, @p1, 'Acme')", raport, tw);
            return tw;
        }

        [Fact]
        public void TheReportWritesTheProductsTheShopDoesNotList()
        {
            Settings.SqlStandIn.ProgramDatabase();
            var rnd = new Random();
            int sklep = rnd.Next(100000, 900000);
            int dystrybutor = rnd.Next(100000, 900000);
            Sql("INSERT INTO br_web_aukcje_dict_dystrybutorzy (Dostawca_Id, shop_id) VALUES (@p0, @p1)", dystrybutor, sklep);
            int raport = Convert.ToInt32(Sql("INSERT INTO eplatnosc_raporty (Dostawca_Id) VALUES (@p0); SELECT CAST(SCOPE_IDENTITY() AS int)", dystrybutor));
            int a = Towar(raport, "Lampa A");
            int b = Towar(raport, "Lampa B");
            int wystawiony = Towar(raport, "Lampa C");
            // Listing C for the shop keeps it out of the report, while A and B stay unlisted.
            Sql("INSERT INTO br_web_aukcje (Towar_Id, sklep_Id) VALUES (@p0, @p1)", wystawiony, sklep);
            string plik = Path.Combine(Path.GetTempPath(), "raport_" + sklep + ".xlsx");

            try
            {
                using (var form = new a2c_dystrybutorzy(connStr) { sklep = sklep })
                {
                    const BindingFlags flags = BindingFlags.Instance | BindingFlags.NonPublic;
                    typeof(a2c_dystrybutorzy).GetField("dystrybutor", flags).SetValue(form, dystrybutor);
                    // The path points at a temp file named after the shop, which the finally block
                    // deletes.
                    typeof(a2c_dystrybutorzy).GetField("filePathLocation", flags).SetValue(form, plik);
                    var worker = (BackgroundWorker)typeof(a2c_dystrybutorzy).GetField("bWimport", flags).GetValue(form);
                    // A delegate for the same method on the same form compares equal to the
                    // subscribed one, so -= removes it and bWimport_RunWorkerCompleted does not
                    // run.
                    worker.RunWorkerCompleted -= (RunWorkerCompletedEventHandler)Delegate.CreateDelegate(typeof(RunWorkerCompletedEventHandler), form, "bWimport_RunWorkerCompleted");
                    worker.RunWorkerAsync();
                    DateTime end = DateTime.Now.AddSeconds(60);
                    // Pumps messages for up to 60 s; after a timeout the errMsg check still runs.
                    while (worker.IsBusy && DateTime.Now < end)
                        Application.DoEvents();
                    Assert.Equal(string.Empty, typeof(a2c_dystrybutorzy).GetField("errMsg", flags).GetValue(form));
                }

                using (SpreadsheetDocument doc = SpreadsheetDocument.Open(plik, false))
                {
                    // Each row becomes an array of its cells' texts; a cell without a CellValue
                    // throws here.
                    var wiersze = doc.WorkbookPart.WorksheetParts.First().Worksheet.GetFirstChild<SheetData>().Elements<Row>()
                        .Select(r => r.Elements<Cell>().Select(c => c.CellValue.Text).ToArray()).ToList();
                    // The file holds the header plus A and B; C is absent.
                    Assert.Equal(3, wiersze.Count);
                    Assert.Equal(new[] { "Symbol", "Symbol Dostawcy", "Nazwa", "Dystrybutor", "Modyfikacja" }, wiersze[0]);
                    // Rows are sorted by the Nazwa column because the file's row order is not
                    // checked.
                    var produkty = wiersze.Skip(1).OrderBy(w => w[2]).ToList();
                    // Only Symbol, Nazwa and Dystrybutor are compared; Symbol Dostawcy and
                    // Modyfikacja are not.
                    Assert.Equal(new[] { a.ToString(), "Lampa A", dystrybutor.ToString() }, new[] { produkty[0][0], produkty[0][2], produkty[0][3] });
                    Assert.Equal(new[] { b.ToString(), "Lampa B", dystrybutor.ToString() }, new[] { produkty[1][0], produkty[1][2], produkty[1][3] });
                }
            }
            finally
            {
                // File.Delete does nothing for a missing file, so an earlier failure is not hidden
                // by another exception.
                File.Delete(plik);
            }
        }

        [Fact]
        public void TheReportFailsWhenAProductCannotBeWritten()
        {
            string plik = Path.Combine(Path.GetTempPath(), "raport_" + Guid.NewGuid().ToString("N") + ".xlsx");
            var products = new System.Collections.Generic.List<a2c_dystrybutorzy.Product>
            {
                new a2c_dystrybutorzy.Product { Symbol = "1", NazwaProduktu = "Lampa A" },
                new a2c_dystrybutorzy.Product { NazwaProduktu = "Lampa B" },
            };
            try
            {
                excel.CreateSpreadsheetWorkbook(plik, "Raport", products);
                // Any exception type, derived ones included, passes.
                Assert.ThrowsAny<Exception>(() => excel.Save(plik, products));
            }
            finally
            {
                File.Delete(plik);
            }
        }
    }
}
