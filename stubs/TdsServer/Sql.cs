// Stand-in for Microsoft SQL Server (part of stubs/TdsServer): reads T-SQL into tokens and
// statements, and rewrites the T-SQL forms that the program and its two ORMs send into
// PostgreSQL. The rewrites are table-driven (the dictionaries below) and cover only those forms.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Text;
using System.Text.RegularExpressions;

namespace TdsServer
{
    enum TK { Word, QIdent, Str, Num, Var, Sym }

    class Tok
    {
        public TK K;
        public string T;   // raw text (Word, Num, Sym, Var), or content (QIdent, Str)
        public Tok(TK k, string t) { K = k; T = t; }
        public string L => T.ToLowerInvariant();
        public bool Is(string w) => (K == TK.Word) && string.Equals(T, w, StringComparison.OrdinalIgnoreCase);
        public bool IsSym(string s) => K == TK.Sym && T == s;
        public bool IsName => K == TK.Word || K == TK.QIdent;
        public override string ToString() => K == TK.Str ? "'" + T.Replace("'", "''") + "'" : K == TK.QIdent ? "[" + T + "]" : T;
    }

    static class Lexer
    {
        public static List<Tok> Tokenize(string s)
        {
            var r = new List<Tok>();
            int i = 0, n = s.Length;
            while (i < n)
            {
                char c = s[i];
                if (char.IsWhiteSpace(c)) { i++; continue; }
                if (c == '-' && i + 1 < n && s[i + 1] == '-') { while (i < n && s[i] != '\n') i++; continue; }
                if (c == '/' && i + 1 < n && s[i + 1] == '*')
                {
                    int depth = 0;
                    // An unclosed block comment silently swallows the rest of the batch here,
                    // unlike SQL Server, which rejects the batch for a missing end comment mark.
                    while (i < n)
                    {
                        if (s[i] == '/' && i + 1 < n && s[i + 1] == '*') { depth++; i += 2; }
                        else if (s[i] == '*' && i + 1 < n && s[i + 1] == '/') { depth--; i += 2; if (depth == 0) break; }
                        else i++;
                    }
                    continue;
                }
                if (c == '\'' || ((c == 'N' || c == 'n') && i + 1 < n && s[i + 1] == '\''))
                {
                    if (c != '\'') i++;
                    var sb = new StringBuilder(); i++;
                    // An unclosed string runs to the end of the batch and is kept as a literal,
                    // unlike SQL Server, which reports an unclosed quotation mark.
                    while (i < n)
                    {
                        if (s[i] == '\'') { if (i + 1 < n && s[i + 1] == '\'') { sb.Append('\''); i += 2; continue; } i++; break; }
                        sb.Append(s[i++]);
                    }
                    r.Add(new Tok(TK.Str, sb.ToString()));
                    continue;
                }
                if (c == '[' || c == '"')
                {
                    char close = c == '[' ? ']' : '"';
                    var sb = new StringBuilder(); i++;
                    while (i < n)
                    {
                        if (s[i] == close) { if (i + 1 < n && s[i + 1] == close) { sb.Append(close); i += 2; continue; } i++; break; }
                        sb.Append(s[i++]);
                    }
                    r.Add(new Tok(TK.QIdent, sb.ToString()));
                    continue;
                }
                if (char.IsDigit(c) || (c == '.' && i + 1 < n && char.IsDigit(s[i + 1])))
                {
                    int st = i;
                    if (c == '0' && i + 1 < n && (s[i + 1] == 'x' || s[i + 1] == 'X'))
                    {
                        i += 2; while (i < n && Uri.IsHexDigit(s[i])) i++;
                        r.Add(new Tok(TK.Num, s.Substring(st, i - st))); continue;
                    }
                    while (i < n && (char.IsDigit(s[i]) || s[i] == '.')) i++;
                    if (i < n && (s[i] == 'e' || s[i] == 'E') && i + 1 < n && (char.IsDigit(s[i + 1]) || s[i + 1] == '-' || s[i + 1] == '+'))
                    { i += 2; while (i < n && char.IsDigit(s[i])) i++; }
                    r.Add(new Tok(TK.Num, s.Substring(st, i - st))); continue;
                }
                if (c == '@')
                {
                    int st = i; i++;
                    if (i < n && s[i] == '@') i++;
                    while (i < n && (char.IsLetterOrDigit(s[i]) || s[i] == '_' || s[i] == '#' || s[i] == '$')) i++;
                    r.Add(new Tok(TK.Var, s.Substring(st, i - st))); continue;
                }
                if (char.IsLetter(c) || c == '_' || c == '#')
                {
                    int st = i;
                    while (i < n && (char.IsLetterOrDigit(s[i]) || s[i] == '_' || s[i] == '#' || s[i] == '$')) i++;
                    r.Add(new Tok(TK.Word, s.Substring(st, i - st))); continue;
                }
                string two = i + 1 < n ? s.Substring(i, 2) : null;
                if (two == "<>" || two == "!=" || two == ">=" || two == "<=" || two == "+=" || two == "-=" || two == "*=" || two == "/=" || two == "::")
                { r.Add(new Tok(TK.Sym, two)); i += 2; continue; }
                r.Add(new Tok(TK.Sym, c.ToString())); i++;
            }
            return r;
        }
    }

