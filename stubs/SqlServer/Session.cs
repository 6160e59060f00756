// Stand-in for SQL Server: one client connection. Reads TDS requests, runs T-SQL batches, procedures and
// sp_executesql calls statement by statement, and hands each statement to PostgreSQL through Npgsql.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Text;
using Npgsql;
using NpgsqlTypes;

namespace SqlServerStandIn
{
    /// <summary>
    /// Each request is read in full and answered from a fresh TdsWriter before the next request is
    /// read. Batch, RPC and transaction handling share the session's fields: current database,
    /// PostgreSQL connection, transaction depth and the kind of DONE token. An exception ends only
    /// the current request, as one error message and a DONE with the error bit. During login,
    /// though, the connection is closed after that reply.
    /// </summary>
    class Var { public string Type; public object Value; }

    class Scope
    {
        public Dictionary<string, Var> Vars = new();
        public Dictionary<string, List<Tok>> Cursors = new();
        public Dictionary<string, (List<object[]> Rows, int Pos)> Open = new();
        public SqlError Caught;
    }

    class ReturnSignal : Exception { public int Value; }
    class BreakSignal : Exception { public bool Continue; }

    class Result { public List<Col> Cols; public List<object[]> Rows; public int Affected; }

    partial class Session
    {
        readonly Stream s;
        int packetSize = 4096;
        string db = "master", loginDb = "master";
        NpgsqlConnection pg;
        TdsWriter w;
        int tranCount, doneTok = 0xFD, fetchStatus = -1, rowCount;
        long txId;
        bool fmtOnly;
        readonly int spid;

        public Session(Stream stream, int id) { s = stream; spid = id; }

        public void Run()
        {
            try
            {
                TdsPacket p;
                while ((p = TdsIo.Read(s)) != null)
                {
                    w = new TdsWriter();
                    doneTok = 0xFD;
                    try
                    {
                        // A reset flag only rolls back, clears FMTONLY and returns to the login
                        // database here. SQL Server's connection reset also drops temporary tables
                        // and restores SET options and other session state.
                        if ((p.Status & 0x18) != 0) Reset();
                        switch (p.Type)
                        {
                            case 0x12: Prelogin(); break;
                            case 0x10: Login(p.Data); break;
                            case 0x01: Batch(p.Data); break;
                            case 0x03: Rpc(p.Data); break;
                            case 0x0E: Tm(p.Data); break;
                            case 0x06: w.Done(0xFD, TdsWriter.DoneAttn, 0, 0); break;
                            default: throw new SqlError(4002, "The incoming tabular data stream (TDS) protocol stream is incorrect.");
                        }
                    }
                    catch (Exception e)
                    {
                        var se = Map(e);
                        w.Message(true, se.Number, se.Class, se.Message);
                        w.Done(doneTok == 0xFF ? 0xFE : 0xFD, TdsWriter.DoneError, 0, 0);
                        if (p.Type == 0x10) { TdsIo.Write(s, 4, w.ToArray(), packetSize); return; }
                    }
                    TdsIo.Write(s, 4, w.ToArray(), packetSize);
                }
            }
            catch (IOException) { }
            finally { pg?.Dispose(); s.Dispose(); }
        }

        void Prelogin()
        {
            // VERSION, ENCRYPTION (not supported), INSTOPT, THREADID, MARS (off)
            var opts = new (byte tok, byte[] data)[] {
                (0, new byte[] { 11, 0, 0x1B, 0x59, 0, 0 }), (1, new byte[] { 2 }), (2, new byte[] { 0 }), (3, new byte[4]), (4, new byte[] { 0 }) };
            int off = opts.Length * 5 + 1;
            foreach (var o in opts) { w.Byte(o.tok); w.Byte(off >> 8); w.Byte(off); w.Byte(0); w.Byte(o.data.Length); off += o.data.Length; }
            w.Byte(0xFF);
            foreach (var o in opts) w.Bytes(o.data);
        }

