/*
 * Runs the same order import into the second ERP (program 1) through its SQL database, and checks
 * the written rows with plain SQL. It also tests the customer search by tax number and name, the
 * maintenance routine's VAT write, and the Navireo connection's failure paths. The class has no
 * constructor, so each import test resets the tables and the static program connection string
 * itself before building its order. Imports follow the same sequence as the other test class:
 * Fabryka.GetConn(1), Open, BeginTransaction, ImportDokumentu.Make, then Commit or Rollback on
 * Make's result. The maintenance tests work on a database made fresh by NarzedziaGT.
 */
using System;
using System.Data.SqlClient;
using emo.Core.web;
using lormeVan.Set;
using lormeVan.Set.Connection;
using lormeVan.Set.Zamowienia;
using Welvavo.Tests.Settings;
using Xunit;

namespace Welvavo.Tests.Set003
{
    /// <summary>
    /// The order import as 007's a_zamowienia.export runs it (Fabryka.GetConn, Open, then
    /// ImportDokumentu.Make) into Subiekt GT (program 1): the GT order writer (Navireo) through
    /// the SQL Server stand-in, on the stand-in GT database (stubs/sql/SubiektGT.sql).
    /// </summary>
    public class ImportSubiektGTTests
    {
        /// <summary>
        /// Runs any SQL batch and returns the first column of the first row, or null when there is
        /// none. It is also used for batches that only delete and insert.
        /// </summary>
        private static object Wartosc(SqlConnection sql, string zapytanie)
        {
            using (var cmd = new SqlCommand(zapytanie, sql))
                return cmd.ExecuteScalar();
        }

