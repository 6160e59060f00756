// Stand-in for SQL Server: reads T-SQL (tokens, statements) and rewrites it into PostgreSQL.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;

namespace SqlServerStandIn
{
    enum TK { Word, QIdent, Var, Str, Num, Bin, Op }

    class Tok
    {
        public TK K;
        public string T;
        public string U => K == TK.Word ? T.ToUpperInvariant() : null;
        public bool Is(string u) => K == TK.Word && string.Equals(T, u, StringComparison.OrdinalIgnoreCase);
        public bool IsOp(string o) => K == TK.Op && T == o;
        public bool IsName => K == TK.Word || K == TK.QIdent;
        public override string ToString() => T;
    }

    static class Lexer
    {
        public static List<Tok> Lex(string s)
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
                    do
                    {
                        if (s[i] == '/' && i + 1 < n && s[i + 1] == '*') { depth++; i += 2; }
                        else if (s[i] == '*' && i + 1 < n && s[i + 1] == '/') { depth--; i += 2; }
                        else i++;
                    } while (i < n && depth > 0);
                    continue;
                }
                // An N'...' literal is read as a plain string token, so the
                // nvarchar-versus-varchar type SQL Server gives such literals is not kept here.
                if ((c == 'N' || c == 'n') && i + 1 < n && s[i + 1] == '\'') { i++; c = '\''; }
                // Text in double quotes is always an identifier here, as under SQL Server's
                // default QUOTED_IDENTIFIER ON; with that setting OFF, SQL Server reads it as a
                // string, which this stub never does.
                if (c == '\'' || c == '[' || c == '"')
                {
                    char end = c == '[' ? ']' : c;
                    var sb = new StringBuilder();
                    i++;
                    while (i < n)
                    {
                        if (s[i] == end)
                        {
                            if (i + 1 < n && s[i + 1] == end) { sb.Append(end); i += 2; continue; }
                            break;
                        }
                        sb.Append(s[i++]);
                    }
                    i++;
                    r.Add(new Tok { K = c == '\'' ? TK.Str : TK.QIdent, T = sb.ToString() });
                    continue;
                }
                if (c == '@')
                {
                    int st = i++;
                    while (i < n && (char.IsLetterOrDigit(s[i]) || s[i] == '_' || s[i] == '@' || s[i] == '#' || s[i] == '$')) i++;
                    r.Add(new Tok { K = TK.Var, T = s.Substring(st, i - st).ToLowerInvariant() });
                    continue;
                }
                if (c == '0' && i + 1 < n && (s[i + 1] == 'x' || s[i + 1] == 'X'))
                {
                    int st = i; i += 2;
                    while (i < n && Uri.IsHexDigit(s[i])) i++;
                    r.Add(new Tok { K = TK.Bin, T = s.Substring(st, i - st) });
                    continue;
                }
                if (char.IsDigit(c) || (c == '.' && i + 1 < n && char.IsDigit(s[i + 1])))
                {
                    int st = i;
                    while (i < n && (char.IsDigit(s[i]) || s[i] == '.')) i++;
                    if (i < n && (s[i] == 'e' || s[i] == 'E') && i + 1 < n && (char.IsDigit(s[i + 1]) || s[i + 1] == '-' || s[i + 1] == '+'))
                    {
                        i += 2;
                        while (i < n && char.IsDigit(s[i])) i++;
                    }
                    r.Add(new Tok { K = TK.Num, T = s.Substring(st, i - st) });
                    continue;
                }
                if (char.IsLetter(c) || c == '_' || c == '#')
                {
                    int st = i;
                    while (i < n && (char.IsLetterOrDigit(s[i]) || s[i] == '_' || s[i] == '#' || s[i] == '$')) i++;
                    var w = s.Substring(st, i - st);
                    r.Add(w.StartsWith("#") ? new Tok { K = TK.QIdent, T = w } : new Tok { K = TK.Word, T = w });
                    continue;
                }
                string two = i + 1 < n ? s.Substring(i, 2) : null;
                if (two == "<>" || two == "!=" || two == ">=" || two == "<=" || two == "!<" || two == "!>" || two == "+=" || two == "-=" || two == "*=" || two == "/=" || two == "||")
                {
                    r.Add(new Tok { K = TK.Op, T = two });
                    i += 2;
                    continue;
                }
                r.Add(new Tok { K = TK.Op, T = c.ToString() });
                i++;
            }
            return r;
        }
    }

    abstract class Stmt { }
    class SimpleStmt : Stmt { public List<Tok> T; }
    class IfStmt : Stmt { public List<Tok> Cond; public Stmt Then, Else; }
    class WhileStmt : Stmt { public List<Tok> Cond; public Stmt Body; }
    class BlockStmt : Stmt { public List<Stmt> Body = new List<Stmt>(); }
    class TryStmt : Stmt { public List<Stmt> Try, Catch; }

    /// <summary>Splits a batch into statements: T-SQL needs no ';' between them.</summary>
    class Parser
    {
        readonly List<Tok> t;
        int p;
        public Parser(List<Tok> toks) { t = toks; }

        public static List<Stmt> Parse(List<Tok> toks)
        {
            var ps = new Parser(toks);
            var r = ps.List(false);
            if (ps.p < toks.Count) throw new SqlError(102, "Incorrect syntax near '" + toks[ps.p].T + "'.");
            return r;
        }

        bool At(int i, string w) => i < t.Count && t[i].Is(w);

        List<Stmt> List(bool inBlock)
        {
            var r = new List<Stmt>();
            while (p < t.Count)
            {
                if (t[p].IsOp(";")) { p++; continue; }
                if (inBlock && t[p].Is("END")) break;
                // GO is dropped as a token, so statements on both sides stay in one list, whereas
                // SQL Server's client tools split the script into separate batches at GO.
                if (t[p].Is("GO")) { p++; continue; }
                r.Add(Statement());
            }
            return r;
        }

        Stmt Statement()
        {
            var k = t[p];
            if (k.Is("IF") || k.Is("WHILE"))
            {
                int s = ++p;
                p = Scan(s - 1, true);
                var cond = t.GetRange(s, p - s);
                var body = Statement();
                if (k.Is("WHILE")) return new WhileStmt { Cond = cond, Body = body };
                var st = new IfStmt { Cond = cond, Then = body };
                while (p < t.Count && t[p].IsOp(";")) p++;
                if (At(p, "ELSE")) { p++; st.Else = Statement(); }
                return st;
            }
            if (k.Is("BEGIN") && !(At(p + 1, "TRAN") || At(p + 1, "TRANSACTION") || At(p + 1, "DISTRIBUTED")))
            {
                if (At(p + 1, "TRY"))
                {
                    p += 2;
                    var tr = new TryStmt { Try = List(true) };
                    // The two tokens after the TRY list are skipped without checking that they are
                    // END TRY, where SQL Server rejects anything else as a syntax error.
                    p += 2; // END TRY
                    if (!(At(p, "BEGIN") && At(p + 1, "CATCH"))) throw new SqlError(102, "Incorrect syntax: BEGIN CATCH expected.");
                    p += 2;
                    tr.Catch = List(true);
                    // Likewise, END CATCH is skipped here without being checked.
                    p += 2; // END CATCH
                    return tr;
                }
                p++;
                var b = new BlockStmt { Body = List(true) };
                if (!At(p, "END")) throw new SqlError(102, "Incorrect syntax: END expected.");
                p++;
                return b;
            }
            if (k.Is("ELSE") || k.Is("END")) throw new SqlError(156, "Incorrect syntax near the keyword '" + k.T + "'.");
            int start = p;
            // There is no check that CREATE or ALTER of a routine, trigger or view is the first
            // statement of the batch, which SQL Server requires.
            if ((k.Is("CREATE") || k.Is("ALTER")) && p + 1 < t.Count &&
                (t[p + 1].Is("FUNCTION") || t[p + 1].Is("PROCEDURE") || t[p + 1].Is("PROC") || t[p + 1].Is("TRIGGER") || t[p + 1].Is("VIEW")
                 || (t[p + 1].Is("OR") && At(p + 2, "ALTER"))))
                p = t.Count; // the body of a routine runs to the end of the batch
            else
                p = Scan(start, false);
            return new SimpleStmt { T = t.GetRange(start, p - start) };
        }

        static readonly HashSet<string> Starters = new HashSet<string> {
            "SELECT","INSERT","UPDATE","DELETE","SET","DECLARE","IF","WHILE","BEGIN","END","RETURN","EXEC","EXECUTE","PRINT","USE",
            "OPEN","FETCH","CLOSE","DEALLOCATE","TRUNCATE","GRANT","DENY","REVOKE","CREATE","ALTER","DROP","COMMIT","ROLLBACK","SAVE",
            "RAISERROR","THROW","BREAK","CONTINUE","ELSE","GO","DBCC","CHECKPOINT","WAITFOR","MERGE" };
        static readonly HashSet<string> ObjectKinds = new HashSet<string> {
            "TABLE","VIEW","FUNCTION","PROCEDURE","PROC","INDEX","DATABASE","TRIGGER","SCHEMA","TYPE","UNIQUE","CLUSTERED","NONCLUSTERED",
            "SEQUENCE","STATISTICS","LOGIN","USER","ROLE","SYNONYM","OR" };

        /// <summary>End (exclusive) of the statement that starts at s; for a condition, of the expression after IF/WHILE.</summary>
        int Scan(int s, bool cond)
        {
            string first = cond ? "IF" : t[s].U;
            int depth = 0, cas = 0;
            bool seenValues = false, seenSelect = first == "SELECT", seenSet = false;
            int i = cond ? s + 1 : s + 1;
            for (; i < t.Count; i++)
            {
                var k = t[i];
                if (k.IsOp("(")) { depth++; continue; }
                if (k.IsOp(")")) { depth--; continue; }
                if (depth > 0) continue;
                if (k.IsOp(";")) break;
                if (k.K != TK.Word) continue;
                string u = k.U;
                if (u == "CASE") { cas++; continue; }
                if (u == "END" && cas > 0) { cas--; continue; }
                if (cas > 0) continue;
                if (cond && i == s + 1) continue;
                string prev = t[i - 1].K == TK.Word ? t[i - 1].U : t[i - 1].T;
                string next = i + 1 < t.Count && t[i + 1].K == TK.Word ? t[i + 1].U : "";
                if (u == "VALUES") { seenValues = true; continue; }
                if (!Starters.Contains(u)) continue;
                switch (u)
                {
                    case "SELECT":
                        if (prev == "UNION" || prev == "ALL" || prev == "EXCEPT" || prev == "INTERSECT" || prev == "AS" || prev == "FOR") continue;
                        if ((first == "INSERT" || first == "WITH") && !seenValues && !seenSelect) { seenSelect = true; continue; }
                        break;
                    case "INSERT": case "UPDATE": case "DELETE":
                        if (prev == "ON" || prev == "FOR" || prev == "AFTER" || prev == "OF" || first == "MERGE" || prev == "THEN") continue;
                        if (first == "WITH" && !seenSelect) { seenSelect = true; continue; }
                        break;
                    case "SET":
                        if (first == "UPDATE" && !seenSet) { seenSet = true; continue; }
                        if (first == "ALTER" || first == "MERGE" || prev == "DELETE" || prev == "UPDATE") continue;
                        break;
                    case "FETCH":
                        if (prev == "ROWS" || prev == "ROW") continue;
                        break;
                    case "CREATE": case "ALTER": case "DROP":
                        if (!ObjectKinds.Contains(next)) continue;
                        break;
                }
                break;
            }
            return i;
        }
    }

    class SqlError : Exception
    {
        public int Number; public byte Class = 16; public byte State = 1;
        public SqlError(int number, string msg, byte cls = 16) : base(msg) { Number = number; Class = cls; }
    }

    /// <summary>Rewrites a token range of T-SQL into PostgreSQL text.</summary>
    class Translator
    {
        readonly List<Tok> t;
        readonly Func<string, string> var;
        public Func<string, string> Special = _ => null;
        public Translator(List<Tok> toks, Func<string, string> varRef) { t = toks; var = varRef; }

        public string All() => Range(0, t.Count);

        public int Match(int i)
        {
            int d = 0;
            for (int j = i; j < t.Count; j++)
            {
                if (t[j].IsOp("(")) d++;
                else if (t[j].IsOp(")") && --d == 0) return j;
            }
            throw new SqlError(102, "Incorrect syntax: missing ')'.");
        }

        public List<(int a, int b)> Split(int a, int b)
        {
            var r = new List<(int, int)>();
            int d = 0, s = a;
            for (int i = a; i < b; i++)
            {
                if (t[i].IsOp("(")) d++;
                else if (t[i].IsOp(")")) d--;
                else if (d == 0 && t[i].IsOp(",")) { r.Add((s, i)); s = i + 1; }
            }
            if (b > s) r.Add((s, b));
            return r;
        }

        public int FindTop(int a, int b, Func<Tok, bool> f)
        {
            int d = 0;
            for (int i = a; i < b; i++)
            {
                if (t[i].IsOp("(")) d++;
                else if (t[i].IsOp(")")) d--;
                else if (d == 0 && f(t[i])) return i;
            }
            return -1;
        }

        public static string Quote(string s) => "'" + s.Replace("'", "''") + "'";
        public static string Ident(string s) => "\"" + s.ToLowerInvariant().Replace("\"", "\"\"") + "\"";

        static void Emit(StringBuilder sb, string s)
        {
            if (sb.Length > 0 && s.Length > 0 && sb[sb.Length - 1] != '.' && sb[sb.Length - 1] != '(' && s[0] != '.' && s[0] != ')' && s[0] != ',') sb.Append(' ');
            sb.Append(s);
        }

        public string Range(int a, int b)
        {
            var sb = new StringBuilder();
            int i = a;
            while (i < b) i = One(i, b, sb);
            return sb.ToString();
        }

        string VarSql(string v)
        {
            // @@IDENTITY and the call named scope_identity() give one result here, while SQL
            // Server tells them apart when a trigger inserts into another table with an identity
            // column.
            if (v == "@@identity") return "scope_identity()";
            return var(v);
        }

        int One(int i, int b, StringBuilder sb)
        {
            var k = t[i];
            switch (k.K)
            {
                case TK.Str: Emit(sb, Quote(k.T)); return i + 1;
                case TK.Num: Emit(sb, k.T); return i + 1;
                case TK.Bin: Emit(sb, "'\\x" + k.T.Substring(2) + "'::bytea"); return i + 1;
                case TK.Var: Emit(sb, VarSql(k.T)); return i + 1;
                case TK.Op:
                    if (k.T == "(")
                    {
                        int m = Match(i);
                        Emit(sb, "(" + Range(i + 1, m) + ")");
                        i = m + 1;
                        // (SELECT ... FOR XML PATH(''), TYPE).value('text()[1]', ...): the value is already text
                        if (i + 2 < b && t[i].IsOp(".") && (t[i + 1].Is("value") || t[i + 1].Is("query")) && t[i + 2].IsOp("("))
                            i = Match(i + 2) + 1;
                        return i;
                    }
                    Emit(sb, k.T == "!<" ? ">=" : k.T == "!>" ? "<=" : k.T == "^" ? "#" : k.T);
                    return i + 1;
            }
            string u = k.U;
            if (k.K == TK.Word)
            {
                if (u == "SELECT") return Select(i, b, sb);
                if ((u == "CROSS" || u == "OUTER") && i + 1 < b && t[i + 1].Is("APPLY")) return Apply(i, b, sb);
                // COLLATE and its collation name are dropped, so the named collation SQL Server
                // would apply to the comparison or sort has no effect.
                if (u == "COLLATE") return i + 2;
                // Table hints such as NOLOCK or UPDLOCK are removed entirely, so none of the
                // locking or isolation they ask for in SQL Server is reproduced.
                if (u == "WITH" && i + 2 < b && t[i + 1].IsOp("(") && IsHint(t[i + 2])) return Match(i + 1) + 1;
                if (u == "CURRENT_TIMESTAMP") { Emit(sb, "localtimestamp"); return i + 1; }
            }
            // a name, maybe dotted, maybe a function call
            var parts = new List<Tok> { k };
            int j = i + 1;
            while (j + 1 < b && t[j].IsOp("."))
            {
                if (t[j + 1].IsName) { parts.Add(t[j + 1]); j += 2; }
                else if (t[j + 1].IsOp(".")) { parts.Add(new Tok { K = TK.Word, T = "dbo" }); j += 1; }
                else break;
            }
            if (parts.Count == 3 && (parts[1].Is("dbo") || parts[1].Is("sys"))) parts.RemoveAt(0);
            else if (parts.Count == 4) parts.RemoveRange(0, 2);
            if (j < b && t[j].IsOp("(") && parts.Count == 1 && parts[0].K == TK.Word)
            {
                int m = Match(j);
                return Call(parts[0].U, parts[0].T, j, m, b, sb);
            }
            Emit(sb, string.Join(".", parts.Select(Name)));
            return j;
        }

        static bool IsHint(Tok k) => k.K == TK.Word && new[] { "NOLOCK", "READUNCOMMITTED", "UPDLOCK", "ROWLOCK", "HOLDLOCK", "READPAST", "TABLOCK", "TABLOCKX", "XLOCK", "PAGLOCK", "INDEX", "NOWAIT", "SERIALIZABLE", "READCOMMITTED", "REPEATABLEREAD" }.Contains(k.U);

        public static string Name(Tok k) => k.K == TK.QIdent ? Ident(k.T) : k.T;

        int Apply(int i, int b, StringBuilder sb)
        {
            bool outer = t[i].Is("OUTER");
            int j = i + 2;
            // LATERAL goes before a subquery or function; a parenthesized join is joined as it is
            bool tree = j + 1 < b && t[j].IsOp("(") && !t[j + 1].Is("SELECT") && !t[j + 1].Is("WITH");
            Emit(sb, (outer ? "LEFT JOIN" : "CROSS JOIN") + (tree ? "" : " LATERAL"));
            if (j < b && t[j].IsOp("(")) { int m = Match(j); Emit(sb, "(" + Range(j + 1, m) + ")"); j = m + 1; }
            else j = One(j, b, sb);
            if (j < b && t[j].Is("AS")) { Emit(sb, "AS"); j++; }
            if (j < b && (t[j].K == TK.QIdent || (t[j].K == TK.Word && !IsClauseWord(t[j])))) { Emit(sb, Name(t[j])); j++; }
            if (outer) Emit(sb, "ON TRUE");
            return j;
        }

        static bool IsClauseWord(Tok k) => new[] { "WHERE", "ORDER", "GROUP", "HAVING", "UNION", "INNER", "LEFT", "RIGHT", "FULL", "JOIN", "CROSS", "OUTER", "ON", "FOR", "OPTION", "EXCEPT", "INTERSECT" }.Contains(k.U);

        static readonly string[] ListEnd = { "FROM", "INTO", "WHERE", "GROUP", "HAVING", "ORDER", "UNION", "EXCEPT", "INTERSECT", "FOR", "OPTION", "WINDOW" };

        int Select(int i, int b, StringBuilder sb)
        {
            var head = new StringBuilder("SELECT");
            int j = i + 1;
            if (j < b && (t[j].Is("DISTINCT") || t[j].Is("ALL"))) { head.Append(' ').Append(t[j].U); j++; }
            string top = null;
            if (j < b && t[j].Is("TOP"))
            {
                j++;
                if (t[j].IsOp("(")) { int m = Match(j); top = Range(j + 1, m); j = m + 1; }
                else { top = Range(j, j + 1); j++; }
                // PERCENT is skipped, so TOP 10 PERCENT turns into LIMIT 10, giving ten rows
                // instead of SQL Server's ten percent of the rows.
                if (j < b && t[j].Is("PERCENT")) j++;
                // WITH TIES is skipped, so rows that tie with the last row are cut off by LIMIT,
                // where SQL Server would return them as well.
                if (j + 1 < b && t[j].Is("WITH") && t[j + 1].Is("TIES")) j += 2;
            }
            int le = FindTop(j, b, x => x.K == TK.Word && ListEnd.Contains(x.U));
            if (le < 0) le = b;
            int forXml = FindTop(le, b, x => x.Is("FOR"));
            bool xml = forXml >= 0 && forXml + 1 < b && t[forXml + 1].Is("XML");
            var items = Split(j, le).Select(Item).ToList();
            // The rows are joined as raw text with no entity encoding, whereas SQL Server's FOR
            // XML PATH('') without TYPE turns characters such as & and < into XML entities.
            if (xml)
            {
                // the FOR XML PATH('') idiom joins the rows of one column into one string
                int ob = FindTop(le, forXml, x => x.Is("ORDER"));
                string order = ob >= 0 ? " ORDER BY " + Range(ob + 2, forXml) : "";
                string item = items.Count == 1 ? items[0] : string.Join(" + ", items);
                Emit(sb, head + " string_agg((" + item + ")::text, ''" + order + ") " + Range(le, ob >= 0 ? ob : forXml));
                return b;
            }
            Emit(sb, head + " " + string.Join(", ", items));
            if (le < b) Emit(sb, Range(le, b));
            if (top != null) Emit(sb, "LIMIT " + top);
            return b;
        }

        string Item((int a, int b) r)
        {
            // 'alias' = expr and alias = expr
            if (r.b - r.a >= 3 && (t[r.a].IsName || t[r.a].K == TK.Str) && t[r.a + 1].IsOp("="))
                return Range(r.a + 2, r.b) + " AS " + (t[r.a].K == TK.Word ? t[r.a].T : Ident(t[r.a].T));
            if (r.b - r.a >= 2 && t[r.b - 1].K == TK.Str && (t[r.b - 2].Is("AS") || r.b - r.a >= 2))
            {
                // expr AS 'alias' / expr 'alias'
                if (t[r.b - 2].Is("AS")) return Range(r.a, r.b - 2) + " AS " + Ident(t[r.b - 1].T);
            }
            return Range(r.a, r.b);
        }

        static readonly Dictionary<string, string> DateParts = new Dictionary<string, string> {
            {"YY","year"},{"YYYY","year"},{"YEAR","year"},{"QQ","quarter"},{"Q","quarter"},{"QUARTER","quarter"},{"MM","month"},{"M","month"},{"MONTH","month"},
            {"DY","dayofyear"},{"Y","dayofyear"},{"DAYOFYEAR","dayofyear"},{"DD","day"},{"D","day"},{"DAY","day"},{"WK","week"},{"WW","week"},{"WEEK","week"},
            {"DW","weekday"},{"W","weekday"},{"WEEKDAY","weekday"},{"HH","hour"},{"HOUR","hour"},{"MI","minute"},{"N","minute"},{"MINUTE","minute"},
            {"SS","second"},{"S","second"},{"SECOND","second"},{"MS","millisecond"},{"MILLISECOND","millisecond"} };

        static readonly Dictionary<int, string> Styles = new Dictionary<int, string> {
            {101,"MM/DD/YYYY"},{102,"YYYY.MM.DD"},{103,"DD/MM/YYYY"},{104,"DD.MM.YYYY"},{105,"DD-MM-YYYY"},{108,"HH24:MI:SS"},{110,"MM-DD-YYYY"},
            {111,"YYYY/MM/DD"},{112,"YYYYMMDD"},{120,"YYYY-MM-DD HH24:MI:SS"},{20,"YYYY-MM-DD HH24:MI:SS"},{121,"YYYY-MM-DD HH24:MI:SS.MS"},
            {21,"YYYY-MM-DD HH24:MI:SS.MS"},{23,"YYYY-MM-DD"},{126,"YYYY-MM-DD\"T\"HH24:MI:SS.MS"},{127,"YYYY-MM-DD\"T\"HH24:MI:SS.MS"} };

        int Call(string u, string name, int open, int close, int b, StringBuilder sb)
        {
            var args = Split(open + 1, close);
            string A(int n) => Range(args[n].a, args[n].b);
            int next = close + 1;
            string r = null;
            switch (u)
            {
                // TRY_CAST becomes a plain CAST, so a value that cannot be converted raises an
                // error instead of giving NULL as in SQL Server.
                case "CAST": case "TRY_CAST":
                    {
                        int asp = FindTop(open + 1, close, x => x.Is("AS"));
                        var ty = Type(asp + 1, close, out _);
                        r = "CAST(" + Range(open + 1, asp) + " AS " + ty + ")";
                        break;
                    }
                // TRY_CONVERT likewise becomes a plain CAST and errors where SQL Server would
                // return NULL.
                case "CONVERT": case "TRY_CONVERT":
                    {
                        var ty = Type(args[0].a, args[0].b, out _);
                        string e = A(1);
                        string fmt = null;
                        // Style numbers missing from Styles are ignored and give an unformatted
                        // CAST, whereas SQL Server formats by every style it supports.
                        if (args.Count > 2 && int.TryParse(A(2).Trim(), out int st)) Styles.TryGetValue(st, out fmt);
                        if (fmt != null && ty == "citext") r = "CAST(to_char(" + e + ", " + Quote(fmt) + ") AS citext)";
                        else if (fmt != null && !fmt.StartsWith("YYYY") && (ty.StartsWith("timestamp") || ty == "date"))
                            r = "CAST(to_timestamp((" + e + ")::text, " + Quote(fmt) + ") AS " + ty + ")";
                        else r = "CAST(" + e + " AS " + ty + ")";
                        break;
                    }
                case "DATEADD": case "DATEDIFF": case "DATEPART": case "DATENAME": case "DATETRUNC":
                    {
                        string part = t[args[0].a].K == TK.Str ? t[args[0].a].T.ToUpperInvariant() : t[args[0].a].U;
                        r = u.ToLowerInvariant() + "(" + Quote(DateParts.TryGetValue(part, out var p) ? p : part.ToLowerInvariant()) + ", "
                            + string.Join(", ", args.Skip(1).Select(x => Range(x.a, x.b))) + ")";
                        break;
                    }
                case "COUNT": case "COUNT_BIG":
                    {
                        r = "count(" + Range(open + 1, close) + ")";
                        if (next + 1 < b && t[next].Is("OVER") && t[next + 1].IsOp("("))
                        {
                            int m = Match(next + 1);
                            r += " OVER (" + Range(next + 2, m) + ")";
                            next = m + 1;
                        }
                        if (u == "COUNT") r = "CAST(" + r + " AS integer)";
                        break;
                    }
                case "CHAR": case "NCHAR": r = "chr(" + A(0) + ")"; break;
                case "IIF": r = "CASE WHEN " + A(0) + " THEN " + A(1) + " ELSE " + A(2) + " END"; break;
                case "LOG": r = (args.Count == 1 ? "ln(" : "log(") + Range(open + 1, close) + ")"; break;
                case "LOG10": r = "log(" + A(0) + ")"; break;
                case "ATN2": r = "atan2(" + A(0) + ", " + A(1) + ")"; break;
                // The seed argument of RAND is dropped, so a seeded call does not repeat the
                // sequence SQL Server gives for that seed.
                case "RAND": r = "random()"; break;
                default:
                    r = Special(u);
                    if (r == null) r = name + "(" + Range(open + 1, close) + ")";
                    break;
            }
            Emit(sb, r);
            return next;
        }

        /// <summary>A T-SQL type name (with its size) as a PostgreSQL type.</summary>
        public string Type(int a, int b, out int end)
        {
            int i = a;
            if (i + 2 < b && t[i + 1].IsOp(".")) i += 2;
            string n = t[i].T.ToLowerInvariant();
            i++;
            var args = new List<string>();
            if (i < b && t[i].IsOp("("))
            {
                int m = Match(i);
                foreach (var x in Split(i + 1, m)) args.Add(Range(x.a, x.b).Trim());
                i = m + 1;
            }
            if (n == "double" && i < b && t[i].Is("precision")) i++;
            end = i;
            return MapType(n, args);
        }

        public static string MapType(string n, List<string> args)
        {
            switch (n)
            {
                case "int": case "integer": return "integer";
                case "bigint": return "bigint";
                // tinyint becomes smallint, which accepts negatives and values above 255 that SQL
                // Server's tinyint rejects.
                case "smallint": case "tinyint": return "smallint";
                case "bit": return "boolean";
                case "decimal": case "numeric": case "dec":
                    return args.Count == 0 ? "numeric(18,0)" : "numeric(" + string.Join(",", args) + ")";
                case "money": return "numeric(19,4)";
                case "smallmoney": return "numeric(10,4)";
                case "float": case "double": return "double precision";
                case "real": return "real";
                case "datetime": return "timestamp(3)";
                case "smalldatetime": return "timestamp(0)";
                // A datetime2 precision of 7 is capped at 6 here, so the 100-nanosecond digit SQL
                // Server keeps is lost.
                case "datetime2": return "timestamp(" + (args.Count > 0 ? Math.Min(6, int.Parse(args[0])) : 6) + ")";
                case "date": return "date";
                case "time": return "time";
                // timestamptz keeps the instant but not the original offset that SQL Server's
                // datetimeoffset stores with the value.
                case "datetimeoffset": return "timestamptz";
                // The length argument is dropped here, so overlong strings are stored whole
                // instead of raising SQL Server's truncation error.
                case "char": case "varchar": case "nchar": case "nvarchar": case "text": case "ntext": case "sysname": case "xml":
                case "character": case "national":
                    return "citext";
                // rowversion and timestamp become plain bytea, which is not filled or changed
                // automatically on each write the way SQL Server does.
                case "binary": case "varbinary": case "image": case "rowversion": case "timestamp": return "bytea";
                case "uniqueidentifier": return "uuid";
                case "sql_variant": return "text";
                default: return n;
            }
        }
    }
}
