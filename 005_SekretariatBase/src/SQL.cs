/*
 * Wraps one SqlConnection, one SqlCommand and one SqlDataAdapter that every method reuses, so
 * callers open the connection, run queries and then close it. Query methods act only while the
 * connection is open; otherwise they do nothing and return defaults. Each outcome sets
 * PoprawnieWyk, and caught failures are rethrown as ErrorException prefixed with the Obiekt label
 * given to the constructor. SqlUpdate writes back through the adapter that a previous fill on the
 * same instance configured.
 */
using System;
using System.Data;
using System.Data.SqlClient;

namespace Sekretariat.Base
{
    public class SQL
    {
        private Conf conf = new Conf();

        private SqlConnection con = new SqlConnection();
        private SqlCommand cmd = new SqlCommand();
        private SqlDataReader dr;
        private SqlDataAdapter da = new SqlDataAdapter();
        private SqlCommandBuilder cmb = new SqlCommandBuilder();
        /// <summary>
        /// Filled by the RowUpdated handlers and exposed through _IdRek; when several rows are
        /// updated it keeps the value read for the last one.
        /// </summary>
        private string IdRek;
        private string Kolumna;
        private string Obiekt;
        /// <summary>
        /// True after the last operation succeeded and false after it failed; it keeps its previous
        /// value when a query method skips because the connection is closed.
        /// </summary>
        private bool PoprawnieWyk;

        public SQL(string Obiekt)
        {
            this.Obiekt = Obiekt;
        }
        public SqlConnection Con
        {
            get 
            { 
               return con; 
            }
            set 
            {
                con = value;
            }
        }
        public string _IdRek
        {
            get
            {
               return IdRek; 
            }
        }
        public bool _PoprawnieWyk
        {
           get
           {
              return PoprawnieWyk;
           }
        }
        public void SqlConnectionOpen(string polaczenie)
        {
            try
            {
                con.ConnectionString = polaczenie;
                con.Open();
                PoprawnieWyk = true;
            }
            catch (SqlException e)
            {
                PoprawnieWyk = false;
                // Only SqlException is caught here, so other exceptions from Open propagate
                // unchanged and leave the flag as it was.
                throw new ErrorException(Obiekt + " " + e.Message.ToString());
            }
        }
        public void SqlConnectionClose()
        {
            try
            {
                // Any exception from Close is swallowed by the catch below; only PoprawnieWyk
                // reports it.
                con.Close();
                PoprawnieWyk = true;
            }
            catch { PoprawnieWyk = false; }
        }
        public void SqlCommandExecNonQuery(string sql)
        {
            try
            {
                if (con.State == ConnectionState.Open)
                {
                    cmd.Connection = con;
                    // CommandTimeout is in seconds. The same value is set by the other query
                    // methods except SqlDataReader, which runs with whatever timeout the shared
                    // command last had.
                    cmd.CommandTimeout = 2200;
                    cmd.CommandText = sql;
                    cmd.ExecuteNonQuery();
                    PoprawnieWyk = true;
                }
            }
            catch (Exception e)
            {
                PoprawnieWyk = false;
                throw new ErrorException(Obiekt + " " + e.Message.ToString());
            }
        }
        public string SqlCommandExecScalar(string sql)
        {
            string wynik = "";
            try
            {
                if (con.State == ConnectionState.Open)
                {
                    cmd.Connection = con;
                    cmd.CommandTimeout = 2200;
                    cmd.CommandText = sql;
                    // ExecuteScalar returns null when the query yields no rows, and ToString on it
                    // then throws, which the catch turns into ErrorException; ExecScalarNull
                    // returns an empty string instead. A DBNull result becomes an empty string
                    // here.
                    wynik = cmd.ExecuteScalar().ToString();
                    PoprawnieWyk = true;
                }
            }
            catch (Exception e)
            {
                PoprawnieWyk = false;
                throw new ErrorException(Obiekt + " " + e.Message.ToString());
            }
            return wynik;
        }
        public string ExecScalarNull(string sql)
        {
            string wynik = "";
            try
            {
                if (con.State == ConnectionState.Open)
                {
                    cmd.Connection = con;
                    cmd.CommandText = sql;
                    cmd.CommandTimeout = 2200;
                    // The query runs once and its result is checked for null before conversion.
                    object wartosc = cmd.ExecuteScalar();
                    if (wartosc == null)
                        wynik = "";
                    else
                        wynik = wartosc.ToString();
                    PoprawnieWyk = true;
                }
            }
            catch (Exception e)
            {
                PoprawnieWyk = false;
                throw new ErrorException(Obiekt + " " + e.Message.ToString());
            }
            return wynik;
        }
        public void SqlDataTable(string sql, DataTable tablica)
        {
            try
            {
                if (con.State == ConnectionState.Open)
                {
                    cmd.Connection = con;
                    cmd.CommandText = sql;
                    cmd.CommandTimeout = 2200;
                    da.SelectCommand = cmd;
                    da.Fill(tablica);
                    PoprawnieWyk = true;
                }
            }
            catch (Exception e)
            {
                PoprawnieWyk = false;
                throw new ErrorException(Obiekt + " " + e.Message.ToString());
            }
        }
        public void SqlDataSet(string sql, DataSet tablica, string NazwaTabeli)
        {
            try
            {
                if (con.State == ConnectionState.Open)
                {
                    cmd.Connection = con;
                    cmd.CommandText = sql;
                    cmd.CommandTimeout = 2200;
                    da.SelectCommand = cmd;
                    // FillSchema first copies key and column information into the named table, so
                    // Fill merges rows on the primary key and the command builder used by
                    // SqlUpdate can generate update and delete commands.
                    da.FillSchema(tablica, SchemaType.Source, NazwaTabeli);
                    da.Fill(tablica, NazwaTabeli);
                    PoprawnieWyk = true;
                }
            }
            catch (Exception e)
            {
                PoprawnieWyk = false;
                throw new ErrorException(Obiekt + " " + e.Message.ToString());
            }
        }
        public void SqlUpdate(DataSet data, string NazwaTabeli, bool ZwrocId)
        {
            if (ZwrocId == false)
            {
                // The builder derives its insert, update and delete commands from
                // da.SelectCommand, so da must still hold the select from an earlier SqlDataSet or
                // SqlDataTable call on this instance.
                cmb = new SqlCommandBuilder(da);
                da.Update(data, NazwaTabeli);
            }
            else
            { 
               // RowUpdated fires once for each row sent to the server, so IdRek ends with the
               // value read after the last row processed.
               da.RowUpdated += new SqlRowUpdatedEventHandler(RowUpdated);
               cmb = new SqlCommandBuilder(da);
               da.Update(data, NazwaTabeli);
            }
        }
        public void SqlUpdate(DataSet data, string NazwaTabeli, bool ZwrocId, string Kolumna)
        {
            this.Kolumna = Kolumna;
            if (ZwrocId == false)
            {
                cmb = new SqlCommandBuilder(da);
                da.Update(data, NazwaTabeli);
            }
            else
            {
                da.RowUpdated += new SqlRowUpdatedEventHandler(RowUpdatedKol);
                cmb = new SqlCommandBuilder(da);
                da.Update(data, NazwaTabeli);
            }
        }
        public void SqlDataReader(string sql, DataTable tablica)
        {
            try
            {
                if (con.State == ConnectionState.Open)
                {
                    cmd.Connection = con;
                    cmd.CommandText = sql;
                    dr = cmd.ExecuteReader();
                    tablica.Load(dr);
                    PoprawnieWyk = true;
                }
            }
            catch (Exception e)
            {
                PoprawnieWyk = false;
                throw new ErrorException(Obiekt + " " + e.Message.ToString());
            }
        }

