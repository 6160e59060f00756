/*
 * Queries the Ministry of Finance VAT taxpayer list over HTTP and turns a JSON answer into a PDF
 * report. The static methods build the request URL from the configured base address and return the
 * raw JSON text. CreatePdf takes that JSON and writes the report either to a given path or to a
 * random temporary file that is then opened. ZapiszPdf reads result.subject, lays out a two-column
 * MigraDoc table on A4 and renders it with PDFsharp, with DodajWiersz and DodajRachunki adding the
 * rows.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Linq;
using System.Net.Http;
using System.IO;
using System.Threading.Tasks;
using System.Windows.Forms;

using MigraDoc.DocumentObjectModel;
using MigraDoc.DocumentObjectModel.Tables;
using MigraDoc.Rendering;

using Newtonsoft.Json;
using Newtonsoft.Json.Linq;

using PdfSharp.Pdf;

namespace Sekretariat.Base
{
    public class BialaListaWorkerClass
    {
        /// <summary>
        /// Maximum number of account numbers shown in one table row. Longer lists continue in
        /// further rows labelled with EtykietaRachunkowCd.
        /// </summary>
        private const int RachunkowWWierszuTabeli = 5;
        private const string EtykietaRachunkowCd = "Numery rachunków (cd.)";
        /// <summary>
        /// Pobranie danych kontrahenta na podstawie listy podatników zarejestrowanych jako podatnicy VAT MF
        /// </summary>
        /// <param name="nip">nip szukanego kontrahenta</param>
        /// <param name="data">data, dla której sprawdzana jest historia</param>
        /// <returns>Odpowiedź JSON z wykazu podatników VAT</returns>
        public static async Task<String> PobierzDaneKontrahenta(String nip, String data)
        {
            // NIP and date are appended as given with no escaping, so they must already be plain
            // URL-safe text.
            String url = Properties.Settings.Default.AdresBialejListy + nip + "?date=" + data;
            String jsonResult = await GetJsonFromApi(url);
            return jsonResult;                 
        }
        /// <summary>
        /// Pobieranie danych z https://wl-api.mf.gov.pl  
        /// </summary>
        /// <param name="url">zapytanie</param>
        /// <returns></returns>
        public static async Task<String> GetJsonFromApi(String url)
        {
            // A new client is created for each call. Its 15 s timeout must be set before the first
            // request is sent, as HttpClient rejects changes afterwards.
            using (HttpClient client = new HttpClient())
            {
                try
                {
                    client.Timeout = TimeSpan.FromSeconds(15);
                    HttpResponseMessage response = await client.GetAsync(url);
                    // Non-success status codes throw here and, like connection failures, are
                    // rewrapped as ErrorException with the original message. A timeout surfaces as
                    // a task cancellation, which this catch does not intercept.
                    response.EnsureSuccessStatusCode();

                    String jsonResponse = await response.Content.ReadAsStringAsync();
                    return jsonResponse;
                }
                catch (HttpRequestException e)
                {
                    throw new ErrorException("Błąd bramki MF Request error: " + e.Message);
                }
            }
        }
            /// <summary>
            /// Tworzy plik pdf wraz z przekazaną ścieżką
            /// </summary>
            /// <param name="json"> Treść wyszukania</param>
            /// <param name="path">ścieżka do pliku pdf</param>
            public void CreatePdf(String json, String path)
        {
            ZapiszPdf(json, path);
        }
        /// <summary>
        /// Tworzy plik pdf w temporary program files (folder tymczasowy)
        /// </summary>
        public void CreatePdf(String json)
        {
            // The name uses only the stem of a random file name, for example "Biała lista
            // abc12xyz.pdf" in the user's temp folder. The finished file is then passed to
            // Process.Start to be opened.
            String path = Path.Combine(Path.GetTempPath(), "Biała lista " + Path.GetFileNameWithoutExtension(Path.GetRandomFileName()) + ".pdf");
            ZapiszPdf(json, path);
            System.Diagnostics.Process.Start(path);
        }
        /// <summary>
        /// Tworzy plik pdf
        /// </summary>
        /// <param name="json">Treść wyszukania</param>
        /// <param name="path">ścieżka do pliku pdf</param>
        private static void ZapiszPdf(string json, String path)
        {
            JObject result;
            // DateParseHandling.None keeps date strings such as requestDateTime exactly as sent,
            // instead of converting them to DateTime and reformatting them in the report.
            using (JsonReader reader = new JsonTextReader(new StringReader(json)) { DateParseHandling = DateParseHandling.None })
            {
                result = JObject.Load(reader);
            }
            JObject resultObject = result["result"] as JObject;
            JObject subject = resultObject?["subject"] as JObject;
            // A missing result or subject means the NIP is not on the list. This throws
            // InfoException before any document is built, so no file is written.
            if (subject == null)
                throw new InfoException("Podmiot o podanym NIP nie figuruje w wykazie podatników VAT (Biała lista)" +
                                        " - raport nie został utworzony.");

            var nipValue = Napis(subject, "nip");
            var rachunki = new List<String>();
            // An absent or non-array accountNumbers gives an empty list, which DodajRachunki
            // renders as a single "-" row.
            var numery = subject["accountNumbers"] as JArray;
            if (numery != null)
                rachunki.AddRange(numery.Select(numer => (String)numer));

            Document document = new Document();
            Style styleNormal = document.Styles["Normal"];
            styleNormal.Font.Name = "Arial";
            styleNormal.Font.Size = Unit.FromPoint(12);

            Section section = document.AddSection();
            // The page setup is cloned from the document default and assigned to this section
            // only, leaving the default unchanged.
            PageSetup pageSetup = document.DefaultPageSetup.Clone();
            pageSetup.PageFormat = PageFormat.A4;
            pageSetup.Orientation = MigraDoc.DocumentObjectModel.Orientation.Portrait;
            pageSetup.PageWidth = Unit.FromMillimeter(210);
            pageSetup.PageHeight = Unit.FromMillimeter(297);
            pageSetup.TopMargin = Unit.FromPoint(30);
            pageSetup.RightMargin = Unit.FromPoint(25);
            pageSetup.BottomMargin = Unit.FromPoint(30);
            pageSetup.LeftMargin = Unit.FromPoint(25);
            section.PageSetup = pageSetup;

            section.AddParagraph("Wynik wyszukiwania na podstawie NIP: " + nipValue);
            section.AddParagraph().Format.SpaceAfter = Unit.FromPoint(10);
            Table table = section.AddTable();
            table.Borders.Width = Unit.FromPoint(0.5);
            table.Borders.Color = Colors.Black;
            table.TopPadding = Unit.FromPoint(5);
            table.BottomPadding = Unit.FromPoint(5);
            table.LeftPadding = Unit.FromPoint(5);
            table.RightPadding = Unit.FromPoint(5);
            // Column widths come from the page width minus margins. 210 mm is about 595.28 pt;
            // minus 50 pt leaves 545.28 pt, split into 181.76 pt for labels and 363.52 pt for
            // values.
            var usableWidth = pageSetup.PageWidth.Point - pageSetup.LeftMargin.Point - pageSetup.RightMargin.Point;
            table.AddColumn(Unit.FromPoint(usableWidth / 3));
            table.AddColumn(Unit.FromPoint(usableWidth * 2 / 3));

            // The header row shows the request time and request id from result rather than from
            // subject, and is then shaded grey and centred.
            Row header = DodajWiersz(table,
                "Stan na dzień: " + Napis(resultObject, "requestDateTime"),
                "Identyfikator wyszukania: " + Napis(resultObject, "requestId"));
            header.Shading.Color = Color.FromRgb(192, 192, 192);
            header.Format.Alignment = ParagraphAlignment.Center;

            // Fields without ?? show an empty cell when missing, while those with ?? "-" show a
            // dash, because Napis returns null for an absent key or a JSON null.
            DodajWiersz(table, "Firma (nazwa) lub imię i nazwisko", Napis(subject, "name"));
            DodajWiersz(table, "NIP", nipValue);
            DodajWiersz(table, "Status podatnika VAT", Napis(subject, "statusVat"));
            DodajWiersz(table, "Numer identyfikacyjny REGON", Napis(subject, "regon"));
            DodajWiersz(table, "Numer KRS jeżeli został nadany", Napis(subject, "krs") ?? "-");
            DodajWiersz(table,
                "Adres siedziby działalności gospodarczej (Adres siedziby osoby fizycznej prowadzącej działalność gospodarczą)",
                Napis(subject, "workingAddress"));
            DodajWiersz(table,
                "Adres rejestracyjny (Adres zamieszkania osoby fizycznej lub adres siedziby organizacji)",
                Napis(subject, "residenceAddress") ?? "-");
            DodajWiersz(table, "Data rejestracji jako podatnika VAT", Napis(subject, "registrationLegalDate") ?? "-");
            DodajRachunki(table, "Numery rachunków rozliczeniowych lub imiennych rachunków w SKOK", rachunki);
            DodajWiersz(table, "Data odmowy rejestracji jako podatnika VAT", Napis(subject, "registrationDenialDate") ?? "-");
            DodajWiersz(table, "Podstawa prawna odmowy rejestracji", Napis(subject, "registrationDenialBasis") ?? "-");
            DodajWiersz(table, "Data przywrócenia jako podatnika VAT", Napis(subject, "restorationDate") ?? "-");
            DodajWiersz(table, "Podstawa prawna przywrócenia jako podatnika VAT", Napis(subject, "restorationBasis") ?? "-");
            DodajWiersz(table, "Data wykreślenia odmowy rejestracji jako podatnika VAT", Napis(subject, "removalDate") ?? "-");
            DodajWiersz(table, "Podstawa prawna wykreślenia odmowy rejestracji jako podatnika VAT", Napis(subject, "removalBasis") ?? "-");

            // Outside Windows PDFsharp finds no system fonts by itself; the package's fonts stand in.
            if (PdfSharp.Fonts.GlobalFontSettings.FontResolver == null && Environment.OSVersion.Platform != PlatformID.Win32NT)
                PdfSharp.Fonts.GlobalFontSettings.FontResolver = new PdfSharp.Snippets.Font.FailsafeFontResolver();
            PdfDocumentRenderer pdfRenderer = new PdfDocumentRenderer()
            {Document = document};
            pdfRenderer.RenderDocument();
            // Rendering must finish before saving. The PdfDocument is disposed once
            // PdfNarzedzia.Zapisz has written it to path.
            using (PdfDocument outputDocument = pdfRenderer.PdfDocument)
            {
                PdfNarzedzia.Zapisz(outputDocument, path);
            }
        }

        /// <summary>
        /// Uses an explicit string cast, which yields null for a missing property or a JSON null
        /// value.
        /// </summary>
        private static String Napis(JToken obiekt, String pole) => (String)obiekt[pole];

        /// <summary>
        /// Adds one label/value row. Nulls become empty text, and carriage returns are dropped so
        /// "\r\n" breaks become "\n". The row is returned so callers such as the header can restyle
        /// it.
        /// </summary>
        private static Row DodajWiersz(Table tabela, String etykieta, String wartosc)
        {
            Row row = tabela.AddRow();
            row.VerticalAlignment = VerticalAlignment.Top;
            row.Format.Alignment = ParagraphAlignment.Left;
            row.Cells[0].AddParagraph().AddText((etykieta ?? "").Replace("\r", ""));
            row.Cells[1].AddParagraph().AddText((wartosc ?? "").Replace("\r", ""));
            return row;
        }

        private static void DodajRachunki(Table tabela, String etykieta, List<String> rachunki)
        {
            if (rachunki.Count == 0)
            {
                DodajWiersz(tabela, etykieta, "-");
                return;
            }

            // Example: 12 accounts give rows at i=0 (accounts 1-5 under the main label), i=5
            // (accounts 6-10) and i=10 (accounts 11-12). The last two rows use the continuation
            // label, and each cell lists its accounts one per line.
            for (var i = 0; i < rachunki.Count; i += RachunkowWWierszuTabeli)
                DodajWiersz(tabela,
                    i == 0 ? etykieta : EtykietaRachunkowCd,
                    String.Join("\n", rachunki.Skip(i).Take(RachunkowWWierszuTabeli)));
        }
    }
}
