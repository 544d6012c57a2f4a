// Stand-in for Microsoft SQL Server (part of stubs/TdsServer): one client connection. It answers
// pre-login and login, and runs SQL batches, RPC calls (sp_executesql, stored procedures by name)
// and transaction-manager requests against PostgreSQL, statement by statement, keeping T-SQL's
// variables, IF/ELSE, BEGIN/END, TRY/CATCH and the stored procedures' bodies on this side.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Net.Sockets;
using System.Text;
using Npgsql;

namespace TdsServer
{
    /// <summary>A T-SQL error that goes to the client as an ERROR token.</summary>
    class TdsError : Exception
    {
        public int Number, Class;
        public TdsError(int number, string msg, int cls = 16) : base(msg) { Number = number; Class = cls; }
    }

    class ReturnSignal : Exception { public int? Value; }

    class Session
    {
        static int nextSpid = 51;
        readonly int spid = System.Threading.Interlocked.Increment(ref nextSpid);
        readonly TdsStream io;
        NpgsqlConnection pg;
        string loginDb = "master", db = "master";
        TokenWriter w;
        byte doneToken = 0xFD;
        bool nocount;
        long rowcount, tranId;
        int trancount;
        Dictionary<string, object> vars = new Dictionary<string, object>(StringComparer.OrdinalIgnoreCase);
        Dictionary<string, string> varTypes = new Dictionary<string, string>(StringComparer.OrdinalIgnoreCase);
        Dictionary<string, string> names = new Dictionary<string, string>();
        static readonly CultureInfo Inv = CultureInfo.InvariantCulture;

        public Session(Stream s) { io = new TdsStream(s); }

        /// <summary>A session that runs schema files directly (run.sh), with no client.</summary>
        public Session(string database) { io = null; OpenPg(); UseDb(database, true, false); }

        public void Run()
        {
            try
            {
                while (true)
                {
                    var (type, data) = io.ReadMessage();
                    if (io.ResetConnection && pg != null) ResetState();
                    w = new TokenWriter();
                    switch (type)
                    {
                        case 0x12: PreLogin(); continue;
                        case 0x10: if (!Login(data)) return; break;
                        case 0x01:
                            {
                                var r = new TdsReader(data); r.SkipAllHeaders();
                                string sql = Encoding.Unicode.GetString(data, r.Pos, data.Length - r.Pos);
                                Log("batch: " + sql);
                                doneToken = 0xFD;
                                ExecText(sql, topLevel: true);
                                break;
                            }
                        case 0x03: Rpc(data); break;
                        case 0x0E: TransactionManager(data); break;
                        case 0x06: w.Done(0xFD, TokenWriter.DONE_ATTN, 0, 0); break;
                        default: throw new IOException("unknown packet type " + type);
                    }
                    io.WriteMessage(0x04, w.Finish());
                }
            }
            catch (EndOfStreamException) { }
            catch (IOException) { }
            catch (Exception e) { Log("session ended: " + e); }
            finally { pg?.Dispose(); }
        }

        public static bool Verbose = Environment.GetEnvironmentVariable("TDS_LOG") == "1";
        static void Log(string s) { if (Verbose) Console.Error.WriteLine(DateTime.Now.ToString("HH:mm:ss.fff ") + s); }

        void ResetState()
        {
            try { if (trancount > 0) PgExec("ROLLBACK"); } catch { }
            trancount = 0; nocount = false; browse = fmtonly = false; vars.Clear();
            if (!string.Equals(db, loginDb, StringComparison.OrdinalIgnoreCase)) UseDb(loginDb, false, false);
        }

        // ---------------- pre-login and login ----------------

        void PreLogin()
        {
            var b = new MemoryStream();
            // option table: VERSION, ENCRYPTION (not supported), INSTOPT, THREADID, MARS, terminator
            byte[][] vals = { new byte[] { 10, 50, 0x06, 0x40, 0, 0 }, new byte[] { 2 }, new byte[] { 0 }, new byte[4], new byte[] { 0 } };
            byte[] ids = { 0, 1, 2, 3, 4 };
            int off = ids.Length * 5 + 1;
            foreach (var (id, v) in ids.Zip(vals))
            {
                b.WriteByte(id); b.WriteByte((byte)(off >> 8)); b.WriteByte((byte)off); b.WriteByte(0); b.WriteByte((byte)v.Length);
                off += v.Length;
            }
            b.WriteByte(0xFF);
            foreach (var v in vals) b.Write(v, 0, v.Length);
            io.WriteMessage(0x04, b.ToArray());
        }

        bool Login(byte[] d)
        {
            var r = new TdsReader(d);
            uint ver = BitConverter.ToUInt32(d, 4);
            int packetSize = BitConverter.ToInt32(d, 8);
            byte flags2 = d[25];
            string F(int at) { int o = BitConverter.ToUInt16(d, at), n = BitConverter.ToUInt16(d, at + 2); return Encoding.Unicode.GetString(d, o, n * 2); }
            string user = F(40), app = F(48), database = F(68);
            int po = BitConverter.ToUInt16(d, 44), pn = BitConverter.ToUInt16(d, 46);
            var pb = new byte[pn * 2];
            for (int i = 0; i < pb.Length; i++) { byte x = (byte)(d[po + i] ^ 0xA5); pb[i] = (byte)((x << 4) | (x >> 4)); }
            string password = Encoding.Unicode.GetString(pb);
            // A client asking for integrated security is let in with no check at all, whereas SQL
            // Server authenticates it through Windows.
            bool integrated = (flags2 & 0x80) != 0;
            Log($"login: tds={ver:X8} user={user} db={database} app={app} integrated={integrated} packet={packetSize}");
            if (!integrated && (user != Settings.User || password != Settings.Password))
            {
                w.Message(true, 18456, 1, 14, $"Login failed for user '{user}'.", Settings.ServerName, "", 1);
                w.Done(0xFD, TokenWriter.DONE_ERROR, 0, 0);
                io.WriteMessage(0x04, w.Finish());
                return false;
            }
            OpenPg();
            if (string.IsNullOrEmpty(database)) database = "master";
            if (!SchemaExists(database))
            {
                w.Message(true, 4060, 1, 11, $"Cannot open database \"{database}\" requested by the login. The login failed.", Settings.ServerName, "", 1);
                w.Message(true, 18456, 1, 14, $"Login failed for user '{user}'.", Settings.ServerName, "", 1);
                w.Done(0xFD, TokenWriter.DONE_ERROR, 0, 0);
                io.WriteMessage(0x04, w.Finish());
                return false;
            }
            UseDb(database, false, true);
            loginDb = db;
            Program.RefreshNames(pg);
            w.EnvBytes(7, TokenWriter.Collation, null);
            w.EnvString(2, "us_english", "");
            if (packetSize >= 512 && packetSize <= 32767) io.PacketSize = packetSize;
            w.LoginAck(ver >= 0x74000004 || ver < 0x70000000 ? 0x74000004 : ver);
            w.EnvString(4, io.PacketSize.ToString(Inv), "4096");
            w.Done(0xFD, 0, 0, 0);
            return true;
        }

        void OpenPg()
        {
            pg = new NpgsqlConnection(Settings.PgConnectionString);
            pg.Open();
        }

        bool SchemaExists(string name)
        {
            using var c = new NpgsqlCommand("SELECT 1 FROM pg_namespace WHERE nspname = lower(@n)", pg);
            c.Parameters.AddWithValue("n", name);
            return c.ExecuteScalar() != null;
        }

        void UseDb(string name, bool create, bool envchange)
        {
            if (create) PgExec("CREATE SCHEMA IF NOT EXISTS " + Rewriter.Ident(name));
            else if (!SchemaExists(name)) throw new TdsError(911, $"Database '{name}' does not exist. Make sure that the name is entered correctly.");
            PgExec("SET search_path TO " + Rewriter.Ident(name) + ", public");
            string old = db; db = name;
            if (envchange && w != null)
            {
                w.EnvString(1, name, old);
                w.Message(false, 5701, 2, 0, $"Changed database context to '{name}'.", Settings.ServerName, "", 1);
            }
        }

        int PgExec(string sql)
        {
            using var c = new NpgsqlCommand(sql, pg) { CommandTimeout = 0 };
            return c.ExecuteNonQuery();
        }

        // ---------------- transactions ----------------

        byte[] TranDescriptor => BitConverter.GetBytes(tranId);

        void BeginTran()
        {
            if (trancount++ == 0)
            {
                PgExec("BEGIN");
                tranId++;
                w.EnvBytes(8, TranDescriptor, null);
            }
        }

        void CommitTran()
        {
            if (trancount == 0) throw new TdsError(3902, "The COMMIT TRANSACTION request has no corresponding BEGIN TRANSACTION.");
            if (--trancount == 0) { PgExec("COMMIT"); w.EnvBytes(9, null, TranDescriptor); }
        }

        void RollbackTran(string savepoint = null)
        {
            if (trancount == 0) throw new TdsError(3903, "The ROLLBACK TRANSACTION request has no corresponding BEGIN TRANSACTION.");
            // A name that is not a known savepoint rolls back the whole transaction, whereas SQL
            // Server raises an error for an unknown name.
            if (!string.IsNullOrEmpty(savepoint) && savepoints.Contains(savepoint.ToLowerInvariant())) { PgExec("ROLLBACK TO SAVEPOINT " + Rewriter.Ident(savepoint)); return; }
            trancount = 0; PgExec("ROLLBACK"); savepoints.Clear();
            w.EnvBytes(10, null, TranDescriptor);
        }

        readonly HashSet<string> savepoints = new HashSet<string>();

        void TransactionManager(byte[] d)
        {
            var r = new TdsReader(d); r.SkipAllHeaders();
            int req = r.U16();
            Log("tm request " + req);
            try
            {
                switch (req)
                {
                    case 5: BeginTran(); break;
                    case 7: if (trancount > 0) { trancount = 1; CommitTran(); } break;
                    case 8:
                        {
                            string name = r.Eof ? "" : r.BVarChar();
                            if (trancount > 0) { if (name == "") trancount = 1; RollbackTran(name); }
                            break;
                        }
                    case 9:
                        {
                            string name = r.BVarChar();
                            PgExec("SAVEPOINT " + Rewriter.Ident(name)); savepoints.Add(name.ToLowerInvariant());
                            break;
                        }
                    default: throw new TdsError(50000, "Transaction manager request " + req + " is not supported");
                }
                w.Done(0xFD, 0, 0, 0);
            }
            catch (Exception e) { Error(e); w.Done(0xFD, TokenWriter.DONE_ERROR, 0, 0); }
        }

