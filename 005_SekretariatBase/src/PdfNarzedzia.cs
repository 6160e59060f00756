/*
 * Merges PDF files into one output and builds PDFs from scanned images, all with PdfSharp. ScalPdf
 * walks the inputs in order and asks DolaczStrony to append each file's pages. When DolaczStrony
 * returns a reason, DodajStroneZastepcza draws an A4 placeholder page with Pisz and Zawijaj, and
 * the reason is collected for OpisPominietych to turn into a user message. ObrazyDoPdf adds one A4
 * page per image through DodajStroneZObrazem. Both paths end in Zapisz, which deletes a partly
 * written file and converts file-system errors into InfoException; no state is kept between calls
 * apart from constants.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Security;
using System.Text;
using PdfSharp.Drawing;
using PdfSharp.Pdf;
using PdfSharp.Pdf.IO;

namespace Sekretariat.Base
{
    /// <summary>
    /// Narzędzia PDF: scalanie plików PDF we wskazanej kolejności i budowanie
    /// PDF z pojedynczych obrazów (np. skanów). Biblioteka PdfSharp.
    /// Plik, którego nie da się dołączyć, nie przerywa scalania - w jego miejsce
    /// wstawiana jest strona z opisem przyczyny, pozostałe pliki zostają scalone.
    /// Bez zależności od kontrolek i komunikatów - co przekłada się na
    /// komunikat użytkownika, to robi wywołujący.
    /// </summary>
    public static class PdfNarzedzia
    {
        /// <summary>Lewy margines obrazu na stronie</summary>
        private const double MarginesLewy = 10;

        /// <summary>Górny margines obrazu na stronie</summary>
        private const double MarginesGora = 42;

        /// <summary>Łączny zapas na marginesy przy dopasowaniu obrazu do strony</summary>
        private const double ZapasSkalowania = 50;

        /// <summary>Margines strony zastępczej wstawianej w miejsce załącznika</summary>
        private const double MarginesZastepczej = 50;

        /// <summary>Ile pozycji opisu braków wypisuje się na stronie zastępczej - reszta zbiorczo</summary>
        public const int MaksPozycjiOpisuPominietych = 10;

        // rozmiar strony A4 w punktach
        private static readonly double A4Szerokosc = XUnit.FromMillimeter(210).Point;
        /// <summary>
        /// At 72 points per inch, 297 mm is about 841.9 pt and the 210 mm width above is about
        /// 595.3 pt; placeholder pages and image pages both use these sizes.
        /// </summary>
        private static readonly double A4Wysokosc = XUnit.FromMillimeter(297).Point;

        /// <summary>
        /// Łączy pliki PDF we wskazanej kolejności w jeden plik wynikowy. W miejsce pliku,
        /// którego nie da się dołączyć, wstawiana jest strona zastępcza z opisem przyczyny.
        /// Zwraca listę opisów pominiętych plików (nazwa i powód).
        /// </summary>
        public static IList<string> ScalPdf(IList<string> pliki, string sciezkaWyniku)
        {
            // A null list, an empty list or an empty path is rejected before any document is
            // created, so no output file is written in those cases.
            if (pliki == null) throw new ArgumentNullException("pliki");
            if (pliki.Count == 0) throw new ArgumentException("Brak plików PDF do połączenia.", "pliki");
            if (string.IsNullOrEmpty(sciezkaWyniku)) throw new ArgumentNullException("sciezkaWyniku");

            // Holds one entry per skipped file, in input order, as the quoted name, a colon and
            // the reason; this list is what OpisPominietych expects.
            List<string> pominiete = new List<string>();

            using (PdfDocument wynik = new PdfDocument())
            {
                foreach (string plik in pliki)
                {
                    // A null entry gets an empty display name and still reaches DolaczStrony,
                    // where File.ReadAllBytes throws ArgumentNullException; that is an
                    // ArgumentException, so it is reported as an access problem.
                    string nazwa = Path.GetFileName(plik ?? "");
                    string powod = DolaczStrony(wynik, plik);
                    // Null means the pages were appended. For inputs a, b and c where b is
                    // missing, the output holds a's pages, then one placeholder page, then c's
                    // pages.
                    if (powod == null) continue;

                    DodajStroneZastepcza(wynik, nazwa, powod);
                    pominiete.Add("„" + nazwa + "”: " + powod);
                }

                // Saving runs after every input has been handled, so a file is written even when
                // all inputs were skipped; it then holds only placeholder pages.
                Zapisz(wynik, sciezkaWyniku);
            }

            return pominiete;
        }

        /// <summary>
        /// Buduje komunikat dla użytkownika z listy pominiętych plików;
        /// pusty tekst, gdy niczego nie pominięto.
        /// </summary>
        public static string OpisPominietych(IList<string> pominiete)
        {
            // Returning empty text lets the caller show a message only when the result is
            // non-empty.
            if (pominiete == null || pominiete.Count == 0) return "";

            StringBuilder opis = new StringBuilder();
            // The wording depends on the count: 1 gives "1 pliku" and "jego", and any other count
            // gives the number with "plików" and "ich".
            opis.Append("Nie udało się dołączyć ")
                .Append(pominiete.Count == 1 ? "1 pliku" : pominiete.Count + " plików")
                .Append(" - w scalonym PDF w ")
                .Append(pominiete.Count == 1 ? "jego" : "ich").AppendLine(" miejscu jest strona z opisem:");
            // With 13 skipped files, 10 bullets are printed and the summary line reports 3 others.
            for (int i = 0; i < pominiete.Count && i < MaksPozycjiOpisuPominietych; i++)
                opis.AppendLine("• " + pominiete[i]);
            if (pominiete.Count > MaksPozycjiOpisuPominietych)
                opis.AppendLine("… i " + (pominiete.Count - MaksPozycjiOpisuPominietych) + " innych.");

            // TrimEnd drops the newline that the last AppendLine added.
            return opis.ToString().TrimEnd();
        }

        /// <summary>
        /// Tworzy PDF, w którym każdy obraz zajmuje jedną stronę A4, przeskalowany
        /// z zachowaniem proporcji. Zwraca false, gdy nie ma żadnego obrazu.
        /// </summary>
        public static bool ObrazyDoPdf(IList<byte[]> obrazy, string sciezkaWyniku)
        {
            // Empty input returns false before the path is checked, so nothing is written and a
            // null path is not rejected in that case.
            if (obrazy == null || obrazy.Count == 0) return false;
            if (string.IsNullOrEmpty(sciezkaWyniku)) throw new ArgumentNullException("sciezkaWyniku");

            using (PdfDocument dokument = new PdfDocument())
            {
                for (int i = 0; i < obrazy.Count; i++)
                {
                    // Any failure while decoding or drawing an image, other than an InfoException,
                    // is rethrown as InfoException with the 1-based page number (the third image
                    // reports page 3). The document is then disposed and nothing is saved.
                    try
                    {
                        DodajStroneZObrazem(dokument, obrazy[i]);
                    }
                    catch (Exception e) when (!(e is InfoException))
                    {
                        throw new InfoException("Nie można zapisać strony " + (i + 1) +
                            " skanu: obraz jest uszkodzony lub ma nieobsługiwany format.");
                    }
                }
                // Saving happens only after every image is in place, so one bad image means no
                // file is created.
                Zapisz(dokument, sciezkaWyniku);
            }
            return true;
        }

        /// <summary>Zapis z odsianiem wyjątków systemowych na zrozumiały komunikat</summary>
        internal static void Zapisz(PdfDocument dokument, string sciezka)
        {
            try
            {
                dokument.Save(sciezka);
            }
            catch (Exception e)
            {
                // A failed save can leave a partial file, so it is deleted. Any error from that
                // deletion is swallowed so that the original exception is the one reported.
                try { if (File.Exists(sciezka)) File.Delete(sciezka); } catch (Exception) { }
                // Only file-system and permission errors become InfoException with the file name
                // and system message. Every other exception is rethrown by throw with its stack
                // trace intact.
                if (e is IOException || e is UnauthorizedAccessException ||
                    e is NotSupportedException || e is SecurityException)
                    throw new InfoException("Nie można zapisać pliku „" + Path.GetFileName(sciezka) + "”: " + e.Message);
                throw;
            }
        }

        /// <summary>
        /// Dopisuje strony pliku PDF na końcu dokumentu wynikowego. Zwraca powód
        /// niepowodzenia albo null, gdy plik został dołączony.
        /// </summary>
        private static string DolaczStrony(PdfDocument wynik, string plik)
        {
            byte[] dane;
            // The whole file is read into memory so the same bytes can be parsed and, if parsing
            // fails, searched for /Encrypt. The catch clauses are in order on purpose:
            // FileNotFoundException and DirectoryNotFoundException derive from IOException, so
            // they must be matched first to give the more specific reason.
            try
            {
                dane = File.ReadAllBytes(plik);
            }
            catch (Exception e) when (e is FileNotFoundException || e is DirectoryNotFoundException)
            {
                return "plik nie istnieje";
            }
            catch (Exception e) when (e is IOException || e is UnauthorizedAccessException ||
                                      e is ArgumentException || e is NotSupportedException || e is SecurityException)
            {
                return "brak dostępu do pliku (otwarty w innym programie, brak uprawnień lub zła ścieżka)";
            }

            PdfDocument zrodlo;
            try
            {
                // Import mode opens the source so its pages can be copied into another document.
                // The password callback aborts instead of prompting, and a null result from Open
                // is reported as password protection below.
                zrodlo = PdfReader.Open(new MemoryStream(dane, false), PdfDocumentOpenMode.Import,
                    new PdfPasswordProvider(argumenty => argumenty.Abort = true));
            }
            catch (Exception e) when (!(e is OutOfMemoryException))
            {
                // A parse failure is sorted by a raw byte search: if /Encrypt appears anywhere in
                // the file, the reason is unsupported encryption; otherwise it is damage or
                // non-PDF content. OutOfMemoryException is left out of the filter and propagates.
                return ZawieraZnacznik(dane, "/Encrypt")
                    ? "plik jest zaszyfrowany w sposób, którego program nie obsługuje"
                    : "plik jest uszkodzony lub nie jest dokumentem PDF";
            }
            if (zrodlo == null) return "plik jest zabezpieczony hasłem";

            using (zrodlo)
            {
                // A source with no pages counts as skipped and therefore also gets a placeholder
                // page.
                if (zrodlo.PageCount == 0) return "plik nie zawiera żadnej strony";

                // przy błędzie w trakcie kopiowania usuwane są strony już dopisane z tego pliku
                int odWas = wynik.PageCount;
                try
                {
                    // The page count taken before copying is the rollback point. If the result has
                    // 5 pages and copying fails after 2 of a 4-page source, those 2 pages are
                    // removed, and the placeholder follows page 5.
                    foreach (PdfPage strona in zrodlo.Pages) wynik.AddPage(strona);
                }
                catch (Exception e) when (!(e is OutOfMemoryException))
                {
                    while (wynik.PageCount > odWas) wynik.Pages.RemoveAt(wynik.PageCount - 1);
                    return "plik jest uszkodzony lub nie jest dokumentem PDF";
                }
            }
            return null;
        }

        /// <summary>Strona A4 z informacją, którego pliku nie dołączono i dlaczego.</summary>
        private static void DodajStroneZastepcza(PdfDocument dokument, string nazwaPliku, string powod)
        {
            PdfPage strona = dokument.AddPage();
            // The size is set explicitly, so placeholders are A4 whatever the page sizes of the
            // merged files.
            strona.Width = XUnit.FromPoint(A4Szerokosc);
            strona.Height = XUnit.FromPoint(A4Wysokosc);

            XFont naglowek = new XFont("Arial", 16, XFontStyleEx.Bold);
            XFont akapit = new XFont("Arial", 12);
            XFont stopka = new XFont("Arial", 10);

            // The text width is 595.3 − 2 × 50 ≈ 495.3 pt, and Pisz uses MarginesZastepczej as the
            // left x, so the left and right margins match.
            double szerokosc = A4Szerokosc - 2 * MarginesZastepczej;
            double y = MarginesZastepczej;

            using (XGraphics rysownik = XGraphics.FromPdfPage(strona))
            {
                // Each Pisz call returns the y below its last line, and the extra 10 or 20 pt
                // spaces out the blocks: heading, quoted file name, reason, then the grey footer.
                y = Pisz(rysownik, "Nie można dołączyć pliku", naglowek, XBrushes.Black, y, szerokosc) + 10;
                y = Pisz(rysownik, "„" + nazwaPliku + "”", akapit, XBrushes.Black, y, szerokosc) + 10;
                y = Pisz(rysownik, "Powód: " + powod + ".", akapit, XBrushes.Black, y, szerokosc) + 20;
                Pisz(rysownik, "Strona wstawiona przez program w miejsce tego pliku podczas łączenia dokumentów PDF. " +
                               "Pozostałe pliki zostały dołączone.", stopka, XBrushes.DimGray, y, szerokosc);
            }
        }

        /// <summary>
        /// Wstawia tekst w wyznaczonym miejscu z zawinięciem do linii. Zwraca pozycję
        /// y za ostatnią wstawioną linią - wstawiający może podać ją ponownie by
        /// łączyć bloki tekstu.
        /// </summary>
        private static double Pisz(XGraphics grafika, string tekst, XFont czcionka, XBrush pedzel, double y, double szerokosc)
        {
            // Every wrapped line moves down by the font's height; three lines starting at y = 50
            // return 50 plus three line heights.
            double wysokosc = czcionka.GetHeight();
            foreach (string linia in Zawijaj(grafika, tekst, czcionka, szerokosc))
            {
                // The rectangle is one line tall with top-left alignment, so y marks the top of
                // each line.
                grafika.DrawString(linia, czcionka, pedzel,
                    new XRect(MarginesZastepczej, y, szerokosc, wysokosc), XStringFormats.TopLeft);
                y += wysokosc;
            }
            return y;
        }

        /// <summary>
        /// Rozdziela tekst na linie tak, by każda mieściła się we wskazanej szerokości.
        /// </summary>
        private static List<string> Zawijaj(XGraphics grafika, string tekst, XFont czcionka, double szerokosc)
        {
            List<string> linie = new List<string>();
            StringBuilder linia = new StringBuilder();

            // Splitting is on single spaces only, so consecutive spaces produce empty words, which
            // end up as extra spaces inside the built line.
            foreach (string slowo in tekst.Split(' '))
            {
                // Greedy fill: the word is tried on the current line with a space, and the line is
                // kept if its measured width still fits.
                string proba = linia.Length == 0 ? slowo : linia + " " + slowo;
                if (grafika.MeasureString(proba, czcionka).Width <= szerokosc)
                {
                    linia.Clear().Append(proba);
                    continue;
                }

                // Otherwise the current line is closed and the word starts a new one. A word that
                // fits on its own passes whole through the character loop below without being
                // split.
                if (linia.Length > 0)
                {
                    linie.Add(linia.ToString());
                    linia.Clear();
                }
                // słowo dłuższe niż linia (np. długa nazwa pliku) jest cięte na fragmenty
                foreach (char znak in slowo)
                {
                    // The length check guarantees at least one character per line, so a glyph
                    // wider than the line is placed alone rather than looping forever.
                    if (linia.Length > 0 && grafika.MeasureString(linia + znak.ToString(), czcionka).Width > szerokosc)
                    {
                        linie.Add(linia.ToString());
                        linia.Clear();
                    }
                    linia.Append(znak);
                }
            }
            // The unfinished last line is flushed. Empty text produces an empty list, so Pisz
            // draws nothing and returns y unchanged.
            if (linia.Length > 0) linie.Add(linia.ToString());

            return linie;
        }

        /// <summary>
        /// Czy dane zawierają wskazany znacznik ASCII (np. /Encrypt)
        /// </summary>
        private static bool ZawieraZnacznik(byte[] dane, string znacznik)
        {
            // Plain byte-by-byte search over the whole file. For /Encrypt (8 bytes) in a 100-byte
            // file, start positions 0 to 92 are tried; data shorter than the pattern returns false
            // without looping.
            byte[] wzorzec = Encoding.ASCII.GetBytes(znacznik);
            for (int i = 0; i <= dane.Length - wzorzec.Length; i++)
            {
                int dopasowano = 0;
                while (dopasowano < wzorzec.Length && dane[i + dopasowano] == wzorzec[dopasowano]) dopasowano++;
                if (dopasowano == wzorzec.Length) return true;
            }
            return false;
        }

        /// <summary>Dodaje stronę A4 z obrazem</summary>
        private static void DodajStroneZObrazem(PdfDocument dokument, byte[] obraz)
        {
            // Decoding happens in XImage.FromStream, and any failure here is turned into
            // InfoException by ObrazyDoPdf. The stream stays open until drawing is finished.
            using (MemoryStream strumien = new MemoryStream(obraz, false))
            using (XImage rysunek = XImage.FromStream(strumien))
            {
                PdfPage strona = dokument.AddPage();
                strona.Width = XUnit.FromPoint(A4Szerokosc);
                strona.Height = XUnit.FromPoint(A4Wysokosc);

                // obraz skalowany proporcjonalnie do strony pomniejszonej o zapas na marginesy
                double skala = Math.Min((A4Szerokosc - ZapasSkalowania) / rysunek.PixelWidth,
                                        (A4Wysokosc - ZapasSkalowania) / rysunek.PixelHeight);

                using (XGraphics rysownik = XGraphics.FromPdfPage(strona))
                {
                    // Scale is taken from pixel counts, and images smaller than the area are
                    // scaled up. A 2480×3508 px scan gives min(545.3/2480, 791.9/3508) ≈ 0.2199,
                    // so it is drawn at about 545.3×771.3 pt from (10, 42) and ends well inside
                    // the 841.9 pt page.
                    rysownik.DrawImage(rysunek, MarginesLewy, MarginesGora,
                        rysunek.PixelWidth * skala, rysunek.PixelHeight * skala);
                }
            }
        }
    }
}
