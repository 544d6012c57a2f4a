using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using DocumentFormat.OpenXml.Packaging;
using DocumentFormat.OpenXml.Spreadsheet;
using Xunit;
using Product = Welvavo.formatki.a2c.a2c_dystrybutorzy.Product;

namespace Welvavo.Tests.Welvavo004
{
    /// <summary>
    /// The report of products that were not updated (a2c_dystrybutorzy): excel.cs makes the workbook and
    /// writes the products into it.
    /// </summary>
    public class ExcelExportTests
    {
        [Fact]
        public void TwoProductsAreWrittenUnderTheHeaderAndReadBack()
        {
            string path = Path.Combine(Path.GetTempPath(), "welvavo004_" + Guid.NewGuid().ToString("N") + ".xlsx");
            var products = new List<Product>
            {
                new Product { Id = 1, Symbol = "SYM-1", SymbolDostawcy = "D1", NazwaProduktu = "Kubek \u0001biały", Dystrybutor = "Action", Modyfikacja = new DateTime(2024, 5, 6) },
                new Product { Id = 2, Symbol = "SYM-2", NazwaProduktu = "Talerz" }
            };
            try
            {
                excel.CreateSpreadsheetWorkbook(path, "Raport", products);
                excel.Save(path, products);

                using (SpreadsheetDocument doc = SpreadsheetDocument.Open(path, false))
                {
                    Assert.Equal("Raport", doc.WorkbookPart.Workbook.Descendants<Sheet>().Single().Name.Value);
                    Row[] rows = doc.WorkbookPart.WorksheetParts.First().Worksheet.Descendants<Row>().ToArray();
                    Assert.Equal(3, rows.Length);
                    string[] Texts(Row r) => r.Elements<Cell>().Select(c => c.CellValue.Text).ToArray();
                    Assert.Equal(new[] { "Symbol", "Symbol Dostawcy", "Nazwa", "Dystrybutor", "Modyfikacja" }, Texts(rows[0]));
                    Assert.Equal(new[] { "SYM-1", "D1", "Kubek biały", "Action", new DateTime(2024, 5, 6).ToString() }, Texts(rows[1]));
                    Assert.Equal(new[] { "SYM-2", "", "Talerz", "", DateTime.MinValue.ToString() }, Texts(rows[2]));
                    Assert.Equal("A3", rows[2].Elements<Cell>().First().CellReference.Value);
                }
            }
            finally
            {
                File.Delete(path);
            }
        }
    }
}