    // ---------------- statements ----------------

    abstract class Stmt { }
    class SimpleStmt : Stmt { public List<Tok> T; public SimpleStmt(List<Tok> t) { T = t; } public override string ToString() => string.Join(" ", T); }
    class BlockStmt : Stmt { public List<Stmt> Body = new List<Stmt>(); }
    class IfStmt : Stmt { public List<Tok> Cond; public Stmt Then, Else; }
    class WhileStmt : Stmt { public List<Tok> Cond; public Stmt Body; }
    class TryStmt : Stmt { public BlockStmt Try, Catch; }

    /// <summary>Splits a T-SQL batch into statements (T-SQL needs no semicolons between them).</summary>
    class Parser
    {
        readonly List<Tok> t; int p;
        public Parser(List<Tok> toks) { t = toks; }

        static readonly HashSet<string> Starters = new HashSet<string>(StringComparer.OrdinalIgnoreCase)
        { "select", "insert", "update", "delete", "declare", "set", "if", "exec", "execute", "use", "create", "alter", "drop",
          "truncate", "print", "return", "begin", "commit", "rollback", "while", "with", "raiserror", "throw", "merge", "end", "else",
          "break", "continue", "save", "grant", "deallocate", "open", "close", "fetch", "waitfor" };

        public List<Stmt> ParseAll()
        {
            var r = new List<Stmt>();
            while (p < t.Count) { var s = ParseOne(); if (s != null) r.Add(s); }
            return r;
        }

        Tok Peek(int o = 0) => p + o < t.Count ? t[p + o] : null;

        Stmt ParseOne()
        {
            while (p < t.Count && t[p].IsSym(";")) p++;
            if (p >= t.Count) return null;
            var k = t[p];
            if (k.Is("begin") && Peek(1) != null && (Peek(1).Is("try")))
            {
                p += 2; var ts = new TryStmt { Try = ParseBlockUntilEnd() };
                if (Peek() != null && Peek().Is("try")) p++;
                if (Peek() != null && Peek().Is("begin") && Peek(1) != null && Peek(1).Is("catch")) { p += 2; ts.Catch = ParseBlockUntilEnd(); if (Peek() != null && Peek().Is("catch")) p++; }
                return ts;
            }
            if (k.Is("begin") && !(Peek(1) != null && (Peek(1).Is("tran") || Peek(1).Is("transaction") || Peek(1).Is("distributed"))))
            {
                p++; return ParseBlockUntilEnd();
            }
            if (k.Is("if"))
            {
                p++;
                var st = new IfStmt { Cond = ReadCond() };
                st.Then = ParseOne();
                while (p < t.Count && t[p].IsSym(";")) p++;
                if (Peek() != null && Peek().Is("else")) { p++; st.Else = ParseOne(); }
                return st;
            }
            if (k.Is("while"))
            {
                p++;
                return new WhileStmt { Cond = ReadCond(), Body = ParseOne() };
            }
            return new SimpleStmt(ReadSimple());
        }

        BlockStmt ParseBlockUntilEnd()
        {
            var b = new BlockStmt();
            while (p < t.Count)
            {
                while (p < t.Count && t[p].IsSym(";")) p++;
                if (p >= t.Count) break;
                if (t[p].Is("end")) { p++; break; }
                var s = ParseOne(); if (s != null) b.Body.Add(s);
            }
            return b;
        }

