/*
 * Checks for and creates the application's SQL Server database. ZalozBazeDanych drives the flow:
 * it asks master whether the configured database exists and requires FILESTREAM. It then creates
 * the database with a FILESTREAM filegroup and runs the schema and data scripts on the configured
 * connection. Each method opens and closes the shared sql connection itself.
 */
using System;
using System.Data.SqlClient;

namespace Sekretariat.Base.DataBase
{
    public partial class Database
    {
        private SQL sql = new SQL("Zarządzanie bazą danych");
        private Sekretariat.Base.Conf conf = new Sekretariat.Base.Conf();
        public string NazwaBazy { get { return conf._BazaSQL; } }
        public Database()
        {
        }
        public void SprawdzPolaczenieSQL()
        {
            sql.SqlConnectionOpen(conf.Polaczenie());
            sql.SqlConnectionClose();
        }
        public bool IstniejeBazaDanych()
        {
            sql.SqlConnectionOpen(conf.PolaczenieMaster());
            // db_id gives NULL for an unknown name and isnull turns that into 0, so "0" means
            // absent; doubled quotes keep the name one literal.
            string cmd = "select isnull(db_id('" + (conf._BazaSQL ?? "").Replace("'", "''") + "'),0) ";
            string res = sql.SqlCommandExecScalar(cmd);
            sql.SqlConnectionClose();
            if (res == "0") return false; else return true;
        }
        public bool jestFileStream()
        {
            sql.SqlConnectionOpen(conf.PolaczenieMaster());
            string cmd = "SELECT SERVERPROPERTY ('FilestreamEffectiveLevel') ";
            string res = sql.SqlCommandExecScalar(cmd);
            sql.SqlConnectionClose();
            // A FilestreamEffectiveLevel of 0 means FILESTREAM is off; any other result counts as
            // on.
            if (res != "0") return true; else return false;
        }
        public void DodajBazeDanych()
        {
            sql.SqlConnectionOpen(conf.PolaczenieMaster());
            // Cuts master's primary file path just before master.mdf to get the data directory,
            // e.g. C:\Data\master.mdf gives C:\Data\.
            string path = sql.SqlCommandExecScalar(@"SELECT SUBSTRING(physical_name, 1, CHARINDEX(N'master.mdf', LOWER(physical_name)) - 1)
                  FROM master.sys.master_files
                  WHERE database_id = 1 AND file_id = 1");

            string baza = conf._BazaSQL ?? "";
            // {0} and {2} are bracketed names with "]" doubled; {1} and {3} sit in N'' literals
            // with quotes doubled. For baza Sek, the file is SekFS in that directory.
            sql.SqlCommandExecNonQuery(string.Format(@"CREATE DATABASE {0}  COLLATE Polish_CI_AS
                                        ALTER DATABASE {0}
                                        ADD FILEGROUP {2} CONTAINS FILESTREAM 
                                        ALTER DATABASE {0} 
                                        ADD FILE ( NAME = N'{3}FS', 
                                                    FILENAME = N'{1}{3}FS' ) 
                                            TO FILEGROUP {2}
                                        ",
                "[" + baza.Replace("]", "]]") + "]",
                (path ?? "").Replace("'", "''"),
                "[FS" + baza.Replace("]", "]]") + "]",
                baza.Replace("'", "''")));
            sql.SqlConnectionClose();
        }
        public void ZalozBazeDanych()
        {
            if (!IstniejeBazaDanych())
            {
                // Checked before anything is created, because the CREATE script adds a FILESTREAM
                // filegroup.
                if (!jestFileStream()) throw new InfoException("Wymagana opcja FileStream dla servera MSSQL. Prosimy o kontakt z producentem.");
                DodajBazeDanych();
                sql.SqlConnectionOpen(conf.Polaczenie());
                // Each "~"-separated piece runs as its own command, in order, with structure
                // before data.
                var cmds = StrukturaBazy().Split('~');
                foreach (string s in cmds)
                {
                    sql.SqlCommandExecNonQuery(s);
                }
                cmds = Dane().Split('~');
                foreach (string s in cmds)
                    sql.SqlCommandExecNonQuery(s);
                sql.SqlConnectionClose();
            }
        }
    }
}
