using System;
using System.Linq;
using System.Data.Common;
using System.Windows.Forms;
using emo.Connection.Connection.Configuration;
using emo.Connection.Formatka;
using Welvavo.objekty;

namespace Welvavo
{
    static class Program
    {
        /// <summary>
        /// Takes the connection settings of the command line; a scheduled product update (-a with -szybka,
        /// -pelna or -przyrostowa) runs without a window and ends the program. Otherwise checks the
        /// connection the way 006's checkPolaczenie does (it offers the configuration when the check
        /// fails) and opens the MDI main window.
        /// </summary>
        [STAThread]
        internal static void Main(string[] args)
        {
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            ParseCommandLine(args);
            if (AktualizacjaProduktow(args))
                return;
            DbConfigParameters config = new DbConfigParameters();
            using (checkPolaczenie check = new checkPolaczenie(Welvavo.Main.GetConnStr(30), config, new ApplicationParameters { AppName = "dbo.A2S", BazaEmo = emo.Core.Programy.bazy.emoa2c }))
            {
                check.ShowDialog();
                if (check.Error)
                    return;
            }
            Application.Run(new Main());
        }

        /// <summary>
        /// The scheduled product update of TaskScheduler: -a setting, the mode -pelna/-szybka/-przyrostowa
        /// (1/2/3, as a2c_produkty's menu sets uProdukty.Aktualizacja) and the options -ograniczona (only
        /// products updated before: TylkoAktualizacja), -ukryjniedostepne (hide the ones not updated:
        /// Niezaktualizowane, the task screen's cBHideNotUpdated), -bezzdj / -rebuilt (photos not sent / sent
        /// anew: Obrazki.Update 0 / 1), -ukryjiloscizero (hide products out of stock: Dostepnosc). Runs
        /// a2c_produkty's load and export for the settings' shop without showing it; false when the
        /// command line names no update. When the database does not answer, the failure goes to the
        /// update's log and the exit code is 1.
        /// </summary>
        internal static bool AktualizacjaProduktow(string[] args)
        {
            int a = Array.IndexOf(args, "-a");
            int tryb = args.Contains("-pelna") ? 1 : args.Contains("-szybka") ? 2 : args.Contains("-przyrostowa") ? 3 : 0;
            if (a < 0 || a + 1 >= args.Length || tryb == 0)
                return false;
            string ustawienie = args[a + 1], connStr = Welvavo.Main.GetConnStr(30), msg;
            var evLog = new emo.Core.Helpers.EventLogHelper(connStr);
            if (!emo.Connection.Connection.Helpers.ConnectionHelper.CheckConnection(connStr, out msg))
            {
                evLog.WriteEntry("Nie udało się połączyć z bazą danych.. " + msg, System.Diagnostics.EventLogEntryType.Error);
                Environment.ExitCode = 1;
                return true;
            }
            var uProdukty = new emo.Core.Rejestry.Helpers.Produkty(connStr, ustawienie, 0) { Aktualizacja = tryb };
            var uObrazki = new emo.Core.Rejestry.Helpers.Obrazki(connStr, ustawienie, 0);
            if (args.Contains("-ukryjniedostepne")) uProdukty.Niezaktualizowane = true;
            if (args.Contains("-ukryjiloscizero")) uProdukty.Dostepnosc = true;
            if (args.Contains("-bezzdj")) uObrazki.Update = 0;
            if (args.Contains("-rebuilt")) uObrazki.Update = 1;
            using (var produkty = new formatki.a2c.a2c_produkty
            {
                ConnStr = connStr, wTle = true, TylkoAktualizacja = args.Contains("-ograniczona"), uProdukty = uProdukty, uObrazki = uObrazki,
                uWebserwis = new emo.Core.Rejestry.Helpers.Webserwis(connStr, ustawienie, 0), uUstawienia = new emo.Core.Rejestry.Helpers.Ustawienia(connStr, ustawienie, 0),
                evLog = evLog
            })
                produkty.AktualizujWTle();
            return true;
        }

        /// <summary>
        /// The command line that TaskScheduler writes into scheduled tasks: switches
        /// (-a setting, -d distributor, -p file, -szybka, -pelna, ...) and then a connection string
        /// ("Database=..; Server=..; Integrated Security=..; User Id=..; password=..;"). The connection
        /// string becomes DbConfigParameters' overrides; the switches are read by AktualizacjaProduktow.
        /// </summary>
        internal static void ParseCommandLine(string[] args)
        {
            int i = 0;
            while (i < args.Length && args[i].StartsWith("-"))
                i += (args[i] == "-a" || args[i] == "-d" || args[i] == "-p") ? 2 : 1;
            if (i >= args.Length)
                return;
            DbConnectionStringBuilder connection = new DbConnectionStringBuilder { ConnectionString = String.Join(" ", args, i, args.Length - i) };
            DbConfigParameters.cmdDatabase = Value(connection, "Database");
            DbConfigParameters.cmdServer = Value(connection, "Server");
            DbConfigParameters.cmdUser = Value(connection, "User Id");
            DbConfigParameters.cmdPwd = Value(connection, "password");
            string integrated = Value(connection, "Integrated Security");
            if (integrated != null)
                DbConfigParameters.cmdIsAuth = integrated.Equals("true", StringComparison.OrdinalIgnoreCase) || integrated.Equals("sspi", StringComparison.OrdinalIgnoreCase);
        }

        private static string Value(DbConnectionStringBuilder connection, string key)
        {
            object value;
            return connection.TryGetValue(key, out value) ? Convert.ToString(value) : null;
        }
    }
}
