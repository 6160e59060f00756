// Stand-in for SQL Server: runs T-SQL control flow (variables, IF, WHILE, TRY, cursors, procedures,
// transactions) here and each plain statement in PostgreSQL.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Text;

namespace SqlServerStandIn
{
    class Arg { public string Name; public object Value; public string Type; public bool Output; public string OutVar; }

    partial class Session
    {
        /// <summary>Collects the variables a statement uses as $1, $2 ... parameters.</summary>
        class Bind
        {
            public readonly List<(object, string)> Ps = new();
            readonly Dictionary<string, int> idx = new();
            readonly Session se; readonly Scope sc;
            public Bind(Session s, Scope scope) { se = s; sc = scope; }

            public string Ref(string v)
            {
                switch (v)
                {
                    case "@@rowcount": return se.rowCount.ToString();
                    case "@@fetch_status": return se.fetchStatus.ToString();
                    case "@@trancount": return se.tranCount.ToString();
                    // Stays at the number of the last error a CATCH in this scope caught, or 0;
                    // SQL Server resets @@error to 0 after each statement that succeeds.
                    case "@@error": return (sc.Caught?.Number ?? 0).ToString();
                    case "@@spid": return se.spid.ToString();
                    case "@@version": return "'Microsoft SQL Server 2012 (SP4) - 11.0.7001.0 (stand-in on PostgreSQL)'";
                    case "@@servername": return "'localhost'";
                    case "@@language": return "'us_english'";
                    // Always 1 here; SQL Server with us_english gives 7.
                    case "@@datefirst": return "1";
                }
                if (!sc.Vars.TryGetValue(v, out var x)) throw new SqlError(137, "Must declare the scalar variable \"" + v + "\".", 15);
                if (!idx.TryGetValue(v, out int n)) { Ps.Add((x.Value, x.Type)); n = idx[v] = Ps.Count; }
                return "$" + n;
            }
        }

        Translator Tr(List<Tok> t, Bind b, Scope sc)
        {
            var tr = new Translator(t, b.Ref);
            tr.Special = u => u switch
            {
                "ERROR_MESSAGE" => sc.Caught == null ? "NULL" : Translator.Quote(sc.Caught.Message),
                "ERROR_NUMBER" => sc.Caught == null ? "NULL" : sc.Caught.Number.ToString(),
                "ERROR_SEVERITY" => sc.Caught == null ? "NULL" : sc.Caught.Class.ToString(),
                "ERROR_STATE" => sc.Caught == null ? "NULL" : "1",
                "ERROR_LINE" => sc.Caught == null ? "NULL" : "1",
                "ERROR_PROCEDURE" => "NULL",
                "XACT_STATE" => tranCount > 0 ? "1" : "0",
                _ => null,
            };
            return tr;
        }

        object Eval(List<Tok> t, int a, int b, Scope sc, string castTo = null)
        {
            if (b - a == 1 && castTo == null)
            {
                var k = t[a];
                if (k.K == TK.Str) return k.T;
                if (k.K == TK.Var && sc.Vars.TryGetValue(k.T, out var x)) return x.Value;
                if (k.K == TK.Num && int.TryParse(k.T, out int iv)) return iv;
                if (k.Is("NULL")) return null;
            }
            var bd = new Bind(this, sc);
            string e = Tr(t, bd, sc).Range(a, b);
            var r = Query("SELECT " + (castTo == null ? e : "CAST((" + e + ") AS " + castTo + ")"), bd.Ps);
            return r.Rows.Count == 0 ? null : r.Rows[0][0];
        }

        bool Cond(List<Tok> t, Scope sc)
        {
            var bd = new Bind(this, sc);
            var r = Query("SELECT CASE WHEN " + Tr(t, bd, sc).All() + " THEN 1 ELSE 0 END", bd.Ps);
            return Convert.ToInt32(r.Rows[0][0]) == 1;
        }

        void RunBatch(string text, Scope sc)
        {
            var body = Parser.Parse(Lexer.Lex(text));
            Hoist(body, sc);
            foreach (var st in body) Exec(st, sc);
        }

