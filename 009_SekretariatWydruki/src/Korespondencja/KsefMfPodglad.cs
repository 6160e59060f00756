/*
 * Points the KSeF rendering service at its page folder and data folder, and turns an invoice XML
 * file into PDF bytes through that service. The KSeF number and the issue date are taken from the
 * file name, and the verification link from the parsed XML.
 */
using System;
using System.Globalization;
using System.IO;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using Sekretariat.Korespondencja;

namespace Sekretariat.Wydruki.Korespondencja
{
    public static class KsefMfPodglad
    {
        static readonly Regex WzorNumeruKsef =
            new Regex(@"^\d{10}-\d{8}-[0-9A-F]{12}-[0-9A-F]{2}$");

        /// <summary>
        /// KsefMfSerwis reads these folders only when it builds a renderer, so a change takes
        /// effect with the next renderer it creates.
        /// </summary>
        public static void Konfiguruj()
        {
            KsefMfSerwis.FolderWeb   = Path.Combine(Application.StartupPath, "KsefWizualizacja");
            KsefMfSerwis.FolderDanych =
                Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.LocalApplicationData),
                             "Sekretariat", "WebView2");
        }

        public static byte[] GenerujPdf(string xmlFilePath)
        {
            byte[] xml = File.ReadAllBytes(xmlFilePath);

            string nrKsef = null;
            string dataNadania = null;
            string nazwa = Path.GetFileNameWithoutExtension(xmlFilePath);
            // Names that do not match the pattern are still rendered, but with no number or date.
            if (WzorNumeruKsef.IsMatch(nazwa))
            {
                nrKsef = nazwa;
                DateTime data;
                // Start index 11 skips the ten digits and the hyphen, so the eight digits after
                // the first hyphen are parsed as yyyyMMdd and reformatted as dd.MM.yyyy. If the
                // parse fails, nrKsef stays set and dataNadania stays null.
                if (DateTime.TryParseExact(nazwa.Substring(11, 8), "yyyyMMdd",
                        CultureInfo.InvariantCulture, DateTimeStyles.None, out data))
                    dataNadania = data.ToString("dd.MM.yyyy", CultureInfo.InvariantCulture);
            }

            // When ParseFromXml returns null, kodQr is null and is passed on unchanged.
            string kodQr = KsefFakturaReportData.ParseFromXml(xmlFilePath)?.LinkWeryfikacyjny;

            return KsefMfSerwis.Generuj(xml, nrKsef, kodQr, dataNadania);
        }
    }
}