        [Fact]
        public void AnOrderOfTwoLinesBecomesAnOrderInSubiektGTWithItsCustomer()
        {
            // The builder supplies the server, database and login for the configuration below.
            var b = new SqlConnectionStringBuilder(SqlStandIn.ConnStr("SubiektGT"));
            // The static program connection string is shared with the other test class, which sets
            // it the same way.
            lormeVan.Get.Query.ConfigurationManager.ConnStr = SqlStandIn.ConnStr("emoa2c");
            using (var sql = new SqlConnection(b.ConnectionString))
            {
                sql.Open();
                // Positions are deleted before documents and stock before products. Then a 23%
                // rate (stored as a whole percentage), warehouse 1 and two goods with 10 in stock
                // each are inserted.
                Wartosc(sql, @"DELETE FROM dok_Pozycja; DELETE FROM dok__Dokument; DELETE FROM tw_Stan; DELETE FROM tw__Towar; DELETE FROM kh__Kontrahent;
DELETE FROM adr__Ewid; DELETE FROM tel__Ewid; DELETE FROM kh_Pracownik; DELETE FROM sl_Magazyn; DELETE FROM sl_StawkaVAT;
INSERT INTO sl_StawkaVAT (vat_Nazwa, vat_Symbol, vat_Stawka) VALUES ('23%', '23', 23);
INSERT INTO sl_Magazyn (mag_Id, mag_Symbol, mag_Nazwa) VALUES (1, 'MAG', 'Magazyn główny');
INSERT INTO tw__Towar (tw_Id, tw_Symbol, tw_Nazwa, tw_Rodzaj) VALUES (1, 'KUBEK-1', 'Kubek', 1), (2, 'TALERZ-2', 'Talerz', 1);
INSERT INTO tw_Stan (st_TowId, st_MagId, st_Stan) VALUES (1, 1, 10), (2, 1, 10)");
            }
            // The same two-line order as in the other class, with its own Id and number.
            var z = new dok { Id = 601, Numer = "WWW/GT1", F_Nazwa = "Firma Testowa", F_NIP = "1234563218", F_Mail = "firma@test.pl", F_Telefon = "600100200", Data = "2024-05-06 10:00:00", Dok_Dokument = "Faktura", Suma = 36.9m };
            z.Uzytkownik = new usr { Imie = "Jan", Nazwisko = "Nowak" };
            z.Adresy.Add(new adres { Typ = 1, Nazwa = "Jan Nowak", Imie = "Jan", Nazwisko = "Nowak", Ulica = "Polna", Numer = "1", Kod = "00-001", Miasto = "Warszawa", Kraj = "PL" });
            z.Adresy.Add(new adres { Typ = 2, Nazwa = "Firma Testowa", Ulica = "Długa", Numer = "5", Kod = "00-002", Miasto = "Warszawa", Kraj = "PL", NIP = "1234563218", Company = true });
            z.Linie.Add(new dok_line { Id = 1, Symbol = "KUBEK-1", Nazwa = "Kubek", Ilosc = 2, CenaBrutto = 12.3m, CenaNetto = 10m, VatS = "23", VatW = 0.23m, Jms = "szt." });
            z.Linie.Add(new dok_line { Id = 2, Symbol = "TALERZ-2", Nazwa = "Talerz", Ilosc = 1, CenaBrutto = 12.3m, CenaNetto = 10m, VatS = "23", VatW = 0.23m, Jms = "szt." });
            // PoCzymSzykacProduktu names the product table's symbol column here, and IdProgramu 1
            // matches GetConn(1).
            var d = new DaneInput { IdProgramu = 1, IdUstawienia = 77, EmoBaza = "emos2s", MagazynGlowny = 1, CzyBrutto = true, ValidateTAXNumber = true, PoCzymSzykacProduktu = "tw_Symbol" };

            DaneOut wynik;
            bool ok;
            string err;
            using (iConnection conn = Fabryka.GetConn(1))
            {
                // Reuses the configuration class nested in the other test class, which is internal
                // so it is visible here.
                var domyslna = new ImportNexoTests.Konfiguracja { Server = b.DataSource, DatabaseName = b.InitialCatalog, UserName = b.UserID, Password = b.Password, AppUserName = "Szef" };
                conn.Dane = new Wejcie { AppConfig = new ImportNexoTests.Konfiguracja(), DefaultConfig = domyslna, IdUstawienia = 77 };
                Assert.True(conn.Open(null), conn.ErrMsg);
                conn.BeginTransaction();
                var im = new ImportDokumentu();
                ok = im.Make(z, conn, d, out wynik);
                err = im.ErrMsg;
                if (ok) conn.Commit(); else conn.Rollback();
            }

            Assert.True(ok, err);
            using (var sql = new SqlConnection(b.ConnectionString))
            {
                sql.Open();
                // The order is found by the shop's number in dok_NrPelnyOryg and must carry the Id
                // that the import returned.
                Assert.Equal(wynik.Id, Convert.ToInt32(Wartosc(sql, "SELECT dok_Id FROM dok__Dokument WHERE dok_NrPelnyOryg = 'WWW/GT1'")));
                Assert.Equal(2, Convert.ToInt32(Wartosc(sql, "SELECT COUNT(*) FROM dok_Pozycja")));
                // Quantities sum to 2 + 1 = 3.
                Assert.Equal(3m, Convert.ToDecimal(Wartosc(sql, "SELECT SUM(ob_Ilosc) FROM dok_Pozycja")));
                Assert.Equal(36.9m, Convert.ToDecimal(Wartosc(sql, "SELECT dok_WartBrutto FROM dok__Dokument")));
                Assert.Equal(30m, Convert.ToDecimal(Wartosc(sql, "SELECT dok_WartNetto FROM dok__Dokument")));
                // The payer's id leads to the type 1 address that holds the tax number.
                int klient = Convert.ToInt32(Wartosc(sql, "SELECT dok_PlatnikId FROM dok__Dokument"));
                Assert.Equal("1234563218", Wartosc(sql, "SELECT adr_NIP FROM adr__Ewid WHERE adr_TypAdresu = 1 AND adr_IdObiektu = " + klient));
            }
        }

        [Fact]
        public void AServiceLineOfTheOrderIsWrittenToTheOrderInSubiektGT()
        {
            var b = new SqlConnectionStringBuilder(SqlStandIn.ConnStr("SubiektGT"));
            lormeVan.Get.Query.ConfigurationManager.ConnStr = SqlStandIn.ConnStr("emoa2c");
            using (var sql = new SqlConnection(b.ConnectionString))
            {
                sql.Open();
                // Same as the first test, except product 3 is a service (tw_Rodzaj 2) with no
                // stock row, while product 1 has 10 in stock.
                Wartosc(sql, @"DELETE FROM dok_Pozycja; DELETE FROM dok__Dokument; DELETE FROM tw_Stan; DELETE FROM tw__Towar; DELETE FROM kh__Kontrahent;
DELETE FROM adr__Ewid; DELETE FROM tel__Ewid; DELETE FROM kh_Pracownik; DELETE FROM sl_Magazyn; DELETE FROM sl_StawkaVAT;
INSERT INTO sl_StawkaVAT (vat_Nazwa, vat_Symbol, vat_Stawka) VALUES ('23%', '23', 23);
INSERT INTO sl_Magazyn (mag_Id, mag_Symbol, mag_Nazwa) VALUES (1, 'MAG', 'Magazyn główny');
INSERT INTO tw__Towar (tw_Id, tw_Symbol, tw_Nazwa, tw_Rodzaj) VALUES (1, 'KUBEK-1', 'Kubek', 1), (3, 'TRANSPORT', 'Transport', 2);
INSERT INTO tw_Stan (st_TowId, st_MagId, st_Stan) VALUES (1, 1, 10)");
            }
            var z = new dok { Id = 602, Numer = "WWW/GT2", F_Nazwa = "Firma Testowa", F_NIP = "1234563218", F_Mail = "firma@test.pl", F_Telefon = "600100200", Data = "2024-05-06 10:00:00", Dok_Dokument = "Faktura", Suma = 36.9m };
            z.Uzytkownik = new usr { Imie = "Jan", Nazwisko = "Nowak" };
            z.Adresy.Add(new adres { Typ = 1, Nazwa = "Jan Nowak", Imie = "Jan", Nazwisko = "Nowak", Ulica = "Polna", Numer = "1", Kod = "00-001", Miasto = "Warszawa", Kraj = "PL" });
            z.Adresy.Add(new adres { Typ = 2, Nazwa = "Firma Testowa", Ulica = "Długa", Numer = "5", Kod = "00-002", Miasto = "Warszawa", Kraj = "PL", NIP = "1234563218", Company = true });
            z.Linie.Add(new dok_line { Id = 1, Symbol = "KUBEK-1", Nazwa = "Kubek", Ilosc = 2, CenaBrutto = 12.3m, CenaNetto = 10m, VatS = "23", VatW = 0.23m, Jms = "szt." });
            // CzyUsluga marks the second line as a service.
            z.Linie.Add(new dok_line { Id = 2, Symbol = "TRANSPORT", Nazwa = "Transport", Ilosc = 1, CenaBrutto = 12.3m, CenaNetto = 10m, VatS = "23", VatW = 0.23m, Jms = "szt.", CzyUsluga = true });
            var d = new DaneInput { IdProgramu = 1, IdUstawienia = 77, EmoBaza = "emos2s", MagazynGlowny = 1, CzyBrutto = true, ValidateTAXNumber = true, PoCzymSzykacProduktu = "tw_Symbol" };

            bool ok;
            string err;
            using (iConnection conn = Fabryka.GetConn(1))
            {
                var domyslna = new ImportNexoTests.Konfiguracja { Server = b.DataSource, DatabaseName = b.InitialCatalog, UserName = b.UserID, Password = b.Password, AppUserName = "Szef" };
                conn.Dane = new Wejcie { AppConfig = new ImportNexoTests.Konfiguracja(), DefaultConfig = domyslna, IdUstawienia = 77 };
                Assert.True(conn.Open(null), conn.ErrMsg);
                conn.BeginTransaction();
                var im = new ImportDokumentu();
                DaneOut wynik;
                ok = im.Make(z, conn, d, out wynik);
                err = im.ErrMsg;
                if (ok) conn.Commit(); else conn.Rollback();
            }

            // the delivery service goes into the order beside the goods, and into its total
            Assert.True(ok, err);
            using (var sql = new SqlConnection(b.ConnectionString))
            {
                sql.Open();
                // Exactly one position refers to product 3, and the total 2 × 12.3 + 12.3 = 36.9
                // includes it.
                Assert.Equal(1, Convert.ToInt32(Wartosc(sql, "SELECT COUNT(*) FROM dok_Pozycja WHERE ob_TowId = 3")));
                Assert.Equal(36.9m, Convert.ToDecimal(Wartosc(sql, "SELECT dok_WartBrutto FROM dok__Dokument")));
            }
        }

        /// <summary>
        /// The customer search by tax number and name, where two customers share the tax number:
        /// it finds the one whose main address bears the order's name.
        /// </summary>
        [Fact]
        public void ASearchByTaxNumberAndNameFindsTheCustomerOfThatName()
        {
            using (var sql = new SqlConnection(SqlStandIn.ConnStr("SubiektGT")))
            {
                sql.Open();
                // Two customers share the tax number and differ only in the names on their type 1
                // addresses.
                Wartosc(sql, @"DELETE FROM kh__Kontrahent; DELETE FROM adr__Ewid;
INSERT INTO kh__Kontrahent (kh_Id, kh_Symbol) VALUES (1, 'FIRMA-A'), (2, 'FIRMA-B');
INSERT INTO adr__Ewid (adr_Id, adr_IdObiektu, adr_TypAdresu, adr_Nazwa, adr_NazwaPelna, adr_NIP) VALUES (1, 1, 1, 'Firma A', 'Firma A', '1234563218'), (2, 2, 1, 'Firma B', 'Firma B', '1234563218')");
                var kon = new lormeVan.Set.Kontrahent.SubiektGT { Conn = sql };

                // A search by tax number and name with 'Firma B' as the name; the other arguments
                // carry mail and phone.
                var k = kon.GetKontrahent("1234563218", "b@test.pl", lormeVan.Set.Kontrahent.SearchType.czyNIPName, string.Empty, "600100200", "Firma B", false);

                Assert.Equal(2, k.Id);
                Assert.Equal("FIRMA-B", k.Symbol);
            }
        }

        /// <summary>
        /// A database of its own (made anew) with the tables that the GT database's maintenance
        /// (Narzedzia.SubiektGT) works on, and a product with a note whose group describes the
        /// rate E-23. The connection to it, open.
        /// </summary>
        private static SqlConnection NarzedziaGT()
        {
            using (var sql = new SqlConnection(SqlStandIn.ConnStr("SubiektGT")))
            {
                sql.Open();
                // Dropped and recreated through a connection to another database, so each test
                // starts from empty tables.
                Wartosc(sql, "DROP DATABASE IF EXISTS SubiektGT_Narzedzia");
                Wartosc(sql, "CREATE DATABASE SubiektGT_Narzedzia");
            }
            var conn = new SqlConnection(SqlStandIn.ConnStr("SubiektGT_Narzedzia"));
            conn.Open();
            // Only product 1 exists, with vat_ostatniej_zmiany 0, so a 23 afterwards comes from
            // the maintenance run. Its note (type 16, group 1) and group 1 both read 'E-23'.
            Wartosc(conn, @"CREATE TABLE tw__Towar (tw_Id int, tw_AKT int); CREATE TABLE sl__Towar (tw_Id int, tw_AKT int); CREATE TABLE tw_Towar (tw_Id int, vat_ostatniej_zmiany int, jedn_przel nvarchar(20));
CREATE TABLE k2_gr_cen (tw_Id int, gr_Wartosc decimal(18,2), grgr_opis nvarchar(50), gc_Nazwa nvarchar(25), gc_PriceCurrencyWartosc decimal(18,2), gc_PriceCurrencyGrupa int, gc_PriceCurrencySymbol nvarchar(10), gc_PriceCurrencyInclusion int);
CREATE TABLE k2_Uwagi (xxx_Id int, xxx_GIDType int, grt_Id int, grt_Opis nvarchar(50)); CREATE TABLE k2_grt (grt_Id int, grt_Opis nvarchar(50)); CREATE TABLE k2_Zalaczniki (xxx_Id int, xxx_GIDType int, xxx_AddOn nvarchar(50));
CREATE TABLE kh__Kontrahent (kh_Id int, kh_KntNumer int, kh_OdbiorcaDomyslny int); CREATE TABLE bs__PodmiotPowiazany (ppm_PodmiotZewId int); CREATE TABLE _ArtMagazyn (idtw_Id int, kontrahent int);
INSERT INTO tw__Towar VALUES (1, 1); INSERT INTO sl__Towar VALUES (1, 1); INSERT INTO tw_Towar VALUES (1, 0, 'szt.');
INSERT INTO k2_Uwagi VALUES (1, 16, 1, 'E-23'); INSERT INTO k2_grt VALUES (1, 'E-23')");
            // The caller owns the open connection.
            return conn;
        }

        /// <summary>
        /// The GT database's maintenance writes the rate that the group of a product's note
        /// describes to the product, where both the notes and the groups hold a description. (The
        /// stand-in can't take the notes' re-link after it, an UPDATE through its FROM's alias
        /// with a LEFT JOIN, so the run's result is not looked at.)
        /// </summary>
        [Fact]
        public void TheMaintenanceWritesTheRateOfTheNotesGroupToTheProduct()
        {
            using (var sql = NarzedziaGT())
            {
                // Wykonaj's return value is ignored; only the product's rate is checked.
                new lormeVan.Set.Narzedzia.SubiektGT { Conn = sql }.Wykonaj(new lormeVan.Set.Narzedzia.Dane());
                // The description 'E-23' gives the rate 23.
                Assert.Equal(23, Convert.ToInt32(Wartosc(sql, "SELECT vat_ostatniej_zmiany FROM tw_Towar WHERE tw_Id = 1")));
            }
        }

        /// <summary>
        /// The GT database's maintenance on two products with a note each: each product gets the
        /// rate of its own note's group.
        /// </summary>
        [Fact]
        public void TheMaintenanceGivesEachProductTheRateOfItsOwnNote()
        {
            using (var sql = NarzedziaGT())
            {
                // A second product whose note points to group 2, 'E-8'. A run that gave every
                // product the same rate would fail one of the two checks.
                Wartosc(sql, "INSERT INTO tw_Towar VALUES (2, 0, 'szt.'); INSERT INTO k2_Uwagi VALUES (2, 16, 2, 'E-8'); INSERT INTO k2_grt VALUES (2, 'E-8')");
                new lormeVan.Set.Narzedzia.SubiektGT { Conn = sql }.Wykonaj(new lormeVan.Set.Narzedzia.Dane());
                Assert.Equal(23, Convert.ToInt32(Wartosc(sql, "SELECT vat_ostatniej_zmiany FROM tw_Towar WHERE tw_Id = 1")));
                Assert.Equal(8, Convert.ToInt32(Wartosc(sql, "SELECT vat_ostatniej_zmiany FROM tw_Towar WHERE tw_Id = 2")));
            }
        }

        /// <summary>
        /// The Navireo connection's Open on a database without the operators' table: the look-up
        /// of the operator throws an error that is no network error, and Open reports its text.
        /// </summary>
        [Fact]
        public void AFailedOpenOfTheNavireoConnectionReportsItsError()
        {
            var b = new SqlConnectionStringBuilder(SqlStandIn.ConnStr("SubiektGT"));
            var domyslna = new ImportNexoTests.Konfiguracja { Server = b.DataSource, DatabaseName = b.InitialCatalog, UserName = b.UserID, Password = b.Password, AppUserName = "Szef" };
            // Navireo is built directly rather than through the factory, on the same database and
            // login as the imports.
            var conn = new lormeVan.Set.Connection.Navireo { Dane = new Wejcie { AppConfig = new ImportNexoTests.Konfiguracja(), DefaultConfig = domyslna, IdUstawienia = 77 } };

            // Open returns false and leaves a non-empty ErrMsg instead of throwing.
            Assert.False(conn.Open(null));
            Assert.False(string.IsNullOrEmpty(conn.ErrMsg));
        }

        /// <summary>
        /// The Navireo connection on a server that does not answer: Open fails, and the connection
        /// is still disposed of (as a using block does) without an error.
        /// </summary>
        [Fact]
        public void TheNavireoConnectionIsDisposedAfterAnOpenThatFoundNoServer()
        {
            var b = new SqlConnectionStringBuilder(SqlStandIn.ConnStr("SubiektGT"));
            var domyslna = new ImportNexoTests.Konfiguracja { Server = "127.0.0.1,1", DatabaseName = b.InitialCatalog, UserName = b.UserID, Password = b.Password, AppUserName = "Szef" };
            var conn = new lormeVan.Set.Connection.Navireo { Dane = new Wejcie { AppConfig = new ImportNexoTests.Konfiguracja(), DefaultConfig = domyslna, IdUstawienia = 77 } };

            Assert.False(conn.Open(null));
            // Dispose is called after a failed Open; the test passes if it does not throw.
            conn.Dispose();
        }

        /// <summary>
        /// The Navireo connection's error text for a network error whose message has no colon
        /// after its provider: the message is reported as it is.
        /// </summary>
        [Fact]
        public void ANetworkErrorWithoutAColonIsReportedAsItIs()
        {
            // GetError is static and works on a message alone; both texts come back unchanged.
            Assert.Equal("TCP Provider error 10061", lormeVan.Set.Connection.Navireo.GetError("TCP Provider error 10061"));
            Assert.Equal("The TCP connection was closed", lormeVan.Set.Connection.Navireo.GetError("The TCP connection was closed"));
        }
    }
}