        /// <summary>A T-SQL variable is known from its DECLARE to the end of the batch, whichever branch ran.</summary>
        void Hoist(IEnumerable<Stmt> body, Scope sc)
        {
            foreach (var st in body)
            {
                switch (st)
                {
                    case IfStmt i: Hoist(new[] { i.Then }, sc); if (i.Else != null) Hoist(new[] { i.Else }, sc); break;
                    case WhileStmt wh: Hoist(new[] { wh.Body }, sc); break;
                    case BlockStmt b: Hoist(b.Body, sc); break;
                    case TryStmt ts: Hoist(ts.Try, sc); Hoist(ts.Catch, sc); break;
                    case SimpleStmt ss when ss.T[0].Is("DECLARE") && ss.T.Count > 2 && ss.T[1].K == TK.Var:
                        var tr = new Translator(ss.T, v => v);
                        foreach (var d in tr.Split(1, ss.T.Count))
                        {
                            int j = d.a + 1;
                            if (ss.T[j].Is("AS")) j++;
                            if (!ss.T[j].Is("TABLE") && !sc.Vars.ContainsKey(ss.T[d.a].T)) sc.Vars[ss.T[d.a].T] = new Var { Type = tr.Type(j, d.b, out _) };
                        }
                        break;
                }
            }
        }

        void Exec(Stmt st, Scope sc)
        {
            switch (st)
            {
                case IfStmt i:
                    if (Cond(i.Cond, sc)) Exec(i.Then, sc); else if (i.Else != null) Exec(i.Else, sc);
                    return;
                case WhileStmt wh:
                    while (Cond(wh.Cond, sc))
                    {
                        try { Exec(wh.Body, sc); }
                        catch (BreakSignal b) { if (!b.Continue) break; }
                    }
                    return;
                case BlockStmt bl:
                    foreach (var x in bl.Body) Exec(x, sc);
                    return;
                case TryStmt ts:
                    try { foreach (var x in ts.Try) Exec(x, sc); }
                    catch (Exception e) when (!(e is ReturnSignal || e is BreakSignal))
                    {
                        sc.Caught = Map(e);
                        foreach (var x in ts.Catch) Exec(x, sc);
                    }
                    return;
            }
            Simple(((SimpleStmt)st).T, sc);
        }

        void Simple(List<Tok> t, Scope sc)
        {
            var k = t[0];
            string u = k.U ?? "";
            switch (u)
            {
                case "SELECT":
                    if (t.Count > 2 && (t[1].K == TK.Var && t[2].K == TK.Op && t[2].T.EndsWith("=") || t[1].Is("TOP") && t.Skip(2).Take(5).Any(x => x.K == TK.Var)))
                    {
                        var bd = new Bind(this, sc);
                        var (vars, items, rest) = Ddl.AssignSelect(Tr(t, bd, sc), t, 0, t.Count);
                        var r = Query("SELECT " + items + " " + rest, bd.Ps);
                        foreach (var row in r.Rows)
                            for (int i = 0; i < vars.Count; i++) Assign(sc, vars[i], row[i]);
                        rowCount = r.Rows.Count;
                        return;
                    }
                    Plain(t, sc, 0xC1); return;
                case "SET": Set(t, sc); return;
                case "DECLARE": Declare(t, sc); return;
                case "EXEC": case "EXECUTE": ExecStmt(t, sc); return;
                case "PRINT": w.Message(false, 0, 0, Convert.ToString(Eval(t, 1, t.Count, sc), CultureInfo.InvariantCulture) ?? ""); return;
                case "RAISERROR": RaiseError(t, sc); return;
                case "THROW":
                    if (t.Count == 1) throw sc.Caught ?? new SqlError(10704, "To rethrow an error, a THROW statement must be used inside a CATCH block.");
                    {
                        var tr = Tr(t, new Bind(this, sc), sc);
                        var a = tr.Split(1, t.Count);
                        // The third THROW argument, the state, is ignored, and nothing holds the
                        // number to 50000 or more, which SQL Server enforces.
                        throw new SqlError(Convert.ToInt32(Eval(t, a[0].a, a[0].b, sc)), Convert.ToString(Eval(t, a[1].a, a[1].b, sc)));
                    }
                case "RETURN": throw new ReturnSignal { Value = t.Count > 1 ? Convert.ToInt32(Eval(t, 1, t.Count, sc) ?? 0) : 0 };
                case "BREAK": throw new BreakSignal();
                case "CONTINUE": throw new BreakSignal { Continue = true };
                case "USE": UseDb(t[1].T); return;
                case "BEGIN": BeginTran(); return;
                case "COMMIT": CommitTran(false); return;
                case "ROLLBACK":
                    if (t.Count > 2 || (t.Count == 2 && !(t[1].Is("TRAN") || t[1].Is("TRANSACTION") || t[1].Is("WORK"))))
                    {
                        var n = t[t.Count - 1];
                        // A variable name always rolls back the whole transaction here, while SQL
                        // Server can name a savepoint through a variable.
                        if (tranCount > 0 && n.K != TK.Var) { try { Pg("ROLLBACK TO SAVEPOINT " + Translator.Ident(n.T)); return; } catch (Npgsql.PostgresException) { } }
                    }
                    RollbackTran();
                    return;
                case "SAVE": Pg("SAVEPOINT " + Translator.Ident(t[t.Count - 1].T)); return;
                case "OPEN": case "FETCH": case "CLOSE": case "DEALLOCATE": Cursor(t, sc); return;
                case "CREATE": case "ALTER": case "DROP": Definition(t, sc); return;
                case "BACKUP": Backup(t, sc); return;
                // These do nothing here: WAITFOR returns at once instead of waiting, GRANT, DENY
                // and REVOKE change no permissions, and DBCC runs no check.
                case "GRANT": case "DENY": case "REVOKE": case "DBCC": case "CHECKPOINT": case "WAITFOR": case "GO": return;
                case "INSERT":
                    if (!t[1].Is("INTO")) t = t.Take(1).Append(new Tok { K = TK.Word, T = "INTO" }).Concat(t.Skip(1)).ToList();
                    Plain(InsertColumns(t), sc, 0xC3); return;
                case "DELETE":
                    if (!t[1].Is("FROM")) t = t.Take(1).Append(new Tok { K = TK.Word, T = "FROM" }).Concat(t.Skip(1)).ToList();
                    Plain(t, sc, 0xC4); return;
                case "UPDATE": Plain(t, sc, 0xC5); return;
                default: Plain(t, sc, 0); return;
            }
        }

