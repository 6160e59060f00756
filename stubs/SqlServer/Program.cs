// Stand-in for SQL Server: a TDS listener on 127.0.0.1 whose databases are PostgreSQL databases.
// Usage: SqlServerStandIn [--port 14330] [--pg "Host=127.0.0.1;Port=5432;Username=mssql;Password=mssql"]
//                         [--user sa --password x] [--trace]
// Environment: SQLSTANDIN_PG (PostgreSQL connection string), SQLSTANDIN_PORT.
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Threading;
using Npgsql;

namespace SqlServerStandIn
{
    static class Program
    {
        public static string PgBase = Environment.GetEnvironmentVariable("SQLSTANDIN_PG") ?? "Host=127.0.0.1;Port=5432;Username=mssql;Password=mssql";
        public static string User, Password;
        public static bool Trace;
        static readonly HashSet<string> prepared = new();
        static readonly Dictionary<string, Dictionary<string, string>> names = new();
        static readonly Dictionary<string, Dictionary<string, Proc>> procs = new();

        static int Main(string[] args)
        {
            Encoding.RegisterProvider(CodePagesEncodingProvider.Instance);
            int port = int.TryParse(Environment.GetEnvironmentVariable("SQLSTANDIN_PORT"), out var ep) ? ep : 14330;
            for (int i = 0; i < args.Length; i++)
            {
                switch (args[i])
                {
                    case "--port": port = int.Parse(args[++i]); break;
                    case "--pg": PgBase = args[++i]; break;
                    case "--user": User = args[++i]; break;
                    case "--password": Password = args[++i]; break;
                    case "--trace": Trace = true; break;
                    default: Console.Error.WriteLine("unknown argument " + args[i]); return 2;
                }
            }
            if (!DbExists("master")) CreateDb("master");
            Open("master").Dispose();
            // Accepts loopback connections only, and the default port is 14330 rather than SQL
            // Server's 1433.
            var l = new TcpListener(IPAddress.Loopback, port);
            l.Start();
            Console.WriteLine("SQL Server stand-in listening on 127.0.0.1:" + port);
            int id = 50;
            while (true)
            {
                var c = l.AcceptTcpClient();
                c.NoDelay = true;
                var sess = new Session(c.GetStream(), Interlocked.Increment(ref id));
                new Thread(sess.Run) { IsBackground = true }.Start();
            }
        }

        static string PgName(string db) => db.ToLowerInvariant();

        static NpgsqlConnection Admin()
        {
            var c = new NpgsqlConnection(new NpgsqlConnectionStringBuilder(PgBase) { Database = "postgres" }.ConnectionString);
            c.Open();
            return c;
        }

        public static bool DbExists(string db)
        {
            using var c = Admin();
            using var cmd = new NpgsqlCommand("SELECT 1 FROM pg_database WHERE datname = $1", c) { Parameters = { new() { Value = PgName(db) } } };
            return cmd.ExecuteScalar() != null;
        }

        public static void CreateDb(string db)
        {
            using (var c = Admin())
            using (var cmd = new NpgsqlCommand("CREATE DATABASE " + Translator.Ident(PgName(db)) + " TEMPLATE template0 ENCODING 'UTF8'", c))
                cmd.ExecuteNonQuery();
            Open(db).Dispose();
        }

        public static void DropDb(string db, bool ifExists)
        {
            NpgsqlConnection.ClearAllPools();
            using var c = Admin();
            // WITH (FORCE) ends other connections to the database, where SQL Server refuses with
            // error 3702 while it is in use.
            using var cmd = new NpgsqlCommand("DROP DATABASE " + (ifExists ? "IF EXISTS " : "") + Translator.Ident(PgName(db)) + " WITH (FORCE)", c);
            cmd.ExecuteNonQuery();
            lock (prepared) { prepared.Remove(PgName(db)); names.Remove(PgName(db)); procs.Remove(PgName(db)); }
        }

