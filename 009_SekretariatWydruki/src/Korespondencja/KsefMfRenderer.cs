/*
 * Runs a hidden WebView2 on its own STA thread with a WinForms message loop and renders invoice
 * XML to base64 PDF using a page served from a local folder. Start launches the thread, which
 * creates a window handle, captures the thread's synchronization context and initializes the
 * browser; the page's "gotowy" message completes _gotowy and unblocks Start. Generuj lets one
 * request through at a time, registers a completion source under a fresh id, posts the JSON to the
 * page through that context, and waits for the matching "wynik" or "blad" reply. Dispose, timeouts
 * and process failures fault _gotowy and every pending request; once a fault reason is stored,
 * CzySprawny stays false.
 */
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Threading;
using System.Threading.Tasks;
using System.Web.Script.Serialization;
using System.Windows.Forms;
using Microsoft.Web.WebView2.Core;

namespace Sekretariat.Wydruki.Korespondencja
{
    
        #region KsefMfRenderer — watek WebView2

        public sealed class KsefMfRenderer : IDisposable
        {
            string _folderWeb;
            string _folderDanych;

            Thread _watek;
            /// <summary>
            /// Admits one invoice at a time; Generuj waits on it for at most the given limit.
            /// </summary>
            readonly SemaphoreSlim _jednaFaktura = new SemaphoreSlim(1, 1);
            /// <summary>
            /// Guards _zamkniety, _usterka and the readiness check together with request
            /// registration. A request is therefore either rejected or registered before Dispose or
            /// OznaczUsterke sweeps the pending requests.
            /// </summary>
            readonly object _stan = new object();
            /// <summary>
            /// Maps request id to its completion. Caller threads write it and the WebView2 thread
            /// reads it, which is why a concurrent dictionary is used.
            /// </summary>
            readonly ConcurrentDictionary<string, TaskCompletionSource<string>> _oczekujace =
                new ConcurrentDictionary<string, TaskCompletionSource<string>>();

            /// <summary>
            /// Written on the WebView2 thread and read by caller threads in Generuj and Dispose.
            /// </summary>
            volatile SynchronizationContext _kontekst;
            /// <summary>
            /// The asynchronous-continuation option keeps waiter continuations from running inline
            /// on the WebView2 thread when a message completes this task.
            /// </summary>
            TaskCompletionSource<bool> _gotowy =
                new TaskCompletionSource<bool>(TaskCreationOptions.RunContinuationsAsynchronously);
            readonly List<string> _ostrzezenia = new List<string>();

            Form _okno;
            CoreWebView2Controller _kontroler;
            CoreWebView2 _web;
            bool _zamkniety;
            /// <summary>
            /// Holds the first fault reason. It is never cleared, so a faulted renderer stays
            /// unusable.
            /// </summary>
            string _usterka;

            const string Host = "sekretariat-ksef.example";
            const string Adres = "https://" + Host + "/";
            public uint IdProcesuPrzegladarki { get; private set; }

            public bool CzySprawny
            {
                get
                {
                    // True only when the renderer is not disposed, no fault is recorded, and the
                    // page has reported ready.
                    lock (_stan)
                        return !_zamkniety && _usterka == null && _gotowy.Task.Status == TaskStatus.RanToCompletion;
                }
            }

            public IList<string> Ostrzezenia
            {
                // Returns a copy, so callers can enumerate it while the WebView2 thread adds
                // warnings.
                get { lock (_ostrzezenia) return _ostrzezenia.ToArray(); }
            }

            public KsefMfRenderer(string folderWeb, string folderDanych)
            {
                _folderWeb = folderWeb;
                _folderDanych = folderDanych;
            }

            /// <summary>Wersja WebView2 Runtime; null gdy brak.</summary>
            public static string WersjaRuntime()
            {
                try
                {
                    return CoreWebView2Environment.GetAvailableBrowserVersionString();
                }
                catch (WebView2RuntimeNotFoundException)
                {
                    return null;
                }
            }

            public void Start(TimeSpan limit)
            {
                // A renderer can be started only once; restarting means creating a new instance.
                if (_watek != null) throw new InvalidOperationException("Renderer juz uruchomiony.");

                _watek = new Thread(PetlaWatku) { IsBackground = true, Name = "KsefMfRenderer" };
                // STA is required for the WinForms message loop and the window handle that
                // WebView2 is hosted on.
                _watek.SetApartmentState(ApartmentState.STA);
                _watek.Start();

                // On timeout, the thread keeps running; the caller is expected to dispose the
                // renderer, as KsefMfSerwis does.
                if (!Czekaj(_gotowy.Task, limit))
                    throw new TimeoutException("WebView2 nie zaladowal biblioteki MF w ciagu " +
                        limit.TotalSeconds + " s.");
                // If startup failed, this rethrows the original exception from the faulted task.
                _gotowy.Task.GetAwaiter().GetResult();
            }

