/*
 * Tests received and sent letters on the shared database: numbering by masks, attachments,
 * forwarding to departments, serial dispatch, status changes by tracking number and importing a
 * folder of files. xUnit makes a new instance for each test, so the constructor sets the numbering
 * masks and default document kinds again before every test. NowyKontrahent and NoweOtrzymane build
 * a fresh contractor and a filled received letter. The tests save through the item and list
 * classes, then read the data back through new instances or a fresh BazaDataContext.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.IO;
using System.Linq;
using Sekretariat.Administracja;
using Sekretariat.Base.DataBase;
using Sekretariat.Korespondencja;
using Sekretariat.Słowniki;
using Xunit;

namespace Sekretariat.Tests
{
    [Collection("Baza")]
    public class KorespondencjaTests
    {
        readonly BazaFixture baza;

        public KorespondencjaTests(BazaFixture baza)
        {
            this.baza = baza;
            var konfiguracja = new Konfiguracja();
            // The incoming mask gives e.g. "PO/007/FZ/<year>" for number 7 of kind "Faktura
            // zakupu": the number padded to three digits, then the kind's symbol, then the
            // four-digit year, as the first test's assertion expects.
            konfiguracja.NumeracjaMaskaOtrzymana = "'PO'/Numerx3/Dotyczy Symbol/Rok4/";
            // The outgoing mask gives e.g. "PW/5/List/<MM>/<yyyy>": the plain number, the kind's
            // name, a two-digit month and the year.
            konfiguracja.NumeracjaMaskaWysłana = "'PW'/Numer/Dotyczy/Miesiac2/Rok4/";
            int list = new KorespondencjaItem().GetRodzajeDokumentow().Single(r => r.Nazwa == "List").Id;
            konfiguracja.DomRodzajDokOtrzymana = list;
            konfiguracja.DomRodzajDokWyslana = list;
            // The configuration is saved so that the item and list classes made later read these
            // settings.
            konfiguracja.Save();
        }

        static Kontrahenci NowyKontrahent(Operatorzy operatorzy)
        {
            // A random 12-character code keeps contractors unique across tests that share one
            // database.
            string kod = "K" + Guid.NewGuid().ToString("N").Substring(0, 12);
            return KontrahenciClass.Zapisz(new KontrahentDane { Kod = kod, Nazwa = "Firma " + kod, Aktywny = true }, operatorzy);
        }

        /// <summary>Fills a new received letter the way the letter screen's Zapisz does; the caller saves it.</summary>
        static OtrzymanaItem NoweOtrzymane(Operatorzy operatorzy, string temat, string rodzaj = "List", Kontrahenci kontrahent = null)
        {
            var pismo = new OtrzymanaItem(null, operatorzy);
            pismo.Korespondencja.Temat = temat;
            pismo.RodzajDokumentu = pismo.GetRodzajeDokumentow().Single(r => r.Nazwa == rodzaj);
            pismo.Korespondencja.Rodzaj = pismo.RodzajDokumentu.Id;
            // The contractor is loaded again through the letter's own context, because LINQ to SQL
            // does not let an entity from one DataContext be attached to an entity of another.
            pismo.Korespondencja.Kontrahenci = pismo.dc.Kontrahencis.Single(k => k.Id == (kontrahent ?? NowyKontrahent(operatorzy)).Id);
            return pismo;
        }

        [Fact]
        public void IncomingAndOutgoingLettersAreNumberedByTheMaskAndKeepTheirAttachment()
        {
            byte[] skan = { 37, 80, 68, 70, 1, 2, 3 };

            var otrzymana = NoweOtrzymane(baza.Administrator, "Faktura za prąd", "Faktura zakupu");
            otrzymana.DodajZalacznik(new ZalacznikiOtrzymane { Nazwa = "faktura.pdf", Zalacznik = skan });
            otrzymana.Save();

            var wyslana = new WyslanaItem(null, baza.Administrator);
            wyslana.Korespondencja.Temat = "Odpowiedź";
            wyslana.RodzajDokumentu = wyslana.GetRodzajeDokumentow().Single(r => r.Nazwa == "List");
            wyslana.Korespondencja.Rodzaj = wyslana.RodzajDokumentu.Id;
            // The outgoing letter is addressed to the contractor of the received letter, looked up
            // through the outgoing letter's own context.
            wyslana.Korespondencja.Kontrahenci = wyslana.dc.Kontrahencis.Single(k => k.Id == otrzymana.Korespondencja.Kontrahent);
            wyslana.DodajZalacznik(new ZalacznikiWyslane { Nazwa = "odpowiedz.pdf", Zalacznik = skan });
            wyslana.Save();

            DateTime dzis = DateTime.Today;
            // A new item loaded by Id reads the stored number and attachment instead of the
            // in-memory ones.
            var odczytana = new OtrzymanaItem(otrzymana.Korespondencja.Id, baza.Administrator).Korespondencja;
            Assert.Equal(string.Format("PO/{0:000}/FZ/{1}", odczytana.Numer, dzis.Year), odczytana.NumerPelny);
            Assert.Equal(skan, odczytana.ZalacznikiOtrzymanes.Single().Zalacznik);
            var odczytanaW = new WyslanaItem(wyslana.Korespondencja.Id, baza.Administrator).Korespondencja;
            Assert.Equal(string.Format("PW/{0}/List/{1:MM}/{1:yyyy}", odczytanaW.Numer, dzis), odczytanaW.NumerPelny);
            Assert.Equal("odpowiedz.pdf", odczytanaW.ZalacznikiWyslanes.Single().Nazwa);

            var lista = new KorespondencjaOtrzymanaClass(baza.Administrator);
            lista.ListaKorespondencji(dzis, dzis);
            var wiersz = lista.View.Single(k => k.Id == odczytana.Id);
            Assert.Equal(odczytana.NumerPelny, wiersz.NumerPelny);
            // The list row shows 1 in Zalacznik for this letter, which has exactly one attachment.
            Assert.Equal(1, wiersz.Zalacznik);
            Assert.True(wiersz.Odczytano);
            var listaW = new KorespondencjaWyslanaClass(baza.Administrator);
            listaW.ListaKorespondencji(dzis, dzis);
            Assert.Equal(odczytanaW.NumerPelny, listaW.View.Single(k => k.Id == odczytanaW.Id).NumerPelny);
        }

        [Fact]
        public void LetterForwardedToADepartmentIsListedForThatDepartmentsOperator()
        {
            var przekaz = new PrzekazDoClass();
            var dzial = przekaz.Dzialy.Single(d => d.Nazwa == "Dział handlowy");
            var pismo = NoweOtrzymane(baza.Administrator, "Zapytanie ofertowe");
            pismo.AddPrzekazano(dzial.Slownik);
            pismo.Save();

            var zapisane = new OtrzymanaItem(pismo.Korespondencja.Id, baza.Administrator);
            // Assert.Same requires FindByPrzekazano to give the very department object from
            // Dzialy, not an equal copy.
            Assert.Same(dzial, przekaz.FindByPrzekazano(zapisane.PrzekazanoList.Single()));

            var handlowiec = new Pracownik(0);
            handlowiec.Opert.Kod = "H" + Guid.NewGuid().ToString("N").Substring(0, 8);
            handlowiec.Opert.Dzial = dzial.Id;
            // The operator belongs only to the department and does not serve the secretariat, so
            // the letter can reach this list only by being forwarded to the department.
            handlowiec.Opert.ObslugujeSekretariat = false;
            handlowiec.Zapisz();
            var lista = new KorespondencjaOtrzymanaClass(handlowiec.Opert);
            lista.ListaKorespondencji(DateTime.Today, DateTime.Today);
            // For this operator the forwarded letter is listed as not yet read.
            Assert.False(lista.View.Single(k => k.Id == pismo.Korespondencja.Id).Odczytano);

            zapisane.UsunPrzekazano(zapisane.PrzekazanoList.Single());
            zapisane.Save();
            // The list is loaded again so that it reflects the removed forwarding.
            lista.ListaKorespondencji(DateTime.Today, DateTime.Today);
            Assert.DoesNotContain(lista.View, k => k.Id == pismo.Korespondencja.Id);
        }

        [Fact]
        public void NumberingContinuesPerMaskAndRefusesATakenNumberOrDuplicateDocumentNumber()
        {
            // Both letters share one contractor so that the duplicate document-number check
            // further down has a match.
            var kontrahent = NowyKontrahent(baza.Administrator);
            var pierwsze = NoweOtrzymane(baza.Administrator, "Pierwsze", kontrahent: kontrahent);
            pierwsze.Korespondencja.NumerDokumentu = "FV/7/2026";
            pierwsze.Save();
            var drugie = NoweOtrzymane(baza.Administrator, "Drugie", kontrahent: kontrahent);
            drugie.Save();
            Assert.Equal(pierwsze.Korespondencja.Maska, drugie.Korespondencja.Maska);
            // With one mask, numbers run on: if the first letter got 7, the second gets 8.
            Assert.Equal(pierwsze.Korespondencja.Numer + 1, drugie.Korespondencja.Numer);

            // Renumbering to a number already in use throws InfoException, and its message names
            // the full number of the letter that holds it.
            var wyjatek = Assert.Throws<Sekretariat.Base.InfoException>(() => drugie.ZmianaNumeracji(pierwsze.Korespondencja.Numer.Value));
            Assert.Contains(pierwsze.Korespondencja.NumerPelny, wyjatek.Message);
            // A number that is still free is accepted; e.g. 8 becomes 108, and it stays 108 after
            // the letter is loaded again.
            drugie.ZmianaNumeracji(drugie.Korespondencja.Numer.Value + 100);
            drugie.Save();
            Assert.Equal(drugie.Korespondencja.Numer, new OtrzymanaItem(drugie.Korespondencja.Id, baza.Administrator).Korespondencja.Numer);

            // The last argument excludes one letter's Id, so a letter is not reported as a
            // duplicate of itself (third assertion). The same number under another contractor is
            // not a duplicate either.
            Assert.Equal(new[] { pierwsze.Korespondencja.Id }, drugie.IstniejeNrDokumentu("FV/7/2026", kontrahent.Id, "").Select(o => o.Id));
            Assert.Empty(drugie.IstniejeNrDokumentu("FV/7/2026", NowyKontrahent(baza.Administrator).Id, ""));
            Assert.Empty(pierwsze.IstniejeNrDokumentu("FV/7/2026", kontrahent.Id, "", pierwsze.Korespondencja.Id));
        }

        [Fact]
        public void SerialDispatchSavesOneOutgoingLetterForEachContractor()
        {
            var seria = new WysylkaSeryjna(baza.Administrator);
            Kontrahenci pierwszy = NowyKontrahent(baza.Administrator), drugi = NowyKontrahent(baza.Administrator);
            // The first contractor is passed twice, but only two letters are saved (checked
            // below), so a repeated contractor gets no second letter.
            seria.AddKontrahent(new List<Kontrahenci> { pierwszy, drugi, pierwszy });
            var zalaczniki = new List<ZalacznikiWyslane> { new ZalacznikiWyslane { Nazwa = "zaproszenie.pdf", Zalacznik = new byte[] { 1, 2, 3 } } };
            string temat = "Zaproszenie " + Guid.NewGuid().ToString("N");
            var dzial = new PrzekazDoClass().Dzialy.First();
            int rodzaj = new KorespondencjaItem().GetRodzajeDokumentow().Single(r => r.Nazwa == "Oferta").Id;

            // WorkerReportsProgress is set because BackgroundWorker.ReportProgress throws
            // InvalidOperationException when it is false.
            seria.DodajWyslana(baza.Administrator, "Z/1", DateTime.Today, DateTime.Today, rodzaj, 0, 0, 0, 0, "", 0, zalaczniki,
                new BackgroundWorker { WorkerReportsProgress = true }, temat, new List<Przekazano> { new Przekazano { Grupa = dzial.Id } }, DateTime.Today);

            using (var dc = new BazaDataContext())
            {
                var wyslane = dc.Wyslanas.Where(w => w.Temat == temat).OrderBy(w => w.Kontrahent).ToList();
                Assert.Equal(new[] { pierwszy.Id, drugi.Id }, wyslane.Select(w => w.Kontrahent.Value));
                // Each letter of the series gets its own full number.
                Assert.Equal(2, wyslane.Select(w => w.NumerPelny).Distinct().Count());
                // "/Oferta/" appears in every number because the outgoing mask puts the kind's
                // name after the number.
                Assert.All(wyslane, w => Assert.Contains("/Oferta/", w.NumerPelny));
                Assert.All(wyslane, w => Assert.Equal(new byte[] { 1, 2, 3 }, w.ZalacznikiWyslanes.Single().Zalacznik));
                // Every saved letter has a forwarding row of type "Wyslana" pointing to the chosen
                // department.
                Assert.All(wyslane, w => Assert.Equal(dzial.Id, dc.Przekazanos.Single(p => p.Dokument == w.Id && p.Typ == "Wyslana").Grupa));
            }

            // Where attachments may not be stored in the database, the serial letter screen does not add one.
            Assert.Null(BazaFixture.NaWatkuOkna(() =>
            {
                var main = baza.OknoGlowne();
                main._konfiguracja.ZapisywanieZalacznikow = false;
                var edycja = (DevExpress.XtraEditors.ButtonEdit)new KorespondencjaSeryjnaFRM(main).Controls.Find("MenubuttonEdit", true).Single();
                // With ZapisywanieZalacznikow off, the first button of the screen's menu editor is
                // disabled and the other two stay enabled.
                Assert.Equal(new[] { false, true, true }, edycja.Properties.Buttons.Cast<DevExpress.XtraEditors.Controls.EditorButton>().Select(b => b.Enabled));
            }));
        }

        [Fact]
        public void LettersFoundByTheirTrackingNumbersGetTheChosenStatus()
        {
            // Three unique tracking numbers are used; the third letter is never looked up, so it
            // must keep the default status.
            var numery = new[] { "RR" + Guid.NewGuid().ToString("N"), "RR" + Guid.NewGuid().ToString("N"), "RR" + Guid.NewGuid().ToString("N") };
            var pisma = numery.Select(n =>
            {
                var pismo = NoweOtrzymane(baza.Administrator, "Przesyłka " + n);
                pismo.Korespondencja.NrNadawczy = n;
                pismo.Save();
                return pismo.Korespondencja.Id;
            }).ToList();

            // As the status screen does: each scanned number is looked up, then every found letter gets the status.
            var otrzymana = new KorespondencjaOtrzymanaClass(baza.Administrator);
            otrzymana.ZnajdzRekord("NrNadawczy", numery[0]);
            otrzymana.ZnajdzRekord("NrNadawczy", numery[1]);
            // An unknown tracking number throws InfoException. The View then still holds only the
            // two letters found before, which the loop below changes.
            Assert.Throws<Sekretariat.Base.InfoException>(() => otrzymana.ZnajdzRekord("NrNadawczy", "RR-brak"));
            foreach (var pismo in otrzymana.View)
                otrzymana.ZmianaStatusu("Zatwierdzona", pismo);
            // Statuses changed in the view reach the database only through this save.
            otrzymana.Save();

            using (var dc = new BazaDataContext())
                Assert.Equal(new[] { "Zatwierdzona", "Zatwierdzona", new Konfiguracja().DomslnyStatusOtrzymanej }, pisma.Select(id => dc.Otrzymanas.Single(o => o.Id == id).Status));
        }

        [Fact]
        public void FolderOfFilesIsImportedAsReceivedLetters()
        {
            string folder = Directory.CreateDirectory(Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString("N"))).FullName;
            File.WriteAllBytes(Path.Combine(folder, "skan1.pdf"), new byte[] { 1 });
            File.WriteAllBytes(Path.Combine(folder, "skan2.jpg"), new byte[] { 2 });

            // The files are imported from the folder and removed from it.
            new KorespondencjaOtrzymanaClass(baza.Administrator).importujZfolderu(new Konfiguracja(), null, folder);

            Assert.Empty(Directory.GetFiles(folder));
            using (var dc = new BazaDataContext())
            {
                var zaimportowane = dc.ZalacznikiOtrzymanes.Where(z => z.Nazwa == "skan1.pdf" || z.Nazwa == "skan2.jpg").OrderBy(z => z.Nazwa).ToList();
                Assert.Equal(new byte[] { 1 }, zaimportowane[0].Zalacznik);
                Assert.Equal(new byte[] { 2 }, zaimportowane[1].Zalacznik);
                // Letters imported from files get the contractor named "!Incydentalny".
                Assert.All(zaimportowane, z => Assert.Equal("!Incydentalny", z.Otrzymana.Kontrahenci.Nazwa));
                // The two files end up under different Obiekt values rather than one.
                Assert.NotEqual(zaimportowane[0].Obiekt, zaimportowane[1].Obiekt);
            }
        }

        [Fact]
        public void ImportWithoutStoringInTheDatabaseWritesToTheAttachmentFolderOrStopsWhenItIsMissing()
        {
            string folder = Directory.CreateDirectory(Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString("N"))).FullName;
            string docelowy = Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString("N"));
            File.WriteAllBytes(Path.Combine(folder, "umowa.pdf"), new byte[] { 5 });
            var konfiguracja = new Konfiguracja();
            konfiguracja.ZapisywanieZalacznikow = false;
            // A blank attachment folder, with attachments not kept in the database, makes the
            // import stop with InfoException and leave the file where it is.
            konfiguracja.FolderZalacznikow = " ";
            var wyslane = new KorespondencjaWyslanaClass(baza.Administrator);

            Assert.Throws<Sekretariat.Base.InfoException>(() => wyslane.importujZfolderu(konfiguracja, null, folder));
            Assert.Single(Directory.GetFiles(folder));

            konfiguracja.FolderZalacznikow = docelowy;
            wyslane.importujZfolderu(konfiguracja, null, folder);
            Assert.Empty(Directory.GetFiles(folder));
            using (var dc = new BazaDataContext())
            {
                // The attachment's Nazwa holds the file's full path inside the target folder, so
                // the row is found by that folder's path prefix.
                var zalacznik = dc.ZalacznikiWyslanes.Single(z => z.Nazwa.StartsWith(docelowy));
                // The content is not stored in the row; the file at the path in Nazwa holds the
                // bytes.
                Assert.Null(zalacznik.Zalacznik);
                Assert.Equal(new byte[] { 5 }, File.ReadAllBytes(zalacznik.Nazwa));
                Assert.Equal("!Incydentalny", zalacznik.Wyslana.Kontrahenci.Nazwa);
            }
        }
    }
}
