using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Net;
using System.Text;
using System.Xml;
using System.Xml.Linq;
using System.Xml.Xsl;

namespace Sekretariat.Korespondencja
{
    /// <summary>
    /// Generator PDF/HTML dla faktur KSEF.
    /// </summary>
    /// <remarks>
    /// <para>
    /// Generuje wizualizacje faktur w dwoch trybach:
    /// </para>
    /// <list type="number">
    /// <item>Podglad i wydruk: PDF <b>biblioteki MF</b> albo wydruk Sekretariatu (XtraReport);
    /// gdy wybrana droga nie da PDF, uzywana jest druga. Komunikat do Dziennika zdarzen trafia,
    /// gdy ktoras z drog zawiedzie.</item>
    /// <item>Tryb HTML: oficjalny wizualizator Ministerstwa Finansow - transformacja XML
    /// za pomoca pliku styl.xsl. Konwersja HTML -> PDF byla wykonywana wczesniej przez biblioteke iText,
    /// ktora zostala usunieta.</item>
    /// </list>
    /// </remarks>
    public static class KsefPdfGenerator
    {
        /// <summary>
        /// Delegat do generowania PDF przy uzyciu DevExpress XtraReport.
        /// Jesli null, wykorzystywany jest fallback HTML.
        /// </summary>
        public static Func<string, Tuple<byte[], string>> XtraReportGenerator { get; set; }

        /// <summary>
        /// Delegat do generowania PDF przy uzyciu biblioteki MF.
        /// </summary>
        public static Func<string, byte[]> BibliotekaMFGenerator { get; set; }

        /// <summary>
        /// Generuje PDF z uzyciem DevExpress XtraReport (kiedy XtraReportGenerator jest ustawiony).
        /// W przeciwnym razie wykorzystuje fallback: HTML ze styl.xsl i PDF biblioteki MF.
        /// </summary>
        /// <param name="xmlFilePath">Sciezka do pliku XML.</param>
        /// <param name="htmlContent">Wygenerowany HTML (dla fallback).</param>
        /// <returns>Bajty PDF albo null jesli nie udalo sie.</returns>
        public static byte[] GenerujPdfZXtraReport(string xmlFilePath, out string htmlContent)
        {
            // Set before the try so the out parameter is assigned on every path, including after
            // an exception.
            htmlContent = null;
            string _;

            try
            {
                if (XtraReportGenerator != null)
                {
                    var wynik = XtraReportGenerator(xmlFilePath);
                    // A null tuple falls through to the MF path below, the same as an unset
                    // delegate or a thrown exception.
                    if (wynik != null)
                    {
                        htmlContent = wynik.Item2;
                        // The PDF is returned as given, even when null or empty; only a null tuple
                        // triggers the fallback.
                        return wynik.Item1;
                    }
                }
            }
            catch (Exception ex)
            {
                Debug.WriteLine("Blad generowania PDF z XtraReport: " + ex.Message);
            }

            htmlContent = GenerujHtmlZXml(xmlFilePath);
            // The MF error text is discarded here; only GenerujPodglad logs it.
            return PdfZBibliotekiMF(xmlFilePath, out _);
        }

        /// <summary>
        /// Podglad faktury KSeF: PDF <b>biblioteki MF</b>,
        /// fallback - wydruk Sekretariatu (XtraReport). Do tego HTML ze styl.xsl.
        /// </summary>
        public static byte[] GenerujPodglad(string xmlFilePath, out string htmlStylMF)
        {
            return GenerujPodglad(xmlFilePath, bibliotekaMF: true, podgladHtml: true, htmlStylMF: out htmlStylMF);
        }

