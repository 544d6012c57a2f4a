using System.Collections.Generic;
using System.Data.SqlClient;
using emo.Core.ERP.Dokumenty;
using lormeVan.Set.Zamowienia;
using Welvavo.Tests.Settings;
using Xunit;

namespace Welvavo.Tests.Set003
{
    /// <summary>
    /// The rules the order import (ImportDokumentu, started by 007's a_zamowienia.export) rests on:
    /// merging of order lines, the tax-number check and the shop customer symbol.
    /// </summary>
    public class ImportDokumentuTests
    {
        private static Linia L(string nazwa, decimal ilosc, decimal cena, bool pomin = false)
        {
            return new Linia { Nazwa = nazwa, Ilosc = ilosc, CenaNetto = cena, Wartosc = ilosc * cena, VatId = 1, VatStawka = "23", Pomin = pomin };
        }

        [Fact]
        public void MergeLinieAddsUpEqualLinesAndKeepsOthersInOrder()
        {
            var a = L("Kubek", 2, 10m);
            var b = L("Talerz", 1, 5m);
            var c = L("Kubek", 3, 10m);
            var d = L("Kubek", 1, 12m);
            var skip = L("Kubek", 4, 10m, pomin: true);

            List<Linia> wynik = ImportDokumentu.MergeLinie(new List<Linia> { a, b, skip, c, d });

            Assert.Equal(new[] { a, b, skip, d }, wynik);
            Assert.Equal(5, a.Ilosc);
            Assert.Equal(50m, a.Wartosc);
            Assert.Equal(4, skip.Ilosc);
            Assert.Equal(1, d.Ilosc);
        }

        [Theory]
        [InlineData("1234563218", true)]
        [InlineData("1234563219", false)]   // wrong check digit
        [InlineData("123456321", false)]    // nine digits
        [InlineData("12345632X8", false)]   // not a number
        [InlineData("5260018452", false)]   // on the list of refused numbers
        [InlineData(null, false)]
        public void IsValidNIPChecksTheWeightedSum(string nip, bool valid)
        {
            Assert.Equal(valid, ImportDokumentu.IsValidNIP(nip));
        }

        [Fact]
        public void GetNewSKUCreatesTheCustomerOnceAndFindsItAgainByTaxNumber()
        {
            string connStr = SqlStandIn.ConnStr("emoa2c");
            using (var conn = new SqlConnection(connStr))
            {
                conn.Open();
                Execute(conn, "DELETE FROM emos2s.dbo.kontrahenci WHERE kh_Mail IN ('sku1@test.pl', 'sku2@test.pl')");

                string msg;
                string sku = ImportDokumentu.GetNewSKU("Firma Test", "123-456-32-18", "sku1@test.pl", false, conn, null, 77, "emos2s", out msg);
                Assert.Equal(string.Empty, msg);
                Assert.Equal(8, sku.Length);
                Assert.Equal("emoa2c", conn.Database);

                // the same tax number written otherwise finds the same customer
                string again = ImportDokumentu.GetNewSKU("Firma Test", "1234563218", "inny@test.pl", false, conn, null, 77, "emos2s", out msg);
                Assert.Equal(sku, again);

                // without a tax number the e-mail decides, among customers that have none
                string bezNip = ImportDokumentu.GetNewSKU("Jan Kowalski", string.Empty, "sku2@test.pl", false, conn, null, 77, "emos2s", out msg);
                Assert.NotEqual(sku, bezNip);
                Assert.Equal(bezNip, ImportDokumentu.GetNewSKU("Jan Kowalski", string.Empty, "sku2@test.pl", false, conn, null, 77, "emos2s", out msg));
            }
        }

        private static void Execute(SqlConnection conn, string sql)
        {
            using (var cmd = new SqlCommand(sql, conn))
                cmd.ExecuteNonQuery();
        }
    }
}
