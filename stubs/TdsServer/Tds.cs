// Stand-in for Microsoft SQL Server (part of stubs/TdsServer): the TDS wire format, as the
// managed System.Data.SqlClient of Mono speaks it: packets, the login record, RPC parameters and
// the response tokens (COLMETADATA, ROW, DONE, ERROR, ENVCHANGE, RETURNVALUE, ...).
using System;
using System.Collections.Generic;
using System.IO;
using System.Net.Sockets;
using System.Numerics;
using System.Text;

namespace TdsServer
{
    /// <summary>Reads and writes whole TDS messages (one or more packets) on a socket stream.</summary>
    class TdsStream
    {
        readonly Stream s;
        public int PacketSize = 4096;
        public bool ResetConnection;

        public TdsStream(Stream s) { this.s = s; }

        void ReadExact(byte[] b, int n)
        {
            int o = 0;
            while (o < n)
            {
                int r = s.Read(b, o, n - o);
                if (r <= 0) throw new EndOfStreamException();
                o += r;
            }
        }

        /// <summary>Reads one message; returns its packet type and its payload.</summary>
        public (byte type, byte[] data) ReadMessage()
        {
            var ms = new MemoryStream();
            byte type = 0;
            var h = new byte[8];
            ResetConnection = false;
            while (true)
            {
                ReadExact(h, 8);
                type = h[0];
                if ((h[1] & 0x08) != 0 || (h[1] & 0x10) != 0) ResetConnection = true;
                int len = (h[2] << 8) | h[3];
                var b = new byte[len - 8];
                ReadExact(b, b.Length);
                ms.Write(b, 0, b.Length);
                if ((h[1] & 0x01) != 0) break;
            }
            return (type, ms.ToArray());
        }

        public void WriteMessage(byte type, byte[] data)
        {
            int max = PacketSize - 8, off = 0;
            byte id = 1;
            do
            {
                int n = Math.Min(max, data.Length - off);
                bool last = off + n >= data.Length;
                var p = new byte[n + 8];
                p[0] = type; p[1] = (byte)(last ? 1 : 0);
                p[2] = (byte)((n + 8) >> 8); p[3] = (byte)(n + 8);
                p[6] = id++;
                Buffer.BlockCopy(data, off, p, 8, n);
                s.Write(p, 0, p.Length);
                off += n;
            } while (off < data.Length);
            s.Flush();
        }
    }

    /// <summary>A little-endian reader over a message payload.</summary>
    class TdsReader
    {
        public readonly byte[] B;
        public int Pos;
        public TdsReader(byte[] b, int pos = 0) { B = b; Pos = pos; }
        public bool Eof => Pos >= B.Length;
        public byte U8() => B[Pos++];
        public ushort U16() { var v = BitConverter.ToUInt16(B, Pos); Pos += 2; return v; }
        public int I32() { var v = BitConverter.ToInt32(B, Pos); Pos += 4; return v; }
        public uint U32() { var v = BitConverter.ToUInt32(B, Pos); Pos += 4; return v; }
        public long I64() { var v = BitConverter.ToInt64(B, Pos); Pos += 8; return v; }
        public byte[] Bytes(int n) { var r = new byte[n]; Buffer.BlockCopy(B, Pos, r, 0, n); Pos += n; return r; }
        public string Chars(int n) { var r = Encoding.Unicode.GetString(B, Pos, n * 2); Pos += n * 2; return r; }
        public string BVarChar() => Chars(U8());
        public string UsVarChar() => Chars(U16());
        public void SkipAllHeaders()
        {
            int total = BitConverter.ToInt32(B, Pos);
            if (total >= 4 && total < 1000) Pos += total;
        }
    }

    /// <summary>Builds a response message out of tokens.</summary>
    class TokenWriter
    {
        public readonly MemoryStream Ms = new MemoryStream();
        readonly List<long> doneStatusPos = new List<long>();
        public static readonly byte[] Collation = { 0x09, 0x04, 0xD0, 0x00, 0x34 };
        public static readonly Encoding Ansi;
        static TokenWriter()
        {
            Encoding.RegisterProvider(CodePagesEncodingProvider.Instance);
            Ansi = Encoding.GetEncoding(1252);
        }