        /// <summary>
        /// Podglad faktury KSeF: PDF biblioteki MF (<paramref name="bibliotekaMF"/> = true) albo PDF
        /// wydruku Sekretariatu (XtraReport); gdy wybrana droga zawiedzie, uzywana jest druga.
        /// HTML ze styl.xsl tylko, gdy <paramref name="podgladHtml"/>; bez niego null.
        /// </summary>
        public static byte[] GenerujPodglad(string xmlFilePath, bool bibliotekaMF, bool podgladHtml,
            out string htmlStylMF)
        {
            htmlStylMF = null;
            // Both error texts stay null for a path that was not tried, which steers the log
            // branch chosen below.
            string bladMF = null;
            string bladWydruku = null;
            byte[] podgladPdf = null;

            // biblioteka MF
            if (bibliotekaMF)
                podgladPdf = PdfZBibliotekiMF(xmlFilePath, out bladMF);

            // fallback: wydruk Sekretariatu (XtraReport)
            if (podgladPdf == null)
                podgladPdf = PdfZXtraReport(xmlFilePath, out bladWydruku);

            // podstawowa byl wydruk Sekretariatu i zawiodl - idzie biblioteka MF
            if (podgladPdf == null && !bibliotekaMF)
                podgladPdf = PdfZBibliotekiMF(xmlFilePath, out bladMF);

            // Only the file name goes into log messages, not the full path.
            string plik = Path.GetFileName(xmlFilePath);

            if (podgladPdf == null)
            {
                // The key holds both error texts, so the same pair of failures is logged once,
                // while a new combination logs again.
                LogujRaz("brak PDF|" + bladMF + "|" + bladWydruku, "Podglad PDF faktury KSeF " + plik + " nie powstal" +
                    (podgladHtml ? " - do korespondencji trafi tylko HTML ze styl.xsl MF" : "") +
                    ". Biblioteka MF: " + bladMF + ". Wydruk Sekretariatu (XtraReport): " + bladWydruku + ".",
                    EventLogEntryType.Error);
            }
            else if (bibliotekaMF && bladMF != null)
            {
                // Warns only when MF was the primary choice and failed, yet the fallback produced
                // a PDF.
                LogujRaz("MF|" + bladMF, "Podglad faktury KSeF " + plik + " z wydruku Sekretariatu - biblioteka MF niedostepna. " +
                    bladMF, EventLogEntryType.Warning);
            }
            else if (!bibliotekaMF && bladWydruku != null)
            {
                // With !bibliotekaMF, bladMF is never set here once XtraReport succeeds, so this
                // branch only sees XtraReport errors.
                LogujRaz("XtraReport|" + bladWydruku, "Podglad faktury KSeF " + plik + " z biblioteki MF - wydruk Sekretariatu (XtraReport) niedostepny. " +
                    bladWydruku, EventLogEntryType.Warning);
            }

            // HTML ze styl.xsl tylko na zyczenie
            if (podgladHtml)
                htmlStylMF = GenerujHtmlZXml(xmlFilePath);
            return podgladPdf;
        }

        /// <summary>Podglad PDF biblioteki MF; blad (wyjatek/null) do diagnostyki.</summary>
        private static byte[] PdfZBibliotekiMF(string xmlFilePath, out string blad)
        {
            blad = null;
            // Copied to a local so a concurrent reset of the property to null cannot hit between
            // the check and the call.
            Func<string, byte[]> biblioteka = BibliotekaMFGenerator;
            if (biblioteka == null)
            {
                blad = Niezarejestrowany;
                return null;
            }

            try
            {
                byte[] pdf = biblioteka(xmlFilePath);
                // An empty array is treated like null, so the caller falls back to the other path.
                if (pdf != null && pdf.Length > 0)
                    return pdf;
                blad = "nie zwrocila PDF";
            }
            catch (Exception ex)
            {
                // The exception type name is kept because messages alone are often too vague to
                // tell failures apart.
                blad = ex.GetType().Name + ": " + ex.Message;
            }
            return null;
        }

        /// <summary>Fallback: wydruk Sekretariatu (XtraReport); blad (wyjatek/null) do diagnostyki.</summary>
        private static byte[] PdfZXtraReport(string xmlFilePath, out string blad)
        {
            blad = null;
            // Read once into a local for the same reason as the MF delegate.
            Func<string, Tuple<byte[], string>> wydruk = XtraReportGenerator;
            if (wydruk == null)
            {
                blad = Niezarejestrowany;
                return null;
            }

            try
            {
                Tuple<byte[], string> wynik = wydruk(xmlFilePath);
                // Item2 (the HTML) is ignored on this path; only a non-empty PDF counts as
                // success.
                if (wynik != null && wynik.Item1 != null && wynik.Item1.Length > 0)
                    return wynik.Item1;
                blad = "nie zwrocil PDF (nie odczytano faktury z XML)";
            }
            catch (Exception ex)
            {
                blad = ex.GetType().Name + ": " + ex.Message;
            }
            return null;
        }