            public byte[] Generuj(byte[] xml, string nrKsef, string kodQr, string dataNadania,
                                  TimeSpan limit)
            {
                // Calling from the WebView2 thread would block the very loop that must deliver the
                // reply, so the wait could never finish.
                if (Thread.CurrentThread == _watek)
                    throw new InvalidOperationException("Generuj nie moze byc wolane z watku WebView2.");
                if (!_jednaFaktura.Wait(limit))
                    throw new TimeoutException("Biblioteka MF zajeta dluzej niz " + limit.TotalSeconds + " s.");

                // The "N" format gives 32 hex digits without hyphens. The page sends this id back
                // so the reply can be matched to this request.
                string id = Guid.NewGuid().ToString("N");
                try
                {
                    var wynik = new TaskCompletionSource<string>(TaskCreationOptions.RunContinuationsAsynchronously);
                    lock (_stan)
                    {
                        if (_zamkniety) throw new ObjectDisposedException(nameof(KsefMfRenderer));
                        if (_usterka != null)
                            throw new KsefMfException("Renderer niesprawny (" + _usterka + ").");
                        if (_gotowy.Task.Status != TaskStatus.RanToCompletion)
                            throw new InvalidOperationException("Renderer nie jest uruchomiony.");
                        _oczekujace[id] = wynik;
                    }

                    // Setting the maximum length lifts the serializer's default limit, which large
                    // base64 XML could exceed. A null number is sent as an empty string, while
                    // qrCode and acDate may be sent as null.
                    string json = new JavaScriptSerializer { MaxJsonLength = int.MaxValue }.Serialize(
                        new Dictionary<string, object>
                        {
                            { "typ", "faktura" }, { "id", id }, { "xml", Convert.ToBase64String(xml) },
                            { "nrKSeF", nrKsef ?? "" }, { "qrCode", kodQr },
                            { "acDate", dataNadania },
                        });

                    try
                    {
                        // PostWebMessageAsJson has to run on the WebView2 thread, so it is posted
                        // through that thread's context; a failure there faults only this request.
                        _kontekst.Post(_ =>
                        {
                            try { _web.PostWebMessageAsJson(json); }
                            catch (Exception ex) { wynik.TrySetException(
                                new KsefMfException("Nie przekazano faktury do WebView2: " + ex.Message)); }
                        }, null);
                    }
                    catch (InvalidOperationException ex)
                    {
                        throw new KsefMfException("Watek WebView2 zakonczony: " + ex.Message);
                    }

                    // After a timeout the page may still be busy, so the whole renderer is marked
                    // faulty. CzySprawny then turns false and KsefMfSerwis builds a fresh renderer
                    // on the next call.
                    if (!Czekaj(wynik.Task, limit))
                    {
                        OznaczUsterke("przekroczony czas generowania");
                        throw new TimeoutException("Biblioteka MF nie zwrocila PDF w ciagu " +
                            limit.TotalSeconds + " s.");
                    }
                    // A request faulted by a "blad" reply, a fault or Dispose rethrows its
                    // exception here.
                    string pdf64 = wynik.Task.GetAwaiter().GetResult();
                    try
                    {
                        return Convert.FromBase64String(pdf64);
                    }
                    catch (FormatException)
                    {
                        throw new KsefMfException("Niepoprawny PDF (base64) z biblioteki MF.");
                    }
                }
                finally
                {
                    TaskCompletionSource<string> usun;
                    // The entry is removed on every path. A late "wynik" then finds no entry and
                    // is dropped, and a late "blad" only adds a warning.
                    _oczekujace.TryRemove(id, out usun);
                    _jednaFaktura.Release();
                }
            }