        public void U8(int v) => Ms.WriteByte((byte)v);
        public void U16(int v) { U8(v); U8(v >> 8); }
        public void I32(int v) => Ms.Write(BitConverter.GetBytes(v), 0, 4);
        public void I64(long v) => Ms.Write(BitConverter.GetBytes(v), 0, 8);
        public void Raw(byte[] b) => Ms.Write(b, 0, b.Length);
        public void BVarChar(string s) { s ??= ""; U8(s.Length); Raw(Encoding.Unicode.GetBytes(s)); }
        public void UsVarChar(string s) { s ??= ""; U16(s.Length); Raw(Encoding.Unicode.GetBytes(s)); }

        /// <summary>Writes a token whose 2-byte length is filled in afterwards.</summary>
        void WithLength(byte token, Action body)
        {
            U8(token);
            long lp = Ms.Position; U16(0);
            body();
            long end = Ms.Position;
            Ms.Position = lp; U16((int)(end - lp - 2)); Ms.Position = end;
        }

        public void LoginAck(uint tdsVersion)
        {
            WithLength(0xAD, () =>
            {
                U8(1);
                U8((int)(tdsVersion >> 24)); U8((int)(tdsVersion >> 16)); U8((int)(tdsVersion >> 8)); U8((int)tdsVersion);
                BVarChar("Microsoft SQL Server");
                U8(10); U8(50); U8(0x06); U8(0x40); // 10.50.1600
            });
        }

        public void EnvString(int type, string nv, string ov) => WithLength(0xE3, () => { U8(type); BVarChar(nv); BVarChar(ov); });
        public void EnvBytes(int type, byte[] nv, byte[] ov) => WithLength(0xE3, () =>
        {
            U8(type); U8(nv?.Length ?? 0); if (nv != null) Raw(nv); U8(ov?.Length ?? 0); if (ov != null) Raw(ov);
        });

        public void Message(bool error, int number, int state, int cls, string text, string server, string proc, int line)
        {
            WithLength(error ? (byte)0xAA : (byte)0xAB, () =>
            {
                I32(number); U8(state); U8(cls); UsVarChar(text); BVarChar(server); BVarChar(proc); I32(line);
            });
        }

        public const int DONE_MORE = 1, DONE_ERROR = 2, DONE_INXACT = 4, DONE_COUNT = 0x10, DONE_ATTN = 0x20;

        public void Done(byte token, int status, int curCmd, long count)
        {
            U8(token);
            doneStatusPos.Add(Ms.Position);
            U16(status); U16(curCmd); I64(count);
        }

        public void ReturnStatus(int v) { U8(0x79); I32(v); }

        /// <summary>Sets DONE_MORE on every DONE but the last; adds a DONE when there is none.</summary>
        public byte[] Finish()
        {
            if (doneStatusPos.Count == 0) Done(0xFD, 0, 0, 0);
            var b = Ms.ToArray();
            for (int i = 0; i < doneStatusPos.Count - 1; i++) b[doneStatusPos[i]] |= DONE_MORE;
            b[doneStatusPos[^1]] &= unchecked((byte)~DONE_MORE);
            return b;
        }

        public bool HasDone => doneStatusPos.Count > 0;

        // ---- result sets ----

        public void ColMetadata(IList<Column> cols)
        {
            U8(0x81); U16(cols.Count);
            foreach (var c in cols)
            {
                I32(0); U16(0x0001 | (c.Identity ? 0x10 : 0x08)); // nullable, updateable unknown, identity
                TypeInfo(c);
                BVarChar(c.Name);
            }
        }

