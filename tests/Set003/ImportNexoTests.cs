/*
 * Drives the shop-order import end to end against the ERP's in-memory data handle and the shop
 * database. It also exercises several neighbouring routines: the shop files' copy, a product
 * status write, receipt printing and the invoice batch tool. xUnit builds a new instance for each
 * test, so the constructor empties and restocks the shared handle's lists before every test. That
 * is why assertions can use Single and Empty. Each import goes through Importuj, which opens a
 * fresh connection via Polacz, wraps ImportDokumentu.Make in a transaction, and commits or rolls
 * back on its result. The test then reads the outcome back from the handle kept in sfera.
 */
using System;
using System.Diagnostics;
using System.IO;
using System.Data.SqlClient;
using System.Linq;
using emo.Core.web;
using InsERT.Moria.ModelDanych;
using InsERT.Moria.Sfera;
using lormeVan.Set;
using lormeVan.Set.Connection;
using lormeVan.Set.Zamowienia;
using Welvavo.Tests.Settings;
using Xunit;

namespace Welvavo.Tests.Set003
{
    /// <summary>
    /// The order import as 007's a_zamowienia.export runs it (Fabryka.GetConn, Open, then
    /// ImportDokumentu.Make) into nexo: the ERP through its Sfera stand-in, the shop database
    /// (emos2s) through the SQL Server stand-in.
    /// </summary>
    public class ImportNexoTests
    {
        /// <summary>
        /// Handle taken from the first opened connection. The tests assert on the import's results
        /// through it after Importuj has opened and disposed a connection of its own, so they
        /// depend on every connection sharing this handle's lists.
        /// </summary>
        private readonly Uchwyt sfera;
        /// <summary>
        /// The rates are kept as fields so tests can map one to the other and compare by reference
        /// with Assert.Same; only the 23% rate is given to the stocked products.
        /// </summary>
        private readonly StawkaVat vat23 = new StawkaVat { Symbol = "23", Stawka = 0.23m };
        private readonly StawkaVat vat8 = new StawkaVat { Symbol = "8", Stawka = 0.08m };