        List<Tok> ReadCond()
        {
            var r = new List<Tok>(); int depth = 0, cases = 0;
            while (p < t.Count)
            {
                var k = t[p];
                if (k.IsSym("(")) depth++;
                else if (k.IsSym(")")) depth--;
                else if (k.Is("case")) cases++;
                else if (k.Is("end") && cases > 0) cases--;
                else if (depth == 0 && cases == 0 && r.Count > 0 && k.K == TK.Word && Starters.Contains(k.T) && !k.Is("end") && !k.Is("else")) break;
                r.Add(k); p++;
            }
            return r;
        }

        List<Tok> ReadSimple()
        {
            var r = new List<Tok>();
            int depth = 0, cases = 0;
            string head = t[p].L;
            string head2 = p + 1 < t.Count ? t[p + 1].L : "";
            bool body = (head == "create" || head == "alter") &&
                Enumerable.Range(1, 3).Any(o => p + o < t.Count && (t[p + o].Is("procedure") || t[p + o].Is("proc") || t[p + o].Is("function") || t[p + o].Is("trigger") || t[p + o].Is("view")));
            bool sawSet = false, sawValues = false, sawSelect = false;
            while (p < t.Count)
            {
                var k = t[p];
                if (body) { r.Add(k); p++; continue; }
                if (k.IsSym("(")) depth++;
                else if (k.IsSym(")")) depth--;
                else if (k.IsSym(";") && depth == 0) { p++; break; }
                else if (k.Is("case")) cases++;
                else if (k.Is("end") && cases > 0) cases--;
                else if (depth == 0 && cases == 0 && r.Count > 0 && k.K == TK.Word && Starters.Contains(k.T) && !Continues(k, r, head, head2, sawSet, sawValues, sawSelect))
                    break;
                if (depth == 0)
                {
                    if (k.Is("set")) sawSet = true;
                    if (k.Is("values")) sawValues = true;
                    if (k.Is("select")) sawSelect = true;
                }
                r.Add(k); p++;
            }
            return r;
        }

        static bool Continues(Tok k, List<Tok> r, string head, string head2, bool sawSet, bool sawValues, bool sawSelect)
        {
            var prev = r[^1];
            string w = k.L;
            if (prev.Is("union") || prev.Is("all") || prev.Is("except") || prev.Is("intersect")) return w == "select";
            switch (w)
            {
                case "select":
                    if (head == "insert" && !sawValues && !sawSelect) return true;
                    if (head == "with" && !sawSelect) return true;
                    if (head == "declare" && r.Any(x => x.Is("cursor"))) return !sawSelect;
                    if (head == "create" || head == "alter") return !sawSelect; // CREATE TABLE .. AS / VIEW
                    return false;
                case "set": return (head == "update" && !sawSet) || prev.Is("delete") || prev.Is("update") || head == "alter" && !sawSet;
                case "delete": case "update": return prev.Is("on") || prev.Is("for") || prev.Is(",") || head == "grant" || head == "with" && !sawSelect;
                case "insert": return head == "grant" || head == "with" && !sawSelect;
                case "exec": case "execute": return head == "insert" && !sawValues && !sawSelect;
                case "drop": return head == "alter";
                case "if": return head == "drop" || head == "create" || head == "alter";
                case "with": return true;
                case "else": case "end": return false;
                case "create": return false;
                case "alter": return head == "alter" && prev.IsName; // ALTER TABLE t ALTER COLUMN
                case "begin": case "commit": case "rollback": return false;
                default: return false;
            }
        }
    }

    /// <summary>T-SQL to PostgreSQL rewriting of one statement's tokens.</summary>
    class Rewriter
    {
        /// <summary>Names that are renamed (functions and keywords).</summary>
        static readonly Dictionary<string, string> Renames = new Dictionary<string, string>(StringComparer.OrdinalIgnoreCase)
        {
            ["isnull"] = "tds_isnull", ["replicate"] = "repeat", ["ceiling"] = "ceil", ["log"] = "ln", ["newsequentialid"] = "newid",
            ["sysdatetime"] = "getdate", ["sum"] = "tds_sum", ["avg"] = "tds_avg", ["rand"] = "random", ["datefromparts"] = "make_date", ["unicode"] = "ascii", ["current_timestamp"] = "localtimestamp", ["user_name"] = "suser_sname", ["suser_name"] = "suser_sname",
        };