        public void TypeInfo(Column c)
        {
            switch (c.Kind)
            {
                case ColKind.Int: U8(0x26); U8(c.Size); break;
                case ColKind.Bit: U8(0x68); U8(1); break;
                case ColKind.Float: U8(0x6D); U8(c.Size); break;
                case ColKind.Decimal: U8(0x6A); U8(17); U8(c.Precision); U8(c.Scale); break;
                case ColKind.DateTime: U8(0x6F); U8(8); break;
                case ColKind.Guid: U8(0x24); U8(16); break;
                case ColKind.Binary: U8(0xA5); U16(0xFFFF); break;
                default: U8(0xE7); U16(0xFFFF); Raw(Collation); break;
            }
        }

        public void Row(IList<Column> cols, object[] vals)
        {
            U8(0xD1);
            for (int i = 0; i < cols.Count; i++) Value(cols[i], vals[i]);
        }

        static readonly DateTime Base1900 = new DateTime(1900, 1, 1);

        public void Value(Column c, object v)
        {
            if (v is DBNull) v = null;
            switch (c.Kind)
            {
                case ColKind.Int:
                    if (v == null) { U8(0); break; }
                    long l = Convert.ToInt64(v);
                    U8(c.Size);
                    if (c.Size == 1) U8((int)l); else if (c.Size == 2) U16((int)l); else if (c.Size == 4) I32((int)l); else I64(l);
                    break;
                case ColKind.Bit:
                    if (v == null) U8(0); else { U8(1); U8(Convert.ToBoolean(v) ? 1 : 0); }
                    break;
                case ColKind.Float:
                    if (v == null) { U8(0); break; }
                    if (c.Size == 4) { U8(4); Raw(BitConverter.GetBytes(Convert.ToSingle(v))); }
                    else { U8(8); Raw(BitConverter.GetBytes(Convert.ToDouble(v))); }
                    break;
                case ColKind.Decimal:
                    if (v == null) { U8(0); break; }
                    {
                        decimal d = Math.Round(Convert.ToDecimal(v), c.Scale);
                        var s = d.ToString("F" + c.Scale, System.Globalization.CultureInfo.InvariantCulture);
                        bool neg = s.StartsWith("-");
                        var bi = BigInteger.Parse(s.Replace("-", "").Replace(".", ""));
                        var bytes = bi.ToByteArray();
                        var b16 = new byte[16];
                        Buffer.BlockCopy(bytes, 0, b16, 0, Math.Min(16, bytes.Length));
                        U8(17); U8(neg ? 0 : 1); Raw(b16);
                    }
                    break;
                case ColKind.DateTime:
                    if (v == null) { U8(0); break; }
                    {
                        DateTime dt = v is DateTimeOffset dto ? dto.LocalDateTime : v is DateOnly dd ? dd.ToDateTime(TimeOnly.MinValue) : Convert.ToDateTime(v);
                        if (dt < Base1900) dt = Base1900;
                        int days = (dt.Date - Base1900).Days;
                        long ticks = (long)Math.Round(dt.TimeOfDay.TotalMilliseconds * 0.3);
                        if (ticks >= 300L * 86400) { days++; ticks = 0; }
                        U8(8); I32(days); I32((int)ticks);
                    }
                    break;
                case ColKind.Guid:
                    if (v == null) { U8(0); break; }
                    U8(16); Raw(((Guid)v).ToByteArray());
                    break;
                case ColKind.Binary:
                    Plp(v == null ? null : (byte[])v);
                    break;
                default:
                    Plp(v == null ? null : Encoding.Unicode.GetBytes(Convert.ToString(v, System.Globalization.CultureInfo.InvariantCulture)));
                    break;
            }
        }

        void Plp(byte[] b)
        {
            if (b == null) { I64(-1); return; }
            I64(b.Length);
            if (b.Length > 0) { I32(b.Length); Raw(b); }
            I32(0);
        }

        public void ReturnValue(int ordinal, string name, Column c, object v)
        {
            U8(0xAC); U16(ordinal); BVarChar(name); U8(1); I32(0); U16(0x0001);
            TypeInfo(c); Value(c, v);
        }
    }

    enum ColKind { Int, Bit, Float, Decimal, DateTime, Guid, Binary, String }

    class Column
    {
        public string Name;
        public ColKind Kind;
        public int Size;
        public byte Precision = 38, Scale;
        public bool Identity;

