/*
 * Sends a stored mailing the way the mailing screen does, then checks the result both in the
 * database and in a test mailbox read over IMAP with MailKit. The header, its two recipients and
 * its attachment go straight into the database. Main is built without its constructor and given
 * only a configuration and a licence, and then the send window's private WysliMailling is invoked
 * by reflection.
 */
using System;
using System.Linq;
using System.Reflection;
using System.Runtime.Serialization;
using MailKit;
using MailKit.Net.Imap;
using MailKit.Search;
using Sekretariat.Administracja;
using Sekretariat.Base;
using Sekretariat.Base.DataBase;
using Sekretariat.Korespondencja;
using Sekretariat.Słowniki;
using Xunit;

namespace Sekretariat.Tests
{
    [Collection("Baza")]
    public class MaillingTests
    {
        readonly BazaFixture baza;

        public MaillingTests(BazaFixture baza)
        {
            this.baza = baza;
        }

        /// <summary>
        /// The mailing screen's send window (WyslijPotwierdzenieFRM) takes the mail settings and the sender's name from
        /// the main window; the test begins behind the licence with a main window made as the login would leave it.
        /// </summary>
        [Fact]
        public void MailingToTwoContractorsIsSentToBothAndRecordedAsSent()
        {
            string temat = "Mailing " + Guid.NewGuid().ToString("N");
            // Each contractor gets its own address, and its code is made unique per run.
            var odbiorcy = new[] { "klient1", "klient2" }.Select(k => KontrahenciClass.Zapisz(new KontrahentDane
            {
                Kod = k + Guid.NewGuid().ToString("N").Substring(0, 8), Nazwa = k, KontaktEmail = k + "@firma.local", Aktywny = true
            }, baza.Administrator)).ToList();
            using (var dc = new BazaDataContext())
            {
                var mailling = new MailNaglowek { Temat = temat, DefinicjaHTML = "<p>Nowa oferta</p>", DataUtworzenia = DateTime.Now, Wyslano = false };
                foreach (var kontrahent in odbiorcy) mailling.MailKontrahencis.Add(new MailKontrahenci { Kontrahent = kontrahent.Id });
                mailling.MailZalacznikis.Add(new MailZalaczniki { Nazwa = "oferta.pdf", Zalacznik = new byte[] { 37, 80, 68, 70 } });
                dc.MailNagloweks.InsertOnSubmit(mailling);
                dc.SubmitChanges();
            }

            // GetUninitializedObject creates Main without running any constructor, so no controls
            // or handles exist; SuppressFinalize keeps the finalizer from running on that
            // half-built form.
            var main = (Main)FormatterServices.GetUninitializedObject(typeof(Main));
            GC.SuppressFinalize(main);
            // Mail goes over plain SMTP on port 2525 of the local machine, where the test mail
            // server is expected to listen, with the Exchange path turned off.
            main._konfiguracja = new Konfiguracja
            {
                PowiadomieniaEmail = Uslugi.Skrzynka, PowiadomieniaHaslo = Uslugi.Haslo, PowiadomieniaSMTP = "127.0.0.1",
                PowiadomieniaEmailPort = 2525, PowiadomieniaEmailSSL = false, WysylajExchangeService = false
            };
            var licencja = (Base.Licencje)FormatterServices.GetUninitializedObject(typeof(Base.Licencje));
            licencja.NazwaFirmy = "Sekretariat";
            // The licence field is private, so it is set by reflection.
            typeof(Main).GetField("licencja", BindingFlags.NonPublic | BindingFlags.Instance).SetValue(main, licencja);
            // WysliMailling is private and is called directly, without showing the window.
            using (var dc = new BazaDataContext())
            using (var okno = new WyslijPotwierdzenieFRM(dc.MailNagloweks.Single(m => m.Temat == temat), main))
                typeof(WyslijPotwierdzenieFRM).GetMethod("WysliMailling", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(okno, null);
            // After sending, the header is expected to be marked Wyslano.
            using (var dc = new BazaDataContext())
                Assert.True(dc.MailNagloweks.Single(m => m.Temat == temat).Wyslano);

            using (var imap = new ImapClient())
            {
                imap.Connect("127.0.0.1", 1143, false);
                imap.Authenticate(Uslugi.Skrzynka, Uslugi.Haslo);
                imap.Inbox.Open(FolderAccess.ReadOnly);
                // Delivery may lag, so Czekaj repeats the search, with Check refreshing the
                // folder, until both messages with the unique topic have arrived.
                Assert.True(Uslugi.Czekaj(() => { imap.Inbox.Check(); return imap.Inbox.Search(SearchQuery.SubjectContains(temat)).Count == 2; }));
                var wiadomosci = imap.Inbox.Search(SearchQuery.SubjectContains(temat)).Select(u => imap.Inbox.GetMessage(u)).ToList();
                // Each contractor gets its own message, and each message carries the attachment
                // oferta.pdf.
                Assert.Equal(new[] { "klient1@firma.local", "klient2@firma.local" }, wiadomosci.SelectMany(w => w.To.Mailboxes).Select(m => m.Address).OrderBy(a => a));
                Assert.All(wiadomosci, w => Assert.Equal("oferta.pdf", ((MimeKit.MimePart)w.Attachments.Single()).FileName));
            }
        }
    }
}
