/*
 * Tests the distributors screen's deletion worker bwUsuwanie on emoa2c, with the kind of deletion
 * chosen by the private typUsuwania: 2 deletes a distributor's products and 5 deletes its
 * parameters. Each test seeds rows under a random shop and runs the worker on a form built with
 * this connection string. It then counts the rows left with direct SQL. The worker's completion
 * handler is unsubscribed first, and messages are pumped until the worker stops or 60 s pass.
 */
using System;
using System.ComponentModel;
using System.Data.SqlClient;
using System.Reflection;
using System.Windows.Forms;
using Welvavo.formatki.a2c;
using Welvavo.Tests.Settings;
using Xunit;

namespace Welvavo.Tests.A2c004
{
    /// <summary>
    /// The distributors screen (formatki/a2c/a2c_dystrybutorzy) on the program's database emoa2c
    /// through the SQL Server stand-in: "Usuwanie produktów" removes the shop's products of the
    /// selected distributor and leaves those of the others, and the parameters that the others share.
    /// </summary>
    public class DystrybutorzyTests
    {
        private static readonly string connStr = SqlStandIn.ConnStr("emoa2c");

        private static object Sql(string sql, params object[] args)
        {
            return SqlStandIn.Scalar(connStr, sql, args);
        }

        private static int Produkt(int sklep, string nazwa, int dystrybutor)
        {
            // The name fills both p_Nazwa and p_PN in the given shop.
            int id = Convert.ToInt32(Sql("INSERT INTO produkty (p_Sklep, p_Nazwa, p_PN) VALUES (@p0, @p1, @p1); SELECT CAST(SCOPE_IDENTITY() AS int)", sklep, nazwa));
            // The price row carries the distributor id, the only tie between a product and a
            // distributor that these tests create.
            Sql("INSERT INTO produkty_Ceny (pc_Produkt, pc_Dystrybutor, pc_KodDostawcy, pc_Cena) VALUES (@p0, @p1, @p2, 10)", id, dystrybutor, nazwa);
            return id;
        }

        /// <summary>The distributor's products deleted through the screen's worker (typUsuwania 2), without its completion message.</summary>
        private void UsunProduktyDystrybutora(int sklep, int dystrybutor)
        {
            using (var form = new a2c_dystrybutorzy(connStr) { sklep = sklep })
            {
                const BindingFlags flags = BindingFlags.Instance | BindingFlags.NonPublic;
                // Setting 2 selects deletion of the distributor's products.
                typeof(a2c_dystrybutorzy).GetField("typUsuwania", flags).SetValue(form, 2);
                typeof(a2c_dystrybutorzy).GetField("dystrybutor", flags).SetValue(form, dystrybutor);
                var worker = (BackgroundWorker)typeof(a2c_dystrybutorzy).GetField("bwUsuwanie", flags).GetValue(form);
                // The delegate compares equal to the form's own subscription, so removing it keeps
                // bwUsuwanie_RunWorkerCompleted from running.
                worker.RunWorkerCompleted -= (RunWorkerCompletedEventHandler)Delegate.CreateDelegate(typeof(RunWorkerCompletedEventHandler), form, "bwUsuwanie_RunWorkerCompleted");
                worker.RunWorkerAsync();
                DateTime end = DateTime.Now.AddSeconds(60);
                // Waits up to 60 s, pumping messages; after a timeout the errMsg check runs
                // anyway.
                while (worker.IsBusy && DateTime.Now < end)
                    Application.DoEvents();
                // An empty errMsg is taken as a run without error.
                Assert.Equal(string.Empty, typeof(a2c_dystrybutorzy).GetField("errMsg", flags).GetValue(form));
            }
        }

        [Fact]
        public void DeletingProductsRemovesOnlyTheSelectedDistributorsProducts()
        {
            // The deletion reads the program's configured database (Main.GetConnemoDB), not the form's.
            Settings.SqlStandIn.ProgramDatabase();
            var rnd = new Random();
            int sklep = rnd.Next(100000, 900000);
            int dystrybutor = rnd.Next(100000, 900000);
            // One above the deleted distributor, so never equal to it.
            int inny = dystrybutor + 1;
            int usuwany = Produkt(sklep, "A-" + sklep, dystrybutor);
            // Both products are in the same shop; only their price rows' distributors tell them
            // apart.
            int zostaje = Produkt(sklep, "B-" + sklep, inny);

            UsunProduktyDystrybutora(sklep, dystrybutor);

            Assert.Equal(0, Convert.ToInt32(Sql("SELECT COUNT(*) FROM produkty WHERE p_Id = @p0", usuwany)));
            // The deleted product's price rows go too.
            Assert.Equal(0, Convert.ToInt32(Sql("SELECT COUNT(*) FROM produkty_Ceny WHERE pc_Produkt = @p0", usuwany)));
            Assert.Equal(1, Convert.ToInt32(Sql("SELECT COUNT(*) FROM produkty WHERE p_Id = @p0", zostaje)));
            // The other distributor's product and its price row are left.
            Assert.Equal(1, Convert.ToInt32(Sql("SELECT COUNT(*) FROM produkty_Ceny WHERE pc_Produkt = @p0", zostaje)));
        }