        /// <summary>The TDS column kind of a CLR value type as Npgsql reads it.</summary>
        public static Column For(string name, Type t)
        {
            var c = new Column { Name = name, Kind = ColKind.String };
            if (t == typeof(int)) { c.Kind = ColKind.Int; c.Size = 4; }
            else if (t == typeof(short)) { c.Kind = ColKind.Int; c.Size = 2; }
            else if (t == typeof(long)) { c.Kind = ColKind.Int; c.Size = 8; }
            else if (t == typeof(byte)) { c.Kind = ColKind.Int; c.Size = 1; }
            else if (t == typeof(bool)) c.Kind = ColKind.Bit;
            else if (t == typeof(double)) { c.Kind = ColKind.Float; c.Size = 8; }
            else if (t == typeof(float)) { c.Kind = ColKind.Float; c.Size = 4; }
            else if (t == typeof(decimal)) c.Kind = ColKind.Decimal;
            else if (t == typeof(DateTime) || t == typeof(DateTimeOffset) || t == typeof(DateOnly)) c.Kind = ColKind.DateTime;
            else if (t == typeof(Guid)) c.Kind = ColKind.Guid;
            else if (t == typeof(byte[])) c.Kind = ColKind.Binary;
            return c;
        }

        /// <summary>The column kind that fits a parameter or variable value.</summary>
        public static Column ForValue(string name, object v) => For(name, v == null || v is DBNull ? typeof(string) : v.GetType());
    }

    /// <summary>Decodes TYPE_INFO + value of RPC parameters into CLR values.</summary>
    static class ParamDecoder
    {
        static readonly DateTime Base1900 = new DateTime(1900, 1, 1);