        // ---------------- RPC ----------------

        class Param { public string Name; public object Value; public string Type; public bool Output; }
        readonly Dictionary<int, (string decl, string sql)> prepared = new Dictionary<int, (string, string)>();
        int lastHandle;

        void Rpc(byte[] d)
        {
            var r = new TdsReader(d); r.SkipAllHeaders();
            int nl = r.U16();
            string proc;
            if (nl == 0xFFFF)
            {
                int id = r.U16();
                // Other system procedure ids, such as the sp_cursor calls, get a made-up name and
                // then fail as a stored procedure that cannot be found.
                proc = id switch { 10 => "sp_executesql", 11 => "sp_prepare", 12 => "sp_execute", 13 => "sp_prepexec", 15 => "sp_unprepare", _ => "proc#" + id };
            }
            else proc = r.Chars(nl);
            r.U16();
            var ps = new List<Param>();
            while (!r.Eof && r.B[r.Pos] != 0x80 && r.B[r.Pos] != 0xFF)
            {
                string name = r.BVarChar();
                int status = r.U8();
                object v = ParamDecoder.Read(r, out var type);
                ps.Add(new Param { Name = name, Value = v, Type = type, Output = (status & 1) != 0 });
            }
            Log("rpc " + proc + ": " + string.Join(", ", ps.Select(p => p.Name + "=" + (p.Value ?? "NULL") + (p.Output ? " OUT" : ""))));
            doneToken = 0xFF;
            int? ret = null;
            Param handleParam = null;
            var saved = vars; var savedTypes = varTypes;
            try
            {
                string pl = proc.ToLowerInvariant();
                if (pl == "sp_prepexec" || pl == "sp_prepare" || pl == "sp_execute" || pl == "sp_unprepare")
                {
                    // prepared statements (SqlCommand.Prepare): kept by handle, run as sp_executesql
                    if (pl == "sp_unprepare") { prepared.Remove(Convert.ToInt32(ps[0].Value)); ps.Clear(); }
                    else if (pl == "sp_execute")
                    {
                        var (pdecl, psql) = prepared[Convert.ToInt32(ps[0].Value)];
                        ps[0] = new Param { Name = "", Value = psql, Type = "nvarchar" };
                        ps.Insert(1, new Param { Name = "", Value = pdecl, Type = "nvarchar" });
                        proc = "sp_executesql";
                    }
                    else
                    {
                        int handle = ++lastHandle;
                        prepared[handle] = ((string)ps[1].Value, (string)ps[2].Value);
                        handleParam = ps[0]; handleParam.Value = handle; handleParam.Type = "int";
                        ps.RemoveAt(0);
                        (ps[0], ps[1]) = (ps[1], ps[0]);
                        proc = pl == "sp_prepexec" ? "sp_executesql" : "sp_prepare";
                    }
                }
                if (proc == "sp_prepare" || pl == "sp_unprepare") { }
                else if (proc.Equals("sp_executesql", StringComparison.OrdinalIgnoreCase))
                {
                    string sql = (string)ps[0].Value;
                    vars = new Dictionary<string, object>(StringComparer.OrdinalIgnoreCase);
                    varTypes = new Dictionary<string, string>(StringComparer.OrdinalIgnoreCase);
                    var decl = ps.Count > 1 && ps[1].Value is string ds ? ParseParamDecl(ds) : new List<(string, string, bool, List<Tok>)>();
                    for (int i = 2; i < ps.Count; i++)
                    {
                        string n = string.IsNullOrEmpty(ps[i].Name) && i - 2 < decl.Count ? decl[i - 2].Item1 : ps[i].Name;
                        vars[n] = ps[i].Value;
                        var dt = decl.FirstOrDefault(x => x.Item1.Equals(n, StringComparison.OrdinalIgnoreCase));
                        varTypes[n] = dt.Item2 ?? ps[i].Type;
                    }
                    ExecText(sql, topLevel: false);
                }
                else
                {
                    ret = CallProc(proc, ps.Select(p => (p.Name, (object)p.Value, p.Output)).ToList(), out var outs);
                    vars = saved;
                    foreach (var p in ps)
                    {
                        if (p.Output && outs.TryGetValue(p.Name, out var ov)) p.Value = ov;
                    }
                }
                w.ReturnStatus(ret ?? 0);
                if (handleParam != null) w.ReturnValue(0, handleParam.Name, TypedColumn("int", handleParam.Value), handleParam.Value);
                for (int i = 0; i < ps.Count; i++)
                    if (ps[i].Output)
                    {
                        object v = vars.TryGetValue(ps[i].Name, out var vv) && proc.Equals("sp_executesql", StringComparison.OrdinalIgnoreCase) ? vv : ps[i].Value;
                        w.ReturnValue(i, ps[i].Name, TypedColumn(ps[i].Type, v), Coerce(ps[i].Type, v));
                    }
                w.Done(0xFE, 0, 0, 0);
            }
            catch (Exception e)
            {
                Error(e);
                w.Done(0xFE, TokenWriter.DONE_ERROR, 0, 0);
            }
            finally { vars = saved; varTypes = savedTypes; doneToken = 0xFD; }
        }

        static Column TypedColumn(string type, object v)
        {
            switch (type)
            {
                case "int": return new Column { Kind = ColKind.Int, Size = 4 };
                case "smallint": return new Column { Kind = ColKind.Int, Size = 2 };
                case "tinyint": return new Column { Kind = ColKind.Int, Size = 1 };
                case "bigint": return new Column { Kind = ColKind.Int, Size = 8 };
                case "bit": return new Column { Kind = ColKind.Bit };
                case "float": return new Column { Kind = ColKind.Float, Size = 8 };
                case "decimal": case "money": return new Column { Kind = ColKind.Decimal, Scale = (byte)(v is decimal d ? Scale(d) : 4) };
                case "datetime": case "datetime2": case "date": return new Column { Kind = ColKind.DateTime };
                case "uniqueidentifier": return new Column { Kind = ColKind.Guid };
                case "varbinary": return new Column { Kind = ColKind.Binary };
                default: return new Column { Kind = ColKind.String };
            }
        }

        static object Coerce(string type, object v)
        {
            if (v == null || v is DBNull) return null;
            try
            {
                switch (type)
                {
                    case "int": case "smallint": case "tinyint": case "bigint": return Convert.ToInt64(v, Inv);
                    case "bit": return v is bool b ? b : Convert.ToInt64(v, Inv) != 0;
                    case "float": return Convert.ToDouble(v, Inv);
                    case "decimal": case "money": return Convert.ToDecimal(v, Inv);
                    case "datetime": case "datetime2": case "date": return Convert.ToDateTime(v, Inv);
                    case "uniqueidentifier": return v is Guid ? v : Guid.Parse(v.ToString());
                    case "varbinary": return v as byte[];
                }
            }
            catch { }
            return v;
        }

        static byte Scale(decimal d) => (byte)((decimal.GetBits(d)[3] >> 16) & 0xFF);

        /// <summary>Parses "@a int, @b nvarchar(10) = 'x' OUTPUT" into name, type, output flag and default.</summary>
        static List<(string, string, bool, List<Tok>)> ParseParamDecl(string s) => ParseParamDecl(Lexer.Tokenize(s));

        static List<(string, string, bool, List<Tok>)> ParseParamDecl(List<Tok> toks)
        {
            var r = new List<(string, string, bool, List<Tok>)>();
            int d = 0; var cur = new List<Tok>();
            void Flush()
            {
                if (cur.Count == 0 || cur[0].K != TK.Var) { cur = new List<Tok>(); return; }
                string name = cur[0].T;
                int i = 1;
                if (i < cur.Count && cur[i].Is("as")) i++;
                string type = i < cur.Count ? cur[i].L : "sql_variant";
                bool output = cur.Any(x => x.Is("output") || x.Is("out"));
                int eq = cur.FindIndex(x => x.IsSym("="));
                List<Tok> def = null;
                if (eq > 0) def = cur.Skip(eq + 1).TakeWhile(x => !x.Is("output") && !x.Is("out") && !x.Is("readonly")).ToList();
                r.Add((name, NormType(type), output, def));
                cur = new List<Tok>();
            }
            foreach (var t in toks)
            {
                if (t.IsSym("(")) d++; else if (t.IsSym(")")) d--;
                if (t.IsSym(",") && d == 0) { Flush(); continue; }
                cur.Add(t);
            }
            Flush();
            return r;
        }

        static string NormType(string t)
        {
            switch (t)
            {
                case "integer": return "int";
                case "numeric": case "smallmoney": return "decimal";
                case "real": return "float";
                case "smalldatetime": case "datetime2": case "date": return "datetime";
                case "nchar": case "char": case "varchar": case "text": case "ntext": case "sysname": case "xml": return "nvarchar";
                case "binary": case "image": return "varbinary";
                default: return t;
            }
        }

        // ---------------- stored procedures ----------------

