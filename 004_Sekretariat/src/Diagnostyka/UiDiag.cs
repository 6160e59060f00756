/*
 * When the process command line contains the --ui-diag flag, this code watches each form handed to
 * Attach, waits for its size to settle, scans it twice and appends JSON rows about the form, its
 * controls and the layout defects found in both scans. Start must run first: it parses the
 * key=value argument after the flag, creates the run directory, optionally sets DPI awareness, the
 * default font and the skin, and writes start metadata plus an inventory of Form types. UiDiag
 * keeps process-wide static state (run parameters, counters, start metadata) that every
 * UiDiagFormatka shares. Each UiDiagFormatka runs two WinForms timers, a silence timer restarted
 * on Shown and Resize followed by a confirmation timer, and writes one extra scan at close if no
 * cycle was written. Exceptions at each entry point are caught and passed to UiDiagZapis.Blad
 * rather than rethrown.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Runtime.CompilerServices;
using System.Windows.Forms;
using System.Globalization;
using DevExpress.LookAndFeel;
using DevExpress.Utils;
using DevExpress.XtraBars.Ribbon;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using DevExpress.XtraNavBar;
using DevExpress.XtraPivotGrid;
using DevExpress.XtraVerticalGrid;

namespace Sekretariat.Diagnostyka
{
    /// <summary>
    /// Diagnostyka rozmiaru okien, wlaczana flaga <c>--ui-diag</c> w wierszu polecen.
    /// Parametry przebiegu podaje sie w nastepnym argumencie jako pary klucz=wartosc
    /// rozdzielone srednikami (run, skin, font, dpi).
    /// </summary>
    internal static class UiDiag
    {
        /// <summary>
        /// Matched case-insensitively, so "--UI-DIAG" also turns the diagnostic on.
        /// </summary>
        private const string FLAGA = "--ui-diag";

        /// <summary>
        /// Evaluated once, when the type is initialised; Start returns at once when it is false.
        /// </summary>
        internal static readonly bool Enabled = CzyWlaczona();

        private static bool CzyWlaczona()
        {
            try
            {
                // Index 0 is skipped because GetCommandLineArgs puts the program path there; any
                // exception while reading the arguments counts as "not enabled".
                for (int i = 1; i < Environment.GetCommandLineArgs().Length; i++)
                {
                    if (string.Equals(Environment.GetCommandLineArgs()[i], FLAGA, StringComparison.OrdinalIgnoreCase))
                        return true;
                }
                return false;
            }
            catch
            {
                return false;
            }
        }

        /// <summary>
        /// Raw token that follows the first flag occurrence, or null when the flag is the last
        /// argument.
        /// </summary>
        private static string argument;
        /// <summary>
        /// Run name, validated or generated by ParsujParametry; it is used as a directory name and
        /// copied into every defect and form row.
        /// </summary>
        private static string run;
        private static string skin;
        private static string font;
        private static string dpi;
        /// <summary>
        /// Human-readable messages for rejected pairs, kept in the start metadata instead of
        /// failing the run.
        /// </summary>
        private static List<string> bledyParametrow;
        private static Dictionary<string, object> metaStart;
        /// <summary>
        /// Incremented atomically once per written cycle, so seq links the defect, control and form
        /// rows of one cycle across all forms.
        /// </summary>
        private static int licznikSeq;
        /// <summary>
        /// Numbers attached forms from 1 upward, in order of Attach calls.
        /// </summary>
        private static int licznikInstancji;
        /// <summary>
        /// 0 until the first Main form is shown; CompareExchange flips it to 1 so PierwszyShownMain
        /// runs once per process.
        /// </summary>
        private static int mainPokazana;

        /// <summary>
        /// Quiet period in milliseconds with no Resize before the first scan of a cycle; every
        /// Resize restarts it.
        /// </summary>
        internal const int OPOZNIENIE_MS = 800;

        /// <summary>Drugie milczenie potwierdzajace cisze pomiaru.</summary>
        internal const int POTWIERDZENIE_MS = 800;

        /// <summary>
        /// Call before forms are attached. Any exception escaping StartPodFlaga is logged and then
        /// turns off all further writing.
        /// </summary>
        internal static void Start()
        {
            if (!Enabled)
                return;
            try
            {
                StartPodFlaga();
            }
            catch (Exception ex)
            {
                AwariaStartu(ex);
            }
        }

        /// <summary>
        /// NoInlining keeps this body a separate method that the JIT compiles only when it is
        /// actually called.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private static void AwariaStartu(Exception ex)
        {
            // Each step has its own try, so writing is still turned off even when logging the
            // error fails; after that AttachPodFlaga skips new forms.
            try { UiDiagZapis.Blad(null, "Start", ex); } catch { }
            try { UiDiagZapis.ZapisWylaczony = true; } catch { }
        }

        /// <summary>
        /// Exceptions are logged with the form's type name, or with null when forma is null, and
        /// never reach the caller.
        /// </summary>
        internal static void Attach(Form forma)
        {
            try
            {
                AttachPodFlaga(forma);
            }
            catch (Exception ex)
            {
                try { UiDiagZapis.Blad(forma == null ? null : forma.GetType().FullName, "Attach", ex); } catch { }
            }
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private static void AttachPodFlaga(Form forma)
        {
            if (UiDiagZapis.ZapisWylaczony || forma == null)
                return;
            // One watcher per form instance; it stays reachable through the form's event
            // subscriptions until FormClosed removes them.
            new UiDiagFormatka(forma, System.Threading.Interlocked.Increment(ref licznikInstancji)).Podepnij();
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private static void StartPodFlaga()
        {
            // Takes the argument right after the first flag occurrence, e.g. "app.exe --ui-diag
            // run=t1;skin=WXI" gives "run=t1;skin=WXI"; with nothing after the flag the defaults
            // apply.
            string[] args = Environment.GetCommandLineArgs();
            for (int i = 1; i < args.Length; i++)
            {
                if (string.Equals(args[i], FLAGA, StringComparison.OrdinalIgnoreCase))
                {
                    argument = i + 1 < args.Length ? args[i + 1] : null;
                    break;
                }
            }
            ParsujParametry(argument);
            try
            {
                // One subdirectory per run under LocalApplicationData. Because run is limited to
                // letters, digits, '_' and '-', it forms a single path segment. On failure writing
                // is turned off and no settings are applied.
                UiDiagZapis.UtworzKatalog(Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.LocalApplicationData), "CybeRix", "SekretariatUiDiag", run));
            }
            catch (Exception ex)
            {
                AwariaStartu(ex);
                return;
            }
            // Only "system" changes DPI handling; the default "unaware" leaves the process as it
            // is.
            if (dpi == "system") {
                try { WindowsFormsSettings.SetDPIAware(); }
                catch (Exception ex) { UiDiagZapis.Blad(null, "Start.dpi", ex); }
            }
            try
            {
                // Exact comparisons are enough because ZeSlownika stores the canonical spelling;
                // "brak" keeps the existing default font.
                if (font == "tahoma825")
                    WindowsFormsSettings.DefaultFont = new Font("Tahoma", 8.25f);
                else if (font == "segoe9")
                    WindowsFormsSettings.DefaultFont = new Font("Segoe UI", 9f);
            }
            catch (Exception ex) { UiDiagZapis.Blad(null, "Start.font", ex); }
            // The skin is applied here and applied again when Main is first shown, in
            // PierwszyShownMain.
            NalozSkorke("Start.skorka");
            int bledyLadowania;
            List<string> inwentarz = Inwentarz(out bledyLadowania);
            // Snapshot of the start phase; PierwszyShownMain copies it as the base for the "main"
            // metadata.
            metaStart = new Dictionary<string, object> {
                { "run", run }, { "faza", "start" }, { "czas", Czas() },
                { "wersjaExe", Application.ProductVersion }, { "maszyna", Environment.MachineName },
                { "uzytkownikWindows", Environment.UserName }, { "argument", argument },
                { "parametry", new { skin, font, dpi } }, { "bledyParametrow", bledyParametrow },
                { "dpiProcesu", DpiProcesu() },
                { "ekran", new { Width = Screen.PrimaryScreen.Bounds.Width, Height = Screen.PrimaryScreen.Bounds.Height } },
                { "defaultFont", UiDiagSkaner.FontKrotki(WindowsFormsSettings.DefaultFont) },
                { "skorka", UserLookAndFeel.Default.ActiveSkinName },
                { "compact", UserLookAndFeel.Default.CompactUIModeForced },
                { "inwentarz", new { typow = inwentarz.Count, bledyLadowania } }
            };
            // Start metadata goes first. If it cannot be written, all later writing is disabled,
            // while an inventory failure is only logged.
            if (UiDiagZapis.ZapisWylaczony)
                return;
            try { UiDiagZapis.ZapiszMeta(metaStart); }
            catch { UiDiagZapis.ZapisWylaczony = true; return; }
            try { UiDiagZapis.Dopisz(UiDiagZapis.PlikInwentarz, inwentarz); }
            catch (Exception ex) { UiDiagZapis.Blad(null, "Start.inwentarz", ex); }
        }

        /// <summary>
        /// Resets every parameter to its default before parsing, so missing keys keep defaults.
        /// Example: "run=A1; skin=wxi ;x=1;font" sets run "A1" and skin "WXI", and records
        /// "nieznany klucz: 'x'" and a syntax error for "font". A repeated key overwrites the
        /// earlier value, and an invalid value keeps the default and adds a message.
        /// </summary>
        private static void ParsujParametry(string token)
        {
            // Default run name is the local start time as yyyyMMdd-HHmmss, which also passes the
            // run pattern.
            run = DateTime.Now.ToString("yyyyMMdd-HHmmss", CultureInfo.InvariantCulture);
            skin = "brak"; font = "brak"; dpi = "unaware"; bledyParametrow = new List<string>();
            if (token == null)
                return;
            foreach (string para in token.Split(new[] { ';' }, StringSplitOptions.RemoveEmptyEntries))
            {
                string p = para.Trim();
                if (p.Length == 0)
                    continue;
                int eq = p.IndexOf('=');
                // Rejects both a pair with no '=' and a pair with an empty key such as "=x".
                if (eq <= 0)
                {
                    bledyParametrow.Add("zła składnia pary: '" + p + "'");
                    continue;
                }
                string klucz = p.Substring(0, eq).Trim(), wartosc = p.Substring(eq + 1).Trim();
                if (string.Equals(klucz, "run", StringComparison.OrdinalIgnoreCase))
                {
                    // Allows 1 to 60 characters from letters, digits, '_' and '-'; \z anchors the
                    // true end, so a trailing newline is rejected.
                    if (System.Text.RegularExpressions.Regex.IsMatch(wartosc, @"^[A-Za-z0-9_-]{1,60}\z"))
                        run = wartosc;
                    else
                        bledyParametrow.Add("run: niedozwolona wartość '" + wartosc + "'");
                }
                else if (string.Equals(klucz, "skin", StringComparison.OrdinalIgnoreCase))
                {
                    string v = ZeSlownika(wartosc, "brak", "DevExpressStyle", "WXI", "WXICompact");
                    if (v != null)
                        skin = v;
                    else
                        bledyParametrow.Add("skin: niedozwolona wartość '" + wartosc + "'");
                }
                else if (string.Equals(klucz, "font", StringComparison.OrdinalIgnoreCase))
                {
                    string v = ZeSlownika(wartosc, "brak", "tahoma825", "segoe9");
                    if (v != null)
                        font = v;
                    else
                        bledyParametrow.Add("font: niedozwolona wartość '" + wartosc + "'");
                }
                else if (string.Equals(klucz, "dpi", StringComparison.OrdinalIgnoreCase))
                {
                    string v = ZeSlownika(wartosc, "unaware", "system");
                    if (v != null)
                        dpi = v;
                    else
                        bledyParametrow.Add("dpi: niedozwolona wartość '" + wartosc + "'");
                }
                else
                    bledyParametrow.Add("nieznany klucz: '" + klucz + "'");
            }
        }

        /// <summary>
        /// Returns the dictionary's own spelling rather than the input, e.g. "wxi" gives "WXI", so
        /// later checks can use exact ==; returns null when nothing matches.
        /// </summary>
        private static string ZeSlownika(string wartosc, params string[] slownik)
        {
            foreach (string s in slownik)
                if (string.Equals(wartosc, s, StringComparison.OrdinalIgnoreCase))
                    return s;
            return null;
        }

        /// <summary>
        /// Skin values other than the three named styles, including "brak", change nothing; miejsce
        /// labels the logged error.
        /// </summary>
        private static void NalozSkorke(string miejsce)
        {
            try
            {
                if (skin == "DevExpressStyle")
                    UserLookAndFeel.Default.SetSkinStyle(SkinStyle.DevExpress);
                else if (skin == "WXI")
                    UserLookAndFeel.Default.SetSkinStyle(SkinStyle.WXI);
                else if (skin == "WXICompact")
                    UserLookAndFeel.Default.SetSkinStyle(SkinStyle.WXICompact);
            }
            catch (Exception ex)
            {
                UiDiagZapis.Blad(null, miejsce, ex);
            }
        }

        // Konstruktory inwentaryzowanych typow nie sa wywolywane.
        private static List<string> Inwentarz(out int bledyLadowania)
        {
            bledyLadowania = 0;
            Type[] typy;
            try
            {
                typy = typeof(Program).Assembly.GetTypes();
            }
            catch (ReflectionTypeLoadException ex)
            {
                // On a partial load, Types holds null for each type that failed; those are dropped
                // and the loader exceptions are counted as errors.
                typy = ex.Types.Where(t => t != null).ToArray();
                bledyLadowania = ex.LoaderExceptions == null ? 0 : ex.LoaderExceptions.Length;
            }
            List<string> wiersze = new List<string>();
            foreach (Type typ in typy)
            {
                try
                {
                    if (!typeof(Form).IsAssignableFrom(typ) || typ.IsAbstract)
                        continue;
                    wiersze.Add(UiDiagZapis.Json(new {
                        nazwaCalkowita = typ.FullName, typBazowy = typ.BaseType == null ? null : typ.BaseType.FullName,
                        czyMojaForma = typeof(MojaForma).IsAssignableFrom(typ),
                        konstruktory = typ.GetConstructors().Select(c => "(" + string.Join(", ", c.GetParameters().Select(p => p.ParameterType.Name)) + ")").ToArray()
                    }));
                }
                catch
                {
                    // A type whose description throws is skipped and added to the same error
                    // count.
                    bledyLadowania++;
                }
            }
            return wiersze;
        }

        /// <summary>
        /// Writes "main" phase metadata the first time any Main form is shown, even when several
        /// Main instances exist.
        /// </summary>
        internal static void PierwszyShownMain(Form forma)
        {
            if (System.Threading.Interlocked.CompareExchange(ref mainPokazana, 1, 0) != 0)
                return;
            // Reapplies the chosen skin, then reads the active skin, compact mode and font into
            // the metadata.
            if (skin != "brak")
                NalozSkorke("Main.Shown.skorka");
            // Throws InvalidCastException for any other form type; Forma_Shown calls this only for
            // Main and catches failures.
            Main main = (Main)forma;
            // Copies metaStart so the start-phase dictionary stays unchanged; if Start built no
            // metadata, the copy starts empty.
            var meta = metaStart == null ? new Dictionary<string, object>() : new Dictionary<string, object>(metaStart);
            meta["faza"] = "main";
            meta["skorkaAktywna"] = DevExpress.LookAndFeel.UserLookAndFeel.Default.ActiveSkinName;
            meta["compactAktywny"] = DevExpress.LookAndFeel.UserLookAndFeel.Default.CompactUIModeForced;
            meta["defaultFontAktywny"] = UiDiagSkaner.FontKrotki(DevExpress.XtraEditors.WindowsFormsSettings.DefaultFont);
            meta["mainDeviceDpi"] = main.DeviceDpi;
            meta["mainOkno"] = UiDiagSkaner.Prost(main.Bounds);
            meta["mainStan"] = main.WindowState.ToString();
            MdiClient mdi = main.Controls.OfType<MdiClient>().FirstOrDefault();
            meta["mdiKlient"] = mdi == null ? null : new { Width = mdi.Width, Height = mdi.Height };
            // Database and operator details are read separately; a failure stores null for that
            // entry and the metadata is still written.
            try { Sekretariat.Base.Conf cfg = new Sekretariat.Base.Conf(); meta["baza"] = new { serwer = cfg._Serwer, baza = cfg._BazaSQL }; }
            catch (Exception ex) { meta["baza"] = null; UiDiagZapis.Blad(forma.GetType().FullName, "Main.Shown.baza", ex); }
            try { meta["operator"] = main._login.Operator.Kod; }
            catch (Exception ex) { meta["operator"] = null; UiDiagZapis.Blad(forma.GetType().FullName, "Main.Shown.operator", ex); }
            try { UiDiagZapis.ZapiszMeta(meta); }
            catch (Exception ex) { UiDiagZapis.Blad(forma.GetType().FullName, "Main.Shown.meta", ex); }
        }

        /// <summary>
        /// Works in two modes. In a timer cycle (skan1 not null) it keeps skan2's defects whose
        /// Klucz also appeared in skan1, and trwaleWygasle counts keys found in only one scan.
        /// Example: keys {A,B} then {B,C} keep B with trwaleWygasle 2. In close mode (skan1 null)
        /// all of skan2's defects are kept.
        /// </summary>
        internal static void ZapiszCykl(Form forma, int instancja, int cykl, string wyzwalacz, UiDiagWynikSkanu skan1, UiDiagWynikSkanu skan2, bool? zamkniecieIsDisposed = null, bool? zamkniecieIsHandleCreated = null)
        {
            bool czyCykl = skan1 != null;
            List<UiDiagDefekt> znalezione;
            int trwaleWygasle = 0;
            if (czyCykl)
            {
                HashSet<string> klucze1 = new HashSet<string>(skan1.Defekty.Select(d => d.Klucz), StringComparer.Ordinal);
                HashSet<string> klucze2 = new HashSet<string>(skan2.Defekty.Select(d => d.Klucz), StringComparer.Ordinal);
                znalezione = skan2.Defekty.Where(d => klucze1.Contains(d.Klucz)).ToList();
                trwaleWygasle = klucze1.Count(k => !klucze2.Contains(k)) + klucze2.Count(k => !klucze1.Contains(k));
            }
            else
                znalezione = skan2.Defekty;
            // One seq per call, shared by every row written below.
            int seq = System.Threading.Interlocked.Increment(ref licznikSeq);
            string formType = forma.GetType().FullName;
            string czasIso = Czas();
            float dpiProcesu = DpiProcesu();
            // Environment snapshot (skin, compact mode, font, DPI) copied into each defect row.
            object ramka = new { skorka = DevExpress.LookAndFeel.UserLookAndFeel.Default.ActiveSkinName,
                compact = DevExpress.LookAndFeel.UserLookAndFeel.Default.CompactUIModeForced,
                defaultFont = UiDiagSkaner.FontKrotki(DevExpress.XtraEditors.WindowsFormsSettings.DefaultFont),
                dpiProcesu, mainDeviceDpi = forma.DeviceDpi };
            List<string> wierszeDefektow = new List<string>(znalezione.Count);
            foreach (var d in znalezione)
                wierszeDefektow.Add(UiDiagZapis.Json(new { seq, run, formType, instancja, cykl, czyCykl, rodzaj = d.Rodzaj, podtyp = d.Podtyp,
                    waga = d.Waga, klucz = d.Klucz, kontrolka = d.Kontrolka, druga = d.Druga,
                    rodzic = d.Rodzic, wartosci = d.Wartosci, pomiar = d.Pomiar, ramka }));
            // Control rows always come from the second (or only) scan; "wymagane" is emitted only
            // when width or height has a value.
            List<string> wierszeKontrolek = new List<string>(skan2.Kontrolki.Count);
            foreach (UiDiagKontrolka k in skan2.Kontrolki)
                wierszeKontrolek.Add(UiDiagZapis.Json(new { seq, formType, sciezka = k.Sciezka, typKontrolki = k.TypKontrolki, klasa = k.Klasa,
                    granice = k.Granice, wFormatce = k.WFormatce, dock = k.Dock, autoHeight = k.AutoHeight,
                    wymagane = k.WymaganeW.HasValue || k.WymaganeH.HasValue ? new { Width = k.WymaganeW, Height = k.WymaganeH } : null,
                    font = k.Font, fontInnyNizRodzica = k.FontInnyNizRodzica }));
            // The summary counts use this list: the confirmed defects in a timer cycle, an empty
            // list for a closing scan.
            List<UiDiagDefekt> wygaslePrzyZamknieciu = czyCykl ? znalezione : new List<UiDiagDefekt>();
            // An MDI child's Bounds are relative to its parent client area, so they are converted
            // to screen coordinates; other forms already use screen coordinates.
            Rectangle granicaEkranowa = forma.IsMdiChild && forma.Parent != null ? forma.Parent.RectangleToScreen(forma.Bounds) : forma.Bounds;
            SizeF skalowanie = forma.CurrentAutoScaleDimensions;
            // "nachodzenie" leaves out info-weight overlaps, while "info" counts info-weight
            // defects of any kind; scan time and scan errors are summed over both scans.
            string wiersz = UiDiagZapis.Json(new { seq, run, czas = czasIso, formType, formName = forma.Name,
                text = UiDiagSkaner.Tekst(forma.Text), instancja, cykl, wyzwalacz, handle = forma.Handle.ToInt64(),
                isMdiChild = forma.IsMdiChild, modal = forma.Modal, stanOkna = forma.WindowState.ToString(),
                granicaEkranowa = UiDiagSkaner.Prost(granicaEkranowa),
                areaKlienta = UiDiagSkaner.Prost(forma.RectangleToScreen(forma.ClientRectangle)),
                autoScale = new { tryb = forma.AutoScaleMode.ToString(), wymiary = new[] { skalowanie.Width, skalowanie.Height } },
                deviceDpi = forma.DeviceDpi, defaultFont = UiDiagSkaner.FontKrotki(forma.Font),
                aktywnaSkorka = UserLookAndFeel.Default.ActiveSkinName,
                aktywnyCompact = UserLookAndFeel.Default.CompactUIModeForced,
                kontrolek = skan2.Kontrolki.Count,
                defekty = new {
                    nachodzenie = wygaslePrzyZamknieciu.Count(d => d.Rodzaj == "Nachodzenie" && d.Waga != "info"),
                    pozaRodzicem = wygaslePrzyZamknieciu.Count(d => d.Rodzaj == "PozaRodzicem"),
                    zaNiska = wygaslePrzyZamknieciu.Count(d => d.Rodzaj == "ZaNiska"),
                    ucietyTekst = wygaslePrzyZamknieciu.Count(d => d.Rodzaj == "UcietyTekst"),
                    info = wygaslePrzyZamknieciu.Count(d => d.Waga == "info")
                },
                trwaleWygaslych = trwaleWygasle,
                naklOchrony = new { nakladki = skan2.Nakladki, zakladki = skan2.Zakladki },
                czasPomiaruMs = (skan1 == null ? 0L : skan1.CzasMs) + skan2.CzasMs,
                bledySkanu = (skan1 == null ? 0 : skan1.BledySkanu) + skan2.BledySkanu,
                zamkniecieIsDisposed, zamkniecieIsHandleCreated
            });
            // Defects and controls are appended before the summary form row for the same seq.
            UiDiagZapis.Dopisz(UiDiagZapis.PlikDefekty, wierszeDefektow);
            UiDiagZapis.Dopisz(UiDiagZapis.PlikKontrolki, wierszeKontrolek);
            UiDiagZapis.Dopisz(UiDiagZapis.PlikFormatki, new[] { wiersz });
        }

        /// <summary>
        /// Local time in round-trip "o" format, including the UTC offset.
        /// </summary>
        internal static string Czas()
        {
            return DateTimeOffset.Now.ToString("o", CultureInfo.InvariantCulture);
        }

        /// <summary>
        /// Reads the horizontal DPI of a Graphics created for window handle zero, so the value
        /// follows the process's DPI awareness.
        /// </summary>
        private static float DpiProcesu()
        {
            using (var g = Graphics.FromHwnd(IntPtr.Zero))
                return g.DpiX;
        }
    }

    /// <summary>
    /// Obsluguje jedna otwarta instancje <see cref="Form"/>: po okresie ciszy skanuje ja
    /// dwukrotnie i zapisuje cykl pomiaru, a przy zamknieciu odpina sie od zdarzen.
    /// </summary>
    internal sealed class UiDiagFormatka
    {
        /// <summary>
        /// Fields for one form's measurement cycle state.
        /// </summary>
        private readonly Form forma;
        private readonly int instancja;
        private readonly string typ;
        /// <summary>
        /// Resize is ignored until Shown has run.
        /// </summary>
        private bool pokazana;
        /// <summary>
        /// Once any cycle is written, no closing scan is taken.
        /// </summary>
        private bool cyklZapisany;
        /// <summary>
        /// True only while the second scan runs, so a Resize raised during that scan counts as
        /// second-order.
        /// </summary>
        private bool trwaSkan2;
        /// <summary>
        /// Written cycles are numbered from 1; 0 marks the closing scan.
        /// </summary>
        private int numerCyklu;
        /// <summary>
        /// Label of the event that started the current wait: "pokazanie" or "zmianaRozmiaru".
        /// </summary>
        private string wyzwalacz;
        private Timer timerCiszy;
        private Timer timerPotwierdzenia;
        private UiDiagWynikSkanu skan1;

        internal UiDiagFormatka(Form forma, int instancja)
        {
            this.forma = forma;
            this.instancja = instancja;
            typ = forma.GetType().FullName;
        }

        /// <summary>
        /// Must be called once per instance; FormClosed removes all three handlers.
        /// </summary>
        internal void Podepnij()
        {
            forma.Shown += Forma_Shown;
            forma.Resize += Forma_Resize;
            forma.FormClosed += Forma_FormClosed;
        }

        /// <summary>
        /// Marks the form as shown, writes first-Main metadata for Main forms, and starts the
        /// silence wait labelled "pokazanie".
        /// </summary>
        private void Forma_Shown(object sender, EventArgs e)
        {
            try
            {
                pokazana = true;
                wyzwalacz = "pokazanie";
                if (forma is Main)
                {
                    try { UiDiag.PierwszyShownMain(forma); }
                    catch (Exception ex) { UiDiagZapis.Blad(typ, "Main.Shown", ex); }
                }
                RestartCiszy();
            }
            catch (Exception ex) { UiDiagZapis.Blad(typ, "Shown", ex); }
        }

        /// <summary>
        /// Three cases. With no timer running, the trigger becomes "zmianaRozmiaru". While the
        /// silence timer runs (e.g. a layout resize just after Shown), the trigger keeps its label
        /// and the wait restarts. While confirmation is pending or skan2 is running, the trigger
        /// becomes "zmianaRozmiaru", confirmation stops and skan1 is discarded, so the cycle starts
        /// again from the first scan.
        /// </summary>
        private void Forma_Resize(object sender, EventArgs e)
        {
            try
            {
                if (!pokazana)
                    return;
                bool drugoRzedneResize = (timerPotwierdzenia != null && timerPotwierdzenia.Enabled) || trwaSkan2;
                bool symetryczny = (timerCiszy != null && timerCiszy.Enabled) || drugoRzedneResize;
                if (!symetryczny || drugoRzedneResize)
                    wyzwalacz = "zmianaRozmiaru";
                if (drugoRzedneResize)
                {
                    if (timerPotwierdzenia != null)
                        timerPotwierdzenia.Stop();
                    skan1 = null;
                }
                RestartCiszy();
            }
            catch (Exception ex) { UiDiagZapis.Blad(typ, "Resize", ex); }
        }

        /// <summary>
        /// Stop then Start resets the countdown: resizes 300 ms apart put the scan off until 800 ms
        /// after the last one. The timer is created lazily, and as a WinForms Timer it ticks on the
        /// UI thread.
        /// </summary>
        private void RestartCiszy()
        {
            if (timerCiszy == null)
            {
                timerCiszy = new Timer();
                timerCiszy.Interval = UiDiag.OPOZNIENIE_MS;
                timerCiszy.Tick += TimerCiszy_Tick;
            }
            timerCiszy.Stop();
            timerCiszy.Start();
        }

        private void TimerCiszy_Tick(object sender, EventArgs e)
        {
            try
            {
                // Stopped first so each wait produces one tick; disposed forms are not scanned.
                timerCiszy.Stop();
                if (forma.IsDisposed)
                    return;
                // The first scan is kept until confirmation; an exception discards it so no cycle
                // is written.
                skan1 = UiDiagSkaner.Skanuj(forma);
                if (timerPotwierdzenia == null)
                {
                    timerPotwierdzenia = new Timer();
                    timerPotwierdzenia.Interval = UiDiag.POTWIERDZENIE_MS;
                    timerPotwierdzenia.Tick += TimerPotwierdzenia_Tick;
                }
                timerPotwierdzenia.Stop();
                timerPotwierdzenia.Start();
            }
            catch (Exception ex)
            {
                skan1 = null;
                UiDiagZapis.Blad(typ, "TikCiszy", ex);
            }
        }

        private void TimerPotwierdzenia_Tick(object sender, EventArgs e)
        {
            try
            {
                timerPotwierdzenia.Stop();
                // skan1 is null when a second-order Resize discarded the first scan.
                if (skan1 == null || forma.IsDisposed)
                    return;
                // trwaSkan2 is cleared in finally even if scanning throws. A Resize raised during
                // the scan nulls skan1, and the check below then drops this cycle.
                trwaSkan2 = true;
                UiDiagWynikSkanu skan2;
                try { skan2 = UiDiagSkaner.Skanuj(forma); }
                finally { trwaSkan2 = false; }
                if (skan1 == null)
                    return;
                numerCyklu++;
                UiDiag.ZapiszCykl(forma, instancja, numerCyklu, wyzwalacz, skan1, skan2, null, null);
                cyklZapisany = true;
            }
            catch (Exception ex) { UiDiagZapis.Blad(typ, "TikPotwierdzenia", ex); }
            finally { skan1 = null; }
        }

        /// <summary>
        /// A form that was shown, never completed a cycle and is not yet disposed gets one scan
        /// with cycle 0 and trigger "zamkniecie", along with its disposal and handle state.
        /// </summary>
        private void Forma_FormClosed(object sender, FormClosedEventArgs e)
        {
            try
            {
                bool isDisposed = forma.IsDisposed;
                bool isHandleCreated = forma.IsHandleCreated;
                if (pokazana && !cyklZapisany && !isDisposed)
                {
                    UiDiagWynikSkanu skan = UiDiagSkaner.Skanuj(forma);
                    UiDiag.ZapiszCykl(forma, instancja, 0, "zamkniecie", null, skan, isDisposed, isHandleCreated);
                    cyklZapisany = true;
                }
            }
            catch (Exception ex) { UiDiagZapis.Blad(typ, "FormClosed.skan", ex); }
            // Cleanup is in its own try so it runs even when the closing scan failed. Timers are
            // stopped, unhooked and disposed, and form handlers are removed so no further
            // callbacks arrive.
            try
            {
                if (timerCiszy != null)
                {
                    timerCiszy.Stop();
                    timerCiszy.Tick -= TimerCiszy_Tick;
                    timerCiszy.Dispose();
                    timerCiszy = null;
                }
                if (timerPotwierdzenia != null)
                {
                    timerPotwierdzenia.Stop();
                    timerPotwierdzenia.Tick -= TimerPotwierdzenia_Tick;
                    timerPotwierdzenia.Dispose();
                    timerPotwierdzenia = null;
                }
                skan1 = null;
                forma.Shown -= Forma_Shown;
                forma.Resize -= Forma_Resize;
                forma.FormClosed -= Forma_FormClosed;
            }
            catch (Exception ex) { UiDiagZapis.Blad(typ, "FormClosed", ex); }
        }
    }

    /// <summary>
    /// One defect reported by the scanner. Klucz identifies the same defect across two scans with
    /// ordinal comparison; the Rodzaj values "Nachodzenie", "PozaRodzicem", "ZaNiska" and
    /// "UcietyTekst", and Waga "info", are counted in the form summary.
    /// </summary>
    internal sealed class UiDiagDefekt
    {
        internal string Rodzaj;
        internal string Podtyp;
        internal string Waga;
        internal string Klucz;
        internal object Kontrolka;
        internal object Druga;
        internal object Rodzic;
        internal object Wartosci;
        internal string Pomiar;
    }

    /// <summary>
    /// Per-control measurement copied field by field into a control row; WymaganeW and WymaganeH
    /// stay null when no required size was measured.
    /// </summary>
    internal sealed class UiDiagKontrolka
    {
        internal string Sciezka;
        internal string TypKontrolki;
        internal string Klasa;
        internal object Granice;
        internal object WFormatce;
        internal string Dock;
        internal bool? AutoHeight;
        internal int? WymaganeW;
        internal int? WymaganeH;
        internal object Font;
        internal bool FontInnyNizRodzica;
    }

    /// <summary>How the scanner treats a control: skipped, measured whole, or walked into.</summary>
    internal enum UiDiagKlasa
    {
        Ignorowana,
        Atomowa,
        Zakladki,
        Silnik,
        Kontener
    }

    /// <summary>
    /// Result of one scan. In a cycle row CzasMs and BledySkanu are summed over both scans, while
    /// Nakladki and Zakladki come from the second scan only.
    /// </summary>
    internal sealed class UiDiagWynikSkanu
    {
        internal int Nakladki;
        internal int BledySkanu;
        internal long CzasMs;
        internal readonly List<UiDiagDefekt> Defekty = new List<UiDiagDefekt>();
        internal readonly List<UiDiagKontrolka> Kontrolki = new List<UiDiagKontrolka>();
        internal readonly List<object> Zakladki = new List<object>();
    }
}
