using System;
using System.Linq;
using MailKit;
using MailKit.Net.Imap;
using MailKit.Search;
using Sekretariat.Administracja;
using Sekretariat.Base.DataBase;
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
        /// The mailing screen's send loop (WyslijPotwierdzenieFRM) takes the sender's name from the licence of the
        /// main window, which no test can open; the mailing goes through the same Mail.SendMail call for each recipient.
        /// </summary>
        [Fact]
        public void MailingToTwoContractorsReachesBothWithItsAttachment()
        {
            string temat = "Mailing " + Guid.NewGuid().ToString("N");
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

            using (var dc = new BazaDataContext())
            {
                var mailling = dc.MailNagloweks.Single(m => m.Temat == temat);
                foreach (var odbiorca in mailling.MailKontrahencis)
                    Mail.SendMail(mailling.Temat, mailling.DefinicjaHTML, dc.Kontrahencis.Single(k => k.Id == odbiorca.Kontrahent).KontaktEmail, Uslugi.Skrzynka, Uslugi.Haslo,
                        "127.0.0.1", "Sekretariat", mailling.MailZalacznikis.ToList(), false, 2525, false, "");
            }

            using (var imap = new ImapClient())
            {
                imap.Connect("127.0.0.1", 1143, false);
                imap.Authenticate(Uslugi.Skrzynka, Uslugi.Haslo);
                imap.Inbox.Open(FolderAccess.ReadOnly);
                Assert.True(Uslugi.Czekaj(() => { imap.Inbox.Check(); return imap.Inbox.Search(SearchQuery.SubjectContains(temat)).Count == 2; }));
                var wiadomosci = imap.Inbox.Search(SearchQuery.SubjectContains(temat)).Select(u => imap.Inbox.GetMessage(u)).ToList();
                Assert.Equal(new[] { "klient1@firma.local", "klient2@firma.local" }, wiadomosci.SelectMany(w => w.To.Mailboxes).Select(m => m.Address).OrderBy(a => a));
                Assert.All(wiadomosci, w => Assert.Equal("oferta.pdf", ((MimeKit.MimePart)w.Attachments.Single()).FileName));
            }
        }
    }
}