        public static object Read(TdsReader r, out string sqlType)
        {
            byte t = r.U8();
            sqlType = "nvarchar";
            switch (t)
            {
                case 0x26: { r.U8(); int n = r.U8(); sqlType = n == 8 ? "bigint" : n == 2 ? "smallint" : n == 1 ? "tinyint" : "int";
                        return n switch { 0 => null, 1 => (object)(int)r.U8(), 2 => (int)(short)r.U16(), 4 => r.I32(), _ => r.I64() }; }
                case 0x30: sqlType = "tinyint"; return (int)r.U8();
                case 0x34: sqlType = "smallint"; return (int)(short)r.U16();
                case 0x38: sqlType = "int"; return r.I32();
                case 0x7F: sqlType = "bigint"; return r.I64();
                case 0x32: sqlType = "bit"; return r.U8() != 0;
                case 0x68: { r.U8(); int n = r.U8(); sqlType = "bit"; return n == 0 ? null : (object)(r.U8() != 0); }
                case 0x6D: { r.U8(); int n = r.U8(); sqlType = "float"; if (n == 0) return null;
                        if (n == 4) { var f = BitConverter.ToSingle(r.B, r.Pos); r.Pos += 4; return (double)f; }
                        var d = BitConverter.ToDouble(r.B, r.Pos); r.Pos += 8; return d; }
                case 0x3E: { sqlType = "float"; var d = BitConverter.ToDouble(r.B, r.Pos); r.Pos += 8; return d; }
                case 0x6A: case 0x6C:
                    {
                        r.U8(); r.U8(); int scale = r.U8(); int n = r.U8(); sqlType = "decimal"; if (n == 0) return null;
                        bool pos = r.U8() == 1;
                        var mag = new BigInteger(r.Bytes(n - 1), isUnsigned: true);
                        decimal d = (decimal)mag / (decimal)BigInteger.Pow(10, scale);
                        return pos ? d : -d;
                    }
                case 0x6E:
                    {
                        r.U8(); int n = r.U8(); sqlType = "money"; if (n == 0) return null;
                        long v = n == 4 ? r.I32() : ((long)r.I32() << 32) | r.U32();
                        return v / 10000m;
                    }
                case 0x6F:
                    {
                        r.U8(); int n = r.U8(); sqlType = "datetime"; if (n == 0) return null;
                        if (n == 4) { int dd = r.U16(); int mm = r.U16(); return Base1900.AddDays(dd).AddMinutes(mm); }
                        int days = r.I32(); uint ticks = r.U32();
                        return Base1900.AddDays(days).AddMilliseconds(Math.Round(ticks / 0.3));
                    }
                case 0x28: { int n = r.U8(); sqlType = "date"; if (n == 0) return null; return DateTime.MinValue.AddDays(Days3(r)); }
                case 0x29: { int scale = r.U8(); int n = r.U8(); sqlType = "time"; if (n == 0) return null; return TimeSpan.FromTicks(Time(r, n, scale)); }
                case 0x2A:
                    {
                        int scale = r.U8(); int n = r.U8(); sqlType = "datetime2"; if (n == 0) return null;
                        long ticks = Time(r, n - 3, scale);
                        return DateTime.MinValue.AddDays(Days3(r)).AddTicks(ticks);
                    }
                case 0x2B:
                    {
                        int scale = r.U8(); int n = r.U8(); sqlType = "datetimeoffset"; if (n == 0) return null;
                        long ticks = Time(r, n - 5, scale);
                        var utc = DateTime.MinValue.AddDays(Days3(r)).AddTicks(ticks);
                        short off = (short)r.U16();
                        return new DateTimeOffset(utc.AddMinutes(off), TimeSpan.FromMinutes(off)).LocalDateTime;
                    }
                case 0x24: { r.U8(); int n = r.U8(); sqlType = "uniqueidentifier"; return n == 0 ? null : (object)new Guid(r.Bytes(16)); }
                case 0xE7: case 0xEF: case 0xA7: case 0xAF:
                    {
                        bool uni = t == 0xE7 || t == 0xEF;
                        int max = r.U16(); r.Bytes(5);
                        sqlType = uni ? "nvarchar" : "varchar";
                        byte[] b = max == 0xFFFF ? Plp(r) : VarLen(r);
                        if (b == null) return null;
                        return uni ? Encoding.Unicode.GetString(b) : TokenWriter.Ansi.GetString(b);
                    }
                case 0xA5: case 0xAD:
                    {
                        int max = r.U16(); sqlType = "varbinary";
                        return max == 0xFFFF ? Plp(r) : VarLen(r);
                    }
                case 0x63: case 0x23: case 0x22:
                    {
                        r.I32(); if (t != 0x22) r.Bytes(5);
                        int n = r.I32(); sqlType = t == 0x22 ? "varbinary" : "nvarchar";
                        if (n == -1) return null;
                        var b = r.Bytes(n);
                        return t == 0x22 ? b : t == 0x63 ? Encoding.Unicode.GetString(b) : (object)TokenWriter.Ansi.GetString(b);
                    }
                case 0xF1:
                    {
                        int schema = r.U8();
                        if (schema != 0) { r.BVarChar(); r.BVarChar(); r.UsVarChar(); }
                        sqlType = "xml";
                        var b = Plp(r); return b == null ? null : Encoding.Unicode.GetString(b);
                    }
                default:
                    throw new NotSupportedException("TDS parameter type 0x" + t.ToString("X2") + " is not supported by this stand-in");
            }
        }

        static byte[] VarLen(TdsReader r)
        {
            int n = r.U16();
            return n == 0xFFFF ? null : r.Bytes(n);
        }

        static byte[] Plp(TdsReader r)
        {
            long total = r.I64();
            if (total == -1) return null;
            var ms = new MemoryStream();
            while (true)
            {
                int n = r.I32();
                if (n == 0) break;
                ms.Write(r.B, r.Pos, n); r.Pos += n;
            }
            return ms.ToArray();
        }

        static int Days3(TdsReader r) => r.U8() | (r.U8() << 8) | (r.U8() << 16);

        static long Time(TdsReader r, int n, int scale)
        {
            long v = 0;
            for (int i = 0; i < n; i++) v |= (long)r.U8() << (8 * i);
            for (int i = scale; i < 7; i++) v *= 10;
            return v;
        }
    }
}
