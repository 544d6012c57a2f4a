using System.Diagnostics;
using System.IO;
using System.Net.Sockets;
using System.Runtime.CompilerServices;

namespace Welvavo.Tests.Settings
{
    /// <summary>
    /// The SQL Server stand-in (stubs/TdsServer): started once through its run.sh when it does not
    /// answer yet.
    /// </summary>
    internal static class SqlStandIn
    {
        private static readonly object gate = new object();

        public static string ConnStr(string database)
        {
            lock (gate)
            {
                if (!Answers())
                {
                    string root = Root(Path.GetDirectoryName(typeof(SqlStandIn).Assembly.Location)) ?? Root(Path.GetDirectoryName(SourceFile()));
                    using (var p = Process.Start(new ProcessStartInfo("bash", "stubs/TdsServer/run.sh") { WorkingDirectory = root, UseShellExecute = false }))
                        p.WaitForExit();
                }
            }
            return "Data Source=127.0.0.1,14330;Initial Catalog=" + database + ";User ID=sa;Password=sa";
        }

        /// <summary>Makes the stand-in's emoa2c the program's configured database (DbConfigParameters, user sa), as the
        /// start's command line does.</summary>
        public static void ProgramDatabase()
        {
            ConnStr("emoa2c");
            Welvavo.objekty.DbConfigParameters.cmdServer = "127.0.0.1,14330";
            Welvavo.objekty.DbConfigParameters.cmdDatabase = "emoa2c";
            Welvavo.objekty.DbConfigParameters.cmdUser = "sa";
            Welvavo.objekty.DbConfigParameters.cmdPwd = "sa";
            Welvavo.objekty.DbConfigParameters.cmdIsAuth = false;
        }

        /// <summary>Runs sql on the database of connStr with the values as @p0, @p1, ...; the first column of its first row.</summary>
        public static object Scalar(string connStr, string sql, params object[] values)
        {
            using (var conn = new System.Data.SqlClient.SqlConnection(connStr))
            using (var cmd = new System.Data.SqlClient.SqlCommand(sql, conn))
            {
                for (int i = 0; i < values.Length; i++)
                    cmd.Parameters.AddWithValue("@p" + i, values[i]);
                conn.Open();
                return cmd.ExecuteScalar();
            }
        }

        /// <summary>The work tree: the first folder upwards that holds stubs/TdsServer/run.sh.</summary>
        private static string Root(string dir)
        {
            for (; dir != null; dir = Path.GetDirectoryName(dir))
                if (File.Exists(Path.Combine(dir, "stubs/TdsServer/run.sh")))
                    return dir;
            return null;
        }

        private static string SourceFile([CallerFilePath] string path = null)
        {
            return path;
        }

        private static bool Answers()
        {
            try
            {
                using (var c = new TcpClient("127.0.0.1", 14330))
                    return true;
            }
            catch (SocketException)
            {
                return false;
            }
        }
    }
}
