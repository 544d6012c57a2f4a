/*
 * Exercises the a2c_produkty product list against the emoa2c database from SqlStandIn.ConnStr.
 * Facts seed products and prices for a random shop number, open the form with Open, and check the
 * bound list, the grid and the rows written back. Open builds the form with its connection, shop
 * and helper objects, shows it, and pumps Application.DoEvents until the load worker is idle and
 * the grid has a data source. Menu actions that run on a worker are awaited the same way through
 * Menu, which then requires an empty errMsg. Private controls, workers and methods are reached by
 * reflection by name.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using emo.Core.Rejestry.Helpers;
using emoToolKit.Data.A2C;
using Telerik.WinControls.UI;
using Welvavo.formatki.a2c;
using Welvavo.Tests.Settings;
using Xunit;

namespace Welvavo.Tests.A2c004
{
    /// <summary>
    /// The product list (formatki/a2c/a2c_produkty) on the program's database emoa2c through the
    /// SQL Server stand-in: it loads the shop's products with their prices, an edit in the list is
    /// saved to its product only, marking for export writes only the flags, "Usuń produkt" deletes a
    /// product with its rows, "Wgraj Html/opis" opens the product's description and saves the edit as its own, and a variant shows its attribute's name in the shop's language.
    /// </summary>
    public class ProduktyTests
    {
        /// <summary>
        /// Every helper and every form built here use this one connection string.
        /// </summary>
        private static readonly string connStr = SqlStandIn.ConnStr("emoa2c");

        private static object Sql(string sql, params object[] args)
        {
            // The SQL text refers to args by position as @p0, @p1 and so on.
            return SqlStandIn.Scalar(connStr, sql, args);
        }

        /// <summary>
        /// Creates a product whose name and part number are both symbol, with a fixed EAN. It adds
        /// one price row for distributor 1 with quantity 5, which the list must show as Dostepnosc
        /// 5.
        /// </summary>
        private static int Produkt(int sklep, string symbol, decimal cena)
        {
            int id = Convert.ToInt32(Sql("INSERT INTO produkty (p_Sklep, p_Nazwa, p_PN, p_Ean) VALUES (@p0, @p1, @p1, '5901234123457'); SELECT CAST(SCOPE_IDENTITY() AS int)", sklep, symbol));
            Sql("INSERT INTO produkty_Ceny (pc_Produkt, pc_Dystrybutor, pc_KodDostawcy, pc_Cena, pc_Ilosc) VALUES (@p0, 1, @p1, @p2, 5)", id, symbol, cena);
            return id;
        }

        private static T Field<T>(object o, string name)
        {
            // Reads a non-public instance field of a2c_produkty by its exact name.
            return (T)typeof(a2c_produkty).GetField(name, BindingFlags.Instance | BindingFlags.NonPublic).GetValue(o);
        }

        /// <summary>Shows the screen for the shop and waits until its load worker has bound the list.</summary>
        private static a2c_produkty Open(int sklep)
        {
            // The helper objects are built with 0 as their last argument, while the shop the list
            // shows is set through Sklep.
            var form = new a2c_produkty
            {
                ConnStr = connStr,
                Sklep = sklep,
                uProdukty = new Produkty(connStr, appGlobal.programName, 0),
                uObrazki = new Obrazki(connStr, appGlobal.programName, 0),
                uWebserwis = new Webserwis(connStr, appGlobal.programName, 0),
                uUstawienia = new Ustawienia(connStr, appGlobal.programName, 0)
            };
            form.Show();
            var load = Field<BackgroundWorker>(form, "bWload");
            RadGridView grid = Field<RadGridView>(form, "dGProdukty");
            DateTime end = DateTime.Now.AddSeconds(30);
            // Waits on both conditions, because right after Show the worker may not have started
            // yet. It gives up silently after 30 seconds.
            while ((load.IsBusy || grid.DataSource == null) && DateTime.Now < end)
                Application.DoEvents();
            return form;
        }

        [Fact]
        public void TheListLoadsTheShopsProductsAndSavesAnEdit()
        {
            int sklep = new Random().Next(100000, 900000);
            int a = Produkt(sklep, "A-" + sklep, 10m);
            int b = Produkt(sklep, "B-" + sklep, 20m);
            // Product C belongs to the next shop number and must not appear in this list.
            Produkt(sklep + 1, "C-" + sklep, 30m);
            // The producer's new identity is assigned to product a in the same batch.
            Sql("INSERT INTO producenci (sklep, producent) VALUES (@p0, 'Bosch'); UPDATE produkty SET p_Producent = SCOPE_IDENTITY() WHERE p_Id = @p1", sklep, a);

            using (a2c_produkty form = Open(sklep))
            {
                RadGridView grid = Field<RadGridView>(form, "dGProdukty");
                Assert.Equal(string.Empty, Field<string>(form, "errMsg"));
                // Exactly a and b are loaded. They are sorted first because the test does not
                // depend on the list's order.
                Assert.Equal(new[] { a, b }, form.xProduky.Select(p => p.Id).OrderBy(i => i).ToArray());
                ProductModelView pa = form.xProduky.Single(p => p.Id == a);
                // Price 10 and availability 5 come from produkty_Ceny, and the producer's name
                // from producenci.
                Assert.Equal(10m, pa.CenaZakupu);
                Assert.Equal(5m, pa.Dostepnosc);
                Assert.Equal("Bosch", pa.Producent);

                // The user ticks "Eksport" of product a in the list.
                GridViewRowInfo row = grid.Rows.Cast<GridViewRowInfo>().Single(r => Convert.ToInt32(r.Cells["Prod_ID"].Value) == a);
                // Setting the cell value is the edit; after Close the database must show it on
                // product a only.
                row.Cells["Eksport"].Value = true;
                form.Close();
            }
            Assert.True(Convert.ToBoolean(Sql("SELECT p_Eksport FROM produkty WHERE p_Id = @p0", a)));
            Assert.False(Convert.ToBoolean(Sql("SELECT p_Eksport FROM produkty WHERE p_Id = @p0", b)));
        }

        [Fact]
        public void AVariantShowsItsAttributesNameInTheShopsLanguage()
        {
            int sklep = new Random().Next(100000, 900000);
            int a = Produkt(sklep, "A-" + sklep, 10m);
            string nazwa = "Kolor-" + sklep;
            // the attribute's name in language 1 first, then in the shop's language 0
            Sql("INSERT INTO atrybuty_nazwa (atrn_Nazwa) VALUES (@p0); INSERT INTO atrybuty_nazwa_lang (atrnLang_Atrybut, atrnLang_Lang, atrnLang_Nazwa)"
                + " SELECT SCOPE_IDENTITY(), 1, 'Colour' UNION ALL SELECT SCOPE_IDENTITY(), 0, 'Barwa'", nazwa);
            // The variant row names the attribute through pr_Nazwa, with colour RED and quantity
            // 3.
            Sql("INSERT INTO produkty_Rozmiary (pr_Produkt, pr_Dystrybutor, pr_Nazwa, pr_Kolor, pr_Ilosc) VALUES (@p0, 1, @p1, 'RED', 3)", a, nazwa);

            using (a2c_produkty form = Open(sklep))
            {
                Assert.Equal(string.Empty, Field<string>(form, "errMsg"));
                // The product's variant entry must show the language 0 name, "Barwa", even though
                // the language 1 name was inserted first.
                Assert.Equal("Barwa", form.xProduky.Single(p => p.Id == a && !string.IsNullOrEmpty(p.Atrybut)).Atrybut);
                form.Close();
            }
        }

        /// <summary>The menu item's click, then waits for the worker it starts.</summary>
        private static void Menu(a2c_produkty form, string item, string worker)
        {
            // The click starts the worker. A do-while pumps messages at least once, even if the
            // worker is not yet busy, and then keeps pumping until it ends or 30 seconds pass.
            Field<ToolStripMenuItem>(form, item).PerformClick();
            var bw = Field<BackgroundWorker>(form, worker);
            DateTime end = DateTime.Now.AddSeconds(30);
            do Application.DoEvents(); while (bw.IsBusy && DateTime.Now < end);
            Assert.Equal(string.Empty, Field<string>(form, "errMsg"));
        }

        /// <summary>
        /// Concatenates the product's non-flag columns into one string, so a before-and-after
        /// comparison proves that marking left them all as they were.
        /// </summary>
        private const string Kolumny = "SELECT CONCAT(p_Nazwa, '|', p_PN, '|', p_Ean, '|', p_Marza, '|', p_Opis, '|', p_VAT, '|', p_Waga) FROM produkty WHERE p_Id = @p0";

        [Fact]
        public void MarkingAllInTheDatabaseWritesOnlyTheFlags()
        {
            int sklep = new Random().Next(100000, 900000);
            int a = Produkt(sklep, "A-" + sklep, 10m);
            // Fills margin, description, VAT and weight so that a write of any of them would
            // change the string.
            Sql("UPDATE produkty SET p_Marza = 12.5, p_Opis = 'opis', p_VAT = 23, p_Waga = 1.25 WHERE p_Id = @p0", a);
            object przed = Sql(Kolumny, a);

            using (a2c_produkty form = Open(sklep))
            {
                Menu(form, "ZaznaczWbazie", "bWzaznaczEksport");   // Zaznacz (Export) > W bazie
                form.Close();
            }
            // Both p_Eksport and p_SendPrice become true.
            Assert.True(Convert.ToBoolean(Sql("SELECT p_Eksport FROM produkty WHERE p_Id = @p0", a)));
            Assert.True(Convert.ToBoolean(Sql("SELECT p_SendPrice FROM produkty WHERE p_Id = @p0", a)));
            Assert.Equal(przed, Sql(Kolumny, a));
        }

        [Fact]
        public void MarkingTheSelectedRowsInTheDatabaseMarksOnlyThem()
        {
            int sklep = new Random().Next(100000, 900000);
            int a = Produkt(sklep, "A-" + sklep, 10m);
            int b = Produkt(sklep, "B-" + sklep, 20m);
            // Product b also differs from a by having no EAN.
            Sql("UPDATE produkty SET p_Ean = NULL WHERE p_Id = @p0", b);   // b has no EAN

            using (a2c_produkty form = Open(sklep))
            {
                DataGridView grid = Field<RadGridView>(form, "dGProdukty");
                grid.ClearSelection();
                // Only product a's row is selected before the item runs.
                grid.Rows.Cast<DataGridViewRow>().Single(r => Convert.ToInt32(r.Cells["Prod_ID"].Value) == a).Selected = true;
                Menu(form, "ZaznaczBazieWybrane", "bWzaznaczEksportWybrane");   // Zaznacz wybrane > Baza
                form.Close();
            }
            Assert.True(Convert.ToBoolean(Sql("SELECT p_Eksport FROM produkty WHERE p_Id = @p0", a)));
            Assert.False(Convert.ToBoolean(Sql("SELECT p_Eksport FROM produkty WHERE p_Id = @p0", b)));
            // The marking left product a's name as it was.
            Assert.Equal("A-" + sklep, Sql("SELECT p_Nazwa FROM produkty WHERE p_Id = @p0", a));
        }

        [Fact]
        public void AProductDeletedFromTheListIsGoneWithItsRows()
        {
            int sklep = new Random().Next(100000, 900000);
            int a = Produkt(sklep, "A-" + sklep, 10m);
            int b = Produkt(sklep, "B-" + sklep, 20m);
            // A photo row for a, which the deletion must also remove.
            Sql("INSERT INTO produkty_Zdjecia (pz_Produkt, pz_Dystrybutor, pz_Plik) VALUES (@p0, 1, 'a.png')", a);
            // The deletion reaches the program's database through the main window's connection.
            Settings.SqlStandIn.ProgramDatabase();

            using (a2c_produkty form = Open(sklep))
            {
                DataGridView grid = Field<RadGridView>(form, "dGProdukty");
                // The row is found by its Prod_ID cell, not by its position.
                DataGridViewRow row = grid.Rows.Cast<DataGridViewRow>().Single(r => Convert.ToInt32(r.Cells["Prod_ID"].Value) == a);
                // The list's first columns "Id" and "Nazwa" show the product.
                Assert.Equal(new object[] { a, "A-" + sklep }, new[] { row.Cells[0].Value, row.Cells["Name"].Value });

                // The user selects product a and chooses "Usuń produkt".
                grid.ClearSelection();
                row.Selected = true;
                // The click runs synchronously. errMsg is passed as the assertion's message so
                // that a failure shows it.
                Field<ToolStripMenuItem>(form, "usuńProduktToolStripMenuItem").PerformClick();
                Assert.True(Field<string>(form, "errMsg") == string.Empty, Field<string>(form, "errMsg"));
                // The bound list is left with b only.
                Assert.Equal(new[] { b }, form.xProduky.Select(p => p.Id).ToArray());
                form.Close();
            }
            Assert.Equal(0, Convert.ToInt32(Sql("SELECT COUNT(*) FROM produkty WHERE p_Id = @p0", a)));
            // Both price and photo rows of a are gone, while b keeps its price row.
            Assert.Equal(0, Convert.ToInt32(Sql("SELECT (SELECT COUNT(*) FROM produkty_Ceny WHERE pc_Produkt = @p0) + (SELECT COUNT(*) FROM produkty_Zdjecia WHERE pz_Produkt = @p0)", a)));
            Assert.Equal(1, Convert.ToInt32(Sql("SELECT COUNT(*) FROM produkty_Ceny WHERE pc_Produkt = @p0", b)));
        }

        [Fact]
        public void TheDescriptionEditorOfAProductLoadsAndSavesItsDescription()
        {
            int sklep = new Random().Next(100000, 900000);
            int a = Produkt(sklep, "A-" + sklep, 10m);
            Sql("UPDATE produkty SET p_Opis = '<p>dostawca</p>' WHERE p_Id = @p0", a);

            using (a2c_produkty form = Open(sklep))
            {
                DataGridView grid = Field<RadGridView>(form, "dGProdukty");
                // The shop has one product, so row 0 is a.
                grid.Rows[0].Selected = true;
                string pokazany = null;
                using (var timer = new Timer { Interval = 200 })
                {
                    // The user edits the text in the editor that "Wgraj Html/opis" opens and saves it.
                    timer.Tick += (s, e) =>
                    {
                        // The editor is modal, so ticks find it while the click below is still
                        // running. pokazany guards against acting twice.
                        a2c_opic opic = Application.OpenForms.OfType<a2c_opic>().FirstOrDefault();
                        if (opic == null || pokazany != null) return;
                        BindingFlags f = BindingFlags.Instance | BindingFlags.NonPublic;
                        // Records the HTML the editor was opened with.
                        pokazany = ((SpiceLogic.WinHTMLEditor.WinForm.WinFormHtmlEditor)typeof(a2c_opic).GetField("wFHEditor", f).GetValue(opic)).BodyHtml;
                        opic.opis = "<p>opis sklepu</p>";
                        // OpisSave must report success for the new text before the editor is
                        // closed.
                        Assert.True((bool)typeof(a2c_opic).GetMethod("OpisSave", f).Invoke(opic, null));
                        typeof(a2c_opic).GetField("zamknij", f).SetValue(opic, false);
                        opic.Close();
                    };
                    timer.Start();
                    // Returns only after the timer has closed the editor.
                    Field<ToolStripMenuItem>(form, "tStMIOpisProduktu").PerformClick();
                }
                Assert.Equal(string.Empty, Field<string>(form, "errMsg"));
                // The editor opened with the product's own p_Opis.
                Assert.Equal("<p>dostawca</p>", pokazany);
                form.Close();
            }
            // The edit is saved as the product's own description in produkty_wlasne, not over
            // p_Opis.
            Assert.Equal("<p>opis sklepu</p>", Sql("SELECT pw_Opis FROM produkty_wlasne WHERE pw_Produkt = @p0", a));
        }

        [Fact]
        public void AWordOfTheExclusionDictionaryMatchesAsItIsWritten()
        {
            // the dictionary as "Słownik zastosuj" reads it: words to exclude ('w') and their exceptions ('b')
            var slownik = new System.Data.DataTable();
            // The dictionary table has the columns nazwa, t and s.
            foreach (string c in new[] { "nazwa", "t", "s" })
                slownik.Columns.Add(c);
            // Type w marks a word to exclude, and type b marks an exception.
            slownik.Rows.Add("3.5", "w", "3.5");
            slownik.Rows.Add("2.0", "b", "2.0");
            // Wyklucz is private; it gets a product name and the dictionary and returns whether
            // the name is excluded.
            MethodInfo wyklucz = typeof(a2c_produkty).GetMethod("Wyklucz", BindingFlags.Instance | BindingFlags.NonPublic);
            // The form is not shown and loads nothing, since Wyklucz needs only the table it is
            // given.
            using (var form = new a2c_produkty())
            {
                Assert.True((bool)wyklucz.Invoke(form, new object[] { "Dysk 3.5 cala", slownik }));
                // "345" must not match "3.5": the dot counts as a character, not as a wildcard.
                Assert.False((bool)wyklucz.Invoke(form, new object[] { "Dysk 345 GB", slownik }));
                Assert.True((bool)wyklucz.Invoke(form, new object[] { "Dysk 3.5 cala 210 GB", slownik }));
                // The exception word 2.0 in the same name cancels the exclusion.
                Assert.False((bool)wyklucz.Invoke(form, new object[] { "Dysk 3.5 cala USB 2.0", slownik }));
            }
        }

        [Fact]
        public void ClickingAProductShowsItsPhotos()
        {
            int sklep = new Random().Next(100000, 900000);
            int a = Produkt(sklep, "A-" + sklep, 10m);
            // A temp file named after the shop number, so parallel runs do not share it.
            string plik = System.IO.Path.Combine(System.IO.Path.GetTempPath(), "a2c_" + sklep + ".png");
            using (var bmp = new System.Drawing.Bitmap(40, 20))
                bmp.Save(plik, System.Drawing.Imaging.ImageFormat.Png);
            Sql("INSERT INTO produkty_Zdjecia (pz_Produkt, pz_Plik, pz_Domyslne) VALUES (@p0, @p1, 1)", a, plik);
            // The second photo belongs to attribute 7 and must not be listed for the product
            // itself.
            Sql("INSERT INTO produkty_Zdjecia (pz_Produkt, pz_Plik, pz_Domyslne, pz_Atrybut) VALUES (@p0, @p1, 0, 7)", a, plik);

            using (a2c_produkty form = Open(sklep))
            {
                RadGridView grid = Field<RadGridView>(form, "dGProdukty");
                DataGridViewCell n = ((DataGridView)grid).Rows[0].Cells["n"];
                // OnCellClick raises CellClick as a mouse click on cell n of row 0 would, which
                // starts bWimg.
                typeof(DataGridView).GetMethod("OnCellClick", BindingFlags.Instance | BindingFlags.NonPublic)
                    .Invoke(grid, new object[] { new DataGridViewCellEventArgs(n.ColumnIndex, 0) });
                var img = Field<BackgroundWorker>(form, "bWimg");
                RadGridView zdjecia = Field<RadGridView>(form, "dGVimg");
                DateTime end = DateTime.Now.AddSeconds(30);
                // Waits until the photo worker is idle and the photo grid is bound, for at most 30
                // seconds.
                while ((img.IsBusy || zdjecia.DataSource == null) && DateTime.Now < end)
                    Application.DoEvents();
                // The product's own photo is shown; the photo of its attribute 7 is not.
                Assert.Single((IEnumerable<a2c_produkty.ZdjeciaGrid>)zdjecia.DataSource);
                form.Close();
            }
            // The file is deleted only after the form is disposed.
            System.IO.File.Delete(plik);
        }
    }
}
