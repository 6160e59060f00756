// Stand-in for SQL Server: TDS 7.4 packets, tokens and data types, as far as SqlClient uses them.
using System;
using System.Collections.Generic;
using System.IO;
using System.Numerics;
using System.Text;

namespace SqlServerStandIn
{
    /// <summary>
    /// Request packets are collected until the end-of-message status bit is set, and replies are
    /// cut to the negotiated packet size. TdsReader parses client payloads by moving one position
    /// through the bytes. TdsWriter appends response tokens to a single buffer, building each
    /// length-prefixed token in a separate writer first.
    /// </summary>
    class TdsPacket { public byte Type, Status; public byte[] Data; }

    static class TdsIo
    {
        public static TdsPacket Read(Stream s)
        {
            var ms = new MemoryStream();
            var h = new byte[8];
            TdsPacket p = null;
            while (true)
            {
                if (!Full(s, h, 8)) return null;
                var body = new byte[((h[2] << 8) | h[3]) - 8];
                if (!Full(s, body, body.Length)) return null;
                if (p == null) p = new TdsPacket { Type = h[0], Status = h[1] };
                ms.Write(body, 0, body.Length);
                if ((h[1] & 1) != 0) break;
            }
            p.Data = ms.ToArray();
            return p;
        }

        static bool Full(Stream s, byte[] b, int n)
        {
            int o = 0;
            while (o < n)
            {
                int r = s.Read(b, o, n - o);
                if (r <= 0) return false;
                o += r;
            }
            return true;
        }

        public static void Write(Stream s, byte type, byte[] data, int packetSize)
        {
            int max = packetSize - 8, off = 0;
            byte id = 1;
            var buf = new byte[packetSize];
            do
            {
                int n = Math.Min(max, data.Length - off);
                bool last = off + n >= data.Length;
                buf[0] = type; buf[1] = (byte)(last ? 1 : 0);
                buf[2] = (byte)((n + 8) >> 8); buf[3] = (byte)(n + 8);
                // The SPID bytes of every reply header are always zero here, whereas SQL Server
                // puts the session's process id there.
                buf[4] = 0; buf[5] = 0; buf[6] = id++; buf[7] = 0;
                Buffer.BlockCopy(data, off, buf, 8, n);
                s.Write(buf, 0, n + 8);
                off += n;
            } while (off < data.Length);
            s.Flush();
        }
    }

    /// <summary>Reads the client's request payloads (LOGIN7, RPC parameters).</summary>
    class TdsReader
    {
        public readonly byte[] B; public int P;
        public TdsReader(byte[] b, int p = 0) { B = b; P = p; }
        public bool More => P < B.Length;
        public byte Byte() => B[P++];
        public ushort UShort() { var v = BitConverter.ToUInt16(B, P); P += 2; return v; }
        public int Int() { var v = BitConverter.ToInt32(B, P); P += 4; return v; }
        public long Long() { var v = BitConverter.ToInt64(B, P); P += 8; return v; }
        public byte[] Bytes(int n) { var r = new byte[n]; Buffer.BlockCopy(B, P, r, 0, n); P += n; return r; }
        public string Ucs2(int chars) { var s = Encoding.Unicode.GetString(B, P, chars * 2); P += chars * 2; return s; }
        public string BVarChar() => Ucs2(Byte());
        public string USVarChar() => Ucs2(UShort());

        public void SkipAllHeaders() { int len = BitConverter.ToInt32(B, P); P += len; }

