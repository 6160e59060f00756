/*
 * Keeps one shared KsefMfRenderer per process, creating it on first use, replacing it when it is
 * no longer healthy, and closing it after a period with no calls. Generuj takes the lock to get or
 * build the renderer and to count itself as in progress, which stops the idle timer. The last
 * caller to finish rearms the timer for CzasBezczynnosci. Startup runs inside the lock, so
 * concurrent callers wait for it.
 */
using System;
using System.Threading;
using Timer = System.Threading.Timer;

namespace Sekretariat.Wydruki.Korespondencja
{
    public static class KsefMfSerwis
    {
        static readonly object _blokada = new object();
        static KsefMfRenderer _renderer;

        public static TimeSpan LimitFaktury { get; set; } = TimeSpan.FromSeconds(30);
        public static TimeSpan LimitStartu { get; set; } = TimeSpan.FromSeconds(60);
        public static TimeSpan CzasBezczynnosci { get; set; } = TimeSpan.FromMinutes(2);

        /// <summary>
        /// A timer built without a due time does not fire until Change arms it.
        /// </summary>
        static readonly Timer _zegar = new Timer(_ => ZamknijPoBezczynnosci());
        /// <summary>
        /// Counts calls between getting the renderer and returning; it is guarded by _blokada.
        /// </summary>
        static int _wTrakcie;

        public static string FolderWeb { get; set; }
        public static string FolderDanych { get; set; }

        /// <summary>Generuje PDF z biblioteki MF.</summary>
        public static byte[] Generuj(byte[] xml, string nrKsef, string kodQr, string dataNadania)
        {
            KsefMfRenderer renderer;
            lock (_blokada)
            {
                renderer = PobierzRenderer();
                _wTrakcie++;
                _zegar.Change(Timeout.Infinite, Timeout.Infinite);
            }
            try
            {
                // The call runs outside the lock so the idle timer and Zamknij are not blocked;
                // the renderer itself serializes requests.
                return renderer.Generuj(xml, nrKsef, kodQr, dataNadania, LimitFaktury);
            }
            finally
            {
                lock (_blokada)
                {
                    _wTrakcie--;
                    // Example: two overlapping calls raise the count to 2. The first to finish
                    // leaves 1 and does not arm the timer, and the second leaves 0 and schedules
                    // closing after two minutes by default.
                    if (_wTrakcie == 0) _zegar.Change(CzasBezczynnosci, Timeout.InfiniteTimeSpan);
                }
            }
        }

        public static void Zamknij()
        {
            lock (_blokada)
            {
                // The timer is stopped first so it cannot fire for a renderer that is already
                // gone.
                _zegar.Change(Timeout.Infinite, Timeout.Infinite);
                _renderer?.Dispose();
                _renderer = null;
            }
        }

        static KsefMfRenderer PobierzRenderer()
        {
            // A healthy renderer is reused; a faulted or disposed one is disposed and replaced.
            if (_renderer != null && _renderer.CzySprawny) return _renderer;

            _renderer?.Dispose();
            _renderer = null;
            // Checks for the runtime before starting a thread that could only fail.
            if (KsefMfRenderer.WersjaRuntime() == null)
                throw new KsefMfException("brak WebView2 Runtime.");

            var nowy = new KsefMfRenderer(FolderWeb, FolderDanych);
            try
            {
                nowy.Start(LimitStartu);
            }
            catch
            {
                // A failed start is disposed before rethrowing, which stops its thread and leaves
                // _renderer null.
                nowy.Dispose();
                throw;
            }
            _renderer = nowy;
            return nowy;
        }

        static void ZamknijPoBezczynnosci()
        {
            lock (_blokada)
            {
                // Covers a timer callback that was already queued when a new call started: a call
                // in progress keeps the renderer alive.
                if (_wTrakcie > 0) return;
                _renderer?.Dispose();
                _renderer = null;
            }
        }
    }
}