        /// <summary>Calls a stored procedure: a T-SQL body kept by CREATE PROCEDURE, else a PostgreSQL function of that name.</summary>
        int? CallProc(string name, List<(string name, object value, bool output)> args, out Dictionary<string, object> outs)
        {
            outs = new Dictionary<string, object>(StringComparer.OrdinalIgnoreCase);
            var parts = name.Replace("[", "").Replace("]", "").Split('.');
            string pname = parts[^1].ToLowerInvariant();
            string pdb = parts.Length >= 3 && parts[^3] != "" ? parts[^3] : db;
            string body = null, pdecl = null;
            using (var c = new NpgsqlCommand("SELECT params, body FROM public.tds_procs WHERE db = lower(@d) AND name = @n", pg))
            {
                c.Parameters.AddWithValue("d", pdb); c.Parameters.AddWithValue("n", pname);
                using var rd = c.ExecuteReader();
                if (rd.Read()) { pdecl = rd.GetString(0); body = rd.GetString(1); }
            }
            if (body == null) return CallPgFunction(pdb, pname, args);
            var decl = ParseParamDecl(pdecl);
            var saved = vars; var savedTypes = varTypes; string savedDb = db;
            var nv = new Dictionary<string, object>(StringComparer.OrdinalIgnoreCase);
            var nt = new Dictionary<string, string>(StringComparer.OrdinalIgnoreCase);
            for (int i = 0; i < decl.Count; i++)
            {
                var (pn, pt, _, def) = decl[i];
                nt[pn] = pt;
                int ai = args.FindIndex(a => string.Equals(a.name, pn, StringComparison.OrdinalIgnoreCase));
                if (ai < 0 && i < args.Count && string.IsNullOrEmpty(args[i].name)) ai = i;
                if (ai >= 0) nv[pn] = args[ai].value;
                else if (def != null) nv[pn] = Eval(def);
                else throw new TdsError(201, $"Procedure or function '{parts[^1]}' expects parameter '{pn}', which was not supplied.");
            }
            vars = nv; varTypes = nt;
            byte savedDone = doneToken; doneToken = 0xFF;
            bool savedNocount = nocount;
            int? ret = 0;
            try
            {
                if (!string.Equals(pdb, db, StringComparison.OrdinalIgnoreCase)) UseDb(pdb, false, false);
                try { ExecText(body, topLevel: false, rethrow: true); }
                catch (ReturnSignal rs) { ret = rs.Value ?? 0; }
                foreach (var (pn, _, o, _) in decl) if (o) outs[pn] = vars.TryGetValue(pn, out var x) ? x : null;
                for (int ai = 0; ai < args.Count && ai < decl.Count; ai++)
                    if (args[ai].output && string.IsNullOrEmpty(args[ai].name)) outs["#" + ai] = vars.TryGetValue(decl[ai].Item1, out var x) ? x : null; // positional OUTPUT
            }
            finally
            {
                vars = saved; varTypes = savedTypes; doneToken = savedDone; nocount = savedNocount;
                if (!string.Equals(savedDb, db, StringComparison.OrdinalIgnoreCase)) UseDb(savedDb, false, false);
            }
            return ret;
        }

        int? CallPgFunction(string pdb, string pname, List<(string name, object value, bool output)> args)
        {
            string kind = null;
            using (var c = new NpgsqlCommand("SELECT p.prokind::text FROM pg_proc p JOIN pg_namespace n ON n.oid = p.pronamespace WHERE p.proname = @n AND n.nspname IN (lower(@d), 'public') LIMIT 1", pg))
            {
                c.Parameters.AddWithValue("n", pname); c.Parameters.AddWithValue("d", pdb);
                kind = c.ExecuteScalar() as string;
            }
            if (kind == null) throw new TdsError(2812, $"Could not find stored procedure '{pname}'.");
            string argText = string.Join(", ", args.Select(a => (string.IsNullOrEmpty(a.name) ? "" : Rewriter.Ident(a.name.TrimStart('@')) + " => ") + Literal(a.value)));
            string fn = Rewriter.Ident(pdb) + "." + Rewriter.Ident(pname);
            RunPg(kind == "p" ? $"CALL {fn}({argText})" : $"SELECT * FROM {fn}({argText})", "select", pname);
            return 0;
        }

        // ---------------- batches ----------------

        void ExecText(string sql, bool topLevel, bool rethrow = false)
        {
            List<Stmt> stmts;
            var toks = Lexer.Tokenize(sql);
            var seen = new HashSet<string>();   // a name is spelled as this batch first writes it (result columns too)
            for (int i = 0; i < toks.Count; i++)
            {
                var t = toks[i];
                if (t.IsName && !t.T.StartsWith("#") || t.K == TK.Str && i > 0 && toks[i - 1].Is("as")) { var l = t.L; if (seen.Add(l) || t.K != TK.Word) names[l] = t.T; }
            }
            stmts = new Parser(toks).ParseAll();
            try
            {
                foreach (var s in stmts) Exec(s);
            }
            catch (ReturnSignal) when (topLevel) { }
            catch (ReturnSignal) { throw; }
            catch (Exception e) when (!rethrow)
            {
                Error(e);
                w.Done(doneToken, TokenWriter.DONE_ERROR, 0, 0);
            }
            finally
            {
                if (topLevel)
                {
                    foreach (var tv in tableVars) try { PgExec("DROP TABLE IF EXISTS pg_temp." + Rewriter.Ident(tv)); } catch { }
                    tableVars.Clear(); cursors.Clear();
                }
            }
        }

        public List<string> Errors = new List<string>();

        /// <summary>Runs one batch of a schema file; returns the error messages.</summary>
        public List<string> RunScript(string batch)
        {
            Errors.Clear(); w = new TokenWriter();
            ExecText(batch, topLevel: true);
            return new List<string>(Errors);
        }

        void Error(Exception e)
        {
            int num = 50000, cls = 16; string msg = e.Message;
            if (e is TdsError te) { num = te.Number; cls = te.Class; }
            else if (e is PostgresException pe)
            {
                msg = pe.MessageText;
                num = pe.SqlState switch
                {
                    "23505" => 2627, "42P01" => 208, "42703" => 207, "23503" => 547, "23502" => 515, "22P02" => 245, "40P01" => 1205,
                    "42P07" => 2714, "22012" => 8134, "42883" => 195, "42601" => 102, "3F000" => 911, "22001" => 8152, _ => 50000
                };
                if (num == 2627) msg = "Violation of UNIQUE KEY constraint '" + pe.ConstraintName + "'. Cannot insert duplicate key. " + pe.Detail;
                var q = System.Text.RegularExpressions.Regex.Match(pe.MessageText, "\"([^\"]+)\"");
                if (num == 208 && q.Success) msg = $"Invalid object name '{q.Groups[1].Value}'.";
                if (num == 207 && q.Success) msg = $"Invalid column name '{q.Groups[1].Value}'.";
            }
            else if (e is NpgsqlException ne) msg = ne.Message;
            else if (!(e is NotSupportedException)) Log("internal error: " + e);
            Log("error " + num + ": " + msg);
            Errors.Add(num + ": " + msg);
            w.Message(true, num, 1, cls, msg, Settings.ServerName, "", 1);
        }

        void Exec(Stmt s)
        {
            switch (s)
            {
                case BlockStmt b: foreach (var x in b.Body) Exec(x); break;
                case IfStmt i:
                    if (Truth(i.Cond)) { if (i.Then != null) Exec(i.Then); }
                    else if (i.Else != null) Exec(i.Else);
                    break;
                case WhileStmt wh:
                    // The loop stops silently after 100000 rounds with no error, whereas SQL
                    // Server runs a WHILE until its condition is false.
                    for (int n = 0; Truth(wh.Cond) && n < 100000; n++)
                    {
                        try { Exec(wh.Body); }
                        catch (BreakSignal) { break; }
                        catch (ContinueSignal) { }
                    }
                    break;
                case TryStmt ts:
                    try { Exec(ts.Try); }
                    catch (Exception e) when (!(e is ReturnSignal) && !(e is BreakSignal) && !(e is ContinueSignal))
                    {
                        // lastError is never cleared, so the ERROR_ functions keep giving this
                        // error after the CATCH block ends. SQL Server gives NULL outside a CATCH.
                        lastError = e;
                        if (ts.Catch != null) Exec(ts.Catch);
                    }
                    break;
                case SimpleStmt ss: ExecSimple(ss.T); break;
            }
        }

        class BreakSignal : Exception { }
        class ContinueSignal : Exception { }
        Exception lastError;

        bool Truth(List<Tok> cond)
        {
            var q = new List<Tok> { new Tok(TK.Word, "SELECT"), new Tok(TK.Word, "CASE"), new Tok(TK.Word, "WHEN") };
            q.AddRange(cond);
            q.AddRange(Lexer.Tokenize("THEN 1 ELSE 0 END"));
            return Convert.ToInt32(Scalar(q)) == 1;
        }

        object Eval(List<Tok> expr)
        {
            if (expr.Count == 1 && expr[0].K == TK.Var && !expr[0].T.StartsWith("@@")) return GetVar(expr[0].T);
            if (expr.Count == 1 && expr[0].K == TK.Str) return expr[0].T;
            if (expr.Count == 1 && expr[0].Is("null")) return null;
            var q = new List<Tok> { new Tok(TK.Word, "SELECT") };
            q.AddRange(expr);
            return Scalar(q);
        }

        object Scalar(List<Tok> q)
        {
            string sql = Rewriter.Rewrite(q, VarText, db);
            Log("  pg: " + sql);
            using var c = new NpgsqlCommand(sql, pg) { CommandTimeout = 0 };
            var v = c.ExecuteScalar();
            return v is DBNull ? null : v;
        }

        object GetVar(string name)
        {
            if (!vars.TryGetValue(name, out var v)) throw new TdsError(137, $"Must declare the scalar variable \"{name}\".", 15);
            return v;
        }

        string VarText(Tok t)
        {
            string n = t.L;
            switch (n)
            {
                case "@@identity": return "scope_identity()";
                case "@@rowcount": return rowcount.ToString(Inv);
                case "@@trancount": return trancount.ToString(Inv);
                // @@ERROR is always 0 here, even right after a failed statement, unlike SQL
                // Server.
                case "@@error": return "0";
                case "@@error_message": return Literal(lastError == null ? null : lastError is PostgresException pe ? pe.MessageText : lastError.Message);
                case "@@error_number": return Literal(lastError == null ? (object)null : lastError is TdsError te ? te.Number : 50000);
                // Severity, state and line are fixed values here, not those of the error that was
                // raised.
                case "@@error_severity": return lastError == null ? "NULL" : "16";
                case "@@error_state": return lastError == null ? "NULL" : "1";
                case "@@error_line": return lastError == null ? "NULL" : "1";
                case "@@error_procedure": return "NULL";
                case "@@version": return "'Microsoft SQL Server 2008 R2 (stand-in on ' || version() || ')'";
                case "@@spid": return spid.ToString(Inv);
                case "@@servername": return "'" + Settings.ServerName + "'";
                case "@@fetch_status": return fetchStatus.ToString(Inv);
                case "@@language": return "'us_english'";
            }
            if (tableVars.Contains(t.T)) return Rewriter.Ident(t.T);
            var v = GetVar(t.T);
            string lit = Literal(v);
            if (v == null && varTypes.TryGetValue(t.T, out var ty)) lit = "CAST(NULL AS " + PgType(ty) + ")";
            return lit;
        }

        static string PgType(string sqlType)
        {
            string s = Rewriter.Rewrite(Lexer.Tokenize("CAST(NULL AS " + sqlType + ")"), x => "NULL", "");
            s = s.StartsWith("CAST(NULL AS ") ? s.Substring(13, s.Length - 14).Trim() : "";
            return s.Length > 0 ? s : "text";
        }