        /// <summary>TYPE_INFO followed by the value; gives the value and the PostgreSQL type of the variable.</summary>
        public object TypedValue(out string pgType)
        {
            byte ty = Byte();
            int len = 0; byte prec = 0, scale = 0; byte[] coll = null; bool xml = false;
            switch (ty)
            {
                case 0x30: case 0x32: pgType = ty == 0x30 ? "smallint" : "boolean"; { var v = Byte(); return ty == 0x32 ? (object)(v != 0) : (short)v; }
                case 0x34: pgType = "smallint"; return (short)UShort();
                case 0x38: pgType = "integer"; return Int();
                case 0x7F: pgType = "bigint"; return Long();
                case 0x3E: pgType = "double precision"; { var v = BitConverter.ToDouble(B, P); P += 8; return v; }
                case 0x3B: pgType = "real"; { var v = BitConverter.ToSingle(B, P); P += 4; return v; }
                case 0x3D: pgType = "timestamp(3)"; return DateTimeValue(8);
                case 0x3A: pgType = "timestamp(3)"; return DateTimeValue(4);
                case 0x3C: pgType = "numeric(19,4)"; return Money(8);
                case 0x7A: pgType = "numeric(10,4)"; return Money(4);
                case 0x26: len = Byte(); pgType = len == 8 ? "bigint" : len == 4 ? "integer" : "smallint"; break;
                case 0x68: len = Byte(); pgType = "boolean"; break;
                case 0x6D: len = Byte(); pgType = len == 4 ? "real" : "double precision"; break;
                case 0x6E: len = Byte(); pgType = "numeric(19,4)"; break;
                case 0x6F: len = Byte(); pgType = "timestamp(3)"; break;
                case 0x6A: case 0x6C: len = Byte(); prec = Byte(); scale = Byte(); pgType = "numeric"; break;
                case 0x24: len = Byte(); pgType = "uuid"; break;
                case 0x28: pgType = "date"; break;
                case 0x29: case 0x2A: case 0x2B: scale = Byte(); pgType = ty == 0x29 ? "time" : ty == 0x2A ? "timestamp(6)" : "timestamptz"; break;
                case 0xA7: case 0xAF: case 0xE7: case 0xEF: len = UShort(); coll = Bytes(5); pgType = "citext"; break;
                case 0xA5: case 0xAD: len = UShort(); pgType = "bytea"; break;
                case 0x23: case 0x63: len = Int(); coll = Bytes(5); pgType = "citext"; break;
                case 0x22: len = Int(); pgType = "bytea"; break;
                case 0xF1: if (Byte() != 0) { BVarChar(); BVarChar(); USVarChar(); } len = 0xFFFF; pgType = "citext"; ty = 0xE7; xml = true; break;
                // Any type not listed here gives error 8009, including table-valued parameters,
                // sql_variant and CLR user-defined types, all of which SQL Server accepts as RPC
                // parameters.
                default: throw new SqlError(8009, "The incoming tabular data stream (TDS) remote procedure call (RPC) protocol stream is incorrect: type 0x" + ty.ToString("X2") + " is not supported.");
            }
            switch (ty)
            {
                case 0x26: { int n = Byte(); if (n == 0) return null; return n == 8 ? Long() : n == 4 ? (object)Int() : n == 2 ? (short)UShort() : (short)Byte(); }
                case 0x68: { int n = Byte(); if (n == 0) return null; return Byte() != 0; }
                case 0x6D: { int n = Byte(); if (n == 0) return null; if (n == 4) { var f = BitConverter.ToSingle(B, P); P += 4; return f; } var d = BitConverter.ToDouble(B, P); P += 8; return d; }
                case 0x6E: { int n = Byte(); return n == 0 ? null : (object)Money(n); }
                case 0x6F: { int n = Byte(); return n == 0 ? null : (object)DateTimeValue(n); }
                case 0x6A: case 0x6C:
                    {
                        int n = Byte(); if (n == 0) return null;
                        bool pos = Byte() == 1;
                        var mag = new BigInteger(Bytes(n - 1), true, false);
                        var dv = (decimal)mag / (decimal)BigInteger.Pow(10, scale);
                        return pos ? dv : -dv;
                    }
                case 0x24: { int n = Byte(); return n == 0 ? null : (object)new Guid(Bytes(16)); }
                case 0x28: { int n = Byte(); return n == 0 ? null : (object)DateTime.MinValue.AddDays(Int3()); }
                case 0x29: { int n = Byte(); return n == 0 ? null : (object)TimeSpan.FromTicks(Scaled(n, scale)); }
                case 0x2A: { int n = Byte(); if (n == 0) return null; long tm = Scaled(n - 3, scale); return DateTime.MinValue.AddDays(Int3()).AddTicks(tm); }
                case 0x2B: { int n = Byte(); if (n == 0) return null; long tm = Scaled(n - 5, scale); var d = DateTime.MinValue.AddDays(Int3()).AddTicks(tm); short off = (short)UShort(); return new DateTimeOffset(d, TimeSpan.Zero).ToOffset(TimeSpan.FromMinutes(off)); }
                case 0x23: case 0x63: case 0x22:
                    {
                        int n = Int(); if (n < 0) return null;
                        var bytes = Bytes(n);
                        return ty == 0x22 ? bytes : (object)Text(bytes, ty == 0x63, coll);
                    }
                default:
                    {
                        byte[] bytes;
                        if (len == 0xFFFF)
                        {
                            ulong total = (ulong)Long();
                            if (total == ulong.MaxValue) return null;
                            var ms = new MemoryStream();
                            for (int c; (c = Int()) != 0;) ms.Write(Bytes(c), 0, c);
                            bytes = ms.ToArray();
                        }
                        else
                        {
                            int n = UShort();
                            if (n == 0xFFFF) return null;
                            bytes = Bytes(n);
                        }
                        if (ty == 0xA5 || ty == 0xAD) return bytes;
                        // SQL Server's xml type drops the byte order mark that the client sends.
                        return xml ? Text(bytes, true, coll).TrimStart('\uFEFF') : Text(bytes, ty == 0xE7 || ty == 0xEF, coll);
                    }
            }
        }