        /// <summary>Komunikat diagnostyczny do Dziennika zdarzen nie czesciej niz raz na komunikat,
        /// ze slownikiem zapamietanych komunikatow o ograniczonej wielkosci, zmienianym pod blokada.</summary>
        private static void LogujRaz(string klucz, string komunikat, EventLogEntryType typ)
        {
            lock (_blokadaDziennika)
            {
                // When 100 keys are reached the whole set is cleared, so earlier messages may be
                // logged once more.
                if (_zalogowaneBledy.Count >= MaksZapamietanychBledow)
                    _zalogowaneBledy.Clear();
                // The lock covers only the set; the log call runs outside it so a slow log does
                // not block other previews.
                if (!_zalogowaneBledy.Add(klucz))
                    return;
            }

            try
            {
                // Unset Dziennik means nothing is logged, but the key still counts as logged.
                Dziennik?.Invoke(komunikat, typ);
            }
            catch
            {
                // niedostepny Dziennik nie blokuje podgladu
            }
        }

        /// <summary>Dziennik zdarzen Sekretariatu; domyslnie LogujDoDziennika.</summary>
        public static Action<string, EventLogEntryType> Dziennik { get; set; } = LogujDoDziennika;

        private static readonly object _blokadaDziennika = new object();
        private static readonly HashSet<string> _zalogowaneBledy = new HashSet<string>(StringComparer.Ordinal);
        private const int MaksZapamietanychBledow = 100;
        private const string Niezarejestrowany = "niezarejestrowany w tym programie";

        /// <summary>Delegowanie do wspolnego kanalu Sekretariatu (Base.LogClass), uzywane
        /// jako delegat domyslny.</summary>
        private static void LogujDoDziennika(string komunikat, EventLogEntryType typ)
        {
            Sekretariat.Base.LogClass.Loguj("Sekretariat", komunikat, typ);
        }

        /// <summary>[Obsolete] - konwersja do PDF z styl.xsl nie jest dostepna.</summary>
        [Obsolete("PDF ze styl.xsl nie powstaje (konwersja HTML -> PDF wymagala iText, usunietego) - zawsze null. PDF podgladu: GenerujPodglad, HTML ze styl.xsl: GenerujHtmlZXml.")]
        public static byte[] GenerujPdfZXml(string xmlFilePath)
        {
            return null;
        }

        /// <summary>
        /// [Obsolete] - konwersja do PDF z styl.xsl nie jest dostepna: HTML
        /// wraca w <paramref name="htmlContent"/>, PDF jest zawsze null.
        /// </summary>
        [Obsolete("PDF ze styl.xsl nie powstaje (konwersja HTML -> PDF wymagala iText, usunietego) - zawsze null, HTML w htmlContent. PDF podgladu: GenerujPodglad, HTML ze styl.xsl: GenerujHtmlZXml.")]
        public static byte[] GenerujPdfZXml(string xmlFilePath, out string htmlContent)
        {
            htmlContent = GenerujHtmlZXml(xmlFilePath);
            return null;
        }

        /// <summary>
        /// Generuje wizualizacje HTML z pliku XML za pomoca oficjalnego pliku styl.xsl
        /// Ministerstwa Finansow (https://crd.gov.pl/wzor/.../styl.xsl).
        /// </summary>
        /// <remarks>
        /// Plik styl.xsl jest pobierany raz i zapisywany w folderze cache. Skrypty XSLT sa wylaczone;
        /// zasoby wczytywane przez <c>document()</c> przechodza przez bezpieczny resolver ograniczony do crd.gov.pl.
        /// </remarks>
        public static string GenerujHtmlZXml(string xmlFilePath)
        {
            try
            {
                // Pobranie namespace
                string namespaceUri = PobierzNamespaceZXml(xmlFilePath);
                // Root element without a namespace gives an empty string, so no stylesheet lookup
                // is attempted.
                if (string.IsNullOrEmpty(namespaceUri))
                    return null;

                // Pobranie XSL z cache lub z URL
                string xslContent = PobierzXslZCache(namespaceUri);
                if (string.IsNullOrEmpty(xslContent))
                    return null;

                // Transformacja XSLT
                return TransformujXmlNaHtml(xmlFilePath, xslContent, NaHttps(namespaceUri.TrimEnd('/') + "/styl.xsl"));
            }
            catch (Exception ex)
            {
                Debug.WriteLine("Blad generowania HTML z KSEF: " + ex.Message);
            }

            return null;
        }