        void Login(byte[] d)
        {
            var r = new TdsReader(d);
            uint tds = BitConverter.ToUInt32(d, 4);
            int size = BitConverter.ToInt32(d, 8);
            string Field(int at)
            {
                int o = BitConverter.ToUInt16(d, at), n = BitConverter.ToUInt16(d, at + 2);
                return Encoding.Unicode.GetString(d, o, n * 2);
            }
            string user = Field(40), database = Field(68);
            int po = BitConverter.ToUInt16(d, 44), pn = BitConverter.ToUInt16(d, 46);
            var pw = new byte[pn * 2];
            for (int i = 0; i < pw.Length; i++) { int b = d[po + i] ^ 0xA5; pw[i] = (byte)((b >> 4) | ((b & 0x0F) << 4)); }
            string password = Encoding.Unicode.GetString(pw);
            // Only one login is checked, against Program.User and Program.Password, and none at
            // all when Program.User is null, whereas SQL Server checks against its own set of
            // logins.
            if (Program.User != null && (!string.Equals(user, Program.User, StringComparison.OrdinalIgnoreCase) || password != Program.Password))
                throw new SqlError(18456, "Login failed for user '" + user + "'.", 14);
            if (string.IsNullOrEmpty(database)) database = "master";
            if (!Program.DbExists(database))
                throw new SqlError(4060, "Cannot open database \"" + database + "\" requested by the login. The login failed.", 11);
            pg = Program.Open(database);
            db = loginDb = database;
            if (size >= 512 && size <= 32767) packetSize = size;
            w.EnvChange(1, database, "master");
            w.Message(false, 5701, 0, "Changed database context to '" + database + "'.");
            w.EnvChangeBytes(7, TdsWriter.Collation, null);
            w.EnvChange(2, "us_english", "");
            w.Message(false, 5703, 0, "Changed language setting to us_english.");
            w.LoginAck(tds >= 0x74000004 ? 0x74000004 : tds);
            w.EnvChange(4, packetSize.ToString(), "4096");
            w.Done(0xFD, 0, 0, 0);
        }

        void Reset()
        {
            if (tranCount > 0) { Pg("ROLLBACK"); tranCount = 0; }
            fmtOnly = false;
            if (!string.Equals(db, loginDb, StringComparison.OrdinalIgnoreCase)) UseDb(loginDb, false);
        }

        void Batch(byte[] d)
        {
            var r = new TdsReader(d);
            r.SkipAllHeaders();
            string text = Encoding.Unicode.GetString(d, r.P, d.Length - r.P);
            RunBatch(text, new Scope());
            w.Done(0xFD, 0, 0, rowCount);
        }

        void Rpc(byte[] d)
        {
            doneTok = 0xFF;
            var r = new TdsReader(d);
            r.SkipAllHeaders();
            int nameLen = r.UShort();
            // Of the well-known procedure ids, only 10 is mapped, to sp_executesql, and every
            // other id becomes the name "?". SQL Server also serves the others, such as
            // sp_prepare, sp_execute, sp_prepexec and the cursor procedures.
            string name = nameLen == 0xFFFF ? (r.UShort() == 10 ? "sp_executesql" : "?") : r.Ucs2(nameLen);
            r.UShort();
            var args = new List<Arg>();
            while (r.More && r.B[r.P] != 0xFF && r.B[r.P] != 0x80 && r.B[r.P] != 0xFE)
            {
                string pn = r.BVarChar();
                byte status = r.Byte();
                var v = r.TypedValue(out string ty);
                args.Add(new Arg { Name = pn.Length == 0 ? null : pn.ToLowerInvariant(), Value = v, Type = ty, Output = (status & 1) != 0 });
            }
            int rc = CallNamed(name, args, new Scope());
            w.ReturnStatus(rc);
            w.Done(0xFE, 0, 0, 0);
        }

        void Tm(byte[] d)
        {
            var r = new TdsReader(d);
            r.SkipAllHeaders();
            int type = r.UShort();
            switch (type)
            {
                case 5: r.Byte(); if (r.More) r.BVarChar(); BeginTran(); break;
                case 7: { r.BVarChar(); int f = r.More ? r.Byte() : 0; CommitTran(true); if ((f & 1) != 0) BeginTran(); break; }
                case 8:
                    {
                        string n = r.BVarChar(); int f = r.More ? r.Byte() : 0;
                        if (n.Length > 0) Pg("ROLLBACK TO SAVEPOINT " + Translator.Ident(n)); else RollbackTran();
                        if ((f & 1) != 0) BeginTran();
                        break;
                    }
                case 9: Pg("SAVEPOINT " + Translator.Ident(r.BVarChar())); break;
                // Only begin, commit, rollback and savepoint requests are served here; the other
                // transaction manager requests, such as enlisting in a distributed transaction,
                // give error 8501. SQL Server supports those requests.
                default: throw new SqlError(8501, "Distributed transactions are not supported by this server.");
            }
            w.Done(0xFD, 0, 0, 0);
        }