            public void Dispose()
            {
                // Dispose runs only once; a second call returns at once.
                lock (_stan)
                {
                    if (_zamkniety) return;
                    _zamkniety = true;
                }
                var zamkniety = new ObjectDisposedException(nameof(KsefMfRenderer));
                // Has no effect if startup already completed; otherwise it wakes a waiting Start.
                _gotowy.TrySetException(zamkniety);
                OdrzucOczekujace(zamkniety);

                SynchronizationContext kontekst = _kontekst;
                if (kontekst != null && _watek != null && _watek.IsAlive)
                {
                    // ExitThread ends Application.Run on the renderer thread. A context that no
                    // longer accepts posts is ignored, and Join waits at most 10 s before Dispose
                    // returns anyway.
                    try { kontekst.Post(_ => Application.ExitThread(), null); }
                    catch (InvalidOperationException) { }
                    _watek.Join(TimeSpan.FromSeconds(10));
                }
            }

            // ---------------------------------------------------------------

            void PetlaWatku()
            {
                try
                {
                    // Reading Handle creates the window, which installs the WinForms
                    // synchronization context on this thread, so Current is not null on the next
                    // line.
                    _okno = new Form { ShowInTaskbar = false };
                    IntPtr uchwyt = _okno.Handle;
                    _kontekst = SynchronizationContext.Current;

                    // Posting defers initialization until Application.Run is pumping, and the
                    // awaits inside resume on this thread through the context. The task is
                    // discarded because InicjujAsync catches its own errors.
                    _kontekst.Post(_ => { Task inicjowanie = InicjujAsync(uchwyt); }, null);
                    Application.Run();
                }
                catch (Exception ex)
                {
                    // A failure before or inside the loop faults _gotowy, so Start stops waiting
                    // and rethrows.
                    _gotowy.TrySetException(ex);
                }
                finally
                {
                    try { _kontroler?.Close(); } catch { }
                    _okno?.Dispose();
                    // The fault is also marked after a normal exit. Requests arriving after the
                    // loop has ended fail instead of waiting for their limit.
                    OznaczUsterke("watek WebView2 zakonczony");
                }
            }

            async Task InicjujAsync(IntPtr uchwyt)
            {
                try
                {
                    // Null selects the installed runtime, and _folderDanych holds the browser
                    // profile.
                    CoreWebView2Environment srodowisko =
                        await CoreWebView2Environment.CreateAsync(null, _folderDanych);
                    _kontroler = await srodowisko.CreateCoreWebView2ControllerAsync(uchwyt);
                    // The controller stays hidden because it is used only for rendering.
                    _kontroler.IsVisible = false;
                    _web = _kontroler.CoreWebView2;
                    IdProcesuPrzegladarki = _web.BrowserProcessId;

                    // All browser UI, dialogs and host objects are switched off; only web messages
                    // are left on for talking to the page.
                    CoreWebView2Settings ust = _web.Settings;
                    ust.AreDevToolsEnabled = false;
                    ust.AreDefaultContextMenusEnabled = false;
                    ust.AreDefaultScriptDialogsEnabled = false;
                    ust.AreHostObjectsAllowed = false;
                    ust.AreBrowserAcceleratorKeysEnabled = false;
                    ust.IsStatusBarEnabled = false;
                    ust.IsZoomControlEnabled = false;
                    ust.IsPasswordAutosaveEnabled = false;
                    ust.IsGeneralAutofillEnabled = false;
                    ust.IsWebMessageEnabled = true;

                    // Maps the virtual host to _folderWeb, so the page and its files load from
                    // Adres.
                    _web.SetVirtualHostNameToFolderMapping(Host, _folderWeb,
                        CoreWebView2HostResourceAccessKind.Deny);
                    // Every request passes through the filter. Anything not under Adres and not a
                    // data: or blob: URI gets a 403 and is recorded as a warning.
                    _web.AddWebResourceRequestedFilter("*", CoreWebView2WebResourceContext.All);
                    _web.WebResourceRequested += (s, e) =>
                    {
                        string uri = e.Request.Uri;
                        if (!CzyNaszAdres(uri) && !uri.StartsWith("data:", StringComparison.OrdinalIgnoreCase) &&
                            !uri.StartsWith("blob:", StringComparison.OrdinalIgnoreCase))
                        {
                            DodajOstrzezenie("Zablokowano zasob: " + uri);
                            e.Response = srodowisko.CreateWebResourceResponse(null, 403, "Forbidden", "");
                        }
                    };
                    // Navigation away from Adres is cancelled, and new-window requests are marked
                    // handled so no window opens.
                    _web.NavigationStarting += (s, e) => { if (!CzyNaszAdres(e.Uri)) e.Cancel = true; };
                    _web.NewWindowRequested += (s, e) => e.Handled = true;
                    _web.ProcessFailed += (s, e) =>
                    {
                        // Browser or renderer exit, and an unresponsive renderer, make the
                        // instance unusable. Other failure kinds are only logged as warnings.
                        switch (e.ProcessFailedKind)
                        {
                            case CoreWebView2ProcessFailedKind.BrowserProcessExited:
                            case CoreWebView2ProcessFailedKind.RenderProcessExited:
                            case CoreWebView2ProcessFailedKind.RenderProcessUnresponsive:
                                OznaczUsterke("proces WebView2: " + e.ProcessFailedKind);
                                break;
                            default:
                                DodajOstrzezenie("Proces WebView2: " + e.ProcessFailedKind);
                                break;
                        }
                    };

                    _web.WebMessageReceived += OdebranoWiadomosc;
                    _web.Navigate(Adres + "index.html");
                }
                catch (Exception ex)
                {
                    // Any setup error faults _gotowy, so Start rethrows it instead of waiting out
                    // the limit.
                    _gotowy.TrySetException(ex);
                }
            }

