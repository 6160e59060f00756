/*
 * Applies print-time corrections to the controls of a DevExpress XtraReport. The public entry
 * points KodyQR, Metryka and KopertyZOsoba scan the report's controls, filter the ones that
 * qualify and attach a Poprawka subclass to each. The attachment is recorded in a
 * ConditionalWeakTable keyed by control, so a control is never corrected twice, and Odlacz removes
 * the corrections again. Most corrections hook BeforePrint to change the control and AfterPrint to
 * put it back, reverting only values that still equal what they set. Exceptions are caught per
 * control and logged once per place and exception type through Dziennik; the print then proceeds
 * as it would without the correction.
 */
using DevExpress.Drawing;
using DevExpress.XtraPrinting;
using DevExpress.XtraPrinting.BarCode;
using DevExpress.XtraReports.UI;
using Sekretariat.Base;
using Sekretariat.Base.DataBase;
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Diagnostics;
using System.Drawing;
using System.Linq;
using System.Reflection;
using System.Runtime.CompilerServices;
using System.Text.RegularExpressions;
using System.Windows.Forms;

namespace Sekretariat.Wydruki
{
    public static class PoprawkiWydruku
    {
        #region Kody QR

        /// <summary>
        /// QR alphanumeric-mode character set (digits, uppercase letters, space and $%*+-./:), used
        /// by ZnakiWTrybieQR to test whether text fits the template's compaction mode.
        /// </summary>
        internal const string ZnakiQRAlphaNumeric = "0123456789ABCDEFGHIJKLMNOPQRSTUVWXYZ $%*+-./:";

        /// <summary>
        /// Attaches ZapasowyKodQR to each QR barcode in AlphaNumeric or Numeric compaction that has
        /// no text format, script or binding format string. Repeated calls are harmless because
        /// controls that already have a correction are skipped.
        /// </summary>
        public static void KodyQR(XtraReport raport)
        {
            if (raport == null)
                return;
            try
            {
                // ToList takes a snapshot before attaching; the inner catch lets one failing
                // control skip only itself, and the outer catch covers the enumeration itself.
                foreach (var kod in raport.AllControls<XRBarCode>().ToList())
                {
                    try
                    {
                        if (JestPodpieta(kod))
                            continue;
                        // The exact-type check excludes derived generators, because Przygotuj
                        // builds its replacement with new QRCodeGenerator, which would not keep a
                        // subclass's type.
                        if (!(kod.Symbology is QRCodeGenerator qr) || qr.GetType() != typeof(QRCodeGenerator))
                            continue;
                        if (qr.CompactionMode != QRCodeCompactionMode.AlphaNumeric &&
                            qr.CompactionMode != QRCodeCompactionMode.Numeric)
                            continue;
                        if (!string.IsNullOrEmpty(kod.TextFormatString) || MaSkryptLubFormatWiazania(kod))
                            continue;
                        Podepnij(kod, new ZapasowyKodQR(kod));
                    }
                    catch (Exception ex)
                    {
                        LogujRaz("KodyQR", ex);
                    }
                }
            }
            catch (Exception ex)
            {
                LogujRaz("KodyQR", ex);
            }
        }

        #endregion

        #region Metryka dokumentu

        private const string TytulZLiterowka = "Matryka dokumentu";
        private const string Tytul = "Metryka dokumentu";
        private const string Identyfikator = @"[\p{L}_][\p{L}\p{N}_]*";

        /// <summary>
        /// Each label other than a table cell gets at most one of two corrections: a static title
        /// equal to TytulZLiterowka with no bindings gets PoprawionyTytul, and a label whose Text
        /// is bound to one of polaNumerow gets NumerBezLamania. A null or empty polaNumerow leaves
        /// only the title correction.
        /// </summary>
        public static void Metryka(XtraReport raport, params string[] polaNumerow)
        {
            if (raport == null)
                return;
            try
            {
                foreach (var etykieta in raport.AllControls<XRLabel>().ToList())
                {
                    try
                    {
                        // XRTableCell derives from XRLabel, so cells would otherwise be picked up
                        // here.
                        if (etykieta is XRTableCell || JestPodpieta(etykieta))
                            continue;
                        if (etykieta.Text == TytulZLiterowka && etykieta.ExpressionBindings.Count == 0 &&
                            etykieta.DataBindings.Count == 0)
                            Podepnij(etykieta, new PoprawionyTytul(etykieta));
                        else if (polaNumerow != null && polaNumerow.Any(p => PowiazanaZPolem(etykieta, p)) &&
                                 string.IsNullOrEmpty(etykieta.TextFormatString) && !MaSkryptLubFormatWiazania(etykieta))
                            Podepnij(etykieta, new NumerBezLamania(etykieta));
                    }
                    catch (Exception ex)
                    {
                        LogujRaz("Metryka", ex);
                    }
                }
            }
            catch (Exception ex)
            {
                LogujRaz("Metryka", ex);
            }
        }