        static string Text(byte[] b, bool unicode, byte[] coll)
        {
            if (unicode) return Encoding.Unicode.GetString(b);
            return CodePage(coll).GetString(b);
        }

        public static Encoding CodePage(byte[] coll)
        {
            int lcid = coll == null ? 0x0415 : (coll[0] | coll[1] << 8 | (coll[2] & 0x0F) << 16);
            // Only a few locale ids choose code page 1250 or 1251, every other id falls back to
            // 1252, and a missing collation counts as 0x0415. SQL Server takes the code page from
            // the full collation.
            int cp = lcid switch { 0x0415 or 0x0405 or 0x040E or 0x041B or 0x0424 or 0x041A or 0x0418 => 1250, 0x0419 or 0x0422 or 0x0423 => 1251, _ => 1252 };
            return Encoding.GetEncoding(cp);
        }

        int Int3() { int v = B[P] | B[P + 1] << 8 | B[P + 2] << 16; P += 3; return v; }

        long Scaled(int n, int scale)
        {
            long v = 0;
            for (int i = 0; i < n; i++) v |= (long)B[P + i] << (8 * i);
            P += n;
            for (int i = scale; i < 7; i++) v *= 10;
            return v;
        }

        decimal Money(int n)
        {
            long v = n == 4 ? Int() : ((long)Int() << 32) | (uint)Int();
            return v / 10000m;
        }

        DateTime DateTimeValue(int n)
        {
            if (n == 4) { int days = UShort(); int mins = UShort(); return new DateTime(1900, 1, 1).AddDays(days).AddMinutes(mins); }
            int d = Int(); uint ticks = (uint)Int();
            // 1/300 s; rounded to whole milliseconds, as the column holds them (timestamp(3))
            return new DateTime(1900, 1, 1).AddDays(d).AddMilliseconds(Math.Round(ticks * 10.0 / 3.0));
        }
    }

    enum ColKind { Int1, Int2, Int4, Int8, Bit, Flt4, Flt8, Decimal, DateTime, DateTime2, Date, Time, Guid, Text, Binary }

    class Col { public string Name; public ColKind Kind; public byte Precision = 38, Scale; }

    /// <summary>Builds the token stream of one response.</summary>
    class TdsWriter
    {
        public static readonly byte[] Collation = { 0x15, 0x04, 0xD0, 0x00, 0x00 }; // Polish_CI_AS
        readonly MemoryStream ms = new MemoryStream();
        public byte[] ToArray() => ms.ToArray();
        public int Length => (int)ms.Length;