        /// <summary>
        /// Pobiera namespace z XML.
        /// </summary>
        private static string PobierzNamespaceZXml(string xmlFilePath)
        {
            try
            {
                var doc = XDocument.Load(xmlFilePath);
                if (doc.Root != null)
                {
                    XNamespace ns = doc.Root.Name.Namespace;
                    return ns.NamespaceName;
                }
            }
            catch { }
            return null;
        }

        /// <summary>
        /// Pobiera XSL z cache dysk lub z URL.
        /// </summary>
        private static string PobierzXslZCache(string namespaceUri)
        {
            try
            {
                // Folder cache w ApplicationData\Sekretariat\KsefCache
                string roaming = Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData);
                // The same folder is rebuilt by PobierzFolderCache; both must keep using
                // CacheSubFolder.
                string cacheFolder = Path.Combine(roaming, CacheSubFolder);
                if (!Directory.Exists(cacheFolder))
                    Directory.CreateDirectory(cacheFolder);

                // Nazwa pliku cache
                string nazwaPliku = GenerujNazwePlikuCache(namespaceUri);
                string cachePath = Path.Combine(cacheFolder, nazwaPliku);

                // Jesli istnieje w cache, zaladuj
                if (File.Exists(cachePath))
                {
                    // A cached file is used with no expiry; WyczyscCache is the only way to force
                    // a fresh download.
                    return File.ReadAllText(cachePath, Encoding.UTF8);
                }

                // Pobierz z URL
                string url = NaHttps(namespaceUri.TrimEnd('/') + "/styl.xsl");
                // Only https on crd.gov.pl or its subdomains is downloaded; any other namespace
                // gives null.
                if (!CzyZaufanyZasob(new Uri(url)))
                    return null;

                string xslContent = PobierzZUrl(url);

                if (!string.IsNullOrEmpty(xslContent))
                {
                    // Throws on malformed content before writing, so a broken download is never
                    // cached.
                    SprawdzCzyXml(Encoding.UTF8.GetBytes(xslContent), new Uri(url));

                    // Zapisz do cache
                    File.WriteAllText(cachePath, xslContent, Encoding.UTF8);
                    return xslContent;
                }
            }
            catch (Exception ex)
            {
                Debug.WriteLine("Blad pobierania XSL: " + ex.Message);
            }

            return null;
        }

        /// <summary>
        /// Generuje nazwe pliku cache z namespace.
        /// </summary>
        private static string GenerujNazwePlikuCache(string namespaceUri)
        {
            // Bezpieczna nazwa pliku
            string safe = namespaceUri
                .Replace("http://", "")
                .Replace("https://", "")
                .Replace("crd.gov.pl/wzor/", "")
                .Replace("/", "_")
                .Replace(":", "_");
            return "styl_" + safe + ".xsl";
        }

        /// <summary>
        /// Pobiera tekst z URL.
        /// </summary>
        private static string PobierzZUrl(string url)
        {
            try
            {
                using (var client = new WebClient())
                {
                    client.Encoding = Encoding.UTF8;
                    client.Headers.Add("User-Agent", "Sekretariat/1.0");
                    // Returns null on any network error, which the caller treats as no stylesheet.
                    return client.DownloadString(url);
                }
            }
            catch (Exception ex)
            {
                Debug.WriteLine("Blad pobierania z URL " + url + ": " + ex.Message);
            }
            return null;
        }