        #endregion

        #region Koperty z adresem osobowym

        private const string PoleAdresuZOsoba = "AdresKopertaZOsoba";

        /// <summary>
        /// Does nothing unless some report in the tree can print Wyslana rows. Labels are then
        /// narrowed in two steps: a cheap substring test, then the exact binding shape checked by
        /// PowiazanaZPolem.
        /// </summary>
        public static void KopertyZOsoba(XtraReport raport)
        {
            if (raport == null)
                return;
            try
            {
                if (!MozeDrukowacWyslana(raport, null))
                    return;
                foreach (var etykieta in raport.AllControls<XRLabel>()
                    .Where(e => NazwaPolaWPowiazaniu(e, PoleAdresuZOsoba)).ToList())
                {
                    try
                    {
                        if (etykieta is XRTableCell || JestPodpieta(etykieta))
                            continue;
                        if (!PowiazanaZPolem(etykieta, PoleAdresuZOsoba))
                            continue;
                        if (!string.IsNullOrEmpty(etykieta.TextFormatString) || MaSkryptLubFormatWiazania(etykieta))
                            continue;
                        Podepnij(etykieta, new AdresZOsoba(etykieta));
                    }
                    catch (Exception ex)
                    {
                        LogujRaz("KopertyZOsoba", ex);
                    }
                }
            }
            catch (Exception ex)
            {
                LogujRaz("KopertyZOsoba", ex);
            }
        }

        // czy któryś raport w drzewie może mieć wiersze typu Wyslana (nieustalony typ też się liczy)
        private static bool MozeDrukowacWyslana(XtraReportBase raport, Type typRodzica)
        {
            var typ = raport.DataSource == null && string.IsNullOrEmpty(raport.DataMember) ? typRodzica : TypElementow(raport.DataSource, raport.DataMember);
            if (typ == null || typ.IsAssignableFrom(typeof(Wyslana)) || typeof(Wyslana).IsAssignableFrom(typ))
                return true;
            foreach (var band in raport.Bands)
                if (band is XtraReportBase podraport && MozeDrukowacWyslana(podraport, typ))
                    return true;
            return false;
        }

        // typ elementów źródła danych; null, gdy nie da się go ustalić
        private static Type TypElementow(object zrodlo, string czlonek)
        {
            if (!string.IsNullOrEmpty(czlonek))
                return null;
            var ograniczeniaUsunietePrzezDevExpressa = 0;
            while (ograniczeniaUsunietePrzezDevExpressa < 10 && zrodlo is BindingSource zrodloBindingSource)
            {
                if (!string.IsNullOrEmpty(zrodloBindingSource.DataMember))
                    return null;
                zrodlo = zrodloBindingSource.DataSource;
                ograniczeniaUsunietePrzezDevExpressa++;
            }
            if (zrodlo == null || zrodlo is BindingSource)
                return null;
            var typ = (zrodlo as Type) ?? zrodlo.GetType();
            // string implements IEnumerable<char>; without this early return a string source would
            // yield char.
            if (typ == typeof(string))
                return typ;
            // When a type implements several IEnumerable<T> interfaces, the first one reported by
            // GetInterfaces decides the element type.
            var kolekcja = typ.IsGenericType && typ.GetGenericTypeDefinition() == typeof(IEnumerable<>) ? typ : typ.GetInterfaces().FirstOrDefault(i => i.IsGenericType && i.GetGenericTypeDefinition() == typeof(IEnumerable<>));
            if (kolekcja != null)
                return kolekcja.GetGenericArguments()[0];
            if (typeof(System.Collections.IEnumerable).IsAssignableFrom(typ) || typeof(System.ComponentModel.IListSource).IsAssignableFrom(typ))
                return null; // nietypowana kolekcja — typu elementów nie wykryjemy
            return typ; // pojedynczy obiekt
        }

        /// <summary>
        /// An ordinal, case-sensitive substring test over expressions and data members. Any longer
        /// name containing the field name also matches, which is why it only serves as a prefilter.
        /// </summary>
        private static bool NazwaPolaWPowiazaniu(XRControl kontrolka, string pole)
        {
            foreach (ExpressionBinding powiazanie in kontrolka.ExpressionBindings)
                if (powiazanie.Expression != null && powiazanie.Expression.IndexOf(pole, StringComparison.Ordinal) >= 0)
                    return true;
            foreach (XRBinding powiazanie in kontrolka.DataBindings)
                if (powiazanie.DataMember != null && powiazanie.DataMember.IndexOf(pole, StringComparison.Ordinal) >= 0)
                    return true;
            return false;
        }