        /// <summary>INSERT without a column list: SQL Server leaves out identity and computed columns, PostgreSQL does not.</summary>
        List<Tok> InsertColumns(List<Tok> t)
        {
            int ne = 3;
            while (ne + 1 < t.Count && t[ne].IsOp(".")) ne += 2;
            if (ne >= t.Count || !(t[ne].Is("VALUES") || t[ne].Is("SELECT"))) return t;
            var name = new Translator(t, v => v).Range(2, ne);
            var r = Query("SELECT string_agg(quote_ident(attname), ',' ORDER BY attnum) FROM pg_attribute WHERE attrelid = to_regclass($1) AND attnum > 0 AND NOT attisdropped AND attidentity = '' AND attgenerated = ''",
                new() { (name, "text") });
            if (!(r.Rows[0][0] is string cols)) return t;
            var ins = Lexer.Lex("(" + cols + ")");
            foreach (var k in ins.Where(k => k.K == TK.QIdent)) k.T = k.T.ToLowerInvariant();
            return t.Take(ne).Concat(ins).Concat(t.Skip(ne)).ToList();
        }

        void Plain(List<Tok> t, Scope sc, int curCmd)
        {
            // With FMTONLY on, SELECT still runs and returns its rows, while SQL Server sends only
            // column metadata; other statements are skipped.
            if (fmtOnly && curCmd != 0xC1) return;
            var bd = new Bind(this, sc);
            var sql = Tr(t, bd, sc).All();
            Send(Query(sql, bd.Ps), t, curCmd);
        }

        void Assign(Scope sc, string name, object v)
        {
            if (!sc.Vars.TryGetValue(name, out var x)) throw new SqlError(137, "Must declare the scalar variable \"" + name + "\".", 15);
            x.Value = Coerce(v, x.Type);
        }

        void Set(List<Tok> t, Scope sc)
        {
            if (t.Count > 1 && t[1].K == TK.Var)
            {
                var name = t[1].T;
                if (!sc.Vars.TryGetValue(name, out var x)) throw new SqlError(137, "Must declare the scalar variable \"" + name + "\".", 15);
                var op = t[2].T;
                if (op == "=") x.Value = Eval(t, 3, t.Count, sc, x.Type);
                else
                {
                    var e = new List<Tok> { t[1], new Tok { K = TK.Op, T = op.Substring(0, 1) }, new Tok { K = TK.Op, T = "(" } };
                    e.AddRange(t.Skip(3)); e.Add(new Tok { K = TK.Op, T = ")" });
                    x.Value = Eval(e, 0, e.Count, sc, x.Type);
                }
                return;
            }
            // Other SET options change nothing: SQL Server drops row counts under NOCOUNT ON and
            // rolls the whole transaction back on a run-time error under XACT_ABORT ON.
            if (t.Count > 2 && t[1].Is("FMTONLY")) fmtOnly = t[2].Is("ON");
            // NOCOUNT, DATEFORMAT, ANSI_*, XACT_ABORT, IDENTITY_INSERT, TRANSACTION ISOLATION LEVEL ...: nothing to do
        }

