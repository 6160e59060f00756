using Sekretariat.Base;
using System;
using System.Data;
using System.Data.SqlClient;
using System.Diagnostics;

namespace Sekretariat.Korespondencja.Ksef
{
    /// <summary>
    /// Blokada wzajemnego wykluczania operacji na KSeF dla danego środowiska i NIP – sp_getapplock
    /// na osobnym połączeniu bez puli, więc działa między procesami. Blokada trwa do Dispose albo do
    /// zamknięcia połączenia. Użycie: using (KsefBlokada ksefBlokada = KsefBlokada.Zajmij(…)) { … };
    /// null oznacza, że zasób zajął już ktoś inny – wystarczy ponowić później.
    /// </summary>
    public sealed class KsefBlokada : IDisposable
    {
        private readonly string _zasob;
        private SqlConnection _polaczenie;

        private KsefBlokada(string zasob, SqlConnection polaczenie)
        {
            _zasob = zasob;
            _polaczenie = polaczenie;
        }

        /// <summary>Zasób blokady danej sesji KSeF – środowisko i NIP</summary>
        public static string Zasob(string srodowisko, string nip)
        {
            // Example: environment "test" and NIP "1234567890" give
            // "Sekretariat.KSeF|test|1234567890", one lock per pair.
            return "Sekretariat.KSeF|" + srodowisko + "|" + nip;
        }

        /// <summary>
        /// Nie czeka na zwolnienie (LockTimeout = 0) – zajęty zasób daje null.
        /// Błędy połączenia idą do warstwy wyżej.
        /// </summary>
        public static KsefBlokada Zajmij(string zasob)
        {
            if (string.IsNullOrEmpty(zasob)) throw new ArgumentNullException("zasob");

            // Pooling is switched off because a session-owned applock lives as long as the
            // physical connection. A pooled connection returned on Dispose would stay open and
            // keep holding the lock.
            SqlConnectionStringBuilder csb = new SqlConnectionStringBuilder(new Conf().Polaczenie());
            csb.Pooling = false;
            SqlConnection polaczenie = new SqlConnection(csb.ConnectionString);
            try
            {
                polaczenie.Open();
                int status;
                using (SqlCommand cmd = polaczenie.CreateCommand())
                {
                    // LockTimeout = 0 makes the call return at once. Negative results (busy,
                    // deadlock, cancelled, error) map to null, while 0 and 1 both mean the lock
                    // was granted.
                    cmd.CommandText = "DECLARE @r int; EXEC @r = sp_getapplock @Resource = @zasob, @LockMode = 'Exclusive', @LockOwner = 'Session', @LockTimeout = 0; SELECT @r;";
                    // The resource goes in as a parameter, not concatenated into the SQL. The
                    // length matches the 255-character limit of sp_getapplock resource names.
                    cmd.Parameters.Add("@zasob", SqlDbType.NVarChar, 255).Value = zasob;
                    status = Convert.ToInt32(cmd.ExecuteScalar());
                }
                if (status < 0)
                {
                    // On a refused lock, the connection this method opened is closed here, because
                    // the caller receives null and has nothing to dispose.
                    polaczenie.Dispose();
                    return null;
                }
                return new KsefBlokada(zasob, polaczenie);
            }
            catch
            {
                // Any failure after the connection is created closes it before rethrowing, so no
                // lock or connection is left behind.
                polaczenie.Dispose();
                throw;
            }
        }

        /// <summary>Zwalnia blokadę i zamyka połączenie; nieudane zwolnienie trafia tylko do logu debug</summary>
        public void Dispose()
        {
            // The field is cleared before any work, so a second Dispose returns early and never
            // releases twice.
            SqlConnection polaczenie = _polaczenie;
            _polaczenie = null;
            if (polaczenie == null) return;
            try
            {
                // A broken connection has already lost its session lock, so the release is only
                // attempted while the connection is open.
                if (polaczenie.State == ConnectionState.Open)
                {
                    using (SqlCommand cmd = polaczenie.CreateCommand())
                    {
                        cmd.CommandText = "EXEC sp_releaseapplock @Resource = @zasob, @LockOwner = 'Session';";
                        cmd.Parameters.Add("@zasob", SqlDbType.NVarChar, 255).Value = _zasob;
                        cmd.ExecuteNonQuery();
                    }
                }
            }
            catch (Exception e)
            {
                Debug.WriteLine("KSeF: zwolnienie blokady nieudane: " + e.Message);
            }
            finally
            {
                // Closing the unpooled connection ends the session, which frees the lock even when
                // the explicit release failed.
                polaczenie.Dispose();
            }
        }
    }
}
