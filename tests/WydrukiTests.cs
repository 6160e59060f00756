/*
 * Tests that build reports the way the screens build them, export them to PDF and read the text
 * back, or inspect the positions of their controls. One test saves a changed layout to the
 * database, checks that a newly built report picks it up, and resets it in a finally block so
 * later tests get the default layout again.
 */
using System.Collections.Generic;
using System.IO;
using System.Linq;
using DevExpress.XtraReports.UI;
using Sekretariat.Base.DataBase;
using Sekretariat.Wydruki;
using Sekretariat.Wydruki.Korespondencja;
using Sekretariat.Wydruki.Korespondencja.Koperty;
using Sekretariat.Wydruki.Wyjscie;
using Xunit;

namespace Sekretariat.Tests
{
    /// <summary>Reports built as the screens build them, with their layouts read from the database's Wydruki table.</summary>
    [Collection("Baza")]
    public class WydrukiTests
    {
        /// <summary>
        /// Exports the report to PDF in memory, opens the bytes with PdfPig and joins the text of
        /// all pages with no separators, so callers can only search for substrings.
        /// </summary>
        static string TekstPdf(XtraReport raport)
        {
            using (var pdf = new MemoryStream())
            {
                raport.ExportToPdf(pdf);
                using (var dokument = UglyToad.PdfPig.PdfDocument.Open(pdf.ToArray()))
                    return string.Concat(dokument.GetPages().Select(strona => strona.Text));
            }
        }

        [Fact]
        public void ReceivedJournalExportsEveryLetterNumberToPdf()
        {
            var lista = new List<KorespondencjaData>
            {
                new KorespondencjaData { Numer = 1, NumerPelny = "KO/1/2024", KontrahentNazwa = "Alfa" },
                new KorespondencjaData { Numer = 2, NumerPelny = "KO/2/2024", KontrahentNazwa = "Beta" },
            };
            string tekst = TekstPdf(new KorespondencjaOtrzymanaReport("Urząd Gminy", "Jan Kowalski", lista));
            Assert.Contains("KO/1/2024", tekst);
            Assert.Contains("KO/2/2024", tekst);
        }

        [Fact]
        public void EnvelopeHoldsTheAddresseeOfEachSentLetter()
        {
            var lista = new List<Wyslana>
            {
                new Wyslana { Kontrahenci = new Kontrahenci { Nazwa = "Alfa" } },
                new Wyslana { Osoba = " Nowak " },
            };
            string tekst = TekstPdf(new KopertaDLReport(lista));
            Assert.Contains("Alfa", tekst);
            Assert.Contains("Nowak", tekst);
        }

        [Fact]
        public void BuyersContactWithACorrespondenceAddressStaysAboveTheLineUnderTheParties()
        {
            var raport = new KsefFakturaReport(new Sekretariat.Korespondencja.KsefFakturaReportData
            {
                AdresKorespNabywcyL1 = "ul. Polna 1", KrajNabywcyKoresp = "PL", EmailNabywcy = "biuro@nabywca.pl"
            });
            var email = raport.AllControls<XRLabel>().Single(l => l.Text == "E-mail: biuro@nabywca.pl");
            // The e-mail label's bottom edge, TopF plus HeightF, must not be lower than the top of
            // xrLine2.
            Assert.True(email.TopF + email.HeightF <= raport.AllControls<XRLine>().Single(l => l.Name == "xrLine2").TopF);
        }

        [Fact]
        public void SavedLayoutIsRestoredUntilItIsReset()
        {
            string nazwa = typeof(WyjsciaReport).FullName;
            // Each call builds a new report, so every call reads whatever layout is currently
            // saved for the report's full type name.
            XRLabel Tytul() => new WyjsciaReport("", "", new List<Wyjscia>()).AllControls<XRLabel>().Single(l => l.Name == "NazwaxrLabel");
            var tytul = Tytul();
            tytul.Text = "Wyjścia służbowe";
            tytul.LeftF = 12;
            using (var uklad = new MemoryStream())
            {
                // The whole report layout, including the changed title, is serialized and saved
                // under the type name.
                tytul.RootReport.SaveLayout(uklad);
                DefinicjeWydrukowClass.SaveLayout(nazwa, uklad);
            }
            try
            {
                var przywrocony = Tytul();
                Assert.Equal("Wyjścia służbowe", przywrocony.Text);
                Assert.Equal(12, przywrocony.LeftF);
            }
            finally
            {
                // Resetting in finally means a failed assertion never leaves the custom layout for
                // other tests.
                DefinicjeWydrukowClass.ResetLayout(nazwa);
            }
            // After the reset the title is back to its default text.
            Assert.Equal("Lista wyjść", Tytul().Text);
        }
    }
}
