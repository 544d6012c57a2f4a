using System.Data.SqlClient;
using emo.Core.Helpers;
using emo.Core.Rejestry.Helpers;

namespace allegro_api.Formatki
{
    /// <summary>
    /// Opens the module's screens the way their host does: on the program's database (emoBaza) and the
    /// ERP's (erpBaza) of one server, for the marketplace account of the default shop, with that account's
    /// settings and the program's log.
    /// </summary>
    public static class Ekrany
    {
        /// <summary>The ERP program whose queries the screens use (konfiguracja.kon_IdProgramu).</summary>
        public static int IdProgramu = 1;

        /// <summary>The default shop (sklepy.s_Default), else the first one; 0 when there is none.</summary>
        public static int Sklep(string connStr)
        {
            using (SqlConnection conn = new SqlConnection(connStr))
            using (SqlCommand cmd = new SqlCommand("SELECT TOP 1 s_Id FROM sklepy ORDER BY CASE WHEN s_Default = 1 THEN 0 ELSE 1 END, s_Id", conn))
            {
                conn.Open();
                object id = cmd.ExecuteScalar();
                return id == null ? 0 : (int)id;
            }
        }

        /// <summary>In the module's own layout ("AllegroGenerator"), which shows the ERP's lists (konfiguracja ALLEGRO.ODCZYT.*).</summary>
        public static a_konfiguracja Konfiguracja(string connStr, string emoBaza, string appName)
        {
            int sklep = Sklep(connStr);
            return new a_konfiguracja(connStr, emoBaza, "AllegroGenerator") { IdUstawienia = sklep, IdProgramu = IdProgramu, uAllegro = new emo.Core.Rejestry.Helpers.Allegro(connStr, appName, sklep), evLog = new EventLogHelper(connStr) };
        }

        /// <summary>In its "allegro" layout: a category maps to a product group of the ERP (konfiguracja GetKategorieProdukt).</summary>
        public static a_kategorie Kategorie(string connStr, string emoBaza, string erpBaza, string appName)
        {
            int sklep = Sklep(connStr);
            return new a_kategorie(connStr, "allegro", emoBaza, erpBaza) { ConnStrEmo = connStr, IdUstawienia = sklep, IdProgramu = IdProgramu, uAllegro = new emo.Core.Rejestry.Helpers.Allegro(connStr, appName, sklep), evLog = new EventLogHelper(connStr) };
        }

        public static a_aukcje_nowe Aukcje(string connStr, string emoBaza, string erpBaza, string appName)
        {
            int sklep = Sklep(connStr);
            return new a_aukcje_nowe(connStr, connStr, emoBaza, erpBaza, appName) { IdUstawienia = sklep, IdProgramu = IdProgramu, uAllegro = new emo.Core.Rejestry.Helpers.Allegro(connStr, appName, sklep), uProdukty = new Produkty(connStr, appName, sklep), uFtp = new FTP(connStr, appName, sklep), evLog = new EventLogHelper(connStr) };
        }

        public static a_zamowienia Zamowienia(emo.Connection.Connection.Configuration.IDbConnectionConfigurationParameters appConfig, string connStr, string emoBaza, string appName)
        {
            int sklep = Sklep(connStr);
            return new a_zamowienia(appConfig, connStr, connStr, emoBaza, appName) { IdUstawienia = sklep, IdProgramu = IdProgramu, uAllegro = new emo.Core.Rejestry.Helpers.Allegro(connStr, appName, sklep), uProdukty = new Produkty(connStr, appName, sklep), evLog = new EventLogHelper(connStr) };
        }

        public static Allegro.a_paczka Paczki(string connStr, string emoBaza, string erpBaza, string appName)
        {
            int sklep = Sklep(connStr);
            return new Allegro.a_paczka(connStr, connStr, emoBaza, erpBaza, appName) { IdUstawienia = sklep, IdProgramu = IdProgramu, uAllegro = new emo.Core.Rejestry.Helpers.Allegro(connStr, appName, sklep), uProdukty = new Produkty(connStr, appName, sklep), evLog = new EventLogHelper(connStr) };
        }

        /// <summary>The virtual products live in the module's own database (appSettings "base").</summary>
        public static Allegro.a_wirtualne Wirtualne(string connStr, string appName)
        {
            string connStrWirtualne = new SqlConnectionStringBuilder(connStr) { InitialCatalog = System.Configuration.ConfigurationManager.AppSettings["base"] }.ConnectionString;
            int sklep = Sklep(connStr);
            return new Allegro.a_wirtualne(connStrWirtualne, connStr, appName) { IdUstawienia = sklep, IdProgramu = IdProgramu, KolumnaNazwa = new emo.Core.Rejestry.Helpers.Allegro(connStr, appName, sklep).NazwaProduktu, KolumnaSymbol = new Produkty(connStr, appName, sklep).SklepSymbolProduktu, eventLog = new EventLogHelper(connStr) };
        }

        public static Allegro.a_zamowienia_pobrane ZamowieniaPobrane(string connStr, string emoBaza, string appName)
        {
            int sklep = Sklep(connStr);
            return new Allegro.a_zamowienia_pobrane(connStr, emoBaza) { IdUstawienia = sklep, IdProgramu = IdProgramu, KolumnaNazwa = new emo.Core.Rejestry.Helpers.Allegro(connStr, appName, sklep).NazwaProduktu, KolumnaSymbol = new Produkty(connStr, appName, sklep).SklepSymbolProduktu, evLog = new EventLogHelper(connStr) };
        }

        public static Allegro.a_zmapowane Zmapowane(string connStr, string appName)
        {
            int sklep = Sklep(connStr);
            return new Allegro.a_zmapowane(connStr) { KolumnaNazwa = new emo.Core.Rejestry.Helpers.Allegro(connStr, appName, sklep).NazwaProduktu, KolumnaSymbol = new Produkty(connStr, appName, sklep).SklepSymbolProduktu, evLog = new EventLogHelper(connStr) };
        }
    }
}