        /// <summary>SQL Server types to PostgreSQL types; "ddl" ones are used where tables are declared.</summary>
        static readonly Dictionary<string, string> Types = new Dictionary<string, string>(StringComparer.OrdinalIgnoreCase)
        {
            ["int"] = "integer", ["integer"] = "integer", ["bigint"] = "bigint", ["smallint"] = "smallint", ["tinyint"] = "smallint",
            ["bit"] = "boolean", ["float"] = "double precision", ["real"] = "real", ["money"] = "numeric(19,4)", ["smallmoney"] = "numeric(10,4)",
            ["decimal"] = "numeric", ["numeric"] = "numeric", ["datetime"] = "timestamp", ["datetime2"] = "timestamp", ["smalldatetime"] = "timestamp",
            ["date"] = "date", ["time"] = "time", ["datetimeoffset"] = "timestamptz", ["uniqueidentifier"] = "uuid",
            ["varbinary"] = "bytea", ["binary"] = "bytea", ["image"] = "bytea", ["timestamp"] = "bytea", ["rowversion"] = "bytea",
            ["nvarchar"] = "varchar", ["varchar"] = "varchar", ["nchar"] = "char", ["char"] = "char", ["ntext"] = "text", ["text"] = "text",
            ["xml"] = "text", ["sql_variant"] = "text", ["sysname"] = "varchar(128)",
        };
        static readonly HashSet<string> StringTypes = new HashSet<string>(StringComparer.OrdinalIgnoreCase) { "nvarchar", "varchar", "nchar", "char", "ntext", "text", "xml", "sql_variant", "sysname" };
        static readonly HashSet<string> BinTypes = new HashSet<string>(StringComparer.OrdinalIgnoreCase) { "varbinary", "binary", "image", "timestamp", "rowversion" };

        /// <summary>Words of T-SQL DDL that PostgreSQL has no use for, dropped.</summary>
        static readonly HashSet<string> Dropped = new HashSet<string>(StringComparer.OrdinalIgnoreCase) { "clustered", "nonclustered", "nolock" };

        static readonly HashSet<string> Keywords = new HashSet<string>(StringComparer.OrdinalIgnoreCase)
        {
            "select", "from", "where", "and", "or", "not", "as", "on", "join", "inner", "left", "right", "outer", "cross", "full", "group", "by", "order",
            "having", "union", "all", "distinct", "top", "into", "values", "insert", "update", "delete", "set", "case", "when", "then", "else", "end",
            "is", "null", "in", "exists", "like", "between", "asc", "desc", "with", "table", "create", "alter", "drop", "add", "primary", "key", "foreign",
            "references", "default", "constraint", "unique", "check", "index", "declare", "return", "returns", "begin", "if", "exec", "execute", "output", "cast", "convert",
            "column", "view", "procedure", "proc", "function", "trigger", "identity", "collate", "over", "partition", "offset", "fetch", "next", "rows", "only", "cascade", "no", "action",
            "using", "returning", "lateral", "temp", "type",
        };

        /// <summary>PostgreSQL reserved words that SQL Server allows as plain names; such names are quoted.</summary>
        static readonly HashSet<string> PgReserved = new HashSet<string>(StringComparer.OrdinalIgnoreCase)
        {
            "user", "order", "group", "limit", "offset", "desc", "asc", "table", "select", "from", "where", "default", "check", "column", "end", "case", "when",
            "analyse", "analyze", "array", "both", "cast", "collate", "constraint", "create", "current_date", "current_role", "current_time", "current_user",
            "do", "else", "except", "false", "fetch", "for", "foreign", "grant", "having", "in", "initially", "intersect", "into", "lateral", "leading", "localtime",
            "not", "null", "on", "only", "or", "placing", "primary", "references", "returning", "session_user", "some", "symmetric", "then", "to", "trailing", "true",
            "union", "unique", "using", "variadic", "window", "with", "all", "and", "any", "as", "distinct", "authorization", "binary",
        };

        readonly List<Tok> t;
        readonly Func<Tok, string> variable;
        readonly string curDb;
        readonly StringBuilder o = new StringBuilder();
        readonly bool ddl;

        public Rewriter(List<Tok> toks, Func<Tok, string> variable, string curDb)
        {
            t = toks; this.variable = variable; this.curDb = curDb;
            string h = t.Count > 0 ? t[0].L : "";
            ddl = h == "declare" || ((h == "create" || h == "alter") && t.Count > 1 && (t[1].Is("table") || t.Count > 2 && t[1].Is("temp") && t[2].Is("table") || t.Skip(1).Take(3).Any(x => x.Is("procedure") || x.Is("proc") || x.Is("function"))));
        }

