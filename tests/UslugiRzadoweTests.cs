/*
 * Drives the KSeF and e-Doręczenia download jobs end to end against local stub services, then
 * checks what reaches the database and the remote mailboxes. The KSeF test copies sample invoice
 * XML into the stub's folder and saves a mailbox holding a freshly generated self-signed
 * certificate. It then runs the download and reads the received letters back through their
 * sellers. The e-Doręczenia test registers two mailboxes by writing their certificate requests
 * into the stub's folder, sends a message from one to the other, downloads it, marks it read and
 * replies. Run-unique names keep repeated runs apart, and finally blocks delete every file the
 * tests create.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Text;
using Org.BouncyCastle.Asn1;
using Org.BouncyCastle.Asn1.X509;
using Org.BouncyCastle.Crypto;
using Org.BouncyCastle.Crypto.Generators;
using Org.BouncyCastle.Crypto.Operators;
using Org.BouncyCastle.Pkcs;
using Org.BouncyCastle.Security;
using Org.BouncyCastle.X509;
using Sekretariat.Administracja;
using Sekretariat.Base;
using Sekretariat.Base.DataBase;
using Sekretariat.Edoreczenia.Base.Database;
using Sekretariat.Edoreczenia.UserAgent;
using Sekretariat.Edoreczenia.UserAgent.Api;
using Sekretariat.Edoreczenia.UserAgent.Client;
using Sekretariat.Edoreczenia.UserAgent.Model;
using Sekretariat.Korespondencja;
using Sekretariat.Korespondencja.Ksef;
using Sekretariat.Słowniki;
using Xunit;
using BazaDataContext = Sekretariat.Base.DataBase.BazaDataContext;
using Directory = System.IO.Directory;

namespace Sekretariat.Tests
{
    /// <summary>
    /// Downloads from the government services through their stand-ins (stubs/Ksef, stubs/Edoreczenia), which
    /// tests/run.sh starts; each test hands its stand-in what it holds through the stand-in's folder.
    /// </summary>
    [Collection("Baza")]
    public class UslugiRzadoweTests
    {
        /// <summary>
        /// Two directories above the folder holding the test assembly; the stub folders and
        /// tests/Ksef are resolved from it.
        /// </summary>
        static readonly string Repozytorium = Path.GetFullPath(Path.Combine(Path.GetDirectoryName(typeof(UslugiRzadoweTests).Assembly.Location), "..", ".."));
        /// <summary>
        /// Base URL of the e-Doręczenia stub; Skrzynka derives the auth, API and search URLs from
        /// it.
        /// </summary>
        const string Edoreczenia = "http://127.0.0.1:14351";
        readonly BazaFixture baza;

        public UslugiRzadoweTests(BazaFixture baza)
        {
            this.baza = baza;
        }

        /// <summary>
        /// Collects every progress message in order, so a failing assertion can print what the
        /// download job reported.
        /// </summary>
        sealed class Postep : List<string>, IProgress<ProgressClass>
        {
            public void Report(ProgressClass wartosc) { Add(wartosc.Message); }
        }

        [Fact]
        public void KsefMailboxDownloadsInvoicesAsReceivedLettersFromTheirSellers()
        {
            // Set for the whole process before the download runs; the mailbox below uses the test
            // environment (SrodowiskoTest).
            Environment.SetEnvironmentVariable("KSEF_API_TEST", "http://127.0.0.1:14350/v2");
            // KSEF_FAKTURY, when set, overrides the stub's invoice folder inside the repository.
            string faktury = Environment.GetEnvironmentVariable("KSEF_FAKTURY") ?? Path.Combine(Repozytorium, "stubs", "Ksef", "bin", "faktury");
            var pliki = new List<string>();
            try
            {
                // The download range starts a minute back, so the copies stamped below with the
                // current time fall after od.
                DateTime od = DateTime.Now.AddMinutes(-1);
                foreach (string wzor in Directory.GetFiles(Path.Combine(Repozytorium, "tests", "Ksef"), "*.xml"))
                {
                    // A random test- name for each sample keeps repeated runs from overwriting
                    // each other's files, and pliki tracks every copy for cleanup.
                    pliki.Add(Path.Combine(faktury, "test-" + Guid.NewGuid().ToString("N") + ".xml"));
                    File.Copy(wzor, pliki.Last());
                    File.SetLastWriteTimeUtc(pliki.Last(), DateTime.UtcNow);
                }
                var skrzynka = new KsefSkrzynkaData { NazwaSkrzynki = "KSeF testowy", Nip = "1134567895", Srodowisko = KsefSkrzynkaData.SrodowiskoTest, Aktywna = true };
                // The certificate and key temp files join pliki, so the finally block removes them
                // as well.
                pliki.AddRange(TestowyCertyfikat("1134567895", out KsefCertyfikat certyfikat));
                // Called before Save, so whatever UstawWSkrzynce sets on the mailbox is saved with
                // it.
                certyfikat.UstawWSkrzynce(skrzynka);
                skrzynka.Save();

                var postep = new Postep();
                // Downloads only this mailbox's invoices from od onward, with attachment saving
                // switched on.
                KsefPobieranie.Pobierz(new KorespondencjaOtrzymanaClass(baza.Administrator), new Konfiguracja { ZapisywanieZalacznikow = true }, postep,
                    new List<KsefZakresPobierania> { new KsefZakresPobierania { SkrzynkaId = skrzynka.Skrzynka.Id, Od = od } });

                using (var dc = new BazaDataContext())
                {
                    // Finds the letters through the contractor join by their sellers' NIPs;
                    // ordering by NIP makes listy[0] the seller 2223334443 and listy[1] the seller
                    // 3334445554.
                    var listy = (from o in dc.Otrzymanas
                                 join k in dc.Kontrahencis on o.Kontrahent equals (int?)k.Id
                                 where k.Nip == "2223334443" || k.Nip == "3334445554"
                                 orderby k.Nip
                                 select new { o.NumerDokumentu, o.WartoscBrutto, k.Nazwa }).ToList();
                    // The progress messages are the failure text, so a missing letter shows the
                    // job's own report.
                    Assert.True(listy.Count == 2, string.Join(Environment.NewLine, postep));
                    Assert.Equal(("FV/12/2026", 123.00m, "Hurtownia Papiernicza Sp. z o.o."), (listy[0].NumerDokumentu, listy[0].WartoscBrutto.Value, listy[0].Nazwa));
                    Assert.Equal(("2026/01/0007", 307.50m, "Serwis Komputerowy Jan Nowak"), (listy[1].NumerDokumentu, listy[1].WartoscBrutto.Value, listy[1].Nazwa));
                }
            }
            finally
            {
                // Runs even when an assertion fails, so no test invoices or key files are left
                // behind.
                pliki.ForEach(File.Delete);
            }
        }

        [Fact]
        public void EdoreczeniaMailboxDownloadsMessageMarksItReadMovesItAndReplies()
        {
            // EDORECZENIA_SKRZYNKI, when set, overrides the stub's mailbox folder inside the
            // repository.
            string skrzynki = Environment.GetEnvironmentVariable("EDORECZENIA_SKRZYNKI") ?? Path.Combine(Repozytorium, "stubs", "Edoreczenia", "bin", "skrzynki");
            // Five uppercase hex characters from a new GUID make both addresses and the subject
            // unique to this run; the cleanup pattern matches on them.
            string znacznik = Guid.NewGuid().ToString("N").Substring(0, 5).ToUpperInvariant();
            EdoreczeniaConfiguration urzad = Skrzynka(skrzynki, "AE:PL-11111-" + znacznik + "-URZAD-01", "Urząd Testowy");
            EdoreczeniaConfiguration biuro = Skrzynka(skrzynki, "AE:PL-22222-" + znacznik + "-BIURO-01", "Biuro Testowe");
            try
            {
                // The target folder must exist in biuro's mailbox before the download moves
                // messages into it (PrzesunDoFolderu).
                new UserAgentApi(biuro).CreateDirectory(new DirectoryAdd { DirectoryName = "Pobrane" }).GetAwaiter().GetResult();
                // A small ASCII payload whose exact bytes are compared after the download.
                byte[] pdf = Encoding.ASCII.GetBytes("%PDF-1.4 wezwanie");
                string temat = "Wezwanie " + znacznik;
                // GetResult blocks until the send completes, so the message is sent before the
                // mailbox is configured and downloaded.
                new UserAgentApi(urzad).SendMessage(new Message
                {
                    MessageMetadata = new MessageMetadata { Subject = temat, To = new List<MessageAddressData> { new MessageAddressData { EDeliveryAddress = biuro.AdresADE } } },
                    TextBody = "Prosimy o stawiennictwo.",
                    Attachments = new List<Attachment> { new Attachment { File = new FileData { FileMetadata = new FileMetadata { Filename = "wezwanie.pdf", ContentType = "application/pdf" }, File = Convert.ToBase64String(pdf) } } }
                }).GetAwaiter().GetResult();

                using (var dc = new BazaDataContext())
                {
                    // The mailbox takes biuro's key and URLs, reads Odebrane, moves what it
                    // downloads into Pobrane and also fetches the proof ZIP.
                    var skrzynka = new SkrzynkaEdoreczeniaData(null, dc)
                    {
                        NazwaSkrzynki = "Biuro", NazwaSystemu = biuro.NazwaSystemu, AdresADE = biuro.AdresADE, PrivateKey = biuro.PrivateKey, AuthUri = biuro.AuthUri,
                        Audience = biuro.Audience, ApiBaseUrl = biuro.ApiBaseUrl, SearchBaseUrl = biuro.SearchBaseUrl, Aktywana = true,
                        Foldery = "Odebrane", PrzesunDoFolderu = "Pobrane", PobierajDowodyZIP = true
                    };
                    skrzynka.Save();
                }
                var wiadomosci = new WiadomosciClass(baza.Administrator);
                // Loading, downloading and loading again puts the downloaded message into View;
                // the window from yesterday to tomorrow covers today's message at any hour.
                wiadomosci.WczytajWiadomosci(DateTime.Today.AddDays(-1), DateTime.Today.AddDays(1));
                wiadomosci.PobierzWiadomosci(null);
                wiadomosci.WczytajWiadomosci(DateTime.Today.AddDays(-1), DateTime.Today.AddDays(1));
                // The subject is unique to this run, so Single finds exactly this message.
                EdoreczeniaMessage wiadomosc = wiadomosci.View.Single(w => w.EdoreczeniaMessageMetadata.Subject == temat);
                // A freshly downloaded message starts unread.
                Assert.False(wiadomosc.Odczytano);
                using (var dc = new BazaDataContext())
                {
                    var zalaczniki = dc.Zalacznikis.Where(z => z.Obiekt == wiadomosc.Id && z.Typ == "EdoreczeniaMessage").ToList();
                    // The stored attachment must match the sent bytes exactly; dowody.zip is
                    // present because PobierajDowodyZIP is on.
                    Assert.Equal(pdf, zalaczniki.Single(z => z.Nazwa == "wezwanie.pdf").Zalacznik.ToArray());
                    Assert.Contains(zalaczniki, z => z.Nazwa == "dowody.zip");
                }

                // Reloading afterwards shows the read flag was stored, not only set on the object
                // in memory.
                wiadomosci.OznaczJako(true, new List<EdoreczeniaMessage> { wiadomosc });
                wiadomosci.WczytajWiadomosci(DateTime.Today.AddDays(-1), DateTime.Today.AddDays(1));
                Assert.True(wiadomosci.View.Single(w => w.Id == wiadomosc.Id).Odczytano);

                var apiBiura = new UserAgentApi(biuro);
                // On the server the message has left Odebrane and sits in Pobrane, which shows the
                // move after download.
                Assert.Empty(apiBiura.GetMessages(10, "Odebrane"));
                Assert.Equal(temat, apiBiura.GetMessages(10, "Pobrane").Single().MessageMetadata.Subject);

                // The reply refers to the downloaded message's id, and the reply urzad receives
                // must carry the original thread id.
                apiBiura.SendMessage(new Message
                {
                    MessageMetadata = new MessageMetadata { Subject = "Re: " + temat, RefToMessageId = wiadomosc.EdoreczeniaMessageMetadata.MessageId, To = new List<MessageAddressData> { new MessageAddressData { EDeliveryAddress = urzad.AdresADE } } },
                    TextBody = "Potwierdzamy termin."
                }).GetAwaiter().GetResult();
                // urzad's address is unique to this run, so its inbox holds only this reply.
                Message odpowiedz = new UserAgentApi(urzad).GetMessages(10, "Odebrane").Single();
                Assert.Equal(("Re: " + temat, biuro.AdresADE, wiadomosc.EdoreczeniaMessageMetadata.ThreadId),
                    (odpowiedz.MessageMetadata.Subject, odpowiedz.MessageMetadata.From.EDeliveryAddress, odpowiedz.MessageMetadata.ThreadId));
            }
            finally
            {
                // Matches the request files of both mailboxes for this run's marker; because it
                // sits in the finally block, they are removed even on failure.
                foreach (string plik in Directory.GetFiles(skrzynki, "AE:PL-*-" + znacznik + "-*"))
                    File.Delete(plik);
            }
        }

        /// <summary>A mailbox known to the stand-in: the certificate request from its key, as the mailbox screen makes them, is in the stand-in's folder.</summary>
        static EdoreczeniaConfiguration Skrzynka(string folder, string adres, string nazwa)
        {
            // A fresh 2048-bit RSA key in PEM for each mailbox; the same PEM goes into the
            // configuration as PrivateKey.
            string klucz = EdoreczeniaAuthorization.GenerateRsaKeyPairPem(2048);
            // The file name is the address plus .pem, which the cleanup pattern in the test relies
            // on.
            File.WriteAllText(Path.Combine(folder, adres + ".pem"), EdoreczeniaAuthorization.GenerateCSR(EdoreczeniaAuthorization.LoadPrivateKeyFromPem(klucz), "Sekretariat", nazwa, null, "Warszawa", "mazowieckie", "PL", null, null));
            // All endpoints point at the local stub, and Audience equals the auth URL.
            return new EdoreczeniaConfiguration
            {
                NazwaSystemu = "Sekretariat", AdresADE = adres, PrivateKey = klucz, AuthUri = Edoreczenia + "/auth/", Audience = Edoreczenia + "/auth/",
                ApiBaseUrl = Edoreczenia + "/api", SearchBaseUrl = Edoreczenia
            };
        }

        /// <summary>A self-signed KSeF authentication certificate for the NIP, with its key, as the files the mailbox screen loads.</summary>
        static string[] TestowyCertyfikat(string nip, out KsefCertyfikat certyfikat)
        {
            var generator = new RsaKeyPairGenerator();
            generator.Init(new KeyGenerationParameters(new SecureRandom(), 2048));
            AsymmetricCipherKeyPair para = generator.GenerateKeyPair();
            var podmiot = new X509Name(new List<DerObjectIdentifier> { X509Name.CN, new DerObjectIdentifier("2.5.4.97"), X509Name.C }, new List<string> { "Biuro Testowe", "VATPL-" + nip, "PL" });
            var wystawca = new X509V3CertificateGenerator();
            // The current tick count gives the serial, so calls made at different ticks get
            // different serials.
            wystawca.SetSerialNumber(Org.BouncyCastle.Math.BigInteger.ValueOf(DateTime.Now.Ticks));
            // Issuer equals subject, and the certificate is signed with its own key below, so it
            // is self-signed.
            wystawca.SetIssuerDN(podmiot);
            wystawca.SetSubjectDN(podmiot);
            // Valid from a day before now to a year after, so it is already valid when it is
            // loaded.
            wystawca.SetNotBefore(DateTime.UtcNow.AddDays(-1));
            wystawca.SetNotAfter(DateTime.UtcNow.AddYears(1));
            wystawca.SetPublicKey(para.Public);
            wystawca.AddExtension(X509Extensions.KeyUsage, true, new KeyUsage(KeyUsage.DigitalSignature));
            // Two temp files: the DER certificate first, then the DER PKCS#8 private key; both go
            // back to the caller for deletion.
            string[] pliki = { Path.GetTempFileName(), Path.GetTempFileName() };
            File.WriteAllBytes(pliki[0], wystawca.Generate(new Asn1SignatureFactory("SHA256WITHRSA", para.Private)).GetEncoded());
            File.WriteAllBytes(pliki[1], PrivateKeyInfoFactory.CreatePrivateKeyInfo(para.Private).GetDerEncoded());
            // Loaded from the two files, with null as the third argument, into the certificate
            // object returned through the out parameter.
            certyfikat = KsefCertyfikat.Wczytaj(pliki[0], pliki[1], null);
            return pliki;
        }
    }
}