        #endregion

        /// <summary>
        /// The entry is removed before poprawka.Odlacz runs, so a control stays unregistered even
        /// if the undo throws, and a later call can attach a new correction. Only controls still
        /// present in the report are reached.
        /// </summary>
        public static void Odlacz(XtraReport raport)
        {
            if (raport == null)
                return;
            try
            {
                foreach (var kontrolka in raport.AllControls<XRControl>().ToList())
                {
                    try
                    {
                        if (!Podpiete.TryGetValue(kontrolka, out Poprawka poprawka))
                            continue;
                        Podpiete.Remove(kontrolka);
                        poprawka.Odlacz();
                    }
                    catch (Exception ex)
                    {
                        LogujRaz("Odlacz", ex);
                    }
                }
            }
            catch (Exception ex)
            {
                LogujRaz("Odlacz", ex);
            }
        }

        /// <summary>
        /// Counts the controls in the report that currently have a correction attached; a null
        /// report gives 0.
        /// </summary>
        internal static int LiczbaPodpietych(XtraReport raport) => raport == null ? 0 : raport.AllControls<XRControl>().Count(JestPodpieta);

        // czy tekst da się zakodować w danym trybie QR
        internal static bool ZnakiWTrybieQR(string tekst, QRCodeCompactionMode tryb)
        {
            if (string.IsNullOrEmpty(tekst))
                return true;
            switch (tryb)
            {
                case QRCodeCompactionMode.AlphaNumeric:
                    return tekst.All(znak => ZnakiQRAlphaNumeric.IndexOf(znak) >= 0);
                case QRCodeCompactionMode.Numeric:
                    return tekst.All(znak => znak >= '0' && znak <= '9');
                default:
                    return true;
            }
        }

        private static bool JestPodpieta(XRControl kontrolka) => Podpiete.TryGetValue(kontrolka, out _);
        private static void Podepnij(XRControl kontrolka, Poprawka poprawka) => Podpiete.Add(kontrolka, poprawka);
        /// <summary>
        /// Keys are held weakly, so a registration never keeps a report control alive. Add throws
        /// on a duplicate key, which is why every caller checks JestPodpieta first.
        /// </summary>
        private static readonly ConditionalWeakTable<XRControl, Poprawka> Podpiete = new ConditionalWeakTable<XRControl, Poprawka>();

        /// <summary>
        /// Caches one compiled pattern per field name for PowiazanaZPolem; the cache grows with
        /// each distinct name and is never cleared.
        /// </summary>
        private static readonly ConcurrentDictionary<string, Regex> WzorcePol = new ConcurrentDictionary<string, Regex>(StringComparer.Ordinal);
        /// <summary>
        /// Keys of errors already logged. The set is cleared once it holds 100 keys, after which
        /// repeated errors are logged again.
        /// </summary>
        private static readonly HashSet<string> ZalogowaneBledy = new HashSet<string>(StringComparer.Ordinal);

        /// <summary>
        /// Internal and replaceable, so the log target can be swapped; it is invoked only through
        /// LogujRaz.
        /// </summary>
        internal static Action<string> Dziennik = komunikat => LogClass.Loguj("Sekretariat", komunikat, EventLogEntryType.Warning);

        /// <summary>
        /// The key combines the place and the exception's full type name, not its message. Two
        /// different messages of the same type from the same place are therefore logged only once.
        /// Every failure, including one in Dziennik, is swallowed so that logging cannot break
        /// printing.
        /// </summary>
        private static void LogujRaz(string miejsce, Exception ex)
        {
            try
            {
                string klucz = miejsce + "|" + ex.GetType().FullName;
                lock (ZalogowaneBledy)
                {
                    if (ZalogowaneBledy.Count >= 100)
                        ZalogowaneBledy.Clear();
                    if (!ZalogowaneBledy.Add(klucz))
                        return;
                }
#pragma warning disable CA1031
                try { Dziennik?.Invoke($"Poprawka wydruku ({miejsce}) pominięta, wydruk jak bez niej: {ex}"); } catch { }
#pragma warning restore CA1031
            }
#pragma warning disable CA1031
            catch { }
#pragma warning restore CA1031
        }

        /// <summary>
        /// Any public, readable, non-indexed string property of the Scripts object that is
        /// non-empty counts as a script, so no script names are hard-coded. A data binding with a
        /// FormatString also counts. Expression bindings are not inspected here.
        /// </summary>
        private static bool MaSkryptLubFormatWiazania(XRControl kontrolka)
        {
            var skrypty = kontrolka.Scripts;
            if (skrypty != null)
            {
                foreach (var wlasciwosc in skrypty.GetType().GetProperties(BindingFlags.Public | BindingFlags.Instance))
                {
                    if (wlasciwosc.PropertyType != typeof(string) || !wlasciwosc.CanRead || wlasciwosc.GetIndexParameters().Length != 0)
                        continue;
                    if (!string.IsNullOrEmpty(wlasciwosc.GetValue(skrypty, null) as string))
                        return true;
                }
            }
            foreach (XRBinding powiazanie in kontrolka.DataBindings)
                if (!string.IsNullOrEmpty(powiazanie.FormatString))
                    return true;
            return false;
        }

