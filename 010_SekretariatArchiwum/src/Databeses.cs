/*
 * Creates a new SQL Server document database and registers storage units for it in the main
 * database. Both public methods follow the same order. They validate the name and refuse one that
 * already exists on the server. They then create the database over a master connection and create
 * the Dokument and Zalacznik tables over a connection to the new database. Finally they insert
 * Ilosc free binders or folders whose Baza field names the new database, and submit them together.
 */
using Sekretariat.Base.DataBase;
using System;
using System.Text.RegularExpressions;

namespace Sekretariat.Archiwum
{
    public class Databeses
    {
        private BazaDataContext dc;
        Base.Conf conf = new Base.Conf();
        Base.SQL sql = new Base.SQL("Create database");

        public Databeses()
        {
            dc = new BazaDataContext(conf.Polaczenie());
        }


        /// <summary>
        /// wielkosc goes through Convert.ToInt32, which rounds to the nearest integer and rounds
        /// halves to even, so 2.5 gives 2 and 3.5 gives 4. An Ilosc of 0 or less inserts nothing
        /// but still creates the database.
        /// </summary>
        public void AddDatabase(string nazwaBazy,decimal wielkosc, int Ilosc)
        {
            SprawdzNazwe(nazwaBazy);

            if (sql.DatabaseExists(nazwaBazy))
                throw new Base.InfoException("Baza " + nazwaBazy + " istnieje już na serwerze. Podaj inną nazwę ");

            // CREATE DATABASE runs over a master connection because the target database does not
            // exist yet.
            sql.SqlConnectionOpen(conf.PolaczenieMaster());
            SqlCreateDatabase(nazwaBazy);
            sql.SqlConnectionClose();

            sql.SqlConnectionOpen(conf.PolaczenieDoBazy(nazwaBazy));
            sql.SqlCommandExecNonQuery(SqlCreateTables());
            sql.SqlConnectionClose();

            // Binders are created with no shelf, so PrzypiszSegregator in Archiwum treats them as
            // free.
            for (int i = 1; i <= Ilosc; i++)
            {
                Base.DataBase.Segregatory s = new Base.DataBase.Segregatory();
                s.Baza = nazwaBazy;
                s.Kolor = "";
                s.Nazwa = "Wolny";
                s.Wielkosc = Convert.ToInt32(wielkosc);
                dc.Segregatories.InsertOnSubmit(s);
            }            

            // If this submit fails, the database and its tables already exist, and a retry with
            // the same name stops at the DatabaseExists check.
            dc.SubmitChanges();
        }

        /// <summary>
        /// Follows the same steps and table script as AddDatabase, but the units it inserts are
        /// Teczki rows marked as unused.
        /// </summary>
        public void AddDatabaseTeczki(string nazwaBazy, decimal wielkosc, int Ilosc)
        {
            SprawdzNazwe(nazwaBazy);

            if (sql.DatabaseExists(nazwaBazy))
                throw new Base.InfoException("Baza " + nazwaBazy + " istnieje już na serwerze. Podaj inną nazwę ");

            sql.SqlConnectionOpen(conf.PolaczenieMaster());
            SqlCreateDatabase(nazwaBazy);
            sql.SqlConnectionClose();

            sql.SqlConnectionOpen(conf.PolaczenieDoBazy(nazwaBazy));
            sql.SqlCommandExecNonQuery(SqlCreateTables());
            sql.SqlConnectionClose();

            for (int i = 1; i <= Ilosc; i++)
            {
                Base.DataBase.Teczki s = new Base.DataBase.Teczki();
                s.Baza = nazwaBazy;               
                s.Nazwa = "Wolna";               
                s.Uzyta = false;
                s.Wielkosc = Convert.ToInt32(wielkosc);
                dc.Teczkis.InsertOnSubmit(s);
            }

            dc.SubmitChanges();
        }

        /// <summary>
        /// The name is formatted into SQL text without brackets. It must therefore start with a
        /// letter or underscore and contain only letters, digits and underscores: "Arch_1" passes,
        /// while "1Arch" and "Arch-1" throw InfoException.
        /// </summary>
        void SprawdzNazwe(string nazwa)
        {
            if (string.IsNullOrEmpty(nazwa) || !Regex.IsMatch(nazwa, @"^[\p{L}_][\p{L}\p{Nd}_]*$"))
                throw new Base.InfoException("Nieprawidłowa nazwa bazy " + nazwa + ". Dozwolone są litery, cyfry i znak podkreślenia.");
        }

