/*
 * Collects diagnostics about an exception into a report and renders it as an HTML page for
 * sending. Create fills the environment and exception fields and replaces the machine name with a
 * short hash. The company, licence number and tax-ID fields are not set by Create, so callers
 * assign them before calling ToHtmlMessage. ToHtmlMessage builds the page from label/value table
 * rows made by Wiersz, escaping exception, licence and user text with Koduj.
 */
using System;
using System.Collections.Generic;
using System.Security.Cryptography;
using System.Text;

namespace Sekretariat.Base
{
    internal class ErrorReport
    {
        public string AppVersion { get; set; }
        public string OSVersion { get; set; }
        public string DotNetVersion { get; set; }
        public string MachineName { get; set; }   // anonimowy hash ID stacji
        public DateTime Timestamp { get; set; }

        public string ExceptionType { get; set; }
        public string Message { get; set; }
        public string StackTrace { get; set; }
        public string OpisUzytkownika { get; set; }
        public string NazwaFirmy { get; set; }
        public string NumerLicencji { get; set; }
        public string Nip { get; set; }

        /// <summary>
        /// Null ex or null opisUzytkownika are allowed; text fields then become empty strings
        /// instead of null.
        /// </summary>
        public static ErrorReport Create(Exception ex, string opisUzytkownika = "")
        {
            string anonId;
            // The machine name is hashed with SHA-256 over its UTF-8 bytes so the report
            // identifies a station without exposing its name.
            using (var md5 = SHA256.Create())
            {
                byte[] computerHash = md5.ComputeHash(System.Text.Encoding.UTF8.GetBytes(Environment.MachineName));
                // 32 hash bytes give 64 hex characters once the dashes are removed; only the first
                // 12 characters (6 bytes) are kept.
                anonId = BitConverter.ToString(computerHash).Replace("-", "").Substring(0, 12);
            }

            return new ErrorReport
            {
                AppVersion = System.Windows.Forms.Application.ProductVersion,
                OSVersion = Environment.OSVersion.ToString(),
                DotNetVersion = Environment.Version.ToString(),
                MachineName = anonId,
                Timestamp = DateTime.Now,
                ExceptionType = ex == null ? "Nieznany" : ex.GetType().FullName,
                Message = ex == null ? "" : ex.Message ?? "",
                StackTrace = ex == null ? "" : ex.StackTrace ?? "",
                OpisUzytkownika = opisUzytkownika ?? ""
            };
        }

        /// <summary>
        /// Output has three fixed sections (environment, exception with stack trace in a pre block,
        /// licence) plus an optional user comment section.
        /// </summary>
        public string ToHtmlMessage()
        {
            var sb = new StringBuilder();
            sb.AppendLine("<!DOCTYPE html><html><body style='font-family:Consolas,monospace;font-size:12px;'>");
            sb.AppendLine("<h2 style='color:#c0392b;'>Raport b&#322;&#281;du &mdash; Sekretariat</h2>");
            sb.AppendLine("<table cellpadding='4' cellspacing='0'>");
            sb.AppendLine(Wiersz("Wersja aplikacji", AppVersion));
            sb.AppendLine(Wiersz("System operacyjny", OSVersion));
            sb.AppendLine(Wiersz("Wersja .NET", DotNetVersion));
            sb.AppendLine(Wiersz("ID komputera", MachineName));
            sb.AppendLine(Wiersz("Data/Czas", Timestamp.ToString("yyyy-MM-dd HH:mm:ss")));
            sb.AppendLine("</table>");
            sb.AppendLine("<hr/>");
            sb.AppendLine("<h3>Wyj&#261;tek</h3>");
            sb.AppendLine("<table cellpadding='4' cellspacing='0'>");
            sb.AppendLine(Wiersz("Typ", Koduj(ExceptionType)));
            sb.AppendLine(Wiersz("Komunikat", Koduj(Message)));
            sb.AppendLine("</table>");
            sb.AppendLine("<h4>Stack Trace</h4>");
            sb.AppendLine("<pre style='background:#f4f4f4;padding:8px;border:1px solid #ddd;'>" + Koduj(StackTrace) + "</pre>");
            sb.AppendLine("<hr/>");
            sb.AppendLine("<h3>Licencja</h3>");
            sb.AppendLine("<table cellpadding='4' cellspacing='0'>");
            sb.AppendLine(Wiersz("Firma", Koduj(NazwaFirmy)));
            sb.AppendLine(Wiersz("Numer licencji", Koduj(NumerLicencji)));
            sb.AppendLine(Wiersz("NIP", Koduj(Nip)));
            sb.AppendLine("</table>");
            // The comment section is written only when the user entered non-whitespace text.
            if (!string.IsNullOrWhiteSpace(OpisUzytkownika))
            {
                sb.AppendLine("<hr/>");
                sb.AppendLine("<h3>Komentarz u&#380;ytkownika</h3>");
                sb.AppendLine("<p>" + Koduj(OpisUzytkownika) + "</p>");
            }
            sb.AppendLine("</body></html>");
            return sb.ToString();
        }

        /// <summary>
        /// The value is inserted verbatim, so callers pass it through Koduj when it may contain
        /// markup characters.
        /// </summary>
        private static string Wiersz(string etykieta, string wartosc)
        {
            return $"<tr><td style='font-weight:bold;padding-right:16px;'>{etykieta}:</td><td>{wartosc}</td></tr>";
        }

        /// <summary>
        /// Null or empty input yields "", so unset fields render as blank cells.
        /// </summary>
        private static string Koduj(string tekst)
        {
            if (string.IsNullOrEmpty(tekst)) return "";
            // Ampersands are replaced first, so the entities added afterwards are not escaped a
            // second time.
            return tekst.Replace("&", "&amp;").Replace("<", "&lt;").Replace(">", "&gt;").Replace("\"", "&quot;");
        }
    }
}