        void Declare(List<Tok> t, Scope sc)
        {
            if (t.Count > 2 && t[1].K != TK.Var && (t[2].Is("CURSOR") || t[2].Is("INSENSITIVE") || t[2].Is("SCROLL")))
            {
                int f = 2; while (!t[f].Is("FOR")) f++;
                sc.Cursors[t[1].T.ToLowerInvariant()] = t.GetRange(f + 1, t.Count - f - 1);
                return;
            }
            var tr = Tr(t, new Bind(this, sc), sc);
            foreach (var d in tr.Split(1, t.Count))
            {
                int j = d.a + 1;
                if (t[j].Is("AS")) j++;
                // SQL Server allows table variables; here any DECLARE of one fails.
                if (t[j].Is("TABLE")) throw new SqlError(40000, "Table variables are not supported by this server.");
                string ty = tr.Type(j, d.b, out int end);
                var v = new Var { Type = ty };
                if (end < d.b && t[end].IsOp("=")) v.Value = Eval(t, end + 1, d.b, sc, ty);
                sc.Vars[t[d.a].T] = v;
            }
        }

        void RaiseError(List<Tok> t, Scope sc)
        {
            var tr = Tr(t, new Bind(this, sc), sc);
            int open = 1, close = tr.Match(1);
            var a = tr.Split(open + 1, close);
            string msg = Convert.ToString(Eval(t, a[0].a, a[0].b, sc), CultureInfo.InvariantCulture) ?? "";
            // A numeric first argument becomes its digits as text here; SQL Server would look the
            // number up in sys.messages.
            int sev = a.Count > 1 ? Convert.ToInt32(Eval(t, a[1].a, a[1].b, sc)) : 16;
            for (int i = 3; i < a.Count; i++)
            {
                var v = Convert.ToString(Eval(t, a[i].a, a[i].b, sc), CultureInfo.InvariantCulture);
                var m = System.Text.RegularExpressions.Regex.Match(msg, "%[-+ #0]*\\d*[sdiuxXo]");
                // Arguments replace each format mark as plain text, so widths, flags and
                // conversions such as %5d or %x have no effect, unlike SQL Server's printf-like
                // formatting.
                if (m.Success) msg = msg.Substring(0, m.Index) + v + msg.Substring(m.Index + m.Length);
            }
            // The error number is always 50000 and severity is capped at 18; SQL Server requires
            // WITH LOG above 18 and ends the connection from 20.
            if (sev > 10) throw new SqlError(50000, msg, (byte)Math.Min(sev, 18));
            w.Message(false, 50000, (byte)sev, msg);
        }

        void Cursor(List<Tok> t, Scope sc)
        {
            var k = t[0];
            if (k.Is("FETCH"))
            {
                var tr = Tr(t, new Bind(this, sc), sc);
                int into = tr.FindTop(1, t.Count, x => x.Is("INTO"));
                string cn = t[(into < 0 ? t.Count : into) - 1].T.ToLowerInvariant();
                if (!sc.Open.TryGetValue(cn, out var c)) throw new SqlError(16917, "Cursor is not open.");
                // Every FETCH takes the next row; PRIOR, FIRST, LAST, ABSOLUTE and RELATIVE are
                // not honoured as in SQL Server.
                if (c.Pos >= c.Rows.Count) { fetchStatus = -1; return; }
                var row = c.Rows[c.Pos];
                sc.Open[cn] = (c.Rows, c.Pos + 1);
                fetchStatus = 0;
                if (into >= 0)
                {
                    var vs = tr.Split(into + 1, t.Count);
                    for (int i = 0; i < vs.Count; i++) Assign(sc, t[vs[i].a].T, row[i]);
                }
                return;
            }
            string name = t[t.Count - 1].T.ToLowerInvariant();
            if (k.Is("OPEN"))
            {
                if (!sc.Cursors.TryGetValue(name, out var q)) throw new SqlError(16916, "A cursor with the name '" + name + "' does not exist.");
                var bd = new Bind(this, sc);
                sc.Open[name] = (Query(Tr(q, bd, sc).All(), bd.Ps).Rows, 0);
            }
            else if (k.Is("CLOSE")) sc.Open.Remove(name);
            else sc.Cursors.Remove(name);
        }

