using System;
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
        /// Takes the connection settings of the command line, checks the connection the way 006's
        /// checkPolaczenie does (it offers the configuration when the check fails) and opens the
        /// MDI main window.
        /// </summary>
        [STAThread]
        internal static void Main(string[] args)
        {
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            ParseCommandLine(args);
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
        /// The command line that TaskScheduler writes into scheduled tasks: switches
        /// (-a setting, -d distributor, -p file, -szybka, -pelna, ...) and then a connection string
        /// ("Database=..; Server=..; Integrated Security=..; User Id=..; password=..;"). The connection
        /// string becomes DbConfigParameters' overrides. The jobs that the switches name are not in the
        /// shipped code; the switches and their values are passed over here.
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