        /// <summary>
        /// The regex accepts a Text expression consisting only of a bracketed path ending in the
        /// field. For pole "Numer", "[Numer]", "[A].[B.Numer]" and "[ Numer ]" match, but "[Numer]
        /// + 'x'", "Upper([Numer])" and "[Numer2]" do not. Regex.Escape makes the name literal, and
        /// matching is case-sensitive. Legacy DataBindings["Text"] matches when its member equals
        /// pole or ends with "." + pole.
        /// </summary>
        private static bool PowiazanaZPolem(XRLabel etykieta, string pole)
        {
            if (string.IsNullOrEmpty(pole))
                return false;
            var wzorzec = WzorcePol.GetOrAdd(pole, p => new Regex(@"^\s*(?:\[\s*[\p{L}_][\p{L}\p{N}_]*\s*\]\s*\.\s*)*\[\s*(?:[\p{L}_][\p{L}\p{N}_]*\s*\.\s*)*" + Regex.Escape(p) + @"\s*\]\s*$",
                RegexOptions.CultureInvariant));
            foreach (ExpressionBinding powiazanie in etykieta.ExpressionBindings)
                if (powiazanie.PropertyName == "Text" && powiazanie.Expression != null && wzorzec.IsMatch(powiazanie.Expression))
                    return true;
            var powiazanieWartosci = etykieta.DataBindings["Text"];
            return powiazanieWartosci != null && powiazanieWartosci.DataMember != null && (powiazanieWartosci.DataMember == pole || powiazanieWartosci.DataMember.EndsWith("." + pole, StringComparison.Ordinal));
        }

        /// <summary>
        /// When set, SzerokoscTekstu throws, which drives every correction into its
        /// catch-and-restore path.
        /// </summary>
        internal static volatile bool BladPomiaruDoTestow; // dla testów: wymusza błąd pomiaru tekstu

        // szerokość tekstu zmierzona przez DevExpressa, przeliczona na podaną rozdzielczość
        private static float SzerokoscTekstu(string tekst, DXFont czcionka, float dpi)
        {
            if (BladPomiaruDoTestow)
                throw new InvalidOperationException("test: błąd pomiaru tekstu");
            var format = DXStringFormat.CreateGenericTypographic();
            var wymiar = BrickGraphics.MeasureString(tekst, czcionka, 1000000, format, DXGraphicsUnit.Document);
            return wymiar.Width * dpi / 300f;
        }

        // wewnętrzne marginesy kontrolki w jej rozdzielczości
        private static float Marginesy(XRControl kontrolka)
        {
            var padding = kontrolka.GetEffectivePadding();
            float szkala = padding.Dpi > 0 ? kontrolka.Dpi / padding.Dpi : 1f;
            return (padding.Left + padding.Right) * szkala;
        }

        // granica wolnego miejsca obok kontrolki w jej paśmie, w prawo albo w lewo
        private static float WolneMiejsce(XRControl kontrolka, bool wPrawo, float koniec, bool pomijajUkryte)
        {
            float granica = koniec;
            var pasmo = (Band)kontrolka.Parent;
            foreach (XRControl inna in pasmo.Controls)
            {
                if (inna == kontrolka || pomijajUkryte && !inna.Visible)
                    continue;
                if (inna.TopF >= kontrolka.BottomF || inna.BottomF <= kontrolka.TopF)
                    continue;
                if (wPrawo)
                {
                    if (inna.RightF <= kontrolka.RightF + 0.01f)
                        continue;
                    granica = Math.Min(granica, inna.LeftF >= kontrolka.RightF - 0.01f ? inna.LeftF : kontrolka.RightF);
                }
                else
                {
                    if (inna.LeftF >= kontrolka.LeftF - 0.01f)
                        continue;
                    granica = Math.Max(granica, inna.RightF <= kontrolka.LeftF + 0.01f ? inna.RightF : kontrolka.LeftF);
                }
            }
            return granica;
        }

