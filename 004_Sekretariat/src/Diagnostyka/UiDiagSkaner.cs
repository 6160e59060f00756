/*
 * Walks a form's live control tree and reports layout defects: overlapping siblings, controls
 * sticking out of their parent, editors or buttons too short for their content, and clipped text.
 * Skanuj sets up one Kontekst holding the form, its type name, the result and a shared SHA1, and
 * hands it to the recursive Odwiedz. Odwiedz classifies each child with Klasyfikuj and records a
 * snapshot of every visible control. It applies rules B to D per child, and rule A once per
 * container after all its children are gathered. Only the selected page of a tab control is
 * descended into; the other pages are only listed. Each defect gets a key hashed from the form
 * type, defect kind and control paths, and any exception while measuring is counted and logged
 * through UiDiagZapis.Blad rather than ending the scan.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Diagnostics;
using System.Security.Cryptography;
using System.Text;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraBars.Docking;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using DevExpress.XtraLayout;
using DevExpress.XtraRichEdit;
using DevExpress.XtraTab;
using DevExpress.XtraTreeList;
using DevExpress.XtraWaitForm;
using Sekretariat.Base;

namespace Sekretariat.Diagnostyka
{
    internal static class UiDiagSkaner
    {
        /// <summary>
        /// Recursion limit for Odwiedz; a non-atomic child that would sit deeper is not entered and
        /// is counted in BledySkanu instead.
        /// </summary>
        private const int MAKS_GLEBOKOSC = 64;
        /// <summary>
        /// Text kept by Tekst is cut to this many characters.
        /// </summary>
        private const int MAKS_TEKST = 80;
        /// <summary>
        /// The four defect kinds go into UiDiagDefekt.Rodzaj and also into the hash in Klucz, so
        /// renaming one changes every key of that kind.
        /// </summary>
        private const string NACHODZENIE = "Nachodzenie";
        private const string POZA_RODZICEM = "PozaRodzicem";
        private const string ZA_NISKA = "ZaNiska";
        private const string UCIETY_TEKST = "UcietyTekst";

        /// <summary>
        /// Full type names that JawnieAtomowa matches against a control's type and its base types;
        /// a match makes the control atomic, so its children are never scanned. Matching by name
        /// needs no reference to the assembly that defines each type.
        /// </summary>
        private static readonly string[] TYPY_ATOMOWE = new[]
        {
            "DevExpress.XtraGrid.GridControl",
            "DevExpress.XtraTreeList.TreeList",
            "DevExpress.XtraBars.Ribbon.RibbonControl",
            "DevExpress.XtraBars.BarDockControl",
            "DevExpress.XtraBars.Ribbon.RibbonStatusBar",
            "System.Windows.Forms.MdiClient",
            "DevExpress.XtraRichEdit.RichEditControl",
            "DevExpress.XtraPdfViewer.PdfViewer",
            "DevExpress.XtraDiagram.DiagramControl",
            "Microsoft.Web.WebView2.WinForms.WebView2",
            "DevExpress.XtraEditors.PopupContainerControl",
            "DevExpress.XtraPrinting.Control.PrintControl"
        };

        /// <summary>
        /// State shared by one Skanuj call and passed down through every Odwiedz level; Sha is
        /// usable only inside Skanuj's using block.
        /// </summary>
        private sealed class Kontekst
        {
            internal Form Forma;
            internal string Typ;
            internal UiDiagWynikSkanu Wynik;
            internal SHA1 Sha;
        }

        /// <summary>
        /// A visible child paired with the path computed for it, collected by Odwiedz for rule A.
        /// </summary>
        private sealed class Dziecko
        {
            internal Control Kontrolka;
            internal string Sciezka;
        }

        /// <summary>
        /// Starts at depth 0 with an empty path and treats the form itself as a plain container, so
        /// its direct children get the overlap and out-of-parent checks; CzasMs covers the whole
        /// walk, including hashing.
        /// </summary>
        internal static UiDiagWynikSkanu Skanuj(Form forma)
        {
            UiDiagWynikSkanu wynik = new UiDiagWynikSkanu();
            Stopwatch sw = Stopwatch.StartNew();
            using (SHA1 sha = SHA1.Create())
            {
                Kontekst ctx = new Kontekst { Forma = forma, Typ = forma.GetType().FullName, Wynik = wynik, Sha = sha };
                Odwiedz(ctx, forma, "", UiDiagKlasa.Kontener, 0);
            }
            sw.Stop();
            wynik.CzasMs = sw.ElapsedMilliseconds;
            return wynik;
        }

        // Klasyfikacja: ignorowana, atomowa po nazwie typu, zakładki, silnik rozkładu, kontener;
        // reszta jako atomowa.
        internal static UiDiagKlasa Klasyfikuj(Control c)
        {
            // Checked first, so a scrollbar or wait indicator is never treated as atomic or as a
            // container; Odwiedz counts these in Nakladki.
            if (c is ScrollBar || c is ScrollBarBase || c is LoadingControl || c is ProgressPanel)
            {
                return UiDiagKlasa.Ignorowana;
            }
            // The name match comes before the type tests below, so a listed type that also derives
            // from a tab, layout or container type is still atomic.
            if (JawnieAtomowa(c))
            {
                return UiDiagKlasa.Atomowa;
            }
            if (c is TabControl || c is XtraTabControl)
            {
                return UiDiagKlasa.Zakladki;
            }
            if (c is LayoutControl || c is TableLayoutPanel || c is FlowLayoutPanel || c is SplitContainer || c is SplitContainerControl)
            {
                return UiDiagKlasa.Silnik;
            }
            if (c is Form || c is UserControl || c is Panel || c is GroupBox || c is PanelControl || c is XtraScrollableControl || c is XtraTabPage || c is DockPanel)
            {
                return UiDiagKlasa.Kontener;
            }
            // Any control not matched above, including unknown custom controls, is treated as a
            // leaf and not descended into.
            return UiDiagKlasa.Atomowa;
        }

        /// <summary>
        /// Walks from the control's runtime type up the base chain, stopping before Control itself,
        /// so a subclass of a listed type matches too.
        /// </summary>
        private static bool JawnieAtomowa(Control c)
        {
            for (Type t = c.GetType(); t != null && t != typeof(Control); t = t.BaseType)
            {
                if (Array.IndexOf(TYPY_ATOMOWE, t.FullName) >= 0)
                {
                    return true;
                }
            }
            return false;
        }

        /// <summary>
        /// Name written into the snapshot; Ignorowana would fall into the default, but ignored
        /// controls never get a snapshot.
        /// </summary>
        private static string NazwaKlasy(UiDiagKlasa k)
        {
            switch (k)
            {
                case UiDiagKlasa.Kontener: return "kontener";
                case UiDiagKlasa.Silnik: return "silnik";
                case UiDiagKlasa.Zakladki: return "zakladki";
                default: return "atomowa";
            }
        }

        /// <summary>
        /// Scans one parent's children. klasaRodzica decides which rules apply: under a tab control
        /// only the selected page is processed and rules B, C and D are skipped; under a layout
        /// engine only rules C and D run; under a plain container all four run.
        /// </summary>
        private static void Odwiedz(Kontekst ctx, Control rodzic, string sciezkaRodzica, UiDiagKlasa klasaRodzica, int glebokosc)
        {
            // Snapshot of the child collection; the index i goes into the paths of unnamed
            // children, so it counts every child, including ones skipped below.
            Control[] dzieci = new Control[rodzic.Controls.Count];
            rodzic.Controls.CopyTo(dzieci, 0);

            Control wybrana = null;
            // If no page is selected, wybrana stays null and every child of the tab control is
            // skipped, while all pages are still listed in Zakladki.
            if (klasaRodzica == UiDiagKlasa.Zakladki)
            {
                wybrana = WybranaStrona(ctx, rodzic);
            }

            // Despite the name, holds every visible, measured child of any class; rule A compares
            // them pairwise.
            List<Dziecko> widoczneAtomowe = new List<Dziecko>();
            for (int i = 0; i < dzieci.Length; i++)
            {
                Control c = dzieci[i];
                if (klasaRodzica == UiDiagKlasa.Zakladki && !ReferenceEquals(c, wybrana))
                {
                    continue;
                }
                UiDiagKlasa k = Klasyfikuj(c);
                // Ignored controls are counted before the visibility test, so hidden ones count
                // too, and their children are never scanned.
                if (k == UiDiagKlasa.Ignorowana)
                {
                    ctx.Wynik.Nakladki++;
                    continue;
                }
                // Hidden or zero-sized controls are skipped together with their whole subtree;
                // this also keeps rule A's area division away from zero.
                if (!c.Visible || c.Width <= 0 || c.Height <= 0)
                {
                    continue;
                }
                string sciezka = Sciezka(sciezkaRodzica, c, i);
                UiDiagKontrolka migawka = null;
                // A failed snapshot leaves migawka null; the rules below still run, and
                // UstawWymagane and rule C check for the null.
                try
                {
                    migawka = Migawka(ctx, c, sciezka, k);
                    ctx.Wynik.Kontrolki.Add(migawka);
                }
                catch (Exception e)
                {
                    BladPomiaru(ctx, "migawka " + sciezka, e);
                }
                if (klasaRodzica != UiDiagKlasa.Zakladki)
                {
                    try { RegulaC(ctx, c, sciezka, sciezkaRodzica, migawka); }
                    catch (Exception e) { BladPomiaru(ctx, "regula c " + sciezka, e); }
                    try { RegulaD(ctx, c, sciezka, sciezkaRodzica, migawka); }
                    catch (Exception e) { BladPomiaru(ctx, "regula d " + sciezka, e); }
                }
                if (klasaRodzica == UiDiagKlasa.Kontener)
                {
                    try { RegulaB(ctx, rodzic, sciezkaRodzica, c, sciezka); }
                    catch (Exception e) { BladPomiaru(ctx, "regula b " + sciezka, e); }
                }
                // Added even for containers and layout engines, so rule A also compares a panel
                // against its sibling editors.
                widoczneAtomowe.Add(new Dziecko { Kontrolka = c, Sciezka = sciezka });
                if (k != UiDiagKlasa.Atomowa)
                {
                    // Example: a container child found at glebokosc 64 would need depth 65, so it
                    // is counted in BledySkanu and its subtree is left unscanned.
                    if (glebokosc + 1 > MAKS_GLEBOKOSC)
                    {
                        ctx.Wynik.BledySkanu++;
                    }
                    else
                    {
                        Odwiedz(ctx, c, sciezka, k, glebokosc + 1);
                    }
                }
            }
            // Rule A runs after the loop because it needs the full list of visible siblings.
            if (klasaRodzica == UiDiagKlasa.Kontener)
            {
                RegulaA(ctx, rodzic, sciezkaRodzica, widoczneAtomowe);
            }
        }

        // Aktywna karta zakładki, pozostałe karty dopisywane do listy zakładek.
        private static Control WybranaStrona(Kontekst ctx, Control zakladki)
        {
            Control wybrana = null;
            // Only the two tab types that Klasyfikuj marks as Zakladki are handled; any other
            // control gets null.
            if (zakladki is XtraTabControl xt)
            {
                wybrana = xt.SelectedTabPage;
                foreach (XtraTabPage p in xt.TabPages)
                {
                    if (!ReferenceEquals(p, wybrana))
                    {
                        ctx.Wynik.Zakladki.Add(new { nazwa = p.Name, tytul = Tekst(p.Text) });
                    }
                }
            }
            else if (zakladki is TabControl tc)
            {
                wybrana = tc.SelectedTab;
                foreach (TabPage p in tc.TabPages)
                {
                    if (!ReferenceEquals(p, wybrana))
                    {
                        ctx.Wynik.Zakladki.Add(new { nazwa = p.Name, tytul = Tekst(p.Text) });
                    }
                }
            }
            return wybrana;
        }

        /// <summary>
        /// Every caught measurement exception passes through here, so BledySkanu counts them
        /// together with depth-limit hits; UiDiagZapis.Blad silently skips the write when logging
        /// is off.
        /// </summary>
        private static void BladPomiaru(Kontekst ctx, string miejsce, Exception ex)
        {
            ctx.Wynik.BledySkanu++;
            UiDiagZapis.Blad(ctx.Typ, miejsce, ex);
        }

        // Reguła 1(a): nachodzenie na siebie widocznych dzieci kontenera.
        private static void RegulaA(Kontekst ctx, Control rodzic, string sciezkaRodzica, List<Dziecko> widoczne)
        {
            // Compares each unordered pair once: n visible children give n(n-1)/2 checks, each
            // guarded separately so one failing pair does not stop the rest.
            for (int p = 0; p < widoczne.Count; p++)
            {
                for (int q = p + 1; q < widoczne.Count; q++)
                {
                    try
                    {
                        Dziecko a = widoczne[p];
                        Dziecko b = widoczne[q];
                        // Pairs with a docked member are never reported.
                        if (a.Kontrolka.Dock != DockStyle.None || b.Kontrolka.Dock != DockStyle.None)
                        {
                            continue;
                        }
                        Rectangle ra = a.Kontrolka.Bounds;
                        Rectangle rb = b.Kontrolka.Bounds;
                        Rectangle przeciecie = Rectangle.Intersect(ra, rb);
                        // Overlaps thinner than 3 pixels in either direction, such as shared
                        // borders, are ignored.
                        if (przeciecie.Width < 3 || przeciecie.Height < 3)
                        {
                            continue;
                        }
                        // Share of the smaller control that is covered. Example: a 100x20 box at
                        // (0,0) and a 50x20 box at (80,0) meet in a 20x20 area, and 400 / 1000 =
                        // 0.4, which as a partial overlap is an error.
                        double mniejszePole = Math.Min((double)ra.Width * ra.Height, (double)rb.Width * rb.Height);
                        double udzial = (double)przeciecie.Width * przeciecie.Height / mniejszePole;
                        string podtyp;
                        string waga;
                        Rectangle? strona = null;
                        // An intersection equal to one rectangle means that control lies wholly
                        // inside the other; this is reported as info.
                        if (przeciecie == ra || przeciecie == rb)
                        {
                            podtyp = "Zawieranie";
                            waga = "info";
                        }
                        else if (PasNaglowkow(rodzic, a.Kontrolka, b.Kontrolka, przeciecie, out strona))
                        {
                            // The overlap falls only on an XtraTabControl's header band, outside
                            // its selected page, and is reported as info.
                            podtyp = "PasNaglowkow";
                            waga = "info";
                        }
                        else
                        {
                            // PasNaglowkow may still have set strona when the overlap reached the
                            // page frame, so a partial overlap with a tab control carries the page
                            // rectangle in Wartosci. At least 25% of the smaller control covered
                            // is an error, less is a warning.
                            podtyp = "Czesciowe";
                            waga = udzial >= 0.25 ? "error" : "warning";
                        }
                        // Kolejność pary stabilna: alfabetyczna po ścieżce.
                        if (string.CompareOrdinal(a.Sciezka, b.Sciezka) > 0)
                        {
                            Dziecko t = a; a = b; b = t;
                        }
                        // The key is built from the sorted paths, so the same pair yields the same
                        // key whatever the child order.
                        ctx.Wynik.Defekty.Add(new UiDiagDefekt
                        {
                            Rodzaj = NACHODZENIE,
                            Podtyp = podtyp,
                            Waga = waga,
                            Klucz = Klucz(ctx, NACHODZENIE, a.Sciezka, b.Sciezka),
                            Kontrolka = OpisKontrolki(ctx, a.Kontrolka, a.Sciezka),
                            Druga = OpisKontrolki(ctx, b.Kontrolka, b.Sciezka),
                            Rodzic = OpisRodzica(rodzic, sciezkaRodzica),
                            Wartosci = strona == null
                                ? (object)new { powierzchnia = Prost(przeciecie), szerokosc = przeciecie.Width, wysokosc = przeciecie.Height, czescMniejszej = Math.Round(udzial, 4) }
                                : (object)new { powierzchnia = Prost(przeciecie), szerokosc = przeciecie.Width, wysokosc = przeciecie.Height, czescMniejszej = Math.Round(udzial, 4), strona = Prost(strona.Value) },
                            Pomiar = null
                        });
                    }
                    catch (Exception e)
                    {
                        BladPomiaru(ctx, "regula a " + widoczne[p].Sciezka + " | " + widoczne[q].Sciezka, e);
                    }
                }
            }
        }

        // Nachodzenie na pas nagłówków zakładek: prawda, gdy w parze jest XtraTabControl, a przecięcie
        // nie sięga ramki jego wybranej strony.
        private static bool PasNaglowkow(Control rodzic, Control a, Control b, Rectangle przeciecie, out Rectangle? strona)
        {
            strona = null;
            // Becomes true once either control is an XtraTabControl; a pair with none returns
            // false.
            bool straznik = false;
            Control[] pary = { a, b };
            foreach (Control c in pary)
            {
                if (!(c is XtraTabControl tk))
                {
                    continue;
                }
                straznik = true;
                XtraTabPage wybrana = tk.SelectedTabPage;
                // With no visible selected page there is no content frame to hit, so this control
                // counts as header-only and the loop moves on to the other control.
                if (wybrana == null || !wybrana.Visible)
                {
                    continue;
                }
                // Page bounds are in the tab control's client coordinates; passing through screen
                // coordinates puts them in the parent's client space, the same space as
                // przeciecie.
                Rectangle ramka = rodzic.RectangleToClient(tk.RectangleToScreen(wybrana.Bounds));
                strona = ramka;
                // Touching the page content means a real overlap; when both controls are tab
                // controls, the overlap must miss both pages to count as header-band.
                if (ramka.IntersectsWith(przeciecie))
                {
                    return false;
                }
            }
            return straznik;
        }

        // Reguła 1(b): kontrolka wystaje poza obszar klienta rodzica; w przewijanym rodzicu waga warning.
        private static void RegulaB(Kontekst ctx, Control rodzic, string sciezkaRodzica, Control c, string sciezka)
        {
            if (c.Dock != DockStyle.None)
            {
                return;
            }
            // AutoScrollPosition is negative once scrolled, so subtracting it moves Bounds back to
            // unscrolled content coordinates. Example: scrolled down 100 pixels, a control shown
            // at Y=200 is checked at Y=300.
            Rectangle przesuniecie = c.Bounds;
            ScrollableControl sc = rodzic as ScrollableControl;
            bool przewijane = sc != null && sc.AutoScroll;
            if (przewijane)
            {
                przesuniecie.Offset(-sc.AutoScrollPosition.X, -sc.AutoScrollPosition.Y);
            }
            Rectangle klient = rodzic.ClientRectangle;
            // Each excursion is how far the control sticks out on that side, clamped at 0; a
            // 1-pixel spill is tolerated, while 2 or more on any side is reported.
            int wycieczka = Math.Max(0, klient.Left - przesuniecie.Left);
            int wycieczkaG = Math.Max(0, klient.Top - przesuniecie.Top);
            int wycieczkaP = Math.Max(0, przesuniecie.Right - klient.Right);
            int wycieczkaD = Math.Max(0, przesuniecie.Bottom - klient.Bottom);
            if (Math.Max(Math.Max(wycieczka, wycieczkaG), Math.Max(wycieczkaP, wycieczkaD)) < 2)
            {
                return;
            }
            ctx.Wynik.Defekty.Add(new UiDiagDefekt
            {
                Rodzaj = POZA_RODZICEM,
                Podtyp = przewijane ? "Przewijane" : "Uciete",
                Waga = przewijane ? "warning" : "error",
                Klucz = Klucz(ctx, POZA_RODZICEM, sciezka, ""),
                Kontrolka = OpisKontrolki(ctx, c, sciezka),
                Druga = null,
                Rodzic = OpisRodzica(rodzic, sciezkaRodzica),
                Wartosci = new { ramka = Prost(przesuniecie), obszar = Prost(klient), wycieczkaLewo = wycieczka, wycieczkaGora = wycieczkaG, wycieczkaPrawo = wycieczkaP, wycieczkaDol = wycieczkaD },
                Pomiar = null
            });
        }

        // Reguła 1(c): edytor lub przycisk niższy niż wymaga jego zawartość.
        private static void RegulaC(Kontekst ctx, Control c, string sciezka, string sciezkaRodzica, UiDiagKontrolka migawka)
        {
            int wymagane;
            string pomiar;
            // Editors with AutoHeight size themselves and are skipped; only the height is stored
            // in the snapshot, since CalcMinHeight gives no width.
            if (c is TextEdit || c is BaseCheckEdit)
            {
                BaseEdit be = (BaseEdit)c;
                if (be.Properties.AutoHeight)
                {
                    return;
                }
                wymagane = be.CalcMinHeight();
                pomiar = "BaseEdit.CalcMinHeight";
                if (migawka != null)
                {
                    migawka.WymaganeH = wymagane;
                }
            }
            else if (c is BaseButton)
            {
                BaseButton bt = (BaseButton)c;
                // Buttons with wrapped text are skipped here; rule D measures their height at the
                // current width.
                if (bt.Appearance.TextOptions.WordWrap == WordWrap.Wrap)
                {
                    return;
                }
                Size best = bt.CalcBestSize();
                wymagane = best.Height;
                pomiar = "BaseControl.CalcBestSize";
                UstawWymagane(migawka, best);
            }
            else
            {
                return;
            }
            // A shortfall of 2 pixels or more is reported. Example: required 22, actual 18 gives
            // 4/22 ≈ 0.18 ≥ 0.15, an error; actual 20 gives 2/22 ≈ 0.09, a warning. The wymagane >
            // 0 test keeps the ratio from dividing by zero.
            int ucieczka = wymagane - c.Height;
            if (ucieczka < 2)
            {
                return;
            }
            ctx.Wynik.Defekty.Add(new UiDiagDefekt
            {
                Rodzaj = ZA_NISKA,
                Podtyp = null,
                Waga = wymagane > 0 && ucieczka / (double)wymagane >= 0.15 ? "error" : "warning",
                Klucz = Klucz(ctx, ZA_NISKA, sciezka, ""),
                Kontrolka = OpisKontrolki(ctx, c, sciezka),
                Druga = null,
                Rodzic = OpisRodzica(c.Parent, sciezkaRodzica),
                Wartosci = new { wymagana = wymagane, aktualna = c.Height, ucieczka = ucieczka },
                Pomiar = pomiar
            });
        }

        // Reguła 1(d): obcięty tekst przycisków, pól wyboru i etykiet.
        private static void RegulaD(Kontekst ctx, Control c, string sciezka, string sciezkaRodzica, UiDiagKontrolka migawka)
        {
            // Only these text-bearing types pass, which is why the final else branch below can
            // cast to ButtonBase: it is the only type left.
            if (!(c is BaseButton || c is BaseCheckEdit || c is LabelControl || c is Label || c is ButtonBase))
            {
                return;
            }
            // Empty or whitespace text cannot be clipped, and controls narrower than 8 pixels are
            // skipped.
            if (string.IsNullOrWhiteSpace(c.Text) || c.Width < 8)
            {
                return;
            }
            int wymagane, aktualne;
            string podtyp, pomiar;
            object wartosci = null;
            if (c is BaseButton bt)
            {
                // An auto-sized SimpleButton fits its text by itself.
                if (bt is SimpleButton sb && sb.AutoSize)
                {
                    return;
                }
                // Single-line text is compared by width; wrapped text is measured at the current
                // width and compared by height.
                if (bt.Appearance.TextOptions.WordWrap != WordWrap.Wrap)
                {
                    Size best = bt.CalcBestSize();
                    UstawWymagane(migawka, best);
                    wymagane = best.Width;
                    aktualne = c.Width;
                    podtyp = "Szerokosc";
                    pomiar = "BaseControl.CalcBestSize";
                }
                else
                {
                    Size best = bt.CalcBestSize(c.Width);
                    UstawWymagane(migawka, best);
                    wymagane = best.Height;
                    aktualne = c.Height;
                    podtyp = "Zawijany";
                    pomiar = "BaseButton.CalcBestSize(int)";
                }
            }
            else if (c is BaseCheckEdit chk)
            {
                if (chk.Properties.Appearance.TextOptions.WordWrap == WordWrap.Wrap)
                {
                    return;
                }
                Size best = chk.CalcBestSize();
                UstawWymagane(migawka, best);
                wymagane = best.Width;
                aktualne = c.Width;
                podtyp = "Szerokosc";
                pomiar = "BaseControl.CalcBestSize";
            }
            else if (c is LabelControl lb)
            {
                // Only labels that grow horizontally without wrapping are checked. Both dimensions
                // are measured, and width wins when both fall short. Example: best 120x17 on a
                // 100x17 label gives width shortfall 20 and height 0, so podtyp is Szerokosc, and
                // the values carry both dimensions.
                if (lb.AutoSizeMode != LabelAutoSizeMode.Horizontal || lb.Appearance.TextOptions.WordWrap == WordWrap.Wrap)
                {
                    return;
                }
                Size best = lb.CalcBestSize();
                UstawWymagane(migawka, best);
                int ucieczkaW = best.Width - c.Width;
                int ucieczkaH = best.Height - c.Height;
                if (ucieczkaW < 2 && ucieczkaH < 2)
                {
                    return;
                }
                bool wSzerokosci = ucieczkaW >= 2;
                wymagane = wSzerokosci ? best.Width : best.Height;
                aktualne = wSzerokosci ? c.Width : c.Height;
                podtyp = wSzerokosci ? "Szerokosc" : "Wysokosc";
                pomiar = "BaseControl.CalcBestSize";
                wartosci = new
                {
                    wymagana = wymagane,
                    aktualna = aktualne,
                    ucieczka = wymagane - aktualne,
                    szerokosc = new { wymagana = best.Width, aktualna = c.Width, ucieczka = ucieczkaW },
                    wysokosc = new { wymagana = best.Height, aktualna = c.Height, ucieczka = ucieczkaH }
                };
            }
            else if (c is Label sl)
            {
                if (sl.AutoSize)
                {
                    return;
                }
                // Width is fixed to the current width and height is left free, so the preferred
                // height is what the wrapped text needs.
                Size best = sl.GetPreferredSize(new Size(c.Width, 0));
                UstawWymagane(migawka, best);
                wymagane = best.Height;
                aktualne = c.Height;
                podtyp = "Zawijany";
                pomiar = "Control.GetPreferredSize";
            }
            else
            {
                ButtonBase pb = (ButtonBase)c;
                if (pb.AutoSize)
                {
                    return;
                }
                // Size.Empty asks for the unconstrained preferred size, which is compared by
                // width.
                Size best = pb.GetPreferredSize(Size.Empty);
                UstawWymagane(migawka, best);
                wymagane = best.Width;
                aktualne = c.Width;
                podtyp = "Szerokosc";
                pomiar = "Control.GetPreferredSize";
            }
            // The threshold here is 10%, lower than rule C's 15%. Example: required 120, actual
            // 100 gives 20/120 ≈ 0.17, an error; actual 110 gives 10/120 ≈ 0.08, a warning.
            int ucieczka = wymagane - aktualne;
            if (ucieczka < 2)
            {
                return;
            }
            ctx.Wynik.Defekty.Add(new UiDiagDefekt
            {
                Rodzaj = UCIETY_TEKST,
                Podtyp = podtyp,
                Waga = wymagane > 0 && ucieczka / (double)wymagane >= 0.1 ? "error" : "warning",
                Klucz = Klucz(ctx, UCIETY_TEKST, sciezka, ""),
                Kontrolka = OpisKontrolki(ctx, c, sciezka),
                Druga = null,
                Rodzic = OpisRodzica(c.Parent, sciezkaRodzica),
                Wartosci = wartosci ?? (object)new { wymagana = wymagane, aktualna = aktualne, ucieczka = ucieczka },
                Pomiar = pomiar
            });
        }

        /// <summary>
        /// Does nothing when the snapshot failed; when rules C and D both measure a button, rule D
        /// runs second and its value is the one kept.
        /// </summary>
        private static void UstawWymagane(UiDiagKontrolka migawka, Size wymagane)
        {
            if (migawka == null)
            {
                return;
            }
            migawka.WymaganeW = wymagane.Width;
            migawka.WymaganeH = wymagane.Height;
        }

        /// <summary>
        /// The snapshot is taken for every visible, non-ignored control; WymaganeW and WymaganeH
        /// are filled in later by rules C and D. AutoHeight stays null for non-editors.
        /// </summary>
        private static UiDiagKontrolka Migawka(Kontekst ctx, Control c, string sciezka, UiDiagKlasa klasa)
        {
            BaseEdit be = c as BaseEdit;
            UiDiagKontrolka k = new UiDiagKontrolka
            {
                Sciezka = sciezka,
                TypKontrolki = c.GetType().FullName,
                Klasa = NazwaKlasy(klasa),
                Granice = Prost(c.Bounds),
                WFormatce = Prost(WFormatce(ctx.Forma, c)),
                Dock = c.Dock.ToString(),
                AutoHeight = be == null ? (bool?)null : be.Properties.AutoHeight,
                Font = FontPelny(c.Font),
                FontInnyNizRodzica = FontInnyNizRodzica(c)
            };
            return k;
        }

        /// <summary>
        /// Description attached to defects; it adds the name, the truncated text and AutoSize to
        /// the snapshot's fields.
        /// </summary>
        private static object OpisKontrolki(Kontekst ctx, Control c, string sciezka)
        {
            return new
            {
                sciezka = sciezka,
                typ = c.GetType().FullName,
                nazwa = c.Name,
                tekst = Tekst(c.Text),
                granice = Prost(c.Bounds),
                wFormatce = Prost(WFormatce(ctx.Forma, c)),
                dock = c.Dock.ToString(),
                autoSize = c.AutoSize,
                font = FontPelny(c.Font),
                fontInnyNizRodzica = FontInnyNizRodzica(c)
            };
        }

        /// <summary>
        /// Describes the parent's client area and whether it auto-scrolls, using the same test as
        /// rule B.
        /// </summary>
        private static object OpisRodzica(Control rodzic, string sciezkaRodzica)
        {
            return new
            {
                sciezka = sciezkaRodzica,
                typ = rodzic.GetType().FullName,
                obszar = Prost(rodzic.ClientRectangle),
                przewijane = rodzic is ScrollableControl sl && sl.AutoScroll
            };
        }

        // Segment ścieżki: Name, a bez nazwy typ i indeks w rodzicu.
        private static string Sciezka(string sciezkaRodzica, Control c, int indeks)
        {
            // Example: an unnamed Panel at index 1 under path glowny gets glowny/Panel#1, and
            // children of the form have no leading slash. Two siblings with the same Name get the
            // same path and so the same defect keys.
            string segment = string.IsNullOrEmpty(c.Name) ? c.GetType().Name + "#" + indeks : c.Name;
            return sciezkaRodzica.Length == 0 ? segment : sciezkaRodzica + "/" + segment;
        }

        private static Rectangle WFormatce(Form forma, Control c)
        {
            // Converts bounds from the parent's client space to the form's client space through
            // screen coordinates; controls reached through a Controls collection always have a
            // parent.
            return forma.RectangleToClient(c.Parent.RectangleToScreen(c.Bounds));
        }

        private static bool FontInnyNizRodzica(Control c)
        {
            // A control with no parent always gives false.
            return c.Parent != null && !c.Font.Equals(c.Parent.Font);
        }

        // Klucz defektu, stabilny między przebiegami.
        private static string Klucz(Kontekst ctx, string rodzaj, string sciezkaA, string sciezkaB)
        {
            // Hashes the form type, the kind and both paths joined by |, with an empty second path
            // for single-control rules. The 20-byte SHA-1 becomes 40 lowercase hex characters, and
            // it reuses the context's SHA1, so it works only during Skanuj.
            byte[] skrot = ctx.Sha.ComputeHash(Encoding.UTF8.GetBytes(ctx.Typ + "|" + rodzaj + "|" + sciezkaA + "|" + sciezkaB));
            StringBuilder sb = new StringBuilder(skrot.Length * 2);
            foreach (byte b in skrot)
            {
                sb.Append(b.ToString("x2"));
            }
            return sb.ToString();
        }

        internal static object Prost(Rectangle r)
        {
            return new { x = r.X, y = r.Y, w = r.Width, h = r.Height };
        }

        internal static object FontPelny(System.Drawing.Font f)
        {
            return new { rodzina = f.Name, rozmiar = f.SizeInPoints, styl = f.Style.ToString() };
        }

        internal static object FontKrotki(System.Drawing.Font f)
        {
            // Shorter form without the style; unlike FontPelny, it returns null for a null font.
            return f == null ? (object)null : new { rodzina = f.Name, rozmiar = f.SizeInPoints };
        }

        internal static string Tekst(string tekst)
        {
            if (tekst == null)
            {
                return null;
            }
            // Null stays null; longer text keeps its first MAKS_TEKST characters.
            return tekst.Length <= MAKS_TEKST ? tekst : tekst.Substring(0, MAKS_TEKST);
        }
    }
}