        /// <summary>BACKUP DATABASE name TO DISK = file [WITH ...]: pg_dump writes the database into the file.</summary>
        void Backup(List<Tok> t, Scope sc)
        {
            if (!(t.Count > 6 && t[1].Is("DATABASE") && t[3].Is("TO") && t[4].Is("DISK") && t[5].IsOp("="))) throw new SqlError(102, "Incorrect syntax near 'BACKUP'.");
            int with = new Translator(t, v => v).FindTop(6, t.Count, x => x.Is("WITH"));
            string file = Convert.ToString(Eval(t, 6, with < 0 ? t.Count : with, sc));
            var clock = System.Diagnostics.Stopwatch.StartNew();
            Program.Backup(t[2].T, file);
            // Pages come from the dump file's size, not from data pages: a 20000-byte file gives
            // (20000 + 8191) / 8192 = 3.
            long pages = (new System.IO.FileInfo(file).Length + 8191) / 8192;
            double s = Math.Max(clock.Elapsed.TotalSeconds, 0.001);
            w.Message(false, 3014, 0, string.Format(CultureInfo.InvariantCulture, "BACKUP DATABASE successfully processed {0} pages in {1:0.000} seconds ({2:0.000} MB/sec).", pages, s, pages / 128.0 / s));
            w.Done(doneTok, TdsWriter.DoneMore, 0, 0);
        }

        // ---------- definitions ----------

        void Definition(List<Tok> t, Scope sc)
        {
            bool create = t[0].Is("CREATE"), alter = t[0].Is("ALTER"), drop = t[0].Is("DROP");
            int ki = 1;
            if (t[1].Is("OR") && t[2].Is("ALTER")) { ki = 3; alter = true; }
            string kind = t[ki].U;
            if (kind == "UNIQUE" || kind == "CLUSTERED" || kind == "NONCLUSTERED") kind = "INDEX";
            var bd = new Bind(this, sc);
            var tr = Tr(t, bd, sc);
            var ddl = new Ddl(t, tr);
            List<string> sqls;
            switch (kind)
            {
                case "DATABASE":
                    {
                        int ni = ki + 1;
                        if (t[ni].Is("IF")) ni += 2;
                        string name = t[ni].T;
                        if (create) { if (Program.DbExists(name)) throw new SqlError(1801, "Database '" + name + "' already exists. Choose a different database name."); Program.CreateDb(name); }
                        else if (drop) Program.DropDb(name, ni > ki + 1);
                        w.Done(doneTok, TdsWriter.DoneMore, 0, 0);
                        return;
                    }
                case "TABLE": sqls = new List<string> { create ? ddl.CreateTable() : alter ? ddl.AlterTable() : tr.All() }; break;
                // ALTER INDEX yields null, so nothing runs; SQL Server would rebuild, reorganize
                // or disable the index.
                case "INDEX": sqls = new List<string> { create ? ddl.CreateIndex() : drop ? ddl.DropIndex() : null }; break;
                case "VIEW": sqls = drop ? new List<string> { tr.All() } : ddl.View(alter); break;
                case "FUNCTION":
                    sqls = drop ? new List<string> { tr.All() } : Ddl.Function(t, alter);
                    break;
                case "PROCEDURE": case "PROC":
                    {
                        if (drop)
                        {
                            int ni = t[2].Is("IF") ? 4 : 2;
                            int ne = ni + 1; while (ne + 1 < t.Count && t[ne].IsOp(".")) ne += 2;
                            // Dropping a procedure that does not exist is silent here, while SQL
                            // Server raises error 3701 unless IF EXISTS is given.
                            Query("DELETE FROM public.mssql_procs WHERE name = $1", new() { (t[ne - 1].T.ToLowerInvariant(), "text") });
                        }
                        else
                        {
                            var p = Ddl.ParseProc(t);
                            string src = string.Join(" ", t.Select(x => x.K == TK.Str ? Translator.Quote(x.T) : x.K == TK.QIdent ? "[" + x.T.Replace("]", "]]") + "]" : x.T));
                            if (create && !alter && Query("SELECT 1 FROM public.mssql_procs WHERE name = $1", new() { (p.Name, "text") }).Rows.Count > 0)
                                throw new SqlError(2714, "There is already an object named '" + p.Name + "' in the database.");
                            Query("INSERT INTO public.mssql_procs (name, src) VALUES ($1, $2) ON CONFLICT (name) DO UPDATE SET src = EXCLUDED.src", new() { (p.Name, "text"), (src, "text") });
                        }
                        Program.ForgetProcs(db);
                        w.Done(doneTok, TdsWriter.DoneMore, 0, 0);
                        return;
                    }
                // SQL Server supports triggers and user-defined types; here defining one fails.
                case "TRIGGER": case "TYPE": throw new SqlError(40000, kind + " definitions are not supported by this server.");
                case "STATISTICS": case "LOGIN": case "USER": case "ROLE": return;
                default: sqls = new List<string> { tr.All() }; break;
            }
            foreach (var q in sqls.Where(x => x != null)) Query(q, bd.Ps);
            if (create || alter) Program.RecordNames(db, pg, t);
            w.Done(doneTok, TdsWriter.DoneMore, 0, 0);
        }