        public static bool IsKeyword(string w) => Keywords.Contains(w) || w == "with" || w == "merge" || w == "truncate" || w == "grant" || w == "waitfor";

        public static string Rewrite(List<Tok> toks, Func<Tok, string> variable, string curDb) => new Rewriter(toks, variable, curDb).Run();

        public static string Ident(string name)
        {
            string l = name.ToLowerInvariant();
            if (Regex.IsMatch(l, "^[a-z_][a-z0-9_$]*$") && !PgReserved.Contains(l)) return l;
            return "\"" + l.Replace("\"", "\"\"") + "\"";
        }

        void W(string s) { if (o.Length > 0 && NeedsSpace(o[o.Length - 1], s)) o.Append(' '); o.Append(s); }
        static bool NeedsSpace(char last, string s) => !(last == '(' || last == '.' || s == ")" || s == "," || s == "." || s == "(" && char.IsLetter(last) && false);

        int Match(int i)
        {
            int d = 0;
            for (int j = i; j < t.Count; j++)
            {
                if (t[j].IsSym("(")) d++;
                else if (t[j].IsSym(")")) { d--; if (d == 0) return j; }
            }
            return t.Count - 1;
        }

        /// <summary>Splits t[a..b) at commas of depth 0.</summary>
        List<(int, int)> Args(int a, int b)
        {
            var r = new List<(int, int)>(); int d = 0, st = a;
            for (int j = a; j < b; j++)
            {
                if (t[j].IsSym("(")) d++;
                else if (t[j].IsSym(")")) d--;
                else if (t[j].IsSym(",") && d == 0) { r.Add((st, j)); st = j + 1; }
            }
            r.Add((st, b));
            return r;
        }

        readonly Dictionary<int, string> appendAfter = new Dictionary<int, string>();
        readonly HashSet<int> selectLists = new HashSet<int>();
        readonly Stack<(int depth, string limit)> limits = new Stack<(int, string)>();
        int depth;
        bool tablePos;

        string Run()
        {
            Emit(0, t.Count);
            while (limits.Count > 0) o.Append(" LIMIT " + limits.Pop().limit);
            return o.ToString();
        }

        string Sub(int a, int b)
        {
            var r = new Rewriter(t.GetRange(a, b - a), variable, curDb);
            return r.Run();
        }

        void Emit(int a, int b)
        {
            for (int i = a; i < b; i++)
            {
                var k = t[i];
                var prev = i > a ? t[i - 1] : null;
                var next = i + 1 < b ? t[i + 1] : null;
                switch (k.K)
                {
                    case TK.Str:
                        if (prev != null && prev.Is("as")) W(Ident(k.T)); // SELECT x AS 'alias'
                        else W("'" + k.T.Replace("'", "''") + "'");
                        break;
                    case TK.Num:
                        if (k.T.StartsWith("0x", StringComparison.OrdinalIgnoreCase)) W("'\\x" + k.T.Substring(2) + "'::bytea");
                        else W(k.T);
                        break;
                    case TK.Var:
                        W(variable(k));
                        break;
                    case TK.Sym:
                        if (k.T == "(")
                        {
                            // table hints: WITH (NOLOCK) / (NOLOCK); index options WITH (PAD_INDEX = OFF, ...)
                            if (next != null && next.K == TK.Word && IsHint(next.T)) { int m = Match(i); if (prev != null && prev.Is("with")) o.Length = o.ToString().TrimEnd().Length - 4; i = m; break; }
                            depth++; W("(");
                        }
                        else if (k.T == ")")
                        {
                            selectLists.Remove(depth);
                            while (limits.Count > 0 && limits.Peek().depth == depth) o.Append(" LIMIT " + limits.Pop().limit);
                            depth--; W(")");
                        }
                        else if (k.T == "+=" || k.T == "-=" || k.T == "*=" || k.T == "/=") W(k.T); // handled by the caller for SET @x +=
                        else W(k.T);
                        break;
                    case TK.QIdent:
                    case TK.Word:
                        i = EmitWord(i, a, b);
                        break;
                }
                if (appendAfter.TryGetValue(i, out var tail)) { W(tail); appendAfter.Remove(i); }
            }
        }