        [Fact]
        public void DeletingProductsKeepsAParameterThatAKeptProductShares()
        {
            Settings.SqlStandIn.ProgramDatabase();
            var rnd = new Random();
            int sklep = rnd.Next(100000, 900000);
            int dystrybutor = rnd.Next(100000, 900000);
            int usuwany = Produkt(sklep, "A-" + sklep, dystrybutor);
            int zostaje = Produkt(sklep, "B-" + sklep, dystrybutor + 1);
            // one definition "Kolor" of the shop, each product with its own value of it
            int parametr = Convert.ToInt32(Sql("INSERT INTO parametry (par_Sklep, par_Nazwa) VALUES (@p0, 'Kolor'); SELECT CAST(SCOPE_IDENTITY() AS int)", sklep));
            foreach (int produkt in new[] { usuwany, zostaje })
                Sql("INSERT INTO parametry_Wartosci (parw_Parametr, parw_Dystrybutor, parw_Wartosc, pw_Produkt) VALUES (@p0, 0, 'Czerwony', @p1); DECLARE @w int = SCOPE_IDENTITY();"
                    + " INSERT INTO produkty_Parametr (pp_Produkt, pp_Parametr, pp_Wartosc) VALUES (@p1, @p0, @w)", parametr, produkt);

            UsunProduktyDystrybutora(sklep, dystrybutor);

            Assert.Equal(0, Convert.ToInt32(Sql("SELECT COUNT(*) FROM produkty WHERE p_Id = @p0", usuwany)));
            // The deleted product's own value is removed.
            Assert.Equal(0, Convert.ToInt32(Sql("SELECT COUNT(*) FROM parametry_Wartosci WHERE pw_Produkt = @p0", usuwany)));
            // The kept product's link still joins to the definition and its value, so the shared
            // definition survived the deletion.
            Assert.Equal("Kolor Czerwony", Sql("SELECT par.par_Nazwa + ' ' + w.parw_Wartosc FROM produkty_Parametr pp JOIN parametry par ON par.par_Id = pp.pp_Parametr"
                + " JOIN parametry_Wartosci w ON w.parw_Id = pp.pp_Wartosc WHERE pp.pp_Produkt = @p0", zostaje));
        }

        [Fact]
        public void DeletingParametersRemovesTheDistributorsParametersAndTheirValues()
        {
            Settings.SqlStandIn.ProgramDatabase();
            var rnd = new Random();
            int sklep = rnd.Next(100000, 900000);
            int dystrybutor = rnd.Next(100000, 900000);
            int parametr = Convert.ToInt32(Sql("INSERT INTO parametry (par_Sklep, par_Nazwa) VALUES (@p0, 'Kolor'); SELECT CAST(SCOPE_IDENTITY() AS int)", sklep));
            // No pw_Produkt is given, so the value belongs to the distributor alone.
            Sql("INSERT INTO parametry_Wartosci (parw_Parametr, parw_Dystrybutor, parw_Wartosc) VALUES (@p0, @p1, 'Czerwony')", parametr, dystrybutor);

            using (var form = new a2c_dystrybutorzy(connStr) { sklep = sklep })
            {
                const BindingFlags flags = BindingFlags.Instance | BindingFlags.NonPublic;
                // Setting 5 selects deletion of the distributor's parameters.
                typeof(a2c_dystrybutorzy).GetField("typUsuwania", flags).SetValue(form, 5);
                typeof(a2c_dystrybutorzy).GetField("dystrybutor", flags).SetValue(form, dystrybutor);
                var worker = (BackgroundWorker)typeof(a2c_dystrybutorzy).GetField("bwUsuwanie", flags).GetValue(form);
                // Unsubscribes the completion handler in the same way, by an equal delegate on the
                // same form.
                worker.RunWorkerCompleted -= (RunWorkerCompletedEventHandler)Delegate.CreateDelegate(typeof(RunWorkerCompletedEventHandler), form, "bwUsuwanie_RunWorkerCompleted");
                worker.RunWorkerAsync();
                DateTime end = DateTime.Now.AddSeconds(60);
                while (worker.IsBusy && DateTime.Now < end)
                    Application.DoEvents();
                Assert.Equal(string.Empty, typeof(a2c_dystrybutorzy).GetField("errMsg", flags).GetValue(form));
            }

            // The distributor's value is removed.
            Assert.Equal(0, Convert.ToInt32(Sql("SELECT COUNT(*) FROM parametry_Wartosci WHERE parw_Parametr = @p0", parametr)));
            // The definition is removed along with it.
            Assert.Equal(0, Convert.ToInt32(Sql("SELECT COUNT(*) FROM parametry WHERE par_Id = @p0", parametr)));
        }
    }
}