        // ---------- procedures ----------

        void ExecStmt(List<Tok> t, Scope sc)
        {
            int i = 1;
            string rcVar = null;
            if (t[i].K == TK.Var && t[i + 1].IsOp("=")) { rcVar = t[i].T; i += 2; }
            if (t[i].IsOp("(") || t[i].K == TK.Str || (t[i].K == TK.Var && i + 1 == t.Count))
            {
                // dynamic SQL: EXEC ('...') / EXEC (@sql)
                var text = Convert.ToString(Eval(t, i, t.Count, sc));
                RunBatch(text, new Scope());
                return;
            }
            int ne = i + 1;
            while (ne + 1 < t.Count && t[ne].IsOp(".")) ne += 2;
            string name = t[ne - 1].T;
            var tr = Tr(t, new Bind(this, sc), sc);
            var args = new List<Arg>();
            foreach (var d in tr.Split(ne, t.Count))
            {
                int a = d.a, b = d.b;
                var arg = new Arg();
                if (t[a].K == TK.Var && a + 1 < b && t[a + 1].IsOp("=")) { arg.Name = t[a].T; a += 2; }
                if (b - 1 > a && (t[b - 1].Is("OUTPUT") || t[b - 1].Is("OUT"))) { arg.Output = true; b--; if (t[a].K == TK.Var) arg.OutVar = t[a].T; }
                if (t[a].Is("DEFAULT") && b == a + 1) continue;
                arg.Value = t[a].K == TK.Word && b == a + 1 && !t[a].Is("NULL") ? t[a].T : Eval(t, a, b, sc);
                if (t[a].K == TK.Var && sc.Vars.TryGetValue(t[a].T, out var vv)) arg.Type = vv.Type;
                args.Add(arg);
            }
            int saveTok = doneTok;
            doneTok = 0xFF;
            try
            {
                int rc = CallNamed(name, args, sc);
                if (rcVar != null) Assign(sc, rcVar, rc);
                foreach (var a in args.Where(x => x.OutVar != null)) Assign(sc, a.OutVar, a.Value);
            }
            finally { doneTok = saveTok; }
        }