        static bool IsHint(string w) => w.Equals("nolock", StringComparison.OrdinalIgnoreCase) || w.Equals("readuncommitted", StringComparison.OrdinalIgnoreCase)
            || w.Equals("rowlock", StringComparison.OrdinalIgnoreCase) || w.Equals("updlock", StringComparison.OrdinalIgnoreCase) || w.Equals("holdlock", StringComparison.OrdinalIgnoreCase)
            || w.Equals("tablock", StringComparison.OrdinalIgnoreCase) || w.Equals("tablockx", StringComparison.OrdinalIgnoreCase) || w.Equals("readpast", StringComparison.OrdinalIgnoreCase)
            || w.Equals("pad_index", StringComparison.OrdinalIgnoreCase) || w.Equals("statistics_norecompute", StringComparison.OrdinalIgnoreCase)
            || w.Equals("ignore_dup_key", StringComparison.OrdinalIgnoreCase) || w.Equals("allow_row_locks", StringComparison.OrdinalIgnoreCase)
            || w.Equals("allow_page_locks", StringComparison.OrdinalIgnoreCase) || w.Equals("fillfactor", StringComparison.OrdinalIgnoreCase)
            || w.Equals("optimize_for_sequential_key", StringComparison.OrdinalIgnoreCase) || w.Equals("data_compression", StringComparison.OrdinalIgnoreCase)
            || w.Equals("xlock", StringComparison.OrdinalIgnoreCase) || w.Equals("online", StringComparison.OrdinalIgnoreCase)
            || w.Equals("sort_in_tempdb", StringComparison.OrdinalIgnoreCase) || w.Equals("drop_existing", StringComparison.OrdinalIgnoreCase) || w.Equals("index", StringComparison.OrdinalIgnoreCase) && false;