        // czy w poziomym zakresie od..do leży któraś kontrolka międzypasmowa raportu
        private static bool KolizjaMiedzypasmowa(XRControl kontrolka, XtraReport raport, float od, float @do)
        {
            if (raport == null)
                return false;
            foreach (XRCrossBandControl linia in raport.CrossBandControls)
            {
                float skala = linia.Dpi > 0 ? kontrolka.Dpi / linia.Dpi : 1f;
                float poczatek = linia.StartPointFloat.X;
                float koniec = linia.EndPointFloat.X;
                float polozenie = linia.LocationF.X;
                float lewa = Math.Min(poczatek, Math.Min(koniec, polozenie)) * skala;
                float prawa = (Math.Max(poczatek, Math.Max(koniec, polozenie)) + Math.Max(linia.WidthF, 0f)) * skala;
                if (lewa <= @do && prawa >= od)
                    return true;
            }
            return false;
        }

        /// <summary>
        /// Unlike the other corrections, this one changes Text once at attach time rather than per
        /// print. Odlacz reverts only while the text is still Tytul.
        /// </summary>
        private sealed class PoprawionyTytul : Poprawka
        {
            public PoprawionyTytul(XRLabel etykieta)
            {
                _etykieta = etykieta;
                etykieta.Text = Tytul;
            }

            public override void Odlacz()
            {
                if (_etykieta.Text == Tytul)
                    _etykieta.Text = TytulZLiterowka;
            }

            private readonly XRLabel _etykieta;
        }

        // na czas wydruku kod z tekstem spoza trybu kompresji dostaje tryb bajtowy, po wydruku wraca stan z szablonu
        private sealed class ZapasowyKodQR : Poprawka
        {
            public ZapasowyKodQR(XRBarCode kod)
            {
                _kod = kod;
                _zUkladu = kod.Symbology;
                kod.BeforePrint += PrzedWydrukiem;
                kod.AfterPrint += PoWydruku;
            }

            public override void Odlacz()
            {
                _kod.BeforePrint -= PrzedWydrukiem;
                _kod.AfterPrint -= PoWydruku;
                Przywroc();
            }

            private void PrzedWydrukiem(object sender, System.ComponentModel.CancelEventArgs e)
            {
                try { Przygotuj(); }
                catch (Exception ex) { PrzywrocBezpiecznie(); LogujRaz("KodQR.BeforePrint", ex); }
            }

            private void PoWydruku(object sender, EventArgs e) => PrzywrocBezpiecznie();

            /// <summary>
            /// It restores first, in case an earlier BeforePrint had no matching AfterPrint. It
            /// leaves the code alone if another party replaced the symbology, if binary data is
            /// printed, or if the text fits the template mode. Otherwise it switches to Byte mode
            /// on a copy of the template generator and turns AutoModule on for the larger code.
            /// </summary>
            private void Przygotuj()
            {
                Przywroc();
                if (!ReferenceEquals(_kod.Symbology, _zUkladu))
                    return; // symbol podmieniony przez kogoś innego — nie dotykamy
                if (_kod.BinaryData != null && _kod.BinaryData.Length != 0)
                    return;
                // Despite its name, this variable holds the template's QR generator, not a report.
                var raport = (QRCodeGenerator)_zUkladu;
                if (ZnakiWTrybieQR(_kod.Text, raport.CompactionMode))
                    return;
                // Measured before the swap: shown text that would not fit on one line within the
                // width minus padding gets hidden for this print.
                bool tekstPodKodem = _kod.ShowText && !TekstWJednejLinii(_kod);
                _kod.Symbology = new QRCodeGenerator(raport) { CompactionMode = QRCodeCompactionMode.Byte };
                _podstawiony = _kod.Symbology;
                if (!_kod.AutoModule)
                {
                    _kod.AutoModule = true;
                    _zmienionyAutoModul = true;
                }
                if (tekstPodKodem)
                {
                    _kod.ShowText = false;
                    _ukrytyTekst = true;
                }
            }

            private void PrzywrocBezpiecznie()
            {
                try { Przywroc(); }
                catch (Exception ex) { LogujRaz("KodQR.Przywroc", ex); }
            }

            /// <summary>
            /// Each setting is reverted only while it still holds the value set here. The finally
            /// block always clears the flags, so a later call never undoes a change made by someone
            /// else.
            /// </summary>
            private void Przywroc()
            {
                try
                {
                    if (_podstawiony != null && ReferenceEquals(_kod.Symbology, _podstawiony))
                    {
                        _kod.Symbology = _zUkladu;
                        // Re-reads the value the setter actually kept, so the ReferenceEquals test
                        // in Przygotuj compares against the stored instance.
                        _zUkladu = _kod.Symbology;
                    }
                    if (_zmienionyAutoModul && _kod.AutoModule)
                        _kod.AutoModule = false;
                    if (_ukrytyTekst && !_kod.ShowText)
                        _kod.ShowText = true;
                }
                finally
                {
                    _podstawiony = null;
                    _zmienionyAutoModul = false;
                    _ukrytyTekst = false;
                }
            }