        void BeginTran()
        {
            if (tranCount++ > 0) return;
            Pg("BEGIN");
            txId++;
            w.EnvChangeBytes(8, BitConverter.GetBytes(txId), null);
        }

        void CommitTran(bool all)
        {
            if (tranCount == 0) throw new SqlError(3902, "The COMMIT TRANSACTION request has no corresponding BEGIN TRANSACTION.");
            if (all) tranCount = 1;
            if (--tranCount > 0) return;
            Pg("COMMIT");
            w.EnvChangeBytes(9, null, BitConverter.GetBytes(txId));
        }

        void RollbackTran()
        {
            if (tranCount == 0) throw new SqlError(3903, "The ROLLBACK TRANSACTION request has no corresponding BEGIN TRANSACTION.");
            tranCount = 0;
            Pg("ROLLBACK");
            w.EnvChangeBytes(10, null, BitConverter.GetBytes(txId));
        }

        void UseDb(string name, bool announce = true)
        {
            if (!Program.DbExists(name)) throw new SqlError(911, "Database '" + name + "' does not exist. Make sure that the name is entered correctly.");
            if (tranCount > 0) { Pg("ROLLBACK"); tranCount = 0; }
            var old = db;
            var c = Program.Open(name);
            pg.Dispose();
            pg = c;
            db = name;
            w.EnvChange(1, name, old);
            if (announce) w.Message(false, 5701, 0, "Changed database context to '" + name + "'.");
        }

        // ---------- PostgreSQL ----------

        void Pg(string sql)
        {
            using var c = new NpgsqlCommand(sql, pg);
            c.ExecuteNonQuery();
        }

        static string PgTypeName(string ty)
        {
            if (ty == null) return null;
            if (ty.StartsWith("numeric")) return "numeric";
            if (ty.StartsWith("timestamp(") || ty == "timestamp") return "timestamp without time zone";
            if (ty == "timestamptz") return "timestamp with time zone";
            if (ty == "time") return "time without time zone";
            if (ty == "citext" || ty == "text") return "text";
            return ty;
        }

        static object Coerce(object v, string ty)
        {
            if (v == null) return null;
            try
            {
                switch (PgTypeName(ty))
                {
                    case "integer": return Convert.ToInt32(v);
                    case "bigint": return Convert.ToInt64(v);
                    case "smallint": return Convert.ToInt16(v);
                    case "numeric": return Convert.ToDecimal(v);
                    case "boolean": return v is string sv ? (sv == "1" || sv.Equals("true", StringComparison.OrdinalIgnoreCase)) : Convert.ToBoolean(v);
                    case "double precision": return Convert.ToDouble(v);
                    case "real": return Convert.ToSingle(v);
                    case "text": return v is DateTime dt ? dt.ToString("yyyy-MM-dd HH:mm:ss.fff") : Convert.ToString(v, CultureInfo.InvariantCulture);
                    case "uuid": return v is string gs ? Guid.Parse(gs) : v;
                    case "timestamp with time zone": return v is DateTimeOffset z ? z.ToUniversalTime() : v;
                    case "timestamp without time zone": return v is string ds ? DateTime.Parse(ds, CultureInfo.InvariantCulture) : v is DateTimeOffset o ? o.DateTime : v;
                }
            }
            catch (FormatException) { throw new SqlError(245, "Conversion failed when converting the value '" + v + "' to data type " + ty + "."); }
            return v;
        }