        int EmitWord(int i, int a, int b)
        {
            var k = t[i];
            var prev = i > a ? t[i - 1] : null;
            var next = i + 1 < b ? t[i + 1] : null;
            // multi-part names
            if (next != null && next.IsSym(".") && (prev == null || !prev.IsSym(".")))
            {
                var parts = new List<string> { k.T };
                int j = i + 1;
                while (j < b && t[j].IsSym("."))
                {
                    if (j + 1 < b && t[j + 1].IsName) { parts.Add(t[j + 1].T); j += 2; }
                    else if (j + 1 < b && t[j + 1].IsSym(".")) { parts.Add(""); j += 1; }
                    else if (j + 1 < b && t[j + 1].IsSym("*")) { parts.Add("*"); j += 2; }
                    else break;
                }
                tablePos = prev != null && (prev.Is("from") || prev.Is("join") || prev.Is("into") || prev.Is("update") || prev.Is("table") || prev.Is("references"));
                W(Name(parts));
                // a function of a database: db.dbo.fn(
                return j - 1;
            }
            string w = k.L;
            if (w == "select" && k.K == TK.Word) selectLists.Add(depth);
            else if (k.K == TK.Word && (w == "from" || w == "into" || w == "where" || w == "group" || w == "order" || w == "union" || w == "having")) selectLists.Remove(depth);
            if (selectLists.Contains(depth) && next != null && next.IsSym("=") && prev != null && (prev.Is("select") || prev.Is("distinct") || prev.IsSym(",")))
            {
                // SELECT alias = expr
                int end = i + 2, d = 0;
                for (; end < b; end++)
                {
                    var x = t[end];
                    if (x.IsSym("(")) d++;
                    else if (x.IsSym(")")) { if (d == 0) break; d--; }
                    else if (d == 0 && (x.IsSym(",") || x.Is("from") || x.Is("into") || x.Is("where") || x.Is("union") || x.Is("order") || x.Is("group") || x.Is("having"))) break;
                }
                W(Sub(i + 2, end) + " AS " + Ident(k.T));
                return end - 1;
            }
            if (k.K == TK.QIdent && !(ddl && Types.ContainsKey(w) && prev != null && (prev.K == TK.QIdent || prev.K == TK.Var || prev.K == TK.Word && !Keywords.Contains(prev.T))))
            { W(Ident(k.T)); return i; }
            if (w.StartsWith("#")) { W(Ident(k.T)); return i; }
            if (prev != null && prev.IsSym(".")) { W(Ident(k.T)); return i; }
            if (Dropped.Contains(w)) return i;
            // COLLATE and its collation name are skipped, so the named collation has no effect
            // here, unlike SQL Server, where it decides the comparison, for example its case
            // sensitivity.
            if (w == "collate") return i + 1;
            if (w == "top" && next != null)
            {
                string lim; int j;
                if (next.IsSym("(")) { j = Match(i + 1); lim = "(" + Sub(i + 2, j) + ")"; }
                else { j = i + 1; lim = next.K == TK.Var ? variable(next) : next.T; }
                // Any PERCENT value is dropped with its TOP, so TOP 10 PERCENT also gives all
                // rows, unlike SQL Server, which returns only that share of them.
                if (j + 1 < b && t[j + 1].Is("percent")) return j + 1; // TOP 100 PERCENT (views): all rows
                string h = t[0].L;
                if (h == "select" || h == "with" || h == "insert" || h == "if" || prev != null && (prev.Is("select") || prev.Is("distinct")))
                    limits.Push((depth, lim));
                return j;
            }
            if (w == "on" && next != null && (next.Is("primary") || next.K == TK.QIdent && next.T.Equals("primary", StringComparison.OrdinalIgnoreCase)) && ddl) return i + 1;
            if (w == "textimage_on") return i + 1;
            if (w == "with" && next != null && next.Is("values")) return i + 1;
            if ((w == "cross" || w == "outer") && next != null && next.Is("apply"))
            {
                // APPLY -> LATERAL joins; OUTER APPLY (...) alias gets its ON true after the alias
                if (w == "cross") { W("CROSS JOIN LATERAL"); return i + 1; }
                W("LEFT JOIN LATERAL");
                int end = i + 2 < b && t[i + 2].IsSym("(") ? Match(i + 2) : i + 2;
                if (end + 1 < b && t[end + 1].Is("as")) end++;
                if (end + 1 < b && t[end + 1].IsName) end++;
                appendAfter[end] = "ON true";
                return i + 1;
            }
            if (w == "asc" && ddl) return i;
            if (w == "identity" && ddl)
            {
                W("GENERATED BY DEFAULT AS IDENTITY");
                return next != null && next.IsSym("(") ? Match(i + 1) : i;
            }
            if ((w == "getdate" || w == "getutcdate" || w == "sysdatetime") && next != null && next.IsSym("("))
            { W(w == "getutcdate" ? "(now() at time zone 'utc')" : "localtimestamp"); return Match(i + 1); }
            if (w == "scope_identity" && next != null && next.IsSym("(")) { W("scope_identity()"); return Match(i + 1); }
            if (w.StartsWith("error_") && next != null && next.IsSym("(") && i + 2 < b && t[i + 2].IsSym(")"))
            { W(variable(new Tok(TK.Var, "@@" + w))); return i + 2; } // ERROR_MESSAGE() etc. in a CATCH block
            if ((w == "dateadd" || w == "datediff" || w == "datepart" || w == "datename") && next != null && next.IsSym("(") && i + 2 < b && t[i + 2].K == TK.Word)
            {
                W(w + "('" + t[i + 2].L + "'"); depth++; return i + 2;
            }
            if (w == "convert" && next != null && next.IsSym("("))
            {
                int m = Match(i + 1);
                var args = Args(i + 2, m);
                if (args.Count >= 2)
                {
                    string type = TypeText(args[0].Item1, args[0].Item2, false);
                    // Only a string target passes the style on; CONVERT(datetime, x, 103) becomes
                    // a plain CAST with the style ignored, unlike SQL Server, which parses x by
                    // that style (day first for 103).
                    if (args.Count == 3 && (type == "varchar" || type.StartsWith("varchar(") || type == "text" || type.StartsWith("char")))
                        W("tds_convert_style(" + Sub(args[1].Item1, args[1].Item2) + ", " + Sub(args[2].Item1, args[2].Item2) + ")");
                    else
                        W("CAST(" + Sub(args[1].Item1, args[1].Item2) + " AS " + type + ")");
                    return m;
                }
            }
            if (w == "cast" && next != null && next.IsSym("("))
            {
                int m = Match(i + 1);
                int asAt = -1, d = 0;
                for (int j = i + 2; j < m; j++)
                {
                    if (t[j].IsSym("(")) d++; else if (t[j].IsSym(")")) d--;
                    else if (d == 0 && t[j].Is("as")) asAt = j;
                }
                if (asAt > 0) { W("CAST(" + Sub(i + 2, asAt) + " AS " + TypeText(asAt + 1, m, false) + ")"); return m; }
            }
            if ((w == "count" || w == "count_big") && next != null && next.IsSym("("))
            {
                // COUNT is int in SQL Server (bigint in PostgreSQL)
                int m = Match(i + 1);
                if (w == "count" && !(m + 1 < b && t[m + 1].Is("over"))) { W("CAST(count(" + Sub(i + 2, m) + ") AS integer)"); return m; }
                W("count"); return i;
            }
            if (w == "iif" && next != null && next.IsSym("("))
            {
                int m = Match(i + 1);
                var args = Args(i + 2, m);
                if (args.Count == 3)
                {
                    W("(CASE WHEN " + Sub(args[0].Item1, args[0].Item2) + " THEN " + Sub(args[1].Item1, args[1].Item2) + " ELSE " + Sub(args[2].Item1, args[2].Item2) + " END)");
                    return m;
                }
            }
            if (Renames.TryGetValue(w, out var rn)) { W(rn); return i; }
            if ((w == "char" || w == "nchar") && !ddl && next != null && next.IsSym("(") && !(prev != null && prev.Is("as"))) { W("chr"); return i; } // CHAR(13)
            // a type where a column or variable is declared
            if (ddl && Types.ContainsKey(w) && prev != null && (prev.K == TK.QIdent || prev.K == TK.Var || prev.K == TK.Word && !Keywords.Contains(prev.T) && !Types.ContainsKey(prev.T)))
            {
                int end = i;
                if (next != null && next.IsSym("(")) end = Match(i + 1);
                W(TypeText(i, end + 1, true));
                return end;
            }
            if (k.K == TK.Word && !Keywords.Contains(w) && PgReserved.Contains(w) && !(next != null && next.IsSym("("))) { W(Ident(k.T)); return i; }
            W(k.K == TK.Word ? k.T : Ident(k.T));
            return i;
        }