        public static string Literal(object v)
        {
            switch (v)
            {
                case null: return "NULL";
                case DBNull _: return "NULL";
                case bool b: return b ? "true" : "false";
                case string s: return "'" + s.Replace("'", "''") + "'";
                case DateTime dt: return "'" + dt.ToString("yyyy-MM-dd HH:mm:ss.FFFFFFF", Inv) + "'::timestamp";
                case DateTimeOffset dto: return "'" + dto.LocalDateTime.ToString("yyyy-MM-dd HH:mm:ss.FFFFFFF", Inv) + "'::timestamp";
                case TimeSpan ts: return "'" + ts.ToString("c", Inv) + "'::time";
                case Guid g: return "'" + g + "'::uuid";
                case byte[] bytes: return "'\\x" + Convert.ToHexString(bytes) + "'::bytea";
                case double d: return d.ToString("R", Inv) is var ds && (ds.Contains("E") || ds.Contains("N") || ds.Contains("I")) ? "'" + ds + "'::float8" : ds;
                case float f: return ((double)f).ToString("R", Inv);
                case decimal m: return m.ToString(Inv);
                case IFormattable fm: return fm.ToString(null, Inv);
                default: return "'" + v.ToString().Replace("'", "''") + "'";
            }
        }

        // ---------------- one statement ----------------

        /// <summary>In a transaction each statement runs under a savepoint, so that a failed statement
        /// leaves the transaction usable, as in SQL Server.</summary>
        void ExecSimple(List<Tok> t)
        {
            if (t.Count == 0) return;
            string h = t[0].L, h2 = t.Count > 1 ? t[1].L : "";
            if (trancount == 0 || h == "commit" || h == "rollback" || h == "save" || h == "begin" && (h2 == "tran" || h2 == "transaction" || h2 == "distributed"))
            { ExecStatement(t); return; }
            PgExec("SAVEPOINT tds_stmt");
            try { ExecStatement(t); }
            catch (Exception e) when (!(e is ReturnSignal) && !(e is BreakSignal) && !(e is ContinueSignal))
            {
                if (trancount > 0) try { PgExec("ROLLBACK TO SAVEPOINT tds_stmt"); PgExec("RELEASE SAVEPOINT tds_stmt"); } catch { }
                throw;
            }
            if (trancount > 0) try { PgExec("RELEASE SAVEPOINT tds_stmt"); } catch (PostgresException) { }
        }

        void ExecStatement(List<Tok> t)
        {
            string h = t[0].L;
            string h2 = t.Count > 1 ? t[1].L : "";
            switch (h)
            {
                case "use":
                    UseDb(t[1].T, false, true);
                    return;
                case "declare":
                    if (t.Count > 2 && t[1].K == TK.Word && (t[2].Is("cursor") || t[2].Is("insensitive") || t[2].Is("scroll")))
                    {
                        int f = t.FindIndex(x => x.Is("for"));
                        cursors[t[1].L] = (t.Skip(f + 1).ToList(), null, 0);
                        return;
                    }
                    Declare(t);
                    return;
                case "open":
                    {
                        var c = Cursor(t[1]);
                        var rows = new List<object[]>();
                        string sql = Rewriter.Rewrite(c.query, VarText, db);
                        Log("  pg: " + sql);
                        using (var cmd = new NpgsqlCommand(sql, pg) { CommandTimeout = 0 })
                        using (var r = cmd.ExecuteReader())
                            while (r.Read()) { var v = new object[r.FieldCount]; r.GetValues(v); rows.Add(v); }
                        cursors[t[1].L] = (c.query, rows, 0);
                        return;
                    }
                case "fetch":
                    {
                        // Only the cursor name after FROM is read, so every FETCH takes the next
                        // row whatever direction it names (PRIOR, ABSOLUTE and so on).
                        int f = t.FindIndex(x => x.Is("from"));
                        var name = t[f + 1];
                        var c = Cursor(name);
                        if (c.rows == null) throw new TdsError(16917, $"Cursor is not open.");
                        if (c.pos >= c.rows.Count) { fetchStatus = -1; return; }
                        var row = c.rows[c.pos];
                        cursors[name.L] = (c.query, c.rows, c.pos + 1);
                        fetchStatus = 0;
                        var targets = t.Skip(t.FindIndex(x => x.Is("into")) + 1).Where(x => x.K == TK.Var).ToList();
                        for (int k = 0; k < targets.Count && k < row.Length; k++)
                            vars[targets[k].T] = Typed(row[k] is DBNull ? null : row[k], varTypes.TryGetValue(targets[k].T, out var ty) ? ty : null);
                        return;
                    }
                case "close":
                    { var c = Cursor(t[1]); cursors[t[1].L] = (c.query, null, 0); return; }
                case "deallocate":
                    Cursor(t[1]); cursors.Remove(t[1].L); return;
                case "set":
                    if (t.Count > 1 && t[1].K == TK.Var) { SetVar(t); return; }
                    if (h2 == "nocount") { nocount = t.Count > 2 && t[2].Is("on"); return; }
                    if (h2 == "identity_insert")
                    {
                        var tn = t.Skip(2).Take(t.Count - 3).ToList();
                        Scalar(new List<Tok> { new Tok(TK.Word, "SELECT"), new Tok(TK.Word, "tds_sync_identity"), new Tok(TK.Sym, "("),
                            new Tok(TK.Str, Rewriter.Rewrite(tn, VarText, db)), new Tok(TK.Sym, ")") });
                        return;
                    }
                    if (h2 == "no_browsetable") { browse = t.Count > 2 && t[2].Is("on"); return; }
                    if (h2 == "fmtonly") { fmtonly = t.Count > 2 && t[2].Is("on"); return; }
                    if (t.Count == 3 && (t[2].Is("on") || t[2].Is("off"))) return; // SET <option> ON|OFF
                    // These options are accepted and ignored: XACT_ABORT ON never dooms a
                    // transaction, and ROWCOUNT, DATEFORMAT and LANGUAGE leave results unchanged,
                    // unlike SQL Server.
                    if (h2 == "transaction" || h2 == "ansi_nulls" || h2 == "quoted_identifier" || h2 == "xact_abort" || h2 == "dateformat" || h2 == "language"
                        || h2 == "arithabort" || h2 == "concat_null_yields_null" || h2 == "textsize" || h2 == "lock_timeout" || h2 == "deadlock_priority"
                        || h2 == "ansi_warnings" || h2 == "ansi_padding" || h2 == "numeric_roundabort" || h2 == "implicit_transactions" || h2 == "datefirst"
                        || h2 == "ansi_null_dflt_on" || h2 == "cursor_close_on_commit" || h2 == "identity_insert" || h2 == "rowcount" || h2 == "statistics" || h2 == "fmtonly" || h2 == "showplan_xml")
                        return;
                    break;
                case "begin":
                    if (h2 == "tran" || h2 == "transaction" || h2 == "distributed") { BeginTran(); Done(0, 0, false); return; }
                    break;
                case "commit":
                    CommitTran(); Done(0, 0, false); return;
                case "rollback":
                    RollbackTran(t.Count > 2 && t[2].IsName ? t[2].T : t.Count > 2 && t[2].K == TK.Var ? Convert.ToString(GetVar(t[2].T)) : null); Done(0, 0, false); return;
                case "save":
                    { string sp = t[^1].T; PgExec("SAVEPOINT " + Rewriter.Ident(sp)); savepoints.Add(sp.ToLowerInvariant()); return; }
                case "print":
                    w.Message(false, 0, 1, 0, Convert.ToString(Eval(t.Skip(1).ToList()), Inv), Settings.ServerName, "", 1);
                    return;
                case "raiserror":
                    Raiserror(t); return;
                case "throw":
                    {
                        if (t.Count == 1) throw lastError ?? new TdsError(50000, "THROW");
                        var a = SplitArgs(t, 1, t.Count);
                        throw new TdsError(Convert.ToInt32(Eval(a[0])), Convert.ToString(Eval(a[1]), Inv));
                    }
                case "return":
                    throw new ReturnSignal { Value = t.Count > 1 ? Convert.ToInt32(Eval(t.Skip(1).ToList())) : (int?)null };
                case "break": throw new BreakSignal();
                case "continue": throw new ContinueSignal();
                case "exec":
                case "execute":
                    ExecStmt(t); return;
                case "go": return;
                case "create":
                case "alter":
                    if (DefineProc(t) || DefineFunction(t)) return;
                    if (h2 == "type" && t.Count > 4 && t[3].Is("as") && t[4].Is("table")) { DefineTableType(t); return; }
                    // A database that already exists gives no error here, whereas SQL Server
                    // refuses a CREATE DATABASE whose name is taken.
                    if (h2 == "database") { PgExec("CREATE SCHEMA IF NOT EXISTS " + Rewriter.Ident(t[2].T)); Done(0, 0, false); return; }
                    if (h2 == "trigger" || (h2 == "or" && t.Count > 3 && t[3].Is("trigger"))) { w.Message(false, 0, 1, 0, "Triggers are not run by this stand-in.", Settings.ServerName, "", 1); return; }
                    break;
                case "drop":
                    // A procedure that does not exist gives no error, unlike SQL Server. Only the
                    // current database is searched, whatever database the name gives.
                    if (h2 == "procedure" || h2 == "proc")
                    {
                        int i = 2; if (t[i].Is("if")) i += 2;
                        string pn = t.Skip(i).Where(x => x.IsName).Last().L;
                        using var c = new NpgsqlCommand("DELETE FROM public.tds_procs WHERE db = lower(@d) AND name = @n", pg);
                        c.Parameters.AddWithValue("d", db); c.Parameters.AddWithValue("n", pn); c.ExecuteNonQuery();
                        return;
                    }
                    // A database that does not exist gives no error here, whereas SQL Server
                    // raises one.
                    if (h2 == "database") { PgExec("DROP SCHEMA IF EXISTS " + Rewriter.Ident(t[^1].T) + " CASCADE"); return; }
                    if (h2 == "trigger") return; // triggers are not run (see CREATE TRIGGER)
                    break;
                case "select":
                    if (IsAssignSelect(t)) { AssignSelect(t); return; }
                    break;
                default:
                    // a batch may call a procedure by its bare name
                    if (t[0].IsName && !Rewriter.IsKeyword(h) && (t.Count == 1 || t[1].IsSym(".") || t[1].K == TK.Var || t[1].K == TK.Num || t[1].K == TK.Str))
                    { ExecStmt(new List<Tok> { new Tok(TK.Word, "EXEC") }.Concat(t).ToList()); return; }
                    break;
            }
            RunStatement(t);
        }

