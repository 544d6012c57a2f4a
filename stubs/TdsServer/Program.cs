// Stand-in for Microsoft SQL Server: a small TDS server on 127.0.0.1 that hands every statement to
// PostgreSQL. Each SQL Server database is one PostgreSQL schema of one PostgreSQL database, so that
// three-part names (db.dbo.table) work. See README, "Stand-ins (stubs/)", and run.sh beside this file.
//
//   TdsServer                      listen (settings below)
//   TdsServer --load DB FILE.sql   run a T-SQL schema file (GO-separated batches) into database DB
//
// Settings (environment): TDS_PORT (14330), TDS_USER / TDS_PASSWORD (sa / sa),
// TDS_PG (Npgsql connection string of the PostgreSQL database), TDS_LOG=1 logs every batch.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Text.RegularExpressions;
using System.Threading;
using Npgsql;

namespace TdsServer
{
    static class Settings
    {
        static string Env(string n, string d) => Environment.GetEnvironmentVariable(n) is string v && v != "" ? v : d;
        public static int Port = int.Parse(Env("TDS_PORT", "14330"));
        public static string User = Env("TDS_USER", "sa");
        public static string Password = Env("TDS_PASSWORD", "sa");
        public static string PgConnectionString = Env("TDS_PG", "Host=127.0.0.1;Port=54330;Username=postgres;Database=tds;Pooling=false;Include Error Detail=true");
        public static string ServerName = "localhost";
    }

    static class Program
    {
        /// <summary>Names as the schema files spell them (PostgreSQL keeps them in lower case).</summary>
        public static Dictionary<string, string> Names = new Dictionary<string, string>();

        /// <summary>Table columns declared tinyint (table oid, attnum): sent as tinyint, read as byte.</summary>
        public static HashSet<(uint, short)> TinyColumns = new HashSet<(uint, short)>();

        static int Main(string[] args)
        {
            AppContext.SetSwitch("Npgsql.EnableLegacyTimestampBehavior", true);
            Bootstrap();
            if (args.Length >= 3 && args[0] == "--load") return Load(args[1], args[2]);
            var l = new TcpListener(IPAddress.Loopback, Settings.Port);
            l.Start();
            Console.Error.WriteLine($"TdsServer listening on 127.0.0.1:{Settings.Port}");
            while (true)
            {
                var c = l.AcceptTcpClient();
                c.NoDelay = true;
                new Thread(() => { using (c) new Session(c.GetStream()).Run(); }) { IsBackground = true }.Start();
            }
        }

        /// <summary>PostgreSQL-side helpers (functions, operators, sys views) the rewritten SQL relies on.</summary>
        static void Bootstrap()
        {
            using var pg = new NpgsqlConnection(Settings.PgConnectionString);
            pg.Open();
            string sql = File.ReadAllText(Path.Combine(AppContext.BaseDirectory, "bootstrap.sql"));
            using (var c = new NpgsqlCommand(sql, pg)) c.ExecuteNonQuery();
            // The types made by the bootstrap (citext, the domains) must be known to every later connection.
            pg.ReloadTypes();
            LearnNames(pg, null);
        }

        static DateTime namesRead;

        /// <summary>Reads the names again (schema files are loaded while the server runs).</summary>
        public static void RefreshNames(NpgsqlConnection pg)
        {
            if ((DateTime.Now - namesRead).TotalSeconds < 2) return;
            LearnNames(pg, null);
        }

        public static void LearnNames(NpgsqlConnection pg, Dictionary<string, string> session)
        {
            if (session != null)
            {
                using var c = new NpgsqlCommand("INSERT INTO public.tds_names(lname, name) SELECT x.l, x.n FROM unnest(@l, @n) AS x(l, n) ON CONFLICT (lname) DO NOTHING", pg);
                var pairs = session.Where(p => p.Value != p.Key).ToList();
                c.Parameters.AddWithValue("l", pairs.Select(p => p.Key).ToArray());
                c.Parameters.AddWithValue("n", pairs.Select(p => p.Value).ToArray());
                c.ExecuteNonQuery();
            }
            var d = new Dictionary<string, string>();
            using (var c = new NpgsqlCommand("SELECT lname, name FROM public.tds_names", pg))
            using (var r = c.ExecuteReader()) while (r.Read()) d[r.GetString(0)] = r.GetString(1);
            Names = d;
            var tiny = new HashSet<(uint, short)>();
            using (var c = new NpgsqlCommand("SELECT attrelid::oid::bigint, attnum FROM pg_attribute WHERE atttypid = 'public.tinyint'::regtype AND attnum > 0", pg))
            using (var r = c.ExecuteReader()) while (r.Read()) tiny.Add(((uint)r.GetInt64(0), r.GetInt16(1)));
            TinyColumns = tiny;
            namesRead = DateTime.Now;
        }

        /// <summary>Runs a T-SQL file, batch by batch (GO lines), into one database; errors are reported, not fatal.</summary>
        static int Load(string db, string file)
        {
            var s = new Session(db);
            int errors = 0;
            foreach (var batch in Regex.Split(File.ReadAllText(file), @"^\s*GO\s*;?\s*$", RegexOptions.Multiline | RegexOptions.IgnoreCase))
            {
                if (batch.Trim() == "") continue;
                var msgs = s.RunScript(batch);
                foreach (var m in msgs) { Console.Error.WriteLine($"{Path.GetFileName(file)}: {m}"); errors++; }
            }
            return errors == 0 ? 0 : 1;
        }
    }
}