        public void Byte(int b) => ms.WriteByte((byte)b);
        public void UShort(int v) { Byte(v); Byte(v >> 8); }
        public void Int(int v) => ms.Write(BitConverter.GetBytes(v), 0, 4);
        public void Long(long v) => ms.Write(BitConverter.GetBytes(v), 0, 8);
        public void Bytes(byte[] b) => ms.Write(b, 0, b.Length);
        public void BVarChar(string s) { s ??= ""; Byte(s.Length); Bytes(Encoding.Unicode.GetBytes(s)); }
        public void USVarChar(string s) { s ??= ""; UShort(s.Length); Bytes(Encoding.Unicode.GetBytes(s)); }

        byte[] Sub(Action<TdsWriter> f) { var w = new TdsWriter(); f(w); return w.ToArray(); }

        void WithLength(byte token, Action<TdsWriter> f)
        {
            var b = Sub(f);
            Byte(token); UShort(b.Length); Bytes(b);
        }

        public void EnvChange(int type, string nv, string ov) => WithLength(0xE3, w => { w.Byte(type); w.BVarChar(nv); w.BVarChar(ov); });
        public void EnvChangeBytes(int type, byte[] nv, byte[] ov) => WithLength(0xE3, w =>
        {
            w.Byte(type);
            w.Byte(nv?.Length ?? 0); if (nv != null) w.Bytes(nv);
            w.Byte(ov?.Length ?? 0); if (ov != null) w.Bytes(ov);
        });

        public void LoginAck(uint tdsVersion) => WithLength(0xAD, w =>
        {
            w.Byte(1);
            w.Byte((int)(tdsVersion >> 24)); w.Byte((int)(tdsVersion >> 16)); w.Byte((int)(tdsVersion >> 8)); w.Byte((int)tdsVersion);
            w.BVarChar("Microsoft SQL Server");
            w.Byte(11); w.Byte(0); w.Byte(7001 >> 8); w.Byte(7001 & 0xFF);
        });

        public void Message(bool error, int number, byte cls, string msg, string proc = "", int line = 1) => WithLength((byte)(error ? 0xAA : 0xAB), w =>
        {
            w.Int(number); w.Byte(1); w.Byte(cls);
            w.USVarChar(msg.Length > 4000 ? msg.Substring(0, 4000) : msg);
            // The server name is always "localhost" and the line number is 1 unless one is passed,
            // whereas SQL Server sends its own server name and the line that raised the message.
            w.BVarChar("localhost"); w.BVarChar(proc); w.Int(line);
        });

        public const int DoneMore = 1, DoneError = 2, DoneCount = 0x10, DoneAttn = 0x20;
        public void Done(int token, int status, int curCmd, long rows) { Byte(token); UShort(status); UShort(curCmd); Long(rows); }
        public void ReturnStatus(int v) { Byte(0x79); Int(v); }

        public void ColMetadata(List<Col> cols)
        {
            Byte(0x81); UShort(cols.Count);
            foreach (var c in cols)
            {
                // Every column goes out with user type 0 and the same flags, with the nullable bit
                // set whatever the source column allows. SQL Server reports each column's real
                // nullability.
                Int(0); UShort(0x0009);
                // The wire type comes from ColKind alone: text is always nvarchar(max) and binary
                // varbinary(max), datetime2 and time always have scale 7, and decimal uses
                // Precision (38 unless set). SQL Server sends each column's declared length,
                // precision and scale.
                switch (c.Kind)
                {
                    case ColKind.Int1: Byte(0x26); Byte(1); break;
                    case ColKind.Int2: Byte(0x26); Byte(2); break;
                    case ColKind.Int4: Byte(0x26); Byte(4); break;
                    case ColKind.Int8: Byte(0x26); Byte(8); break;
                    case ColKind.Bit: Byte(0x68); Byte(1); break;
                    case ColKind.Flt4: Byte(0x6D); Byte(4); break;
                    case ColKind.Flt8: Byte(0x6D); Byte(8); break;
                    case ColKind.Decimal: Byte(0x6A); Byte(17); Byte(c.Precision); Byte(c.Scale); break;
                    case ColKind.DateTime: Byte(0x6F); Byte(8); break;
                    case ColKind.DateTime2: Byte(0x2A); Byte(7); break;
                    case ColKind.Date: Byte(0x28); break;
                    case ColKind.Time: Byte(0x29); Byte(7); break;
                    case ColKind.Guid: Byte(0x24); Byte(16); break;
                    case ColKind.Text: Byte(0xE7); UShort(0xFFFF); Bytes(Collation); break;
                    case ColKind.Binary: Byte(0xA5); UShort(0xFFFF); break;
                }
                BVarChar(c.Name);
            }
        }