        static List<List<Tok>> SplitArgs(List<Tok> t, int a, int b)
        {
            var r = new List<List<Tok>>(); var cur = new List<Tok>(); int d = 0;
            for (int i = a; i < b; i++)
            {
                if (t[i].IsSym("(")) d++; else if (t[i].IsSym(")")) d--;
                if (t[i].IsSym(",") && d == 0) { r.Add(cur); cur = new List<Tok>(); continue; }
                cur.Add(t[i]);
            }
            if (cur.Count > 0) r.Add(cur);
            return r;
        }

        void Raiserror(List<Tok> t)
        {
            int a = 1, b = t.Count;
            if (t[1].IsSym("(")) { a = 2; int d = 0; for (int i = 1; i < t.Count; i++) { if (t[i].IsSym("(")) d++; else if (t[i].IsSym(")") && --d == 0) { b = i; break; } } }
            var args = SplitArgs(t, a, b);
            string msg = Convert.ToString(Eval(args[0]), Inv);
            int sev = args.Count > 1 ? Convert.ToInt32(Eval(args[1])) : 16;
            var rest = args.Skip(3).Select(x => Eval(x)).ToList();
            int k = 0;
            // Only the conversion letter is used, so width, precision and flags (as in %5d) are
            // dropped, whereas SQL Server applies them.
            msg = System.Text.RegularExpressions.Regex.Replace(msg, "%[-+ 0#]*[0-9]*[dsiuxXo]", m => k < rest.Count ? Convert.ToString(rest[k++], Inv) : m.Value);
            if (sev > 10) throw new TdsError(50000, msg, sev);
            w.Message(false, 50000, 1, sev, msg, Settings.ServerName, "", 1);
        }

        readonly Dictionary<string, (List<Tok> query, List<object[]> rows, int pos)> cursors = new Dictionary<string, (List<Tok>, List<object[]>, int)>();
        int fetchStatus = -1;
        readonly HashSet<string> tableVars = new HashSet<string>(StringComparer.OrdinalIgnoreCase);

        (List<Tok> query, List<object[]> rows, int pos) Cursor(Tok name)
        {
            if (!cursors.TryGetValue(name.L, out var c)) throw new TdsError(16916, $"A cursor with the name '{name.T}' does not exist.");
            return c;
        }

        /// <summary>DECLARE @t TABLE (...): a temporary table named "@t".</summary>
        void DeclareTable(List<Tok> part)
        {
            string name = part[0].T;
            tableVars.Add(name);
            PgExec("DROP TABLE IF EXISTS pg_temp." + Rewriter.Ident(name));
            var ct = new List<Tok> { new Tok(TK.Word, "CREATE"), new Tok(TK.Word, "TABLE"), part[0] };
            ct.AddRange(part.Skip(part.FindIndex(x => x.Is("table")) + 1));
            string sql = Rewriter.Rewrite(ct, VarText, db);
            PgExec("CREATE TEMP TABLE" + sql.Substring("CREATE TABLE".Length));
        }

        /// <summary>CREATE TYPE name AS TABLE (...): the columns, kept for DECLARE @v name.</summary>
        void DefineTableType(List<Tok> t)
        {
            // An existing type of that name is replaced, whereas SQL Server refuses a CREATE TYPE
            // whose name is taken.
            using var c = new NpgsqlCommand("INSERT INTO public.tds_types(db, name, body) VALUES (lower(@d), lower(@n), @b) ON CONFLICT (db, name) DO UPDATE SET body = excluded.body", pg);
            c.Parameters.AddWithValue("d", db); c.Parameters.AddWithValue("n", t[2].T); c.Parameters.AddWithValue("b", string.Join(" ", t.Skip(5)));
            c.ExecuteNonQuery();
            tableTypes.Clear();
        }

        readonly Dictionary<string, string> tableTypes = new Dictionary<string, string>(StringComparer.OrdinalIgnoreCase);
        string TableType(string name)
        {
            if (tableTypes.TryGetValue(db + "." + name, out var body)) return body;
            using var c = new NpgsqlCommand("SELECT body FROM public.tds_types WHERE db = lower(@d) AND name = lower(@n)", pg);
            c.Parameters.AddWithValue("d", db); c.Parameters.AddWithValue("n", name);
            return tableTypes[db + "." + name] = c.ExecuteScalar() as string;
        }

        void Declare(List<Tok> t)
        {
            foreach (var part in SplitArgs(t, 1, t.Count))
            {
                if (part.Count == 0 || part[0].K != TK.Var) continue;
                string name = part[0].T;
                int i = 1; if (i < part.Count && part[i].Is("as")) i++;
                if (i < part.Count && part[i].Is("table")) { DeclareTable(part); continue; }
                if (i == part.Count - 1 && part[i].IsName && TableType(part[i].T) is string cols)
                { DeclareTable(part.Take(i).Append(new Tok(TK.Word, "TABLE")).Concat(Lexer.Tokenize(cols)).ToList()); continue; }
                int eq = part.FindIndex(x => x.IsSym("="));
                var typeToks = part.Skip(i).Take((eq < 0 ? part.Count : eq) - i).ToList();
                string type = string.Join("", typeToks.Select(x => x.T));
                varTypes[name] = type;
                vars[name] = eq < 0 ? null : Typed(Eval(part.Skip(eq + 1).ToList()), type);
            }
        }

        object Typed(object v, string type)
        {
            if (v == null || !varTypes.Values.Any() || string.IsNullOrEmpty(type)) return v;
            string l = type.ToLowerInvariant();
            try
            {
                // No range is checked for int, smallint or tinyint, so a value SQL Server would
                // refuse with an arithmetic overflow is kept as a 64-bit number.
                if (l.StartsWith("int") || l == "bigint" || l == "smallint" || l == "tinyint") return v is bool bb ? (bb ? 1L : 0L) : Convert.ToInt64(v, Inv);
                if (l == "bit") return v is bool ? v : Convert.ToInt64(v, Inv) != 0;
                // The precision and scale of the type are not applied, so a decimal(5,2) variable
                // keeps 1.005 as it is, whereas SQL Server rounds it to 1.01.
                if (l.StartsWith("decimal") || l.StartsWith("numeric") || l.StartsWith("money")) return Convert.ToDecimal(v, Inv);
                if (l.StartsWith("float") || l == "real") return Convert.ToDouble(v, Inv);
                // A length in the type is not applied, so varchar(3) keeps 'abcd' whole where SQL
                // Server truncates it to 'abc'. A datetime is written as yyyy-MM-dd HH:mm:ss, not
                // in SQL Server's default style.
                if (l.Contains("char") || l.Contains("text") || l == "sysname") return v is DateTime dt ? dt.ToString("yyyy-MM-dd HH:mm:ss", Inv) : Convert.ToString(v, Inv);
                if (l.StartsWith("datetime") || l == "date" || l == "smalldatetime") return Convert.ToDateTime(v, Inv);
                if (l == "uniqueidentifier") return v is Guid ? v : Guid.Parse(v.ToString());
            }
            catch (FormatException) { throw new TdsError(245, $"Conversion failed when converting the value '{v}' to data type {type}."); }
            return v;
        }

        void SetVar(List<Tok> t)
        {
            string name = t[1].T;
            var op = t[2].T;
            var expr = t.Skip(3).ToList();
            GetVar(name);
            if (op.Length == 2)
            {
                var e2 = new List<Tok> { t[1], new Tok(TK.Sym, op.Substring(0, 1)), new Tok(TK.Sym, "(") };
                e2.AddRange(expr); e2.Add(new Tok(TK.Sym, ")"));
                expr = e2;
            }
            vars[name] = Typed(Eval(expr), varTypes.TryGetValue(name, out var ty) ? ty : null);
        }

        static bool IsAssignSelect(List<Tok> t)
        {
            int i = 1;
            if (i < t.Count && t[i].Is("top")) i += t[i + 1].IsSym("(") ? 4 : 2;
            return i + 1 < t.Count && t[i].K == TK.Var && !t[i].T.StartsWith("@@") && (t[i + 1].IsSym("=") || t[i + 1].T.EndsWith("=") && t[i + 1].K == TK.Sym && t[i + 1].T.Length == 2 && t[i + 1].T != ">=" && t[i + 1].T != "<=" && t[i + 1].T != "!=");
        }

        void AssignSelect(List<Tok> t)
        {
            int from = t.Count, d = 0, start = 1;
            if (t[1].Is("top")) start = t[2].IsSym("(") ? 5 : 3;
            for (int i = start; i < t.Count; i++)
            {
                if (t[i].IsSym("(")) d++; else if (t[i].IsSym(")")) d--;
                else if (d == 0 && (t[i].Is("from") || t[i].Is("where") || t[i].Is("order") || t[i].Is("group"))) { from = i; break; }
            }
            var items = SplitArgs(t, start, from);
            var targets = new List<string>();
            var q = t.Take(start).ToList();
            foreach (var it in items)
            {
                targets.Add(it[0].T);
                if (q.Count > start) q.Add(new Tok(TK.Sym, ","));
                if (it[1].T.Length == 2) { q.Add(it[0]); q.Add(new Tok(TK.Sym, it[1].T.Substring(0, 1))); q.Add(new Tok(TK.Sym, "(")); q.AddRange(it.Skip(2)); q.Add(new Tok(TK.Sym, ")")); }
                else q.AddRange(it.Skip(2));
            }
            q.AddRange(t.Skip(from));
            string sql = Rewriter.Rewrite(q, VarText, db);
            Log("  pg: " + sql);
            object[] last = null; long n = 0;
            using (var c = new NpgsqlCommand(sql, pg) { CommandTimeout = 0 })
            using (var r = c.ExecuteReader())
                while (r.Read()) { last = new object[r.FieldCount]; r.GetValues(last); n++; }
            if (last != null)
                for (int i = 0; i < targets.Count; i++)
                    vars[targets[i]] = Typed(last[i] is DBNull ? null : last[i], varTypes.TryGetValue(targets[i], out var ty) ? ty : null);
            rowcount = n;
        }