            private static bool TekstWJednejLinii(XRBarCode kod) => SzerokoscTekstu(kod.Text, kod.GetEffectiveFont(), kod.Dpi) <= kod.WidthF - Marginesy(kod);

            private readonly XRBarCode _kod;
            private BarCodeGeneratorBase _zUkladu;
            private BarCodeGeneratorBase _podstawiony;
            private bool _zmienionyAutoModul;
            private bool _ukrytyTekst;
        }

        /// <summary>
        /// Keeps a bound number from being broken mid-word when it is wider than its label. Where
        /// possible the label is widened to the right, and if the number still does not fit, it is
        /// broken only after separator characters.
        /// </summary>
        private sealed class NumerBezLamania : Poprawka
        {
            private const string Separatory = "/\\-_.| ";

            public NumerBezLamania(XRLabel etykieta)
            {
                _etykieta = etykieta;
                etykieta.BeforePrint += PrzedWydrukiem;
                etykieta.AfterPrint += PoWydruku;
            }

            public override void Odlacz()
            {
                _etykieta.BeforePrint -= PrzedWydrukiem;
                _etykieta.AfterPrint -= PoWydruku;
                Przywroc(true);
            }

            private void PrzedWydrukiem(object sender, System.ComponentModel.CancelEventArgs e)
            {
                try { Przygotuj(); }
                catch (Exception ex) { PrzywrocBezpiecznie(true); LogujRaz("Numer.BeforePrint", ex); }
            }

            private void PoWydruku(object sender, EventArgs e) => PrzywrocBezpiecznie(true);

            /// <summary>
            /// Example: width 100, padding 4, and a number measuring 130. That word is wider than
            /// 96, so the correction applies and potrzebna is 130+4+zapas. If the free space allows
            /// 120, the width becomes 120 and the text is broken to fit 120-4-borders-zapas. Labels
            /// with no word wrap, auto width, rotation or existing line breaks are skipped.
            /// </summary>
            private void Przygotuj()
            {
                // Only forgets the previous text state here without writing it back, so the
                // label's current Text is what gets measured.
                Przywroc(false);
                var tekst = _etykieta.Text;
                if (string.IsNullOrEmpty(tekst) || tekst.IndexOf('\r') >= 0 || tekst.IndexOf('\n') >= 0)
                    return;
                if (!_etykieta.WordWrap || _etykieta.AutoWidth || _etykieta.Angle != 0f)
                    return;
                var czcionka = _etykieta.GetEffectiveFont();
                float dpi = _etykieta.Dpi;
                float marginesy = Marginesy(_etykieta);
                float biezaca = _etykieta.WidthF;
                // Words are split only on spaces; if each one fits, ordinary word wrap already
                // avoids breaking inside a number.
                if (!tekst.Split(' ').Any(slowo => slowo.Length > 0 && SzerokoscTekstu(slowo, czcionka, dpi) > biezaca - marginesy))
                    return; // żadne słowo nie jest szersze od etykiety
                // 0.1 mm in control units is dpi/25.4 per mm times 0.1; for example, about 0.38 at
                // dpi 96.
                float zapas = 0.1f * dpi / 25.4f; // 0,1 mm zapasu
                float potrzebna = SzerokoscTekstu(tekst, czcionka, dpi) + marginesy + zapas;
                float docelowa = biezaca;
                if (MoznaPoszerzyc(_etykieta, out var raport))
                {
                    float maksymalna = MaksymalnaSzerokosc(_etykieta, raport);
                    docelowa = Math.Min(potrzebna, maksymalna);
                    // Falls back to the current width if widening gains nothing or the new strip
                    // from RightF to LeftF+docelowa would cross a cross-band control.
                    if (docelowa <= biezaca || PoprawkiWydruku.KolizjaMiedzypasmowa(_etykieta, raport, _etykieta.RightF, _etykieta.LeftF + docelowa))
                        docelowa = biezaca;
                }
                // gdy tekst i tak się nie zmieści, zawijamy tylko na separatorach
                string wersja = docelowa >= potrzebna ? tekst : LamPoSeparatorach(tekst, czcionka, dpi, docelowa - marginesy - Ramki(_etykieta) - zapas);
                if (docelowa > biezaca)
                {
                    // Both the old width and the width the setter actually kept are stored, so
                    // Przywroc can tell whether anyone else changed it since.
                    _szerokoscPrzed = biezaca;
                    _etykieta.WidthF = docelowa;
                    _szerokoscNasza = _etykieta.WidthF; // to, co faktycznie ustawiono
                }
                if (wersja != tekst)
                {
                    // The inserted "\r\n" breaks need Multiline; the flag records that it was
                    // switched on here, so only that change is undone.
                    if (!_etykieta.Multiline)
                    {
                        _etykieta.Multiline = true;
                        _wlaczonyMultiline = true;
                    }
                    _tekstPrzed = tekst;
                    _etykieta.Text = wersja;
                    _tekstNasz = _etykieta.Text;
                }
            }