        /// <summary>A multi-part name: db.dbo.table -> db.table, dbo.table -> table.</summary>
        string Name(List<string> parts)
        {
            int n = parts.Count;
            if (n >= 2 && parts[n - 2].Equals("information_schema", StringComparison.OrdinalIgnoreCase))
                return "tds_information_schema." + Ident(parts[n - 1]); // of the current database, names as SQL Server gives them
            if (n >= 3 && parts[n - 2].Equals("sys", StringComparison.OrdinalIgnoreCase))
                return "sys." + Ident(parts[n - 1]);
            if (n >= 3) return Ident(parts[n - 3]) + "." + Ident(parts[n - 1]); // db.schema.table: the schemas of a database are one
            if (n == 2 && (parts[0].Equals("dbo", StringComparison.OrdinalIgnoreCase) || tablePos && !parts[0].Equals("sys", StringComparison.OrdinalIgnoreCase)
                && !parts[0].Equals("information_schema", StringComparison.OrdinalIgnoreCase) && !parts[0].Equals(curDb, StringComparison.OrdinalIgnoreCase))) return Ident(parts[1]);
            return string.Join(".", parts.Select(x => x == "*" ? "*" : Ident(x)));
        }

        /// <summary>The PostgreSQL text of the type t[a..b).</summary>
        string TypeText(int a, int b, bool ddlCol)
        {
            if (a >= b) return "text";
            string name = t[a].T.ToLowerInvariant();
            string args = b - a > 1 ? string.Join("", t.GetRange(a + 1, b - a - 1).Select(x => x.T)).ToLowerInvariant() : "";
            if (!Types.TryGetValue(name, out var pg)) return Ident(name) + args;
            if (StringTypes.Contains(name))
            {
                if (ddlCol) return "citext";
                if (args == "" || args.Contains("max") || name.Contains("text") || name == "xml" || name == "sql_variant") return name == "sysname" ? pg : "text";
                return pg + args;
            }
            if (BinTypes.Contains(name)) return "bytea";
            // Outside column declarations tinyint becomes smallint, so CAST(300 AS tinyint) or a
            // negative value succeeds here, unlike SQL Server, which raises an arithmetic
            // overflow.
            if (name == "tinyint" && ddlCol) return "tinyint"; // a domain over smallint, read back as byte
            if ((name == "decimal" || name == "numeric") && args != "") return "numeric" + args;
            // The arguments are dropped, so float(24) stays double precision and datetime2(0) or
            // time(3) keep microseconds, unlike SQL Server, where float(1..24) is real and the
            // precision rounds the fraction.
            if (name == "float" || name == "datetime2" || name == "time" || name == "datetimeoffset") return pg;
            return pg;
        }
    }
}