        /// <summary>Runs a system or stored procedure; OUTPUT arguments get their new values.</summary>
        int CallNamed(string name, List<Arg> args, Scope caller)
        {
            // Only the last part of the name picks the procedure, so schema and database prefixes
            // are ignored, unlike SQL Server.
            string n = name.Split('.').Last().Trim('[', ']', '"').ToLowerInvariant();
            object A(string pname, int pos) { var a = args.FirstOrDefault(x => x.Name == pname) ?? (pos < args.Count && args[pos].Name == null ? args[pos] : null); return a?.Value; }
            switch (n)
            {
                case "sp_executesql":
                    {
                        string stmt = Convert.ToString(A("@stmt", 0)) ?? "";
                        string decl = Convert.ToString(A("@params", 1));
                        var sc = new Scope();
                        var pdefs = new List<(string name, string type, bool output)>();
                        if (!string.IsNullOrWhiteSpace(decl))
                        {
                            var dt = Lexer.Lex(decl);
                            var tr = new Translator(dt, v => v);
                            foreach (var d in tr.Split(0, dt.Count))
                            {
                                int j = d.a + 1; if (dt[j].Is("AS")) j++;
                                string ty = tr.Type(j, d.b, out _);
                                pdefs.Add((dt[d.a].T, ty, dt[d.b - 1].Is("OUTPUT") || dt[d.b - 1].Is("OUT")));
                            }
                        }
                        var rest = args.Where(x => x.Name != "@stmt" && x.Name != "@params").Skip(args.Count(x => x.Name == null) >= 2 ? 2 : args.TakeWhile(x => x.Name == null).Count()).ToList();
                        for (int i = 0; i < pdefs.Count; i++)
                        {
                            var a = rest.FirstOrDefault(x => x.Name == pdefs[i].name) ?? (i < rest.Count && rest[i].Name == null ? rest[i] : null);
                            sc.Vars[pdefs[i].name] = new Var { Type = pdefs[i].type, Value = Coerce(a?.Value, pdefs[i].type) };
                        }
                        RunBatch(stmt, sc);
                        foreach (var a in rest.Where(x => x.Output && x.Name != null && sc.Vars.ContainsKey(x.Name))) a.Value = sc.Vars[a.Name].Value;
                        return 0;
                    }
                case "sp_getapplock":
                    {
                        // Mode, owner and timeout are ignored: the lock is tried once without
                        // waiting and stays with the session until released, where SQL Server by
                        // default ties it to the transaction.
                        var r = Query("SELECT pg_try_advisory_lock(hashtext(lower($1)))", new() { (Convert.ToString(A("@resource", 0)), "text") });
                        return (bool)r.Rows[0][0] ? 0 : -1;
                    }
                case "sp_releaseapplock":
                    {
                        var r = Query("SELECT pg_advisory_unlock(hashtext(lower($1)))", new() { (Convert.ToString(A("@resource", 0)), "text") });
                        if (!(bool)r.Rows[0][0]) throw new SqlError(1223, "Cannot release the application lock because it is not currently held.");
                        return 0;
                    }
                case "sp_rename":
                    {
                        string obj = Convert.ToString(A("@objname", 0)), nn = Convert.ToString(A("@newname", 1)), type = Convert.ToString(A("@objtype", 2));
                        var parts = obj.Replace("[", "").Replace("]", "").Split('.');
                        if (string.Equals(type, "COLUMN", StringComparison.OrdinalIgnoreCase))
                            Query("ALTER TABLE " + string.Join(".", parts.Take(parts.Length - 1).Select(Translator.Ident)) + " RENAME COLUMN " + Translator.Ident(parts[^1]) + " TO " + Translator.Ident(nn), new());
                        else
                            Query("ALTER TABLE " + string.Join(".", parts.Select(Translator.Ident)) + " RENAME TO " + Translator.Ident(nn), new());
                        Program.RecordNames(db, pg, Lexer.Lex(nn));
                        return 0;
                    }
                case "sp_reset_connection": Reset(); return 0;
                case "sp_addextendedproperty": case "sp_updateextendedproperty": case "sp_dropextendedproperty": case "sp_configure": return 0;
            }
            var proc = Program.GetProc(db, pg, n) ?? throw new SqlError(2812, "Could not find stored procedure '" + name + "'.");
            var ps = new Scope();
            for (int i = 0; i < proc.Params.Count; i++)
            {
                var p = proc.Params[i];
                var a = args.FirstOrDefault(x => x.Name == p.Name) ?? (i < args.Count && args[i].Name == null ? args[i] : null);
                object v = a != null ? a.Value : p.Default != null ? Eval(p.Default, 0, p.Default.Count, ps) : null;
                if (a == null && p.Default == null) throw new SqlError(201, "Procedure or function '" + proc.Name + "' expects parameter '" + p.Name + "', which was not supplied.");
                ps.Vars[p.Name] = new Var { Type = p.Type, Value = Coerce(v, p.Type) };
            }
            int rc = 0;
            Hoist(proc.Body, ps);
            try { foreach (var st in proc.Body) Exec(st, ps); }
            catch (ReturnSignal r) { rc = r.Value; }
            foreach (var p in proc.Params.Where(x => x.Output))
            {
                // Only named arguments receive OUTPUT values here; SQL Server also returns them to
                // positional OUTPUT arguments.
                var a = args.FirstOrDefault(x => x.Name == p.Name);
                if (a != null) a.Value = ps.Vars[p.Name].Value;
            }
            return rc;
        }
    }
}