            private void PrzywrocBezpiecznie(bool tekst)
            {
                try { Przywroc(tekst); }
                catch (Exception ex) { LogujRaz("Numer.Przywroc", ex); }
            }

            /// <summary>
            /// Text is restored only when tekst is true. In every case the finally block clears all
            /// saved state, even if a setter throws.
            /// </summary>
            private void Przywroc(bool tekst)
            {
                try
                {
                    if (_szerokoscNasza.HasValue && _etykieta.WidthF == _szerokoscNasza.Value) // cudzej zmiany nie cofamy
                        _etykieta.WidthF = _szerokoscPrzed.Value;
                    if (_wlaczonyMultiline && _etykieta.Multiline)
                        _etykieta.Multiline = false;
                    if (tekst && _tekstNasz != null && _etykieta.Text == _tekstNasz)
                        _etykieta.Text = _tekstPrzed;
                }
                finally
                {
                    _szerokoscPrzed = _szerokoscNasza = null;
                    _wlaczonyMultiline = false;
                    _tekstPrzed = _tekstNasz = null;
                }
            }

            /// <summary>
            /// The border width is scaled from 96 dpi to the label's dpi, counting only the left
            /// and right sides; for example, width 1 at dpi 254 gives about 2.65 per side.
            /// </summary>
            private static float Ramki(XRLabel etykieta)
            {
                var sides = etykieta.GetEffectiveBorders();
                float linia = etykieta.GetEffectiveBorderWidth() * etykieta.Dpi / 96f;
                return ((sides & BorderSide.Left) != 0 ? linia : 0) + ((sides & BorderSide.Right) != 0 ? linia : 0);
            }

            /// <summary>
            /// Widening is allowed only when all of these hold: the label sits in a non-report band
            /// of the root report itself, root dpi is positive, the band is not a multi-column
            /// detail, and there are no borders or opaque background. Alignment must also be left
            /// or justified, so the text start stays where it was designed.
            /// </summary>
            private static bool MoznaPoszerzyc(XRLabel etykieta, out XtraReport raport)
            {
                raport = null;
                var pasmo = etykieta.Parent as Band;
                if (pasmo == null || pasmo is XtraReportBase)
                    return false;
                var root = etykieta.Report as XtraReport;
                if (root == null || root != etykieta.RootReport || root.Dpi <= 0)
                    return false;
                var detail = pasmo as DetailBand;
                if (detail != null && detail.MultiColumn.Mode != MultiColumnMode.None)
                    return false;
                if (etykieta.GetEffectiveBorders() != BorderSide.None)
                    return false;
                var tlo = etykieta.GetEffectiveBackColor();
                if (!tlo.IsEmpty && tlo.A != 0)
                    return false;
                if (!WyrownanieDoLewej(etykieta.GetEffectiveTextAlignment()))
                    return false;
                raport = root;
                return true;
            }

            // szerokość do najbliższej kontrolki po prawej albo do prawego marginesu strony
            private static float MaksymalnaSzerokosc(XRLabel etykieta, XtraReport raport)
            {
                float doStrony = (raport.PageWidthF - raport.Margins.Left - raport.Margins.Right) * etykieta.Dpi / raport.Dpi;
                return Math.Max(etykieta.WidthF, PoprawkiWydruku.WolneMiejsce(etykieta, true, doStrony, false) - etykieta.LeftF);
            }

            private static bool WyrownanieDoLewej(TextAlignment wyrownanie)
            {
                switch (wyrownanie)
                {
                    case TextAlignment.TopLeft:
                    case TextAlignment.MiddleLeft:
                    case TextAlignment.BottomLeft:
                    case TextAlignment.TopJustify:
                    case TextAlignment.MiddleJustify:
                    case TextAlignment.BottomJustify:
                        return true;
                    default:
                        return false;
                }
            }

