/*
 * Tests of the jobs that reach outside services, each one pointed through its settings at a local
 * service on a fixed address. They cover sending SMS and reading the SMS report, the VAT
 * white-list PDF and its attachment from the contractor screen, and the GUS company lookup. They
 * also cover a notification mail that comes back as a received letter, and a push message to a
 * registered device. The static Uslugi class holds the shared address and mailbox, rewrites a
 * part's settings in memory, finds the files the local service records, saves a forwarded letter
 * and polls a condition for about thirty seconds. The tests that need the database join the Baza
 * collection.
 */
using System;
using System.Configuration;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Threading.Tasks;
using System.Windows.Forms;
using Newtonsoft.Json.Linq;
using Sekretariat.Administracja;
using Sekretariat.Base;
using Sekretariat.Base.DataBase;
using Sekretariat.Korespondencja;
using Sekretariat.Słowniki;
using Sekretariat.WorkFlow;
using SMSAPI.SMSSend;
using Xunit;

namespace Sekretariat.Tests
{
    /// <summary>
    /// The jobs that call outside services, against the stand-ins that stubs/services.sh starts:
    /// Postfix and Dovecot for mail, stubs/Uslugi for SMS, GUS BIR, the VAT white list and FCM.
    /// </summary>
    static class Uslugi
    {
        /// <summary>
        /// Each service setting below appends its own path to this base address.
        /// </summary>
        public const string Adres = "http://127.0.0.1:14340";
        public const string Skrzynka = "sekretariat@sekretariat.local";
        public const string Haslo = "sekretariat";

        /// <summary>
        /// Points a part's address setting at the stand-in. Mono reads application settings only from the
        /// starting program's .config, which under xunit.console is not this assembly's, so it is set in memory.
        /// </summary>
        public static void Ustaw(Assembly czesc, string ustawienie, string wartosc)
        {
            // Finds the part's generated Settings class by its name and a namespace ending in
            // .Properties; Single throws if there is none or more than one. The value is then
            // written through the indexer of the Default instance.
            Type typ = czesc.GetTypes().Single(t => t.Name == "Settings" && t.Namespace.EndsWith(".Properties"));
            ((SettingsBase)typ.GetProperty("Default").GetValue(null))[ustawienie] = wartosc;
        }

        /// <summary>A file that the stand-in records in its state folder.</summary>
        public static string Stan(string plik)
        {
            // Goes two folders up from the test binaries to reach the state folder of the
            // service's build output.
            return Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "..", "..", "stubs", "Uslugi", "bin", "stan", plik);
        }

        /// <summary>Saves a new received letter forwarded to the operator, as the letter screen does.</summary>
        public static OtrzymanaItem NowePismo(Operatorzy operatorzy, string temat)
        {
            // The contractor code is the first 20 characters of the subject, so a subject shorter
            // than 20 characters makes Substring throw; callers pass a word followed by 32 hex
            // characters.
            var kontrahent = KontrahenciClass.Zapisz(new KontrahentDane { Kod = temat.Substring(0, 20), Nazwa = "Nadawca " + temat, Aktywny = true }, operatorzy);
            var pismo = new OtrzymanaItem(null, operatorzy);
            pismo.Korespondencja.Temat = temat;
            pismo.Korespondencja.Kontrahent = kontrahent.Id;
            // The letter is forwarded to the operator who saves it, and the mail and push tests
            // wait on that forwarding.
            pismo.AddPrzekazano(operatorzy);
            pismo.Save();
            return pismo;
        }