        /// <summary>EXEC proc args / EXEC @rc = proc / EXEC sp_executesql / EXEC('sql').</summary>
        void ExecStmt(List<Tok> t)
        {
            int i = 1;
            if (i < t.Count && t[i].IsSym("("))
            {
                var inner = t.Skip(2).Take(t.Count - 3).ToList();
                ExecText(Convert.ToString(Eval(inner), Inv), topLevel: false, rethrow: true);
                return;
            }
            string rcVar = null;
            if (i + 1 < t.Count && t[i].K == TK.Var && t[i + 1].IsSym("=")) { rcVar = t[i].T; i += 2; }
            var nameParts = new StringBuilder();
            while (i < t.Count && (t[i].IsName || t[i].IsSym("."))) { nameParts.Append(t[i].IsSym(".") ? "." : t[i].T); i++; }
            string proc = nameParts.ToString();
            if (proc == "" && i < t.Count && t[i].K == TK.Var) { proc = Convert.ToString(GetVar(t[i].T)); i++; }
            var args = new List<(string name, object value, bool output)>();
            var outMap = new List<(string param, string var)>();
            foreach (var a in SplitArgs(t, i, t.Count))
            {
                string pn = null; var e = a;
                if (a.Count >= 2 && a[0].K == TK.Var && a[1].IsSym("=")) { pn = a[0].T; e = a.Skip(2).ToList(); }
                bool output = e.Count > 0 && (e[^1].Is("output") || e[^1].Is("out"));
                if (output) { e = e.Take(e.Count - 1).ToList(); outMap.Add((pn ?? "#" + args.Count, e[0].T)); }
                object v = e.Count == 1 && e[0].K == TK.Word && !e[0].Is("null") ? e[0].T : e.Count == 1 && e[0].Is("default") ? null : Eval(e);
                args.Add((pn, v, output));
            }
            if (proc.Equals("sp_executesql", StringComparison.OrdinalIgnoreCase))
            {
                var saved = vars; var savedTypes = varTypes;
                vars = new Dictionary<string, object>(StringComparer.OrdinalIgnoreCase);
                varTypes = new Dictionary<string, string>(StringComparer.OrdinalIgnoreCase);
                var decl = args.Count > 1 && args[1].value is string ds ? ParseParamDecl(ds) : new List<(string, string, bool, List<Tok>)>();
                for (int k = 2; k < args.Count; k++)
                {
                    string n = args[k].name ?? (k - 2 < decl.Count ? decl[k - 2].Item1 : "@p" + k);
                    vars[n] = args[k].value;
                    var dt = decl.FirstOrDefault(x => x.Item1.Equals(n, StringComparison.OrdinalIgnoreCase));
                    if (dt.Item2 != null) varTypes[n] = dt.Item2;
                }
                var inner = vars;
                try { ExecText((string)args[0].value, topLevel: false, rethrow: true); }
                finally { vars = saved; varTypes = savedTypes; }
                foreach (var (param, v) in outMap) if (inner.TryGetValue(param, out var x)) vars[v] = x;
                return;
            }
            var ret = CallProc(proc, args, out var outs);
            for (int k = 0; k < outMap.Count; k++)
            {
                var (param, v) = outMap[k];
                if (outs.TryGetValue(param, out var x)) vars[v] = x;
            }
            if (rcVar != null) vars[rcVar] = (long)(ret ?? 0);
        }

        /// <summary>CREATE/ALTER PROCEDURE keeps the T-SQL body, run by EXEC and RPC calls.</summary>
        bool DefineProc(List<Tok> t)
        {
            int i = 1;
            if (t[i].Is("or")) i += 2;
            if (!(t[i].Is("procedure") || t[i].Is("proc"))) return false;
            i++;
            var nameToks = new List<Tok>();
            while (i < t.Count && (t[i].IsSym(".") || t[i].IsName && (nameToks.Count == 0 || nameToks[^1].IsSym(".")))) { nameToks.Add(t[i]); i++; }
            var parts = nameToks.Where(x => x.IsName).Select(x => x.T).ToList();
            string pname = parts[^1].ToLowerInvariant();
            string pdb = parts.Count >= 3 ? parts[^3] : db;
            int asAt = i, d = 0;
            for (; asAt < t.Count; asAt++)
            {
                if (t[asAt].IsSym("(")) d++; else if (t[asAt].IsSym(")")) d--;
                else if (d == 0 && t[asAt].Is("as")) break;
            }
            var ptoks = t.Skip(i).Take(asAt - i).ToList();
            if (ptoks.Count > 0 && ptoks[0].IsSym("(") && ptoks[^1].IsSym(")")) ptoks = ptoks.Skip(1).Take(ptoks.Count - 2).ToList();
            int wi = ptoks.FindLastIndex(x => x.Is("with"));
            // Procedure options after WITH, such as RECOMPILE or EXECUTE AS, are dropped and have
            // no effect, unlike SQL Server.
            if (wi >= 0 && ptoks.Skip(wi).All(x => x.K == TK.Word || x.IsSym(","))) ptoks = ptoks.Take(wi).ToList();
            string body = string.Join(" ", t.Skip(asAt + 1));
            // The body is stored as text and parsed only when called, so its errors show up then.
            // A CREATE over an existing name replaces it, whereas SQL Server raises error 2714.
            using var c = new NpgsqlCommand("INSERT INTO public.tds_procs(db, name, params, body) VALUES (lower(@d), @n, @p, @b) ON CONFLICT (db, name) DO UPDATE SET params = excluded.params, body = excluded.body", pg);
            c.Parameters.AddWithValue("d", pdb); c.Parameters.AddWithValue("n", pname);
            c.Parameters.AddWithValue("p", string.Join(" ", ptoks)); c.Parameters.AddWithValue("b", body);
            c.ExecuteNonQuery();
            return true;
        }

        bool browse, fmtonly;