        /// <summary>Runs one PostgreSQL statement; inside a transaction a savepoint keeps an error from ending it, as in SQL Server.</summary>
        Result Query(string sql, List<(object v, string ty)> ps, bool keepRows = true)
        {
            if (Program.Trace) Console.Error.WriteLine("[" + spid + "] " + sql);
            bool sp = tranCount > 0;
            if (sp) Pg("SAVEPOINT mssql_stmt");
            try
            {
                var res = new Result();
                using (var c = new NpgsqlCommand(sql, pg) { CommandTimeout = 0 })
                {
                    foreach (var (v, ty) in ps)
                    {
                        var prm = new NpgsqlParameter { Value = v ?? DBNull.Value };
                        if (v is string && (ty == "citext" || ty == "text" || ty == null)) prm.NpgsqlDbType = NpgsqlDbType.Unknown;
                        else if (ty != null) { prm.DataTypeName = PgTypeName(ty); prm.Value = Coerce(v, ty) ?? DBNull.Value; }
                        else if (v == null) prm.NpgsqlDbType = NpgsqlDbType.Unknown;
                        c.Parameters.Add(prm);
                    }
                    using var rd = c.ExecuteReader();
                    if (rd.FieldCount > 0)
                    {
                        res.Cols = new List<Col>();
                        for (int i = 0; i < rd.FieldCount; i++) res.Cols.Add(ColOf(rd, i));
                        res.Rows = new List<object[]>();
                        while (rd.Read())
                        {
                            var row = new object[rd.FieldCount];
                            for (int i = 0; i < row.Length; i++)
                            {
                                object v;
                                try { v = rd.IsDBNull(i) ? null : res.Cols[i].Kind == ColKind.Text && rd.GetFieldType(i) != typeof(string) ? rd.GetValue(i)?.ToString() : rd.GetValue(i); }
                                catch (InvalidCastException) { v = rd.GetFieldValue<string>(i); }
                                if (v is DateTime dt && dt.Kind == DateTimeKind.Utc) v = dt.ToLocalTime();
                                if (v is uint u) v = (long)u;
                                if (v is DateOnly dy) v = dy.ToDateTime(TimeOnly.MinValue);
                                if (v is TimeOnly to) v = to.ToTimeSpan();
                                row[i] = v;
                            }
                            if (keepRows) res.Rows.Add(row);
                        }
                        foreach (var col in res.Cols.Where(x => x.Kind == ColKind.Decimal && x.Scale == 255))
                        {
                            int ci = res.Cols.IndexOf(col);
                            col.Scale = (byte)Math.Min(28, res.Rows.Select(rw => rw[ci] is decimal dv ? (decimal.GetBits(dv)[3] >> 16) & 0xFF : 0).DefaultIfEmpty(0).Max());
                        }
                    }
                    rd.Close();
                    res.Affected = rd.RecordsAffected;
                }
                if (sp) Pg("RELEASE SAVEPOINT mssql_stmt");
                return res;
            }
            catch (Exception) when (sp && pg.FullState == System.Data.ConnectionState.Open)
            {
                try { Pg("ROLLBACK TO SAVEPOINT mssql_stmt"); Pg("RELEASE SAVEPOINT mssql_stmt"); } catch (Exception) { }
                throw;
            }
        }

        static Col ColOf(NpgsqlDataReader rd, int i)
        {
            string n = rd.GetDataTypeName(i);
            var c = new Col { Name = rd.GetName(i) };
            int typmod = -1;
            int p = n.IndexOf('(');
            if (p > 0) int.TryParse(new string(n.Substring(p + 1).TakeWhile(char.IsDigit).ToArray()), out typmod);
            string b = p > 0 ? n.Substring(0, p) + n.Substring(n.IndexOf(')') + 1) : n;
            switch (b)
            {
                case "integer": c.Kind = ColKind.Int4; break;
                case "bigint": case "oid": c.Kind = ColKind.Int8; break;
                case "smallint": c.Kind = ColKind.Int2; break;
                case "boolean": c.Kind = ColKind.Bit; break;
                case "real": c.Kind = ColKind.Flt4; break;
                case "double precision": c.Kind = ColKind.Flt8; break;
                case "numeric":
                    c.Kind = ColKind.Decimal;
                    var m = System.Text.RegularExpressions.Regex.Match(n, @"\((\d+),(\d+)\)");
                    if (m.Success) { c.Precision = 38; c.Scale = byte.Parse(m.Groups[2].Value); }
                    else c.Scale = 255;
                    break;
                case "timestamp without time zone": c.Kind = typmod >= 0 && typmod <= 3 ? ColKind.DateTime : ColKind.DateTime2; break;
                case "timestamp with time zone": c.Kind = ColKind.DateTime2; break;
                case "date": c.Kind = ColKind.Date; break;
                case "time without time zone": c.Kind = ColKind.Time; break;
                case "uuid": c.Kind = ColKind.Guid; break;
                case "bytea": c.Kind = ColKind.Binary; break;
                default: c.Kind = ColKind.Text; break;
            }
            return c;
        }