        public static bool Czekaj(Func<bool> warunek)
        {
            // Checks up to thirty times, sleeping one second between checks and stopping as soon
            // as the condition holds. The final call gives the result, so the condition runs once
            // more after the loop.
            for (int i = 0; i < 30 && !warunek(); i++) Thread.Sleep(1000);
            return warunek();
        }
    }

    /// <summary>
    /// Needs no database, so it stays outside the Baza collection.
    /// </summary>
    public class UslugiTests
    {
        [Fact]
        public void SmsIsSentAndAppearsInTheReport()
        {
            // The SMS part's SSL service address is replaced in memory before the client is built
            // from it.
            Uslugi.Ustaw(typeof(SMSAPI.Globals).Assembly, "SMSAPI_SMSSend_SMSSenderSsl", Uslugi.Adres + "/sms/smswebservice_v2.php");
            SMSSender sms = SMSAPI.Globals.SMS_ssl();
            // A wrong password must not give status 1, the success status that the send below
            // asserts.
            Assert.NotEqual(1, sms.Balance("sekretariat", "zle").Status);
            int saldo = int.Parse(sms.Balance("sekretariat", "sekretariat").val);
            string tresc = "Zaproszenie " + Guid.NewGuid().ToString("N");
            RetObject wynik = sms.SMSSendObject("sekretariat", "sekretariat", new SMSObject { from = "Sekretariat", to = "500 600 700", txt = tresc, delivdate = DateTime.Now.ToString("yyyy-MM-dd HH:mm"), smsid = "5" });
            Assert.Equal(1, wynik.Status);
            // The balance must drop by 15 after this one message.
            Assert.Equal(saldo - 15, int.Parse(sms.Balance("sekretariat", "sekretariat").val));

            string dzis = DateTime.Now.ToShortDateString();
            // The report for today is searched for the one row whose items contain the unique
            // text.
            Row wiersz = sms.ReportGet("sekretariat", "sekretariat", dzis, dzis, 0, 1000000).Single(r => r.items.Contains(tresc));
            // Fields and items are parallel arrays, so each column is read at the index of its
            // field name.
            Assert.Equal("5", wiersz.items[Array.IndexOf(wiersz.fields, "smsid")]);
            // The recipient number must come back without the spaces it was sent with.
            Assert.Equal("500600700", wiersz.items[Array.IndexOf(wiersz.fields, "Do")]);
            Assert.Equal("Doręczona", wiersz.items[Array.IndexOf(wiersz.fields, "StatusOpis")]);
        }
    }

    [Collection("Baza")]
    public class UslugiBazaTests
    {
        /// <summary>
        /// Runs every posted callback on the given control's thread through BeginInvoke, so code
        /// after an await resumes on that form's thread.
        /// </summary>
        sealed class WatekOkna : SynchronizationContext
        {
            readonly Control okno;
            public WatekOkna(Control okno) { this.okno = okno; }
            public override void Post(SendOrPostCallback d, object state) { okno.BeginInvoke(d, state); }
        }

        readonly BazaFixture baza;

        public UslugiBazaTests(BazaFixture baza)
        {
            this.baza = baza;
        }

        [Fact]
        public async Task WhiteListCheckRendersItsPdfThatTheSavedContractorKeeps()
        {
            // The white-list address setting lives in the same part as the GUS worker, so it is
            // set through that assembly.
            Uslugi.Ustaw(typeof(DaneZGusBaseWorker).Assembly, "AdresBialejListy", Uslugi.Adres + "/wl/api/search/nip/");
            string dzis = DateTime.Now.ToString("yyyy-MM-dd");
            string pdf = Path.Combine(Path.GetTempPath(), Guid.NewGuid() + ".pdf");
            // The downloaded reply is handed to CreatePdf as text, and PdfPig reads the written
            // file back to get its page text.
            new BialaListaWorkerClass().CreatePdf(await BialaListaWorkerClass.PobierzDaneKontrahenta("5250001233", dzis), pdf);
            using (var dokument = UglyToad.PdfPig.PdfDocument.Open(pdf))
            {
                string tekst = string.Concat(dokument.GetPages().Select(s => s.Text));
                Assert.Contains("5250001233", tekst);
                Assert.Contains("61109010140000071219812874", tekst);
                Assert.Contains("Czynny", tekst);
            }

            // A natural person has no registered seat: the place of business stands under its own label.
            new BialaListaWorkerClass().CreatePdf(await BialaListaWorkerClass.PobierzDaneKontrahenta("6771004565", dzis), pdf + "3");
            using (var dokument = UglyToad.PdfPig.PdfDocument.Open(pdf + "3"))
            {
                string tekst = string.Concat(dokument.GetPages().Select(s => s.Text));
                // The place-of-business text must come before the registration label; InRange also
                // fails when it is missing, since IndexOf then gives -1.
                Assert.InRange(tekst.IndexOf("KRÓTKA"), 0, tekst.IndexOf("rejestracyjny"));
            }

            string brak = await BialaListaWorkerClass.PobierzDaneKontrahenta("1234563218", dzis);
            // The reply for a NIP the service does not know must make CreatePdf throw
            // InfoException.
            Assert.Throws<InfoException>(() => new BialaListaWorkerClass().CreatePdf(brak, pdf + "2"));

            // The contractor screen, on a window thread of its own: its button attaches the report (its
            // message is closed) and the screen saves the contractor.
            byte[] zapisany = null;
            Assert.Null(BazaFixture.NaWatkuOkna(() =>
            {
                var kontrahent = KontrahenciClass.Zapisz(new KontrahentDane { Kod = "BL" + Guid.NewGuid().ToString("N").Substring(0, 8), Nazwa = "Biała lista", Nip = "5250001233", Aktywny = true }, baza.Administrator);
                var okno = new KontrahentFRM(baza.OknoGlowne(), null, kontrahent, new BazaDataContext());
                okno.Show();
                // Mono's WindowsFormsSynchronizationContext posts to the thread of the first control of the process,
                // which another test may have made: the button's await goes on here, on the window's thread.
                SynchronizationContext.SetSynchronizationContext(new WatekOkna(okno));
                bool zamknieta = false;
                // The timer closes each message box as it opens and sets the flag that ends the
                // wait below.
                var zegar = new System.Windows.Forms.Timer { Interval = 200, Enabled = true };
                zegar.Tick += (s, e) => { foreach (Form f in Application.OpenForms.OfType<MessageForm>().ToList()) { f.Close(); zamknieta = true; } };
                ((Button)okno.Controls.Find("BialaListasimpleButton", true).Single()).PerformClick();
                // Pumps messages for at most 300 rounds of 100 ms, so the button's async work and
                // the timer can run on this thread.
                for (int i = 0; i < 300 && !zamknieta; i++) { Application.DoEvents(); Thread.Sleep(100); }
                zegar.Dispose();
                ((Button)okno.Controls.Find("ZapiszsimpleButton", true).Single()).PerformClick();
                // The new contractor must have exactly one attachment: the report just made.
                zapisany = new ZalacznikiClass(kontrahent).ZalacznikiLista.Single().Zalacznik;
            }));
            using (var dokument = UglyToad.PdfPig.PdfDocument.Open(zapisany))
                Assert.Contains("5250001233", string.Concat(dokument.GetPages().Select(s => s.Text)));
        }

        [Fact]
        public void ContractorIsFilledFromGusByNip()
        {
            Uslugi.Ustaw(typeof(DaneZGusBaseWorker).Assembly, "AdresBIR", Uslugi.Adres + "/bir/UslugaBIRzewnPubl.svc");
            // The NIP is given with dashes and the REGON left empty, so the lookup goes by NIP.
            var firma = new DaneZGusBaseWorker("525-000-12-33", "");
            Assert.Equal("PRZYKŁADOWE SP. Z O.O.", firma.NazwaSkrocona);
            Assert.Equal("14012345800009", firma.REGON);
            Assert.Equal(new[] { "Długa", "5", "12", "00950", "Warszawa" }, new[] { firma.Ulica, firma.NrDomu, firma.NrLokalu, firma.KodPocztowyS, firma.Miejscowosc });
            var zapisany = KontrahenciClass.Zapisz(new KontrahentDane { Kod = firma.NazwaSkrocona.Truncate(20), Nazwa = firma.Nazwa, Nip = firma.Nip, Regon = firma.REGON,
                AdresUlica = firma.Ulica, AdresNumerdomu = firma.NrDomu, AdresMiejscowosc = firma.Miejscowosc, Aktywny = true }, baza.Administrator);
            // The saved row is found again by its Id together with the NIP without dashes.
            using (var dc = new BazaDataContext())
                Assert.Equal("Długa", dc.Kontrahencis.Single(k => k.Id == zapisany.Id && k.Nip == "5250001233").AdresUlica);

            // With only a REGON given, the lookup must also return the NIP.
            var osoba = new DaneZGusBaseWorker("", "356789010");
            Assert.Equal("6771004565", osoba.Nip);
            Assert.Equal(new[] { "Krótka", "7", "3" }, new[] { osoba.Ulica, osoba.NrDomu, osoba.NrLokalu });

            // An unknown NIP throws ApplicationException, and its message must say that no entity
            // was found.
            Assert.Contains("Nie znaleziono podmiotu", Assert.Throws<ApplicationException>(() => new DaneZGusBaseWorker("1234563218", "")).Message);

            // Ten lookups in a row on a window's thread, which has the WinForms synchronization context as a screen's handler does.
            var nipy = new[] { "5250001233", "6771004565" };
            var wypelnione = new System.Collections.Generic.List<string>();
            Exception blad = null;
            Assert.Null(BazaFixture.NaWatkuOkna(() =>
            {
                // The lookups run in the form's Shown handler inside Application.Run, with the
                // window's synchronization context in place. Any exception is kept and asserted
                // null afterwards.
                var okno = new Form();
                okno.Shown += (s, e) =>
                {
                    try { for (int i = 0; i < 10; i++) wypelnione.Add(new DaneZGusBaseWorker(nipy[i % 2], "").Nip); }
                    catch (Exception ex) { blad = ex; }
                    okno.Close();
                };
                Application.Run(okno);
            }));
            Assert.Null(blad);
            // i % 2 alternates the two NIPs (0 gives the first, 1 the second, 2 the first again),
            // so the ten results must alternate in that order.
            Assert.Equal(Enumerable.Range(0, 10).Select(i => nipy[i % 2]), wypelnione);
        }

        [Fact]
        public void NotificationMailArrivesInTheMailboxAndIsImportedAsAReceivedLetter()
        {
            // Sending and import both use the same local mailbox without SSL, with every mail
            // imported and a new contractor created for an unknown sender, matched by email.
            var konfiguracja = new Konfiguracja();
            konfiguracja.PowiadomieniaEmail = Uslugi.Skrzynka;
            konfiguracja.PowiadomieniaHaslo = Uslugi.Haslo;
            konfiguracja.PowiadomieniaNazwa = "Sekretariat";
            konfiguracja.PowiadomieniaSMTP = "127.0.0.1";
            konfiguracja.PowiadomieniaEmailPort = 2525;
            konfiguracja.PowiadomieniaEmailSSL = false;
            konfiguracja.ImportEmailOtrzymanaServer = "127.0.0.1";
            konfiguracja.ImportEmailOtrzymanaPort = 1143;
            konfiguracja.ImportEmailOtrzymanaSSL = false;
            konfiguracja.ImportEmailOtrzymanaLogin = Uslugi.Skrzynka;
            konfiguracja.ImportEmailOtrzymanaHaslo = Uslugi.Haslo;
            konfiguracja.ImportEmailOtrzymanaJako = "Wszystkie maile";
            konfiguracja.ImportEmailOtrzymanaNowyKontrahent = "Twórz nowego";
            konfiguracja.ImportEmailKontrahentWg = "email";
            konfiguracja.Save();
            var administrator = baza.Administrator;
            using (var dc = new BazaDataContext())
            {
                // The administrator gets an email address, so the notice about the letter
                // forwarded to it has a recipient.
                dc.Operatorzies.Single(o => o.ID == administrator.ID).Email = "kierownik@sekretariat.local";
                dc.SubmitChanges();
            }

            string temat = "Pismo " + Guid.NewGuid().ToString("N");
            // The notice is mailed, and the import below reads the configured mailbox until a
            // letter with this subject appears.
            Uslugi.NowePismo(administrator, temat).WyslijEmailNoMsg();

            var import = new KorespondencjaOtrzymanaClass(administrator);
            Func<Otrzymana> zaimportowane = () =>
            {
                using (var dc = new BazaDataContext())
                    return dc.Otrzymanas.Where(o => o.Temat.StartsWith("PRZYCHODZĄCA") && o.Temat.EndsWith(temat)).FirstOrDefault();
            };
            // Each poll runs a full import with newly loaded configuration.
            Assert.True(Uslugi.Czekaj(() => { import.ImportujKorespondencjezEmail(new Konfiguracja(), null); return zaimportowane() != null; }));
            using (var dc = new BazaDataContext())
                Assert.Equal(Uslugi.Skrzynka, dc.Kontrahencis.Single(k => k.Id == zaimportowane().Kontrahent).KontaktEmail);

            // Both notices fill the one template in the nineteen places that the contractor notice uses.
            konfiguracja.SzablonEmailKontrahent = "{0}|{3}|{18}";
            konfiguracja.Save();
            // Placeholders 0, 3 and 18 take the full number, the notes and the status, as both
            // expected strings show.
            Assert.Equal("PO/1|Pilne|Nowa", new TrescMail().KorespondencjaOtrzymana(new Otrzymana { NumerPelny = "PO/1", DataDokumentu = DateTime.Today, DataWprowadzenia = DateTime.Today, Uwagi = "Pilne", Status = "Nowa" }));
            Assert.Equal("PW/1|Pilne|Nowa", new TrescMail().KorespondencjaWyslana(new Wyslana { NumerPelny = "PW/1", DataDokumentu = DateTime.Today, DataWprowadzenia = DateTime.Today, Uwagi = "Pilne", Status = "Nowa" }));
            // The default template is saved back so that later tests see it.
            konfiguracja.SzablonEmailKontrahent = Konfiguracja.DomyslnySzablonEmailKontrahent;
            konfiguracja.Save();
        }

        [Fact]
        public void PushAboutAForwardedLetterReachesTheOperatorsDevice()
        {
            Uslugi.Ustaw(typeof(PushService).Assembly, "AdresFCM", Uslugi.Adres + "/fcm/v1/projects/");
            var push = new PowiadomieniaPushData();
            push.Aktywne = true;
            // The service account file comes from the local service's state folder.
            push.ServiceAccountJson = File.ReadAllText(Uslugi.Stan("konto-fcm.json"));
            push.Save();
            // Credentials held from an earlier account are dropped, so the account just saved is
            // used.
            PushService.UniewaznijPoswiadczenia();
            string urzadzenie = "urzadzenie-" + Guid.NewGuid().ToString("N");
            PushService.ZarejestrujUrzadzenie(baza.Administrator.ID, urzadzenie, "android", "1.0");

            int pismo = Uslugi.NowePismo(baza.Administrator, "Push " + Guid.NewGuid().ToString("N")).Korespondencja.Id;
            // Each line of the record is one JSON request, and the message addressed to this
            // test's device token is picked out.
            Func<JToken> wyslane = () => File.ReadAllLines(Uslugi.Stan("fcm.jsonl")).Select(JObject.Parse)
                .Select(w => w["message"]).FirstOrDefault(w => (string)w["token"] == urzadzenie);
            // Sending runs in the background, so the test polls until the record exists and holds
            // this device's message.
            Assert.True(Uslugi.Czekaj(() => File.Exists(Uslugi.Stan("fcm.jsonl")) && wyslane() != null));
            Assert.Equal(pismo.ToString(), (string)wyslane()["data"]["dokumentId"]);
            Assert.True(Uslugi.Czekaj(() =>
            {
                using (var dc = new BazaDataContext())
                    return dc.Przekazanos.Where(p => p.Dokument == pismo).ToList().All(p => p.WyslanoPush);
            }));
        }
    }
}