        /// <summary>
        /// Transformuje XML na HTML za pomoca XSLT.
        /// </summary>
        private static string TransformujXmlNaHtml(string xmlFilePath, string xslContent, string xslBaseUri)
        {
            try
            {
                // Wczytaj XSL do stylesheet.
                // document() wlaczone, skrypty wylaczone; document() nie moze wychodzic poza
                // bezpieczny resolver - wczytania zasobow MF sa ograniczone do crd.gov.pl.
                var xsl = new XslCompiledTransform(enableDebug: false);
                // First argument enables document(), second disables embedded scripts.
                var xsltSettings = new XsltSettings(true, false);
                var zasobyResolver = new KsefZasobyResolver(PobierzFolderCache());
                // DTDs are refused and every external load in the stylesheet goes through the
                // restricted resolver.
                var xslReaderSettings = new XmlReaderSettings
                {
                    DtdProcessing = DtdProcessing.Prohibit,
                    XmlResolver = zasobyResolver
                };
                var xslParserContext = new XmlParserContext(null, null, null, XmlSpace.Default, Encoding.UTF8)
                {
                    BaseURI = xslBaseUri
                };

                using (var xslReader = XmlReader.Create(new StringReader(xslContent), xslReaderSettings, xslParserContext))
                {
                    xsl.Load(xslReader, xsltSettings, zasobyResolver);
                }

                var xmlReaderSettings = new XmlReaderSettings
                {
                    DtdProcessing = DtdProcessing.Prohibit,
                    XmlResolver = null
                };
                var argsList = new XsltArgumentList();

                using (var sw = new StringWriter())
                using (var xmlReader = XmlReader.Create(xmlFilePath, xmlReaderSettings))
                {
                    // Najpierw zapisz HTML do XmlWriter, potem zamknij go
                    string wynik;
                    // The writer must be disposed before reading sw, or buffered output may be
                    // missing.
                    using (var xmlWriter = XmlWriter.Create(sw, xsl.OutputSettings))
                    {
                        xsl.Transform(xmlReader, argsList, xmlWriter, zasobyResolver);
                    }
                    // Teraz pobierz zawartosc sw
                    wynik = sw.ToString();

                    // An empty result is still returned, not turned into null.
                    if (string.IsNullOrEmpty(wynik))
                    {
                        Debug.WriteLine("Transformacja XSLT zwrocila pusty wynik");
                    }

                    return wynik;
                }
            }
            catch (XsltException ex)
            {
                Debug.WriteLine("Blad XSLT: " + ex.Message);
                Debug.WriteLine(string.Format("Linia: {0}, Pozycja: {1}", ex.LineNumber, ex.LinePosition));
                if (ex.InnerException != null)
                    Debug.WriteLine("Inner: " + ex.InnerException.Message);
                return null;
            }
            catch (XmlException ex)
            {
                Debug.WriteLine("Blad XML: " + ex.Message);
                Debug.WriteLine(string.Format("Linia: {0}, Pozycja: {1}", ex.LineNumber, ex.LinePosition));
                return null;
            }
            catch (Exception ex)
            {
                Debug.WriteLine("Blad transformacji XSLT: " + ex.Message);
                Debug.WriteLine("StackTrace: " + ex.StackTrace);
                if (ex.InnerException != null)
                    Debug.WriteLine("Inner: " + ex.InnerException.Message);
            }

            return null;
        }

        /// <summary>
        /// Czyszczenie cache.
        /// </summary>
        public static void WyczyscCache()
        {
            try
            {
                string cacheFolder = PobierzFolderCache();
                if (Directory.Exists(cacheFolder))
                {
                    foreach (string file in Directory.GetFiles(cacheFolder, "*.xsl"))
                    {
                        File.Delete(file);
                    }
                    // Resources fetched for document() are removed too, so they are downloaded
                    // again on next use.
                    foreach (string file in Directory.GetFiles(cacheFolder, ZasobPrefix + "*"))
                    {
                        File.Delete(file);
                    }
                }
            }
            catch { }
        }