        public void Row(List<Col> cols, object[] vals)
        {
            // built apart, so a value that cannot be encoded leaves no half row behind
            Bytes(Sub(w => { w.Byte(0xD1); for (int i = 0; i < cols.Count; i++) w.Value(cols[i], vals[i]); }));
        }

        static readonly DateTime Base1900 = new DateTime(1900, 1, 1);

        void Value(Col c, object v)
        {
            if (v == null || v is DBNull)
            {
                if (c.Kind == ColKind.Text || c.Kind == ColKind.Binary) Long(-1); else Byte(0);
                return;
            }
            switch (c.Kind)
            {
                case ColKind.Int1: Byte(1); Byte(Convert.ToByte(v)); break;
                case ColKind.Int2: Byte(2); UShort(Convert.ToInt16(v)); break;
                case ColKind.Int4: Byte(4); Int(Convert.ToInt32(v)); break;
                case ColKind.Int8: Byte(8); Long(Convert.ToInt64(v)); break;
                case ColKind.Bit: Byte(1); Byte(Convert.ToBoolean(v) ? 1 : 0); break;
                case ColKind.Flt4: Byte(4); Bytes(BitConverter.GetBytes(Convert.ToSingle(v))); break;
                case ColKind.Flt8: Byte(8); Bytes(BitConverter.GetBytes(Convert.ToDouble(v))); break;
                case ColKind.Decimal:
                    {
                        decimal d = Convert.ToDecimal(v);
                        var bits = decimal.GetBits(d);
                        int e = (bits[3] >> 16) & 0xFF;
                        var m = new BigInteger((uint)bits[0]) | new BigInteger((uint)bits[1]) << 32 | new BigInteger((uint)bits[2]) << 64;
                        var mag = c.Scale >= e ? m * BigInteger.Pow(10, c.Scale - e) : BigInteger.Divide(m + BigInteger.Pow(10, e - c.Scale) / 2, BigInteger.Pow(10, e - c.Scale));
                        Byte(17); Byte(d < 0 ? 0 : 1);
                        var b = mag.ToByteArray(true, false);
                        var o = new byte[16]; Buffer.BlockCopy(b, 0, o, 0, Math.Min(16, b.Length));
                        Bytes(o);
                        break;
                    }
                case ColKind.DateTime:
                    {
                        var d = (DateTime)v;
                        var day = (d.Date - Base1900).Days;
                        long ticks = (long)Math.Round((d - d.Date).TotalMilliseconds * 0.3);
                        if (ticks >= 25920000) { day++; ticks = 0; }
                        Byte(8); Int(day); Int((int)ticks);
                        break;
                    }
                case ColKind.DateTime2:
                    {
                        var d = v is DateTimeOffset o ? o.LocalDateTime : (DateTime)v;
                        Byte(8); Time5(d.TimeOfDay.Ticks); Date3(d);
                        break;
                    }
                case ColKind.Date: Byte(3); Date3((DateTime)v); break;
                case ColKind.Time: Byte(5); Time5(((TimeSpan)v).Ticks); break;
                case ColKind.Guid: Byte(16); Bytes(((Guid)v).ToByteArray()); break;
                case ColKind.Text: Plp(Encoding.Unicode.GetBytes(v is string s ? s : Convert.ToString(v, System.Globalization.CultureInfo.InvariantCulture))); break;
                case ColKind.Binary: Plp((byte[])v); break;
            }
        }

        void Time5(long ticks) { for (int i = 0; i < 5; i++) Byte((int)(ticks >> (8 * i))); }
        void Date3(DateTime d) { int days = (d.Date - DateTime.MinValue).Days; Byte(days); Byte(days >> 8); Byte(days >> 16); }

        void Plp(byte[] b)
        {
            Long(b.Length);
            if (b.Length > 0) { Int(b.Length); Bytes(b); }
            Int(0);
        }
    }
}