        /// <summary>SET NO_BROWSETABLE ON (CommandBehavior.KeyInfo): the base table and key of each column
        /// (TABNAME and COLINFO tokens), which SqlCommandBuilder needs.</summary>
        byte[] KeyInfo(List<Column> cols, uint[] tables, short[] attnums)
        {
            var oids = tables.Where(x => x != 0).Distinct().ToList();
            var info = new Dictionary<(uint, short), (string name, bool key, bool ident)>();
            var tnames = new Dictionary<uint, string>();
            if (oids.Count > 0)
            {
                using var c = new NpgsqlCommand(@"SELECT c.oid, c.relname::text, a.attnum, a.attname::text, a.attidentity <> '',
                    EXISTS (SELECT 1 FROM pg_index i WHERE i.indrelid = c.oid AND i.indisprimary AND a.attnum = ANY (i.indkey))
                    FROM pg_class c JOIN pg_attribute a ON a.attrelid = c.oid WHERE c.oid = ANY (@o) AND a.attnum > 0", pg);
                c.Parameters.AddWithValue("o", oids.Select(x => (long)x).ToArray());
                c.CommandText = c.CommandText.Replace("ANY (@o)", "ANY (@o::oid[])");
                using var r = c.ExecuteReader();
                while (r.Read())
                {
                    uint oid = (uint)r.GetFieldValue<uint>(0);
                    tnames[oid] = r.GetString(1);
                    info[(oid, r.GetInt16(2))] = (r.GetString(3), r.GetBoolean(5), r.GetBoolean(4));
                }
            }
            string Orig(string n) => names.TryGetValue(n, out var o) ? o : Program.Names.TryGetValue(n, out var g) ? g : n;
            var tw = new TokenWriter();
            tw.U8(0xA4);
            var body = new TokenWriter();
            foreach (var oid in oids) { body.U8(1); body.UsVarChar(Orig(tnames.TryGetValue(oid, out var tn) ? tn : "")); }
            var bb = body.Ms.ToArray(); tw.U16(bb.Length); tw.Raw(bb);
            body = new TokenWriter();
            for (int i = 0; i < cols.Count; i++)
            {
                int tableNum = tables[i] == 0 ? 0 : oids.IndexOf(tables[i]) + 1;
                int status = 0; string baseName = null;
                if (tableNum == 0 || !info.TryGetValue((tables[i], attnums[i]), out var ci)) status |= 0x04;
                else
                {
                    if (ci.key) status |= 0x08;
                    if (ci.ident) cols[i].Identity = true;
                    if (!string.Equals(ci.name, cols[i].Name, StringComparison.OrdinalIgnoreCase)) { status |= 0x20; baseName = Orig(ci.name); }
                }
                body.U8(i + 1); body.U8(tableNum); body.U8(status);
                if (baseName != null) body.BVarChar(baseName);
            }
            bb = body.Ms.ToArray(); tw.U8(0xA5); tw.U16(bb.Length); tw.Raw(bb);
            return tw.Ms.ToArray();
        }

        /// <summary>CREATE/ALTER FUNCTION of the forms RETURNS type AS [BEGIN] RETURN expr [END] and
        /// RETURNS TABLE AS RETURN (SELECT ...): a PostgreSQL SQL function of that name.</summary>
        bool DefineFunction(List<Tok> t)
        {
            int i = 1;
            if (t[i].Is("or")) i += 2;
            if (!t[i].Is("function")) return false;
            i++;
            var parts = new List<string>();
            while (i < t.Count && (t[i].IsName || t[i].IsSym("."))) { if (t[i].IsName) parts.Add(t[i].T); i++; }
            string fdb = parts.Count >= 3 ? parts[^3] : db;
            int close = i, d = 0;
            for (; close < t.Count; close++) { if (t[close].IsSym("(")) d++; else if (t[close].IsSym(")") && --d == 0) break; }
            var decl = ParseParamDecl(t.Skip(i + 1).Take(close - i - 1).ToList());
            int ri = close + 1; // RETURNS
            int asAt = t.FindIndex(ri, x => x.Is("as"));
            var retToks = t.Skip(ri + 1).Take(asAt - ri - 1).TakeWhile(x => !x.Is("with")).ToList();
            var body = t.Skip(asAt + 1).ToList();
            if (body.Count > 0 && body[0].Is("begin") && body[^1].Is("end")) body = body.Skip(1).Take(body.Count - 2).ToList();
            if (body.Count == 0 || !body[0].Is("return")) throw new TdsError(50000, "Only functions of one RETURN are run by this stand-in");
            body = body.Skip(1).ToList();
            string ParamText(Tok v)
            {
                int k = decl.FindIndex(x => x.Item1.Equals(v.T, StringComparison.OrdinalIgnoreCase));
                if (k < 0) throw new TdsError(137, $"Must declare the scalar variable \"{v.T}\".", 15);
                return "$" + (k + 1);
            }
            string types = string.Join(", ", decl.Select(x => PgType(x.Item2)));
            string fname = Rewriter.Ident(fdb) + "." + Rewriter.Ident(parts[^1]);
            string sql;
            if (retToks.Count == 1 && retToks[0].Is("table"))
            {
                if (body[0].IsSym("(") && body[^1].IsSym(")")) body = body.Skip(1).Take(body.Count - 2).ToList();
                string q = Rewriter.Rewrite(body, ParamText, db);
                string probe = Rewriter.Rewrite(body, v => { int k = decl.FindIndex(x => x.Item1.Equals(v.T, StringComparison.OrdinalIgnoreCase)); return k < 0 ? "NULL" : "CAST(NULL AS " + PgType(decl[k].Item2) + ")"; }, db);
                PgExec("DROP VIEW IF EXISTS pg_temp.tds_probe");
                PgExec("CREATE TEMP VIEW tds_probe AS " + probe);
                var cols = new List<string>();
                using (var c = new NpgsqlCommand("SELECT attname::text, format_type(atttypid, atttypmod) FROM pg_attribute WHERE attrelid = 'pg_temp.tds_probe'::regclass AND attnum > 0 ORDER BY attnum", pg))
                using (var r = c.ExecuteReader()) while (r.Read()) cols.Add(Rewriter.Ident(r.GetString(0)) + " " + r.GetString(1));
                PgExec("DROP VIEW pg_temp.tds_probe");
                sql = $"CREATE OR REPLACE FUNCTION {fname}({types}) RETURNS TABLE ({string.Join(", ", cols)}) LANGUAGE sql STABLE AS $tds$ {q} $tds$";
            }
            else
            {
                string rt = PgType(string.Join("", retToks.Select(x => x.T)));
                sql = $"CREATE OR REPLACE FUNCTION {fname}({types}) RETURNS {rt} LANGUAGE sql STABLE AS $tds$ SELECT {Rewriter.Rewrite(body, ParamText, db)} $tds$";
            }
            Log("  pg: " + sql);
            // An existing function with this name and these types is replaced even by CREATE,
            // whereas SQL Server raises an error.
            PgExec("DROP FUNCTION IF EXISTS " + fname + "(" + types + ")");
            PgExec(sql);
            return true;
        }

        void Done(int curCmd, long count, bool withCount)
        {
            int st = withCount && !nocount ? TokenWriter.DONE_COUNT : 0;
            if (trancount > 0) st |= TokenWriter.DONE_INXACT;
            w.Done(doneToken, st, curCmd, count);
        }

        /// <summary>Rewrites one statement and runs it on PostgreSQL, sending its results.</summary>
        void RunStatement(List<Tok> t)
        {
            string h = t[0].L;
            if (fmtonly && h != "select" && h != "with") { Done(0, 0, false); return; }
            t = StatementForms(t);
            if (h == "insert") t = IdentityColumnsLeftOut(t);
            string sql = Rewriter.Rewrite(t, VarText, db);
            RunPg(sql, h, null);
        }

        /// <summary>INSERT INTO t VALUES (...) with no column list leaves out t's identity column, as in SQL Server.</summary>
        List<Tok> IdentityColumnsLeftOut(List<Tok> t)
        {
            int i = 2, j = i;
            while (j + 1 < t.Count && t[j + 1].IsSym(".")) j += t[j + 2].IsSym(".") ? 1 : 2;
            if (j + 1 >= t.Count || !(t[j + 1].Is("values") || t[j + 1].Is("select") || t[j + 1].Is("default"))) return t;
            string name = Rewriter.Rewrite(t.GetRange(i, j - i + 1), VarText, db);
            using var c = new NpgsqlCommand(@"SELECT string_agg(quote_ident(attname), ', ' ORDER BY attnum) FILTER (WHERE attidentity = ''), bool_or(attidentity <> '')
                FROM pg_attribute WHERE attrelid = to_regclass(@n) AND attnum > 0 AND NOT attisdropped", pg);
            c.Parameters.AddWithValue("n", name);
            using var r = c.ExecuteReader();
            if (!r.Read() || r.IsDBNull(1) || !r.GetBoolean(1) || r.IsDBNull(0)) return t;
            var cols = Lexer.Tokenize("(" + r.GetString(0).Replace("\"", "") + ")");
            return t.Take(j + 1).Concat(cols).Concat(t.Skip(j + 1)).ToList();
        }

        /// <summary>Statement-level forms: OUTPUT INSERTED.x -> RETURNING, temp tables, ALTER VIEW.</summary>
        List<Tok> StatementForms(List<Tok> t)
        {
            string h = t[0].L;
            int oi = t.FindIndex(x => x.Is("output"));
            if (oi > 0 && (h == "insert" || h == "update" || h == "delete"))
            {
                int end = oi + 1, d = 0;
                for (; end < t.Count; end++)
                {
                    if (t[end].IsSym("(")) d++; else if (t[end].IsSym(")")) d--;
                    else if (d == 0 && (t[end].Is("values") || t[end].Is("select") || t[end].Is("where") || t[end].Is("from") || t[end].Is("default"))) break;
                }
                var cols = t.Skip(oi + 1).Take(end - oi - 1).ToList();
                var ret = new List<Tok> { new Tok(TK.Word, "RETURNING") };
                for (int k = 0; k < cols.Count; k++)
                {
                    if ((cols[k].Is("inserted") || cols[k].Is("deleted")) && k + 1 < cols.Count && cols[k + 1].IsSym(".")) { k++; continue; }
                    ret.Add(cols[k]);
                }
                var nt = t.Take(oi).Concat(t.Skip(end)).ToList();
                nt.AddRange(ret);
                t = nt;
            }
            if ((h == "update" || h == "delete") && JoinedForm(t) is List<Tok> joined) t = joined;
            if (h == "insert" && t.Count > 1 && !t[1].Is("into"))
                t = new List<Tok> { t[0], new Tok(TK.Word, "INTO") }.Concat(t.Skip(1)).ToList();
            if (t[0].Is("delete") && t.Count > 1 && !t[1].Is("from") && !t[1].Is("top") && !t.Skip(2).Any(x => x.Is("from")))
                t = new List<Tok> { t[0], new Tok(TK.Word, "FROM") }.Concat(t.Skip(1)).ToList();
            // A ## name also becomes a temporary table local to this session, not a global one as
            // in SQL Server.
            if (h == "create" && t.Count > 2 && t[1].Is("table") && t[2].T.StartsWith("#"))
                t = new List<Tok> { t[0], new Tok(TK.Word, "TEMP") }.Concat(t.Skip(1)).ToList();
            if (h == "select")
            {
                int ii = t.FindIndex(x => x.Is("into"));
                if (ii > 0 && ii + 1 < t.Count && t[ii + 1].T.StartsWith("#")) t.Insert(ii + 1, new Tok(TK.Word, "TEMP"));
            }
            if (h == "alter" && t.Count > 4 && t[1].Is("table"))
            {
                int ti = 2; while (ti + 1 < t.Count && t[ti + 1].IsSym(".")) ti += 2;
                var head = t.Take(ti + 1).ToList();
                var rest = t.Skip(ti + 1).ToList();
                if (rest.Count > 2 && rest[0].Is("add") && rest[1].Is("constraint") && rest.Count > 3 && rest[3].Is("default"))
                {
                    // ADD CONSTRAINT name DEFAULT (expr) FOR col -> ALTER COLUMN col SET DEFAULT expr
                    int fi = rest.FindLastIndex(x => x.Is("for"));
                    var expr = rest.Skip(4).Take(fi - 4).ToList();
                    t = head.Concat(Lexer.Tokenize("ALTER COLUMN")).Concat(rest.Skip(fi + 1)).Concat(Lexer.Tokenize("SET DEFAULT")).Concat(expr).ToList();
                }
                else if (rest[0].Is("add") && !rest[1].Is("constraint") && !rest[1].Is("primary") && !rest[1].Is("foreign") && !rest[1].Is("unique"))
                {
                    // ADD a int, b int -> ADD a int, ADD b int
                    var parts = SplitArgs(rest, 1, rest.Count);
                    t = new List<Tok>(head);
                    for (int k = 0; k < parts.Count; k++) { if (k > 0) t.Add(new Tok(TK.Sym, ",")); t.Add(new Tok(TK.Word, "ADD")); t.AddRange(parts[k]); }
                }
                else if (rest[0].Is("alter") && rest[1].Is("column") && rest.Count > 3)
                {
                    // ALTER COLUMN c type [NULL | NOT NULL]
                    var col = rest[2];
                    bool notNull = rest.Count > 2 && rest[^1].Is("null") && rest[^2].Is("not");
                    bool nul = rest[^1].Is("null") && !notNull;
                    var type = rest.Skip(3).Take(rest.Count - 3 - (notNull ? 2 : nul ? 1 : 0)).ToList();
                    t = new List<Tok>(head);
                    t.AddRange(Lexer.Tokenize("ALTER COLUMN")); t.Add(col); t.Add(new Tok(TK.Word, "TYPE")); t.AddRange(type);
                    if (notNull || nul) { t.AddRange(Lexer.Tokenize(", ALTER COLUMN")); t.Add(col); t.AddRange(Lexer.Tokenize(notNull ? "SET NOT NULL" : "DROP NOT NULL")); }
                }
            }
            if (h == "create" && t.Take(4).Any(x => x.Is("index")))
            {
                // index names are per table in SQL Server, per schema in PostgreSQL: a taken name is skipped
                int ii = t.FindIndex(x => x.Is("index"));
                if (ii + 1 < t.Count && !t[ii + 1].Is("if")) t = t.Take(ii + 1).Concat(Lexer.Tokenize("IF NOT EXISTS")).Concat(t.Skip(ii + 1)).ToList();
            }
            if (h == "drop" && t.Count > 4 && t[1].Is("index"))
            {
                int on = t.FindIndex(x => x.Is("on"));
                // IF EXISTS hides a missing index, whereas SQL Server raises an error.
                if (on > 0) t = Lexer.Tokenize("DROP INDEX IF EXISTS").Concat(t.Skip(on - 1).Take(1)).ToList();
            }
            if (h == "alter" && t.Count > 1 && t[1].Is("view"))
                t = new List<Tok> { new Tok(TK.Word, "CREATE"), new Tok(TK.Word, "OR"), new Tok(TK.Word, "REPLACE") }.Concat(t.Skip(1)).ToList();
            return t;
        }

        /// <summary>T-SQL's UPDATE x SET .. FROM a JOIN b ON .. WHERE .. and DELETE x FROM a JOIN b ..., where x is
        /// the first table of the FROM (by name or alias): UPDATE a SET .. FROM b WHERE on AND .. / DELETE FROM a USING b ....
        /// Otherwise (x not first, or a LEFT JOIN after it) the target is joined to the FROM by its row id.</summary>
        static List<Tok> JoinedForm(List<Tok> t)
        {
            bool upd = t[0].Is("update");
            int Find(int from, Func<Tok, bool> f) { int d = 0; for (int i = from; i < t.Count; i++) { if (t[i].IsSym("(")) d++; else if (t[i].IsSym(")")) d--; else if (d == 0 && f(t[i])) return i; } return -1; }
            int set = upd ? Find(1, x => x.Is("set")) : 0;
            int from = Find(upd ? set + 1 : (t.Count > 1 && t[1].Is("from") ? 2 : 1), x => x.Is("from"));
            if (from < 0 || (upd && set < 0) || (!upd && t.Count > 1 && t[1].Is("from") && from < 0)) return null;
            int where = Find(from + 1, x => x.Is("where") || x.Is("option"));
            int end = where < 0 ? t.Count : where;
            var target = t.Skip(1).Take((upd ? set : from) - 1).Where(x => x.IsName).Select(x => x.L).ToList();
            if (target.Count == 0) return null;
            string tname = target[^1];
            // FROM items: [join words] name [AS alias] [ON cond]
            var items = new List<(List<Tok> join, List<Tok> table, string alias, List<Tok> on)>();
            int i = from + 1;
            while (i < end)
            {
                var join = new List<Tok>();
                while (i < end && (t[i].IsSym(",") || t[i].Is("inner") || t[i].Is("left") || t[i].Is("right") || t[i].Is("outer") || t[i].Is("cross") || t[i].Is("join") || t[i].Is("full"))) join.Add(t[i++]);
                var table = new List<Tok>();
                if (i < end && t[i].IsSym("(")) { int d = 0; do { if (t[i].IsSym("(")) d++; else if (t[i].IsSym(")")) d--; table.Add(t[i++]); } while (i < end && d > 0); }
                else if (i < end && t[i].IsName)
                {
                    table.Add(t[i++]);
                    while (i + 1 < end && t[i].IsSym("."))
                    {
                        table.Add(t[i++]);
                        if (t[i].IsName) table.Add(t[i++]);
                    }
                }
                string alias = null;
                if (i < end && t[i].Is("as")) i++;
                if (i < end && t[i].IsName && !t[i].Is("on") && !t[i].Is("inner") && !t[i].Is("left") && !t[i].Is("right") && !t[i].Is("join") && !t[i].Is("cross") && !t[i].Is("full") && !t[i].Is("with")) alias = t[i++].L;
                if (i < end && t[i].Is("with") && i + 1 < end && t[i + 1].IsSym("(")) { int d = 0; do { if (t[i].IsSym("(")) d++; else if (t[i].IsSym(")")) d--; i++; } while (i < end && (d > 0 || t[i - 1].Is("with"))); }
                var on = new List<Tok>();
                if (i < end && t[i].Is("on"))
                {
                    i++; int d = 0;
                    while (i < end && !(d == 0 && (t[i].IsSym(",") || t[i].Is("inner") || t[i].Is("left") || t[i].Is("right") || t[i].Is("join") || t[i].Is("cross") || t[i].Is("full"))))
                    { if (t[i].IsSym("(")) d++; else if (t[i].IsSym(")")) d--; on.Add(t[i++]); }
                }
                if (table.Count == 0) return null;
                items.Add((join, table, alias, on));
            }
            if (items.Count == 0) return null;
            int ti = items.FindIndex(x => x.alias == tname || x.alias == null && x.table.Where(y => y.IsName).Last().L == tname);
            if (ti < 0) ti = items.FindIndex(x => x.table.Where(y => y.IsName).Last().L == tname); // UPDATE t ... FROM t AS a
            if (ti < 0) return null;
            var assign = upd ? t.Skip(set + 1).Take(from - set - 1).ToList() : new List<Tok>();
            // SET alias.col = ... -> SET col = ...
            for (int k = 0; k + 2 < assign.Count; k++)
                if ((k == 0 || assign[k - 1].IsSym(",")) && assign[k].IsName && assign[k + 1].IsSym(".") && assign[k + 2].IsName) { assign.RemoveRange(k, 2); }
            var rest = where < 0 ? new List<Tok>() : t.Skip(where + 1).ToList();
            var r = new List<Tok> { t[0] };
            var tgt = items[ti];
            bool simple = ti == 0 && (items.Count == 1 || !items[1].join.Any(x => x.Is("left") || x.Is("right") || x.Is("full")));
            if (simple)
            {
                if (!upd) r.Add(new Tok(TK.Word, "FROM"));
                r.AddRange(tgt.table);
                if (tgt.alias != null) { r.Add(new Tok(TK.Word, "AS")); r.Add(new Tok(TK.Word, tgt.alias)); }
                if (upd) { r.Add(new Tok(TK.Word, "SET")); r.AddRange(assign); }
                var conds = new List<List<Tok>>();
                if (items.Count > 1)
                {
                    r.Add(new Tok(TK.Word, upd ? "FROM" : "USING"));
                    for (int k = 1; k < items.Count; k++)
                    {
                        if (k > 1) { r.AddRange(items[k].join); }
                        r.AddRange(items[k].table);
                        if (items[k].alias != null) r.Add(new Tok(TK.Word, items[k].alias));
                        if (k == 1) { if (items[k].on.Count > 0) conds.Add(items[k].on); }
                        else if (items[k].on.Count > 0) { r.Add(new Tok(TK.Word, "ON")); r.AddRange(items[k].on); }
                    }
                }
                if (rest.Count > 0) conds.Add(rest);
                if (conds.Count > 0)
                {
                    r.Add(new Tok(TK.Word, "WHERE"));
                    for (int k = 0; k < conds.Count; k++)
                    {
                        if (k > 0) r.Add(new Tok(TK.Word, "AND"));
                        r.Add(new Tok(TK.Sym, "(")); r.AddRange(conds[k]); r.Add(new Tok(TK.Sym, ")"));
                    }
                }
                return r;
            }
            // the target joined to the whole FROM by row id
            string inst = tgt.alias ?? tname;
            if (!upd) r.Add(new Tok(TK.Word, "FROM"));
            r.AddRange(tgt.table); r.AddRange(Lexer.Tokenize("AS tds_target"));
            if (upd) { r.Add(new Tok(TK.Word, "SET")); r.AddRange(assign); }
            r.Add(new Tok(TK.Word, upd ? "FROM" : "USING"));
            r.AddRange(t.Skip(from + 1).Take(end - from - 1));
            r.AddRange(Lexer.Tokenize("WHERE tds_target.ctid = " + inst + ".ctid"));
            if (rest.Count > 0) { r.AddRange(Lexer.Tokenize("AND (")); r.AddRange(rest); r.Add(new Tok(TK.Sym, ")")); }
            return r;
        }

        void RunPg(string sql, string head, string procName)
        {
            Log("  pg: " + sql);
            int cmd = head switch { "select" => 0xC1, "insert" => 0xC3, "delete" => 0xC4, "update" => 0xC5, _ => 0 };
            var sets = new List<(List<Column> cols, List<object[]> rows, uint[] tables, short[] attnums)>();
            long affected;
            using (var c = new NpgsqlCommand(sql, pg) { CommandTimeout = 0 })
            using (var r = c.ExecuteReader())
            {
                do
                {
                    if (r.FieldCount == 0) continue;
                    var cols = new List<Column>();
                    for (int i = 0; i < r.FieldCount; i++)
                    {
                        string n = r.GetName(i);
                        if (n == "?column?") n = "";
                        else if (names.TryGetValue(n, out var orig)) n = orig;
                        else if (Program.Names.TryGetValue(n, out var g)) n = g;
                        cols.Add(Column.For(n, r.GetFieldType(i)));
                    }
                    uint[] tables = null; short[] attnums = null;
                    if (Program.TinyColumns.Count > 0 && cols.Any(x => x.Kind == ColKind.Int && x.Size == 2))
                    {
                        var schema = r.GetColumnSchema();
                        for (int i = 0; i < cols.Count; i++)
                            if (cols[i].Kind == ColKind.Int && cols[i].Size == 2 && schema[i].TableOID != 0
                                && Program.TinyColumns.Contains((schema[i].TableOID, schema[i].ColumnAttributeNumber ?? (short)0)))
                                cols[i].Size = 1;
                    }
                    if (browse)
                    {
                        var schema = r.GetColumnSchema();
                        tables = schema.Select(x => x.TableOID).ToArray();
                        attnums = schema.Select(x => x.ColumnAttributeNumber ?? (short)0).ToArray();
                    }
                    var rows = new List<object[]>();
                    while (r.Read())
                    {
                        var v = new object[r.FieldCount];
                        for (int i = 0; i < v.Length; i++)
                        {
                            try { v[i] = r.GetValue(i); }
                            catch (InvalidCastException) { v[i] = r.GetProviderSpecificValue(i)?.ToString(); }
                            catch (OverflowException) { v[i] = r.GetProviderSpecificValue(i)?.ToString(); cols[i].Kind = ColKind.String; }
                        }
                        rows.Add(v);
                    }
                    for (int i = 0; i < cols.Count; i++)
                        if (cols[i].Kind == ColKind.Decimal)
                            cols[i].Scale = (byte)Math.Min(38, rows.Select(x => x[i] is decimal d ? Scale(d) : 0).DefaultIfEmpty(0).Max());
                    sets.Add((cols, rows, tables, attnums));
                }
                while (r.NextResult());
                r.Close();
                affected = Math.Max(0, r.RecordsAffected);
            }
            foreach (var (cols, rows, tables, attnums) in sets)
            {
                // With FMTONLY ON a SELECT is still run and only its rows are dropped, whereas SQL
                // Server sends the metadata without running the query.
                if (fmtonly) rows.Clear();
                byte[] keyInfo = tables != null ? KeyInfo(cols, tables, attnums) : null;
                w.ColMetadata(cols);
                if (keyInfo != null) w.Raw(keyInfo);
                foreach (var row in rows) w.Row(cols, row);
                rowcount = rows.Count;
                Done(cmd == 0 ? 0xC1 : cmd, rows.Count, true);
            }
            if (cmd == 0xC3 || cmd == 0xC4 || cmd == 0xC5) { rowcount = affected; if (sets.Count == 0) Done(cmd, rowcount, true); }
            else if (sets.Count == 0) { rowcount = 0; Done(0, 0, false); }
            if (head == "create" || head == "alter") Program.LearnNames(pg, names);
        }
    }
}