        public ImportNexoTests()
        {
            // Static setting read by later code. It is set on every construction, so each test
            // starts with the same program database; the other test class sets it the same way.
            lormeVan.Get.Query.ConfigurationManager.ConnStr = SqlStandIn.ConnStr("emoa2c");
            // the nexo database as the program finds it when it logs in: emptied, then stocked
            using (iConnection conn = Polacz())
                sfera = (Uchwyt)conn.Dane.Conn;
            // The lists outlive a test instance, so every list the assertions count is cleared
            // before restocking. The custom fields list is not in this set, which is why the
            // status test clears it itself.
            foreach (var lista in new System.Collections.IList[] { sfera.asortymenty, sfera.stawkiVat, sfera.magazyny, sfera.jednostki, sfera.podmioty, sfera.cechy, sfera.zamowienia })
                lista.Clear();
            // Both rates are registered so a VAT map from one to the other can resolve either.
            sfera.stawkiVat.AddRange(new[] { vat23, vat8 });
            // Exactly one warehouse, with Id 1, matching MagazynGlowny = 1 in Ustawienia.
            sfera.magazyny.Add(new Magazyn { Id = 1, Symbol = "MAG", Nazwa = "Magazyn główny" });
            var szt = new JednostkaMiary { Symbol = "szt.", Nazwa = "sztuk" };
            sfera.jednostki.Add(szt);
            // the shop's note template: the buyer's phone goes into the order's note
            using (var sql = new SqlConnection(SqlStandIn.ConnStr("emos2s")))
            {
                sql.Open();
                // The batch first deletes shop 77's notes so a rerun does not stack duplicates. It
                // adds the 'Telefon' dictionary entry only if absent, then inserts one note row
                // keyed by that entry's id with the text 'Tel: '. 77 matches IdUstawienia in
                // Ustawienia and in Polacz.
                using (var cmd = new SqlCommand(@"DELETE FROM uwagi WHERE u_Sklep = 77;
IF NOT EXISTS (SELECT 1 FROM sl_uwagi WHERE us_Nazwa = 'Telefon') INSERT INTO sl_uwagi (us_Nazwa, us_Tekst) VALUES ('Telefon', 'Telefon');
INSERT INTO uwagi (u_Sklep, u_Klucz, u_Kolejnosc, u_Widok, u_Tekst, u_BezPola) SELECT 77, us_Id, 1, 1, 'Tel: ', 0 FROM sl_uwagi WHERE us_Nazwa = 'Telefon'", sql))
                    cmd.ExecuteNonQuery();
            }
            // Two products whose Ids and Symbols match the two lines Zamowienie builds, so every
            // line has a product; a line with any other symbol has none here.
            foreach (var t in new[] { Tuple.Create(1, "KUBEK-1", "Kubek"), Tuple.Create(2, "TALERZ-2", "Talerz") })
            {
                // The same unit object serves as the sales unit and as the product's only unit.
                var jm = new JednostkaMiaryAsortymentu { JednostkaMiary = szt, Masa = 0.5m };
                var a = new Asortyment { Id = t.Item1, Symbol = t.Item2, Nazwa = t.Item3, StawkaVatSprzedaz = vat23, JednostkaSprzedazy = jm };
                a.JednostkiMiar.Add(jm);
                sfera.asortymenty.Add(a);
            }
        }

        /// <summary>
        /// Builds a fresh two-line order on each call, because the import can change the order it
        /// is given (see the invalid tax number test). Lines are 2 × 12.3 and 1 × 12.3 gross, so
        /// Suma 36.9 equals their total. nip and mail vary per test, and the company address
        /// carries the same nip.
        /// </summary>
        private static dok Zamowienie(string numer, string nip, string mail)
        {
            var z = new dok { Id = 501, Numer = numer, F_Nazwa = "Firma Testowa", F_NIP = nip, F_Mail = mail, F_Telefon = "600100200", Data = "2024-05-06 10:00:00", Dok_Dokument = "Faktura", Suma = 36.9m };
            z.Uzytkownik = new usr { Imie = "Jan", Nazwisko = "Nowak" };
            z.Adresy.Add(new adres { Typ = 1, Nazwa = "Jan Nowak", Imie = "Jan", Nazwisko = "Nowak", Ulica = "Polna", Numer = "1", Kod = "00-001", Miasto = "Warszawa", Kraj = "PL" });
            z.Adresy.Add(new adres { Typ = 2, Nazwa = "Firma Testowa", Ulica = "Długa", Numer = "5", Kod = "00-002", Miasto = "Warszawa", Kraj = "PL", NIP = nip, Company = true });
            z.Linie.Add(new dok_line { Id = 1, Symbol = "KUBEK-1", Nazwa = "Kubek", Ilosc = 2, CenaBrutto = 12.3m, CenaNetto = 10m, VatS = "23", VatW = 0.23m, Jms = "szt." });
            z.Linie.Add(new dok_line { Id = 2, Symbol = "TALERZ-2", Nazwa = "Talerz", Ilosc = 1, CenaBrutto = 12.3m, CenaNetto = 10m, VatS = "23", VatW = 0.23m, Jms = "szt." });
            return z;
        }

        private DaneInput Ustawienia()
        {
            // IdProgramu 2 matches the number Polacz passes to Fabryka.GetConn, and IdUstawienia
            // 77 the shop whose note rows the constructor writes. MagazynGlowny matches the
            // warehouse stocked with Id 1. ValidateTAXNumber is on, which the invalid tax number
            // test relies on.
            return new DaneInput { IdProgramu = 2, IdUstawienia = 77, EmoBaza = "emos2s", MagazynGlowny = 1, CzyBrutto = true, ValidateTAXNumber = true, PoCzymSzykacProduktu = "Symbol" };
        }

        /// <summary>The program's database settings: the stand-in's server, database emoa2c.</summary>
        internal class Konfiguracja : emo.Connection.Connection.Configuration.IDbConnectionConfigurationParameters
        {
            public string Server { get; set; }
            public string DatabaseName { get; set; }
            public string SecondDatabaseName { get; set; }
            public string UserName { get; set; }
            public string Password { get; set; }
            public string AppUserName { get; set; }
            public string AppPassword { get; set; }
            public bool IsWindowsAuthentication { get; set; }
            public bool IsNavireo { get; set; }
            /// <summary>
            /// Save has an empty body, so nothing done with this configuration is persisted.
            /// </summary>
            public void Save() { }
        }

        /// <summary>Fabryka.GetConn and Open, as a_zamowienia.export does.</summary>
        private static iConnection Polacz()
        {
            // The connection string is split into its parts to fill the configuration's fields.
            var b = new SqlConnectionStringBuilder(SqlStandIn.ConnStr("emoa2c"));
            var domyslna = new Konfiguracja { Server = b.DataSource, DatabaseName = b.InitialCatalog, UserName = b.UserID, Password = b.Password, AppUserName = "Szef" };
            iConnection conn = Fabryka.GetConn(2);
            // AppConfig is left empty; only DefaultConfig carries the server and login.
            conn.Dane = new Wejcie { AppConfig = new Konfiguracja(), DefaultConfig = domyslna, IdUstawienia = 77 };
            // A failed Open stops the test here with the connection's own error text as the
            // message.
            Assert.True(conn.Open(null), conn.ErrMsg);
            return conn;
        }

        /// <summary>Runs the import as a_zamowienia.export does.</summary>
        private bool Importuj(dok z, DaneInput d, out DaneOut wynik, out string err)
        {
            using (iConnection conn = Polacz())
            {
                // The transaction is begun before Make so a failing import can be rolled back; the
                // failure tests then check that the order list is empty.
                conn.BeginTransaction();
                var im = new ImportDokumentu();
                bool ok = im.Make(z, conn, d, out wynik);
                // ErrMsg is read whether or not Make succeeded, so the caller gets it in both
                // cases.
                err = im.ErrMsg;
                if (ok) conn.Commit(); else conn.Rollback();
                return ok;
            }
        }

        [Fact]
        public void AnOrderOfTwoLinesBecomesAnOrderInNexoWithItsCustomer()
        {
            DaneOut wynik;
            string err;
            // 1234563218 is the tax number these tests treat as valid; the invalid-number test
            // changes only its last digit.
            bool ok = Importuj(Zamowienie("WWW/1", "1234563218", "firma@test.pl"), Ustawienia(), out wynik, out err);

            Assert.True(ok, err);
            DokumentZK zk = sfera.zamowienia.Single();
            // The result's Id must be the new order's Id, and its Numer the shop's number.
            Assert.Equal(zk.Id, wynik.Id);
            Assert.Equal("WWW/1", wynik.Numer);
            Assert.StartsWith("ZK ", zk.NumerWewnetrzny.PelnaSygnatura);
            Assert.Equal("WWW/1", zk.NumerZewnetrzny);
            // Lines keep the shop order's sequence and quantities.
            Assert.Equal(new[] { "KUBEK-1", "TALERZ-2" }, zk.Pozycje.Select(p => p.Symbol));
            Assert.Equal(new[] { 2m, 1m }, zk.Pozycje.Select(p => p.Ilosc));
            // Totals: gross 3 × 12.3 = 36.9, and net 3 × 10 = 30.
            Assert.Equal(36.9m, zk.WartoscBrutto);
            Assert.Equal(30m, zk.WartoscNetto);
            // The note comes from the template row the constructor wrote: 'Tel: ' followed by the
            // order's F_Telefon.
            Assert.Contains("Tel: 600100200", zk.Uwagi);
            // Exactly one customer is created and set as the recipient. With the company address
            // and a valid tax number its Typ is 2, against 1 for the private buyer in the next
            // test.
            Podmiot klient = sfera.podmioty.Single();
            Assert.Same(klient, zk.Odbiorca);
            Assert.Equal("1234563218", klient.NIP);
            Assert.Equal(2, klient.Typ);
        }

        [Fact]
        public void AnInvalidTaxNumberIsDroppedAndTheBuyerBecomesAPrivateCustomer()
        {
            // 1234563219 differs from the valid number only in its last digit.
            var z = Zamowienie("WWW/2", "1234563219", "osoba@test.pl");
            DaneOut wynik;
            string err;
            bool ok = Importuj(z, Ustawienia(), out wynik, out err);

            Assert.True(ok, err);
            // The importer writes back into the order it was given: the tax number is blanked and
            // the document kind switched from invoice to receipt.
            Assert.Equal(string.Empty, z.F_NIP);
            Assert.Equal("Paragon", z.Dok_Dokument);
            Podmiot klient = sfera.podmioty.Single();
            Assert.Equal(1, klient.Typ);
            Assert.True(string.IsNullOrEmpty(klient.NIP));
            Assert.Same(klient, sfera.zamowienia.Single().Odbiorca);
        }

        [Fact]
        public void TheVatMapPutsTheMappedRateOnTheLines()
        {
            var d = Ustawienia();
            // The map is keyed by the rates' Ids written as strings, from the 23% rate to the 8%
            // one.
            d.VatMaps.Add(new VatMap { VAT = vat23.Id.ToString(), NewVAT = vat8.Id.ToString() });
            DaneOut wynik;
            string err;
            Assert.True(Importuj(Zamowienie("WWW/3", "1234563218", "firma@test.pl"), d, out wynik, out err), err);

            DokumentZK zk = sfera.zamowienia.Single();
            Assert.All(zk.Pozycje, p => Assert.Same(vat8, p.StawkaVat));
            // gross prices stay; net is worked out from the mapped rate
            Assert.Equal(36.9m, zk.WartoscBrutto);
            // Each unit's net is its gross price over the mapped rate, rounded to cents. For
            // example, 12.3 / 1.08 = 11.3888… becomes 11.39, and 11.39 × 3 units = 34.17.
            Assert.Equal(Math.Round(12.3m / 1.08m, 2) * 3, zk.WartoscNetto);
        }

        [Fact]
        public void AnUnknownProductStopsTheImportWhenNewProductsAreBlocked()
        {
            var z = Zamowienie("WWW/4", "1234563218", "firma@test.pl");
            ((dok_line)z.Linie[1]).Symbol = "BRAK-9";
            var d = Ustawienia();
            // With both switches set, the test expects the unknown product to make Make fail.
            d.NiedodawajProZam = true;
            d.BlokujZamProdukt = true;
            DaneOut wynik;
            string err;

            Assert.False(Importuj(z, d, out wynik, out err));
            Assert.Contains("BRAK-9", err);
            // The failure reports event 5, and after the rollback no order exists.
            Assert.Equal(5, wynik.EventID);
            Assert.Empty(sfera.zamowienia);
        }

        /// <summary>
        /// An order of goods by weight (half a unit each) whose total after the shop's discount is
        /// above its lines: no line can take the difference, the discount's recalculation fails,
        /// and the import stops with its error instead of writing the order.
        /// </summary>
        [Fact]
        public void AFailedDiscountRecalculationStopsTheImport()
        {
            var z = Zamowienie("WWW/5", "1234563218", "firma@test.pl");
            foreach (dok_line l in z.Linie)
                l.Ilosc = 0.5m;
            z.Suma = 12.3m;
            // The discounted total of 30 exceeds the lines' 12.3, leaving a difference of 17.7
            // with no line to carry it.
            z.WartoscPoRabacieBrutto = 30m;
            DaneOut wynik;
            string err;

            Assert.False(Importuj(z, Ustawienia(), out wynik, out err));
            // The error text must mention the discount ('rabatu').
            Assert.Contains("rabatu", err);
            Assert.Empty(sfera.zamowienia);
        }

        /// <summary>
        /// A database of its own (made anew) for the shop files' copy (Narzedzia.Nexo): the site
        /// named site, and empty tables of the clients and promotions. The connection to it, open.
        /// </summary>
        private static SqlConnection NarzedziaNexo(string site)
        {
            // The database is dropped and created through a connection to another database,
            // because SQL Server cannot drop a database the connection is using.
            using (var sql = new SqlConnection(SqlStandIn.ConnStr("emoa2c")))
            {
                sql.Open();
                using (var cmd = new SqlCommand("DROP DATABASE IF EXISTS Nexo_Narzedzia", sql))
                    cmd.ExecuteNonQuery();
                using (var cmd = new SqlCommand("CREATE DATABASE Nexo_Narzedzia", sql))
                    cmd.ExecuteNonQuery();
            }
            // The returned connection stays open and the caller owns it; both tests dispose it
            // with using.
            var conn = new SqlConnection(SqlStandIn.ConnStr("Nexo_Narzedzia"));
            conn.Open();
            using (var cmd = new SqlCommand(@"CREATE TABLE WEB_Site (siteName nvarchar(255)); INSERT INTO WEB_Site VALUES (@p0);
CREATE TABLE Klienci (KlientID int); CREATE TABLE WLASNOSCI_OKRESU (WlasObiektuID int IDENTITY(1,1), SlwPodmiotyID int, NazwaOkresu varchar(4));
CREATE TABLE Klasyfikacje (KlasyfikacjaID int, Nazwa nvarchar(50)); CREATE TABLE Klasyfikacja_Obiektow (KlasyfikacjaID int, ObiektID int);
CREATE TABLE Elementy (DoMagazynu int, MinimalnaWartoscZamowienia decimal(18,2), Aktywna int)", conn))
            {
                // The site name is stored with a leading directory separator, for example
                // '/sklep_…' where the separator is a slash.
                cmd.Parameters.AddWithValue("@p0", Path.DirectorySeparatorChar + site);
                cmd.ExecuteNonQuery();
            }
            return conn;
        }

        /// <summary>
        /// The shop files' copy for a site whose folder is missing: the copy stops, and the run
        /// reports a failure.
        /// </summary>
        [Fact]
        public void TheShopFilesCopyReportsAMissingSiteFolder()
        {
            // A GUID-based site name gives a folder that cannot already exist.
            using (var sql = NarzedziaNexo("sklep_" + Guid.NewGuid().ToString("N")))
            {
                var n = new lormeVan.Set.Narzedzia.Nexo { Conn = sql };

                Assert.False(n.Wykonaj(new lormeVan.Set.Narzedzia.Dane()));
            }
        }

        /// <summary>
        /// The shop files' copy on a computer without the store software's install entry, for a
        /// site whose folder (under the local application data) holds nothing to copy: the run
        /// goes through to the promotions' setup and succeeds.
        /// </summary>
        [Fact]
        public void TheShopFilesCopyRunsForASiteFolderWithNothingToCopy()
        {
            string site = "sklep_" + Guid.NewGuid().ToString("N");
            // The folder is made under the local application data with the site's name; it exists
            // but holds nothing.
            string dir = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.LocalApplicationData), site);
            Directory.CreateDirectory(dir);
            try
            {
                using (var sql = NarzedziaNexo(site))
                {
                    var n = new lormeVan.Set.Narzedzia.Nexo { Conn = sql };

                    Assert.True(n.Wykonaj(new lormeVan.Set.Narzedzia.Dane()), n.ErrMsg);
                }
            }
            finally
            {
                // Deleted recursively in finally, so a failing assertion does not leave the folder
                // behind.
                Directory.Delete(dir, true);
            }
        }

        [Fact]
        public void TheStatusTextThatUpdateProductWritesIsReportedAsSet()
        {
            // "Do poprawienia" is a text field: UpdateProduct writes the product's status there
            sfera.polaWlasne.Add(new InsERT.Moria.PolaWlasne2.ZaawansowanePoleWlasne { TypObiektu = typeof(Asortyment), Nazwa = "Do poprawienia", Typ = InsERT.Moria.PolaWlasne2.TypSkalarnyZaawansowanegoPolaWlasnego.Tekst });
            try
            {
                // Product 1 is KUBEK-1 from the constructor's stock.
                Assert.True(lormeVan.Set.Produkty.Nexo.UpdateProduct(sfera, new lormeVan.Set.Produkty.UpdProduct { ID = 1, Status = "popraw opis" }).Result);

                // Exactly one parameter comes back for product 1, named by the custom field and
                // marked as set.
                var pole = lormeVan.Set.Produkty.Nexo.GetParametry(sfera, 1).Single();
                Assert.Equal("Do poprawienia", pole.Message);
                Assert.True(pole.Result);
            }
            finally
            {
                // The constructor does not clear custom fields, so this test removes its own to
                // keep the other tests unaffected.
                sfera.polaWlasne.Clear();
            }
        }

        /// <summary>
        /// A receipt sent to the fiscal printer once more, with its PDF asked for: the printer's
        /// error (the receipt is fiscalized already) stays in the result beside the PDF.
        /// </summary>
        [Fact]
        public void TheFiscalPrintersErrorsStayInTheResultWhenTheReceiptsPdfIsExported()
        {
            // A separate handle, not the shared one, holding only what the print needs. It has
            // document 71, a fiscal receipt template with Id 1, and a pair marking document 71 as
            // fiscalized.
            var u = new Uchwyt();
            u.dokumentySprzedazy.Add(new DokumentDS { Id = 71 });
            u.wzorce.Add(new WzorzecWydruku { Id = 1, Nazwa = "Paragon fiskalny", Wzorzec = (int)InsERT.Moria.Wydruki.Enums.TypWzorcaWydruku.ParagonFiskalny });
            u.fiskalizowane.Add(new System.Collections.Generic.KeyValuePair<int, int>(71, 1));
            var faktury = new lormeVan.Set.Faktury.Nexo { Conn = u };

            // DokId names the document set up above, and PrintName 'pdf' asks for the PDF.
            var wynik = faktury.PrintReceipt(new lormeVan.Set.Faktury.ReceiptPrintInput { DokId = 71, Printer = 1, Time = 1, PrintName = "pdf" });

            Assert.Contains("został już zafiskalizowany", wynik.Msg);
            Assert.NotNull(wynik.ContentFile);
        }

        [Fact]
        public void TheInvoiceBatchToolGetsEachLoginValueAsOneArgument()
        {
            // the batch tool as a script that writes back, one message each, the arguments it got
            string dir = Path.Combine(Path.GetTempPath(), "emocore_" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(dir);
            string tool = Path.Combine(dir, "emo.Core.exe");
            // The script strips the 12 characters of 'emo.Core.exe' from its own path to get the
            // folder. It writes the same JSON both there and to a backslash-joined path, so
            // fileTMP_7.json is found whichever way the caller builds its path. 7 matches FileID.
            File.WriteAllText(tool, "#!/usr/bin/env python3\nimport json, sys\nfor p in (sys.argv[0][:-12] + 'fileTMP_7.json', " + "'" + dir + "\\\\fileTMP_7.json'):\n    json.dump([{'Msg': a} for a in sys.argv[1:]], open(p, 'w'))\n");
            // The script needs the execute bit to be started as a program.
            Process.Start("chmod", "+x " + tool).WaitForExit();
            var faktury = new lormeVan.Set.Faktury.Nexo { ConnectionInfo = new emo.Core.ERP.ConnectionInfo { Server = "127.0.0.1", DatabaseName = "Firma Testowa", UserName = "sa", Password = "tajne haslo", AppUserName = "Szef", AppPassword = "", PathDeploy = dir + "/", FileID = "7" } };
            try
            {
                // The tool's folder comes from PathDeploy, and 'FS' is passed through as the last
                // argument.
                var wynik = faktury.ProcessAll(null, dir, "FS");

                // Values containing spaces, and the empty application password, each arrive as
                // exactly one argument, in this order.
                Assert.Equal(new[] { "False", "127.0.0.1", "Firma Testowa", "sa", "tajne haslo", "Szef", "", "7", "FS" }, wynik.Select(m => m.Msg));
            }
            finally
            {
                Directory.Delete(dir, true);
            }
        }
    }
}