        void Send(Result r, List<Tok> stmt, int curCmd)
        {
            if (r.Cols == null)
            {
                rowCount = r.Affected;
                w.Done(doneTok, TdsWriter.DoneMore | (r.Affected >= 0 ? TdsWriter.DoneCount : 0), curCmd, Math.Max(0, r.Affected));
                return;
            }
            var names = Program.Names(db);
            var local = new Dictionary<string, string>();
            for (int i = 0; i < stmt.Count; i++)
            {
                var k = stmt[i];
                bool alias = k.K == TK.Str && ((i > 0 && stmt[i - 1].Is("AS")) || (i + 1 < stmt.Count && stmt[i + 1].IsOp("=")));
                if (k.K == TK.QIdent || alias || (k.K == TK.Word && k.T.Any(char.IsUpper) && k.T.Any(char.IsLower)))
                    local.TryAdd(k.T.ToLowerInvariant(), k.T);
            }
            foreach (var c in r.Cols)
            {
                if (c.Name == "?column?") c.Name = "";
                else if (local.TryGetValue(c.Name, out var o) || names.TryGetValue(c.Name, out o)) c.Name = o;
            }
            w.ColMetadata(r.Cols);
            // Under FMTONLY the statement has already run in PostgreSQL and only its rows are held
            // back, whereas SQL Server does not execute statements while SET FMTONLY ON is in
            // effect.
            if (!fmtOnly) foreach (var row in r.Rows) w.Row(r.Cols, row);
            rowCount = fmtOnly ? 0 : r.Rows.Count;
            w.Done(doneTok, TdsWriter.DoneMore | TdsWriter.DoneCount, 0xC1, rowCount);
        }

        // ---------- errors ----------

        static SqlError Map(Exception e)
        {
            if (e is SqlError se) return se;
            if (e is PostgresException p)
            {
                string Quoted() { var m = System.Text.RegularExpressions.Regex.Match(p.MessageText, "\"([^\"]+)\""); return m.Success ? m.Groups[1].Value : ""; }
                string tbl = "dbo." + p.TableName;
                // A duplicate key always reads "Violation of UNIQUE KEY constraint", even for
                // primary keys and for number 2601. SQL Server words these as a PRIMARY KEY
                // constraint or as a duplicate key row in a unique index.
                return p.SqlState switch
                {
                    "42P01" => new SqlError(208, "Invalid object name '" + Quoted() + "'."),
                    "42703" => new SqlError(207, "Invalid column name '" + Quoted() + "'. (" + p.MessageText + ")"),
                    "23505" => new SqlError(p.ConstraintName != null && System.Text.RegularExpressions.Regex.IsMatch(p.ConstraintName, "^(pk|uq)|_pkey$|_key$", System.Text.RegularExpressions.RegexOptions.IgnoreCase) ? 2627 : 2601,
                        "Violation of UNIQUE KEY constraint '" + p.ConstraintName + "'. Cannot insert duplicate key in object '" + tbl + "'. " + p.Detail),
                    "23503" => new SqlError(547, "The statement conflicted with the FOREIGN KEY constraint \"" + p.ConstraintName + "\". The conflict occurred in table \"" + tbl + "\". " + p.Detail),
                    "23502" => new SqlError(515, "Cannot insert the value NULL into column '" + p.ColumnName + "', table '" + tbl + "'; column does not allow nulls."),
                    "23514" => new SqlError(547, "The statement conflicted with the CHECK constraint \"" + p.ConstraintName + "\"."),
                    "42P07" or "42710" or "42723" => new SqlError(2714, "There is already an object named '" + Quoted() + "' in the database."),
                    "42883" => new SqlError(4121, "Cannot find the function or operator: " + p.MessageText),
                    "42601" => new SqlError(102, "Incorrect syntax: " + p.MessageText),
                    "22P02" or "22007" or "22008" => new SqlError(245, "Conversion failed: " + p.MessageText),
                    "22003" => new SqlError(8115, "Arithmetic overflow error: " + p.MessageText),
                    "22012" => new SqlError(8134, "Divide by zero error encountered."),
                    "22001" => new SqlError(8152, "String or binary data would be truncated."),
                    "40P01" => new SqlError(1205, "Transaction was deadlocked on lock resources with another process and has been chosen as the deadlock victim. Rerun the transaction."),
                    "3D000" => new SqlError(911, p.MessageText),
                    "42P04" => new SqlError(1801, "Database '" + Quoted() + "' already exists. Choose a different database name."),
                    _ => new SqlError(50000, p.MessageText + (p.Detail != null ? " " + p.Detail : "")),
                };
            }
            if (e is NpgsqlException ne) return new SqlError(50000, ne.Message, 20);
            return new SqlError(50000, e.GetType().Name + ": " + e.Message);
        }
    }
}