        /// <summary>
        /// Zwraca folder cache.
        /// </summary>
        private static string PobierzFolderCache()
        {
            string roaming = Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData);
            return Path.Combine(roaming, CacheSubFolder);
        }

        private static string NaHttps(string url)
        {
            // A string that is not an absolute URI is returned unchanged.
            if (Uri.TryCreate(url, UriKind.Absolute, out Uri uri))
                return NaHttps(uri).AbsoluteUri;

            return url;
        }

        private static Uri NaHttps(Uri uri)
        {
            if (uri.IsAbsoluteUri &&
                uri.Scheme == Uri.UriSchemeHttp &&
                CzyHostMF(uri.Host))
            {
                var builder = new UriBuilder(uri)
                {
                    Scheme = Uri.UriSchemeHttps,
                    Port = -1
                };

                return builder.Uri;
            }

            return uri;
        }

        private static bool CzyHostMF(string host)
        {
            return string.Equals(host, "crd.gov.pl", StringComparison.OrdinalIgnoreCase) ||
                   host.EndsWith(".crd.gov.pl", StringComparison.OrdinalIgnoreCase);
        }

        private static bool CzyZaufanyZasob(Uri uri)
        {
            return uri.IsAbsoluteUri &&
                   uri.Scheme == Uri.UriSchemeHttps &&
                   CzyHostMF(uri.Host);
        }

        private static void SprawdzCzyXml(byte[] dane, Uri uri)
        {
            var ustawienia = new XmlReaderSettings
            {
                DtdProcessing = DtdProcessing.Prohibit,
                XmlResolver = null
            };

            using (var pamiec = new MemoryStream(dane))
            using (var reader = XmlReader.Create(pamiec, ustawienia))
            {
                try
                {
                    // Reads to the end only to validate; the content is not used here.
                    while (reader.Read())
                    {
                    }
                }
                catch (XmlException ex)
                {
                    throw new XmlException("Pobrany zasob KSeF nie jest poprawnym XML: " + uri, ex);
                }
            }
        }

        private const string CacheSubFolder = "Sekretariat\\KsefCache";
        private const string XslFileName = "styl.xsl";
        private const string ZasobPrefix = "res_";

        /// <summary>
        /// Sprawdza czy jest dostepny XSL dla faktury: true, gdy namespace glownego elementu
        /// pliku XML wskazuje na crd.gov.pl.
        /// </summary>
        public static bool CzyMoznaWygenerowacPdf(string xmlFilePath)
        {
            try
            {
                string ns = PobierzNamespaceZXml(xmlFilePath);
                // A plain substring test, looser than the host check used for downloads.
                return !string.IsNullOrEmpty(ns) && ns.Contains("crd.gov.pl");
            }
            catch
            {
                return false;
            }
        }

        /// <summary>
        /// Resolver zasobow dla funkcji XSLT document() w stylu MF.
        /// Akceptuje wylacznie zasoby crd.gov.pl i cache'uje je w folderze cache.
        /// </summary>
        private sealed class KsefZasobyResolver : XmlUrlResolver
        {
            private readonly string _cachePath;

            public KsefZasobyResolver(string cachePath)
            {
                _cachePath = cachePath;
            }

            public override Uri ResolveUri(Uri baseUri, string relativeUri)
            {
                Uri uri = base.ResolveUri(baseUri, relativeUri);
                // Upgrading here too makes relative references inside MF files resolve over https.
                return NaHttps(uri);
            }

            public override object GetEntity(Uri absoluteUri, string role, Type ofObjectToReturn)
            {
                Uri uri = NaHttps(absoluteUri);
                if (!CzyZaufanyZasob(uri))
                    throw new XmlException("Niedozwolony zasob w transformacji KSeF: " + absoluteUri);

                if (!Directory.Exists(_cachePath))
                    Directory.CreateDirectory(_cachePath);

                // The URL path becomes the file name, so two paths differing only in invalid
                // characters share a cache file.
                string nazwa = uri.AbsolutePath.Trim('/');
                foreach (char znak in Path.GetInvalidFileNameChars())
                    nazwa = nazwa.Replace(znak, '_');

                string sciezka = Path.Combine(_cachePath, ZasobPrefix + nazwa);
                if (!File.Exists(sciezka))
                {
                    byte[] dane;
                    using (var client = new WebClient())
                    {
                        client.Headers.Add("User-Agent", "Sekretariat/1.0");
                        dane = client.DownloadData(uri);
                    }

                    SprawdzCzyXml(dane, uri);
                    // Written to a unique temp file then moved, so a concurrent reader never sees
                    // a half-written file.
                    string tymczasowa = sciezka + "." + Guid.NewGuid().ToString("N") + ".tmp";
                    File.WriteAllBytes(tymczasowa, dane);
                    try
                    {
                        // Another thread may have stored the file meanwhile; then the temp copy is
                        // just deleted.
                        if (!File.Exists(sciezka))
                            File.Move(tymczasowa, sciezka);
                    }
                    finally
                    {
                        if (File.Exists(tymczasowa))
                            File.Delete(tymczasowa);
                    }
                }

                // FileShare.Read lets several transformations read the same cached resource at
                // once.
                return new FileStream(sciezka, FileMode.Open, FileAccess.Read, FileShare.Read);
            }
        }
    }
}