            /// <summary>
            /// Each piece ends with its separator, and the last character is never a split point,
            /// so no piece is empty. Pieces are packed greedily, and a piece wider than the
            /// available width still takes its own line. For example, "AB/CD/EF" splits into "AB/",
            /// "CD/" and "EF"; if only "AB/CD/" fits, the result is "AB/CD/\r\nEF". Text without
            /// separators comes back unchanged.
            /// </summary>
            private static string LamPoSeparatorach(string tekst, DXFont czcionka, float dpi, float dostepna)
            {
                var czesci = new List<string>();
                int start = 0;
                for (int i = 0; i < tekst.Length - 1; i++)
                {
                    if (Separatory.IndexOf(tekst[i]) < 0)
                        continue;
                    czesci.Add(tekst.Substring(start, i + 1 - start));
                    start = i + 1;
                }
                czesci.Add(tekst.Substring(start));
                if (czesci.Count < 2)
                    return tekst;
                var linie = new List<string>();
                var biezaca = czesci[0];
                for (int i = 1; i < czesci.Count; i++)
                {
                    if (SzerokoscTekstu(biezaca + czesci[i], czcionka, dpi) <= dostepna)
                        biezaca += czesci[i];
                    else
                    {
                        linie.Add(biezaca);
                        biezaca = czesci[i];
                    }
                }
                linie.Add(biezaca);
                return string.Join("\r\n", linie);
            }

            private readonly XRLabel _etykieta;
            private float? _szerokoscPrzed;
            private float? _szerokoscNasza;
            private bool _wlaczonyMultiline;
            private string _tekstPrzed;
            private string _tekstNasz;
        }

        // obrócony adres na kopercie z osobą rozszerzany w lewo do najbliższej kontrolki na czas wydruku
        private sealed class AdresZOsoba : Poprawka
        {
            public AdresZOsoba(XRLabel etykieta)
            {
                _etykieta = etykieta;
                etykieta.BeforePrint += PrzedWydrukiem;
                etykieta.AfterPrint += PoWydruku;
            }

            public override void Odlacz()
            {
                _etykieta.BeforePrint -= PrzedWydrukiem;
                _etykieta.AfterPrint -= PoWydruku;
                Przywroc();
            }

            private void PrzedWydrukiem(object sender, System.ComponentModel.CancelEventArgs e)
            {
                try { Przygotuj(); }
                catch (Exception ex) { PrzywrocBezpiecznie(); LogujRaz("AdresZOsoba.BeforePrint", ex); }
            }

            private void PoWydruku(object sender, EventArgs e) => PrzywrocBezpiecznie();

            private void Przygotuj()
            {
                Przywroc();
                var wyslana = _etykieta.Report?.GetCurrentRow() as Wyslana;
                if (wyslana == null || Wyslana.OsobaNaKoperte(wyslana.Osoba) == null)
                    return;
                if (_etykieta.Angle != 90 || _etykieta.GetEffectiveTextAlignment() != TextAlignment.TopRight)
                    return;
                var pasmo = _etykieta.Parent as Band;
                if (pasmo == null || pasmo is XtraReportBase || pasmo is DetailBand detail && detail.MultiColumn.Mode != MultiColumnMode.None)
                    return;
                if (_etykieta.GetEffectiveBorders() != BorderSide.None)
                    return;
                var tlo = _etykieta.GetEffectiveBackColor();
                if (!tlo.IsEmpty && tlo.A != 0)
                    return;
                var granice = _etykieta.BoundsF;
                // Starting at 0 means the band's left edge is the limit when nothing is in the
                // way; hidden siblings are ignored here, unlike in MaksymalnaSzerokosc.
                float granica = PoprawkiWydruku.WolneMiejsce(_etykieta, false, 0, true);
                // No room to grow on the left, or a cross-band control in the new strip, leaves
                // the bounds unchanged.
                if (granica >= granice.Left - 0.01f || PoprawkiWydruku.KolizjaMiedzypasmowa(_etykieta, _etykieta.RootReport, granica, granice.Left))
                    return;
                _granicePrzed = granice;
                _etykieta.BoundsF = RectangleF.FromLTRB(granica, granice.Top, granice.Right, granice.Bottom);
                _graniceNasze = _etykieta.BoundsF; // to, co faktycznie trafiło do właściwości Bounds
            }

            private void PrzywrocBezpiecznie()
            {
                try { Przywroc(); }
                catch (Exception ex) { LogujRaz("AdresZOsoba.Przywroc", ex); }
            }

            /// <summary>
            /// Bounds are restored only while they still equal what Przygotuj set, and the saved
            /// state is always cleared.
            /// </summary>
            private void Przywroc()
            {
                try
                {
                    if (_graniceNasze.HasValue && _etykieta.BoundsF == _graniceNasze.Value) // cudzej zmiany nie cofamy
                        _etykieta.BoundsF = _granicePrzed.Value;
                }
                finally
                {
                    _granicePrzed = _graniceNasze = null;
                }
            }

            private readonly XRLabel _etykieta;
            private RectangleF? _granicePrzed;
            private RectangleF? _graniceNasze;
        }

        /// <summary>
        /// A correction only needs to be undoable. The weak table keeps each instance alive exactly
        /// as long as its control, which the event handlers also reference.
        /// </summary>
        private abstract class Poprawka
        {
            public abstract void Odlacz();
        }
    }
}