        public void RowUpdated(object sender, SqlRowUpdatedEventArgs e)
        {
            // @@IDENTITY returns the last identity value generated on this connection, and it is
            // read on the same con the adapter uses, so it reflects the insert just made.
            SqlCommand cmdIdent = new SqlCommand("SELECT @@IDENTITY");
            cmdIdent.Connection = con;
            IdRek = cmdIdent.ExecuteScalar().ToString();
        }
        public void RowUpdatedKol(object sender, SqlRowUpdatedEventArgs e)
        {
            SqlCommand cmdIdent = new SqlCommand("SELECT @@IDENTITY");
            cmdIdent.Connection = con;
            IdRek = cmdIdent.ExecuteScalar().ToString();
        }

        public bool DatabaseExists(string Baza)
        {
            // The database name goes in as a parameter, so whatever Baza contains is matched as a
            // literal name; null is sent as an empty string.
            string sql = "select count(name) from master.dbo.sysdatabases where name=@nazwaBazy"; 
            SqlConnectionOpen(conf.PolaczenieMaster());
            if (con.State == ConnectionState.Open)
            {
                // Parameters live on the shared command, so they are cleared before the query and
                // again in the finally, which keeps later SQL text from inheriting @nazwaBazy.
                cmd.Parameters.Clear();
                cmd.Parameters.AddWithValue("@nazwaBazy", Baza ?? "");
                int ile;
                try
                {
                    ile = int.Parse(SqlCommandExecScalar(sql));
                }
                finally
                {
                    cmd.Parameters.Clear();
                }
                SqlConnectionClose();
                // The count is the number of sysdatabases rows with that name: 0 returns false,
                // and 1 for an existing database returns true.
                if (ile == 0)
                    return false;
                else
                    return true;
            }
            // Reached only if the connection is not open after SqlConnectionOpen returned; this
            // path reports true without running the query.
            return true;
        }
    }
}