        /// <summary>BACKUP DATABASE: pg_dump writes the database into the file in its custom format, which pg_restore reads.</summary>
        public static void Backup(string db, string file)
        {
            if (!DbExists(db)) throw new SqlError(911, "Database '" + db + "' does not exist. Make sure that the name is entered correctly.");
            var csb = new NpgsqlConnectionStringBuilder(PgBase);
            var psi = new ProcessStartInfo("pg_dump") { RedirectStandardError = true };
            // The file is a pg_dump archive, not a SQL Server backup that RESTORE DATABASE could
            // read.
            foreach (var a in new[] { "-Fc", "-h", csb.Host, "-p", csb.Port.ToString(), "-U", csb.Username, "-f", file, PgName(db) }) psi.ArgumentList.Add(a);
            psi.Environment["PGPASSWORD"] = csb.Password;
            using var p = Process.Start(psi);
            string err = p.StandardError.ReadToEnd();
            p.WaitForExit();
            if (p.ExitCode != 0) throw new SqlError(3201, "Cannot open backup device '" + file + "'. " + err.Trim() + "\nBACKUP DATABASE is terminating abnormally.");
        }

        /// <summary>Opens the database, putting the SQL Server functions and catalogue views into it the first time.</summary>
        public static NpgsqlConnection Open(string db)
        {
            string n = PgName(db);
            var csb = new NpgsqlConnectionStringBuilder(PgBase) { Database = n, SearchPath = "dbo,pg_catalog,public", IncludeErrorDetail = true, ConnectionIdleLifetime = 15 };
            var c = new NpgsqlConnection(csb.ConnectionString);
            c.Open();
            lock (prepared)
            {
                if (prepared.Contains(n)) return c;
                using (var chk = new NpgsqlCommand("SELECT to_regclass('public.mssql_names') IS NOT NULL", c))
                {
                    if (!(bool)chk.ExecuteScalar())
                    {
                        using var s = typeof(Program).Assembly.GetManifestResourceStream("SqlServerStandIn.Prelude.sql");
                        using var tx = c.BeginTransaction();
                        using (var cmd = new NpgsqlCommand(new StreamReader(s).ReadToEnd(), c, tx)) cmd.ExecuteNonQuery();
                        tx.Commit();
                        c.ReloadTypes();
                    }
                }
                prepared.Add(n);
            }
            return c;
        }

        /// <summary>Spellings of the names the definitions used, so result columns keep SQL Server's case.</summary>
        public static Dictionary<string, string> Names(string db)
        {
            string n = PgName(db);
            lock (prepared)
            {
                if (names.TryGetValue(n, out var d)) return d;
                d = new Dictionary<string, string>();
                using var c = Open(db);
                using var cmd = new NpgsqlCommand("SELECT lc, name FROM public.mssql_names", c);
                using var r = cmd.ExecuteReader();
                while (r.Read()) d[r.GetString(0)] = r.GetString(1);
                return names[n] = d;
            }
        }

        public static void RecordNames(string db, NpgsqlConnection c, List<Tok> t)
        {
            var d = Names(db);
            // Only quoted or mixed-case names are recorded, so an unquoted all-capitals name such
            // as ID comes back lowercase, unlike SQL Server, which keeps the declared spelling.
            foreach (var k in t.Where(k => k.K == TK.QIdent || (k.K == TK.Word && k.T.Any(char.IsUpper) && k.T.Any(char.IsLower))))
            {
                string lc = k.T.ToLowerInvariant();
                lock (prepared) { if (d.ContainsKey(lc)) continue; d[lc] = k.T; }
                using var cmd = new NpgsqlCommand("INSERT INTO public.mssql_names (lc, name) VALUES ($1, $2) ON CONFLICT DO NOTHING", c)
                { Parameters = { new() { Value = lc }, new() { Value = k.T } } };
                cmd.ExecuteNonQuery();
            }
        }

        public static Proc GetProc(string db, NpgsqlConnection c, string name)
        {
            string n = PgName(db);
            lock (prepared)
            {
                if (!procs.TryGetValue(n, out var d)) procs[n] = d = new Dictionary<string, Proc>();
                if (d.TryGetValue(name, out var p)) return p;
                using var cmd = new NpgsqlCommand("SELECT src FROM public.mssql_procs WHERE name = $1", c) { Parameters = { new() { Value = name } } };
                var src = cmd.ExecuteScalar() as string;
                if (src == null) return null;
                return d[name] = Ddl.ParseProc(Lexer.Lex(src));
            }
        }

        public static void ForgetProcs(string db) { lock (prepared) procs.Remove(PgName(db)); }
    }
}