        void SqlCreateDatabase(string nazwa)
        {
          
            // Gets the directory of the master data file by cutting physical_name before
            // "master.mdf". The match is done in lower case but the original text is kept, so a
            // file at C:\Data\MASTER.MDF yields C:\Data\.
            string path = sql.SqlCommandExecScalar(@"SELECT SUBSTRING(physical_name, 1, CHARINDEX(N'master.mdf', LOWER(physical_name)) - 1)
                  FROM master.sys.master_files
                  WHERE database_id = 1 AND file_id = 1");            

            // For a name Arch1, this creates filegroup FSArch1 and the FILESTREAM container
            // Arch1FS in that directory, with Polish_CI_AS collation.
            string sql_cmd = string.Format(@"CREATE DATABASE {0}  COLLATE Polish_CI_AS
                                        ALTER DATABASE {0}
                                        ADD FILEGROUP [FS{0}] CONTAINS FILESTREAM 
                                        ALTER DATABASE {0} 
                                        ADD FILE ( NAME = N'{0}FS', 
                                                    FILENAME = N'{1}{0}FS' ) 
                                            TO FILEGROUP [FS{0}]
                                        ",nazwa,path);

            this.sql.SqlCommandExecNonQuery(sql_cmd);



        }

        /// <summary>
        /// Dokument.Segregator holds the binder Id from the main database, with no foreign key.
        /// Zalacznik has the ROWGUIDCOL Guid column because SQL Server requires one for a
        /// FILESTREAM column. Deleting a Dokument cascades to its attachments.
        /// </summary>
        string SqlCreateTables()
        {
            return @"CREATE TABLE [dbo].[Dokument](
                    [Id] [int] IDENTITY(1,1) NOT NULL,
                    [GUID] [uniqueidentifier] NULL,
                    [Segregator] [int] NULL,
                    [Nazwa] [varchar](200) NULL,
                    [Typ] [varchar](50) NULL,
                    [Data] [datetime] NULL,
                    [Kontrahent] [int] NULL,
                    [Opis] [text] NULL,
                    [Dzial] [varchar](40) NULL,
                    [KontrahentS] [varchar](100) NULL,
                    CONSTRAINT [PK_Dokument] PRIMARY KEY CLUSTERED 
                    (
                    [Id] ASC
                    )WITH (PAD_INDEX  = OFF, STATISTICS_NORECOMPUTE  = OFF, IGNORE_DUP_KEY = OFF, ALLOW_ROW_LOCKS  = ON, ALLOW_PAGE_LOCKS  = ON) ON [PRIMARY]
                    ) ON [PRIMARY] TEXTIMAGE_ON [PRIMARY]

                    CREATE TABLE [dbo].[Zalacznik](
                    [Id] [int] IDENTITY(1,1) NOT NULL,
                    [Guid] [uniqueidentifier] ROWGUIDCOL NOT NULL UNIQUE DEFAULT NEWID(),
                    [Dokument] [int] NULL,
                    [Nazwa] [varchar](500) NULL,
                    [Zalacznik] [varbinary](max) FILESTREAM  NULL,
                    CONSTRAINT [PK_Zalacznik] PRIMARY KEY CLUSTERED 
                    (
                    [Id] ASC
                    )WITH (PAD_INDEX  = OFF, STATISTICS_NORECOMPUTE  = OFF, IGNORE_DUP_KEY = OFF, ALLOW_ROW_LOCKS  = ON, ALLOW_PAGE_LOCKS  = ON) ON [PRIMARY]
                    ) ON [PRIMARY]

                  

                    ALTER TABLE [dbo].[Zalacznik]  WITH CHECK ADD  CONSTRAINT [FK_Zalacznik_Dokument] FOREIGN KEY([Dokument])
                    REFERENCES [dbo].[Dokument] ([Id])
                    ON DELETE CASCADE
                    

                    ALTER TABLE [dbo].[Zalacznik] CHECK CONSTRAINT [FK_Zalacznik_Dokument]
                    




";
        }
    }
}