            void OdebranoWiadomosc(object sender, CoreWebView2WebMessageReceivedEventArgs e)
            {
                try
                {
                    // Messages from any origin other than the local page are ignored.
                    if (!CzyNaszAdres(e.Source)) return;

                    var msg = new JavaScriptSerializer { MaxJsonLength = int.MaxValue }
                        .Deserialize<Dictionary<string, object>>(e.WebMessageAsJson);
                    string typ = Pole(msg, "typ");
                    string id = Pole(msg, "id");
                    TaskCompletionSource<string> oczekujacy = null;
                    // Stays null when the message has no id or the request has already finished.
                    if (id != null) _oczekujace.TryGetValue(id, out oczekujacy);

                    switch (typ)
                    {
                        case "gotowy":
                            // Completes startup; repeats have no effect.
                            _gotowy.TrySetResult(true);
                            break;
                        case "wynik":
                            string pdf = Pole(msg, "pdf");
                            // A reply without a string pdf field faults the matching request.
                            if (pdf != null && oczekujacy != null) oczekujacy.TrySetResult(pdf);
                            else oczekujacy?.TrySetException(new KsefMfException("Odpowiedz bez PDF."));
                            break;
                        case "blad":
                            var blad = new KsefMfException(Pole(msg, "opis"));
                            // An error without a matching request counts as a startup failure.
                            // Once startup has completed, it only adds a warning.
                            if (oczekujacy != null) oczekujacy.TrySetException(blad);
                            else { DodajOstrzezenie(blad.Message); _gotowy.TrySetException(blad); }
                            break;
                        case "csp":
                            DodajOstrzezenie("CSP: " + Pole(msg, "opis"));
                            break;
                    }
                }
                catch (Exception ex)
                {
                    DodajOstrzezenie("Blad obslugi wiadomosci z WebView2: " + ex.Message);
                }
            }

            void OznaczUsterke(string przyczyna)
            {
                // Only the first reason is kept, but each call still rejects whatever is pending
                // at that moment.
                lock (_stan) { if (_usterka == null) _usterka = przyczyna; }
                var blad = new KsefMfException("Renderer niesprawny (" + przyczyna + ").");
                _gotowy.TrySetException(blad);
                OdrzucOczekujace(blad);
            }

            void OdrzucOczekujace(Exception blad)
            {
                foreach (var para in _oczekujace)
                    para.Value.TrySetException(blad);
            }

            void DodajOstrzezenie(string tekst)
            {
                lock (_ostrzezenia) { _ostrzezenia.Add(tekst); }
            }

            /// <summary>
            /// A case-insensitive prefix test against Adres.
            /// </summary>
            static bool CzyNaszAdres(string uri) =>
                uri != null && uri.StartsWith(Adres, StringComparison.OrdinalIgnoreCase);

            static string Pole(Dictionary<string, object> msg, string nazwa)
            {
                object wartosc;
                // Returns null when the field is missing or is not a string.
                return msg != null && msg.TryGetValue(nazwa, out wartosc) ? wartosc as string : null;
            }

            static bool Czekaj(Task zadanie, TimeSpan limit)
            {
                // Blocks up to the limit and reports completion without throwing, even when the
                // task is faulted.
                return ((IAsyncResult)zadanie).AsyncWaitHandle.WaitOne(limit);
            }
        }

        #endregion
    
    public sealed class KsefMfException : Exception
    {
        /// <summary>
        /// Every message gets the library prefix, which the messages built above rely on.
        /// </summary>
        public KsefMfException(string opis) : base("Biblioteka MF: " + opis) { }
    }
}
