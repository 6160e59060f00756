/*
 * Integration tests for the document workflow, run against the shared test database. The helpers
 * create a fresh employee and a leave-request definition that only the author may use. Each test
 * then goes through the same path: it saves a document, passes it on with Przekaz, and reopens it
 * as the recipient through a ListaDokumentowClass view or by Id. The tests check numbering,
 * rights, listing, export and import, closing the flow and the change log.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using Sekretariat.Administracja;
using Sekretariat.Base.DataBase;
using Sekretariat.Base.Enum.WorkFlow;
using Sekretariat.WorkFlow;
using Xunit;

namespace Sekretariat.Tests
{
    /// <summary>
    /// xUnit runs the test classes in this collection one after another and shares one BazaFixture
    /// among them, so rows left by one test are seen by the next.
    /// </summary>
    [Collection("Baza")]
    public class WorkFlowTests
    {
        readonly BazaFixture baza;

        public WorkFlowTests(BazaFixture baza)
        {
            this.baza = baza;
        }

        static Pracownik NowyPracownik()
        {
            var pracownik = new Pracownik(0);
            // A random suffix of eight hex characters from a new GUID gives each test run its own
            // employee code, so repeated runs on the same database never reuse one.
            pracownik.Opert.Kod = "P" + Guid.NewGuid().ToString("N").Substring(0, 8);
            pracownik.Zapisz();
            return pracownik;
        }

        static DefincjaDokumentuClass NowaDefinicja(Pracownik autor)
        {
            var definicja = new DefincjaDokumentuClass(0);
            definicja.Definicja.Symbol = "WU";
            definicja.Definicja.Nazwa = "Wniosek urlopowy";
            definicja.Definicja.MaskaNumeracji = "Symbol/Numer/Rok4/";
            definicja.Definicja.Separator = '/';
            definicja.DodajCeche(Nazwa: "Od dnia", Sekcja: "Dokument", Opis: "", Typ: "Tekst", Value: "", Kolejnosc: null, Width: null);
            // Single throws unless the rights list has exactly one entry for the author. Only that
            // entry is made available, so other employees cannot list the definition, as the
            // rights test checks.
            definicja.ListaPraw.Single(p => p.Operator == autor.Opert.ID).Dostepna = true;
            definicja.Zapisz();
            return definicja;
        }

        [Fact]
        public void DefinitionIsSavedAndADocumentCreatedFromItIsPassedOn()
        {
            var autor = new Pracownik(baza.Administrator.ID);
            var odbiorca = NowyPracownik();
            var definicja = NowaDefinicja(autor);

            var definicje = new DefinicjeDokumentuClass(autor);
            definicje.WczytajDefinicje();
            // The document is built from the definition as the author's list reads it back from
            // the database, not from the object just saved.
            var dokument = new DokumentClass(autor, null, definicje.View.Single(d => d.Guid == definicja.Definicja.Guid));
            dokument.Dokument.Temat = "Urlop";
            dokument.SetCechaValue(dokument.Definicja.Cechy.Single().Id, "2026-07-01");
            dokument.Save();
            // The mask Symbol/Numer/Rok4/ with separator '/' should yield, for example, number 7
            // as "WU/7/" followed by the current four-digit year.
            Assert.Equal(string.Format("WU/{0}/{1}", dokument.Dokument.Numer, DateTime.Today.Year), dokument.Dokument.NumerPelny);
            dokument.Przekaz(new List<Operatorzy> { odbiorca.Opert }, "Do akceptacji");
            // Przekaz only changes the object in memory; this second Save is what stores the
            // handover for the recipient.
            dokument.Save();

            var lista = new ListaDokumentowClass(odbiorca);
            lista.WczytajDokumenty(FromTo.Dzien(DateTime.Today), WidokDokumentow.DoOpisania.ToString());
            var uOdbiorcy = new DokumentClass(odbiorca, lista.View.Single(d => d.Id == dokument.Dokument.Id));
            // A recipient may describe a passed-on document but not edit it.
            Assert.True(uOdbiorcy.MoznaOpisywac);
            Assert.False(uOdbiorcy.MoznaEdytowac);
            Assert.Equal("2026-07-01", uOdbiorcy.GetCecha(uOdbiorcy.Definicja.Cechy.Single()));
            // Step 0 of the flow keeps the sender's message and step 1 names the recipient.
            Assert.Equal("Do akceptacji", uOdbiorcy.Obieg.Single(o => o.Krok == 0).Opis);
            Assert.Equal(odbiorca.Opert.ID, uOdbiorcy.Obieg.Single(o => o.Krok == 1).Pracownik);
        }
    
        [Fact]
        public void DocumentEnteredDuringTheLastDayOfThePeriodIsListedInEveryView()
        {
            var autor = new Pracownik(baza.Administrator.ID);
            var odbiorca = NowyPracownik();
            var dokument = new DokumentClass(autor, null, NowaDefinicja(autor).Definicja);
            // An entry time of 10:00 today tests that the one-day range includes the whole last
            // day, not only midnight.
            dokument.Dokument.DataWprowadzenia = DateTime.Today.AddHours(10);
            dokument.Przekaz(new List<Operatorzy> { odbiorca.Opert }, "");
            dokument.Save();

            var lista = new ListaDokumentowClass(odbiorca);
            foreach (var widok in new[] { WidokDokumentow.DoOpisania, WidokDokumentow.Wszystkie })
            {
                lista.WczytajDokumenty(FromTo.Dzien(DateTime.Today), widok.ToString());
                Assert.Contains(lista.View, d => d.Id == dokument.Dokument.Id);
            }
            // The flag is set only on the object in memory and is never saved; the Wszystkie view
            // must still include the document for a workflow administrator.
            odbiorca.Opert.WorkFlowAdministrator = true;
            lista.WczytajDokumenty(FromTo.Dzien(DateTime.Today), WidokDokumentow.Wszystkie.ToString());
            Assert.Contains(lista.View, d => d.Id == dokument.Dokument.Id);
        }

        [Fact]
        public void DefinitionExportedToAFileIsImportedWithItsFields()
        {
            var autor = new Pracownik(baza.Administrator.ID);
            var definicja = NowaDefinicja(autor);
            var definicje = new DefinicjeDokumentuClass(autor);
            definicje.WczytajDefinicje();
            string plik = Path.GetTempFileName();
            definicje.ExportujDefinicje(definicja.Definicja, plik);
            definicje.ImportujDefinicje(plik);

            DefinicjeDokumentow zaimportowana;
            using (var dc = new BazaDataContext())
                zaimportowana = dc.DefinicjeDokumentows.OrderByDescending(d => d.Id).First();
            // Import keeps the symbol, adds " Importowany" to the name and, as the next line
            // checks, assigns a new Guid.
            Assert.Equal(new[] { "WU", "Wniosek urlopowy Importowany" }, new[] { zaimportowana.Symbol, zaimportowana.Nazwa });
            Assert.NotEqual(definicja.Definicja.Guid, zaimportowana.Guid);
            Assert.Equal(new[] { "Od dnia" }, new DefincjaDokumentuClass(zaimportowana.Id).Cechy.Select(c => c.Nazwa));
        }

        [Fact]
        public void DefinitionsAreListedByRightsAndTheRecipientsChangesAreLoggedUntilTheFlowIsClosed()
        {
            var autor = new Pracownik(baza.Administrator.ID);
            var odbiorca = NowyPracownik();
            var definicja = NowaDefinicja(autor);
            var widoczne = new DefinicjeDokumentuClass(odbiorca);
            widoczne.WczytajDefinicje();
            Assert.DoesNotContain(widoczne.View, d => d.Id == definicja.Definicja.Id);

            var pierwszy = new DokumentClass(autor, null, definicja.Definicja);
            pierwszy.Save();
            var dokument = new DokumentClass(autor, null, definicja.Definicja);
            dokument.Przekaz(new List<Operatorzy> { odbiorca.Opert }, "");
            dokument.Save();
            // Numbers within a definition are consecutive, so the second saved document gets the
            // first one's number plus one.
            Assert.Equal(pierwszy.Dokument.Numer + 1, dokument.Dokument.Numer);
            // Renumbering a document to a number already in use is rejected with InfoException.
            Assert.Throws<Sekretariat.Base.InfoException>(() => dokument.ZmianaNumeracji(pierwszy.Dokument.Numer.Value));

            var uOdbiorcy = new DokumentClass(odbiorca, new DokumentData { Id = dokument.Dokument.Id });
            uOdbiorcy.SetCechaValue(uOdbiorcy.Definicja.Cechy.Single().Id, "2026-08-03");
            uOdbiorcy.ZamknijObieg();
            uOdbiorcy.Save();
            // Assert.Throws needs the exact type, so a second close must throw plain Exception,
            // not a subclass.
            Assert.Throws<Exception>(() => uOdbiorcy.ZamknijObieg());

            var zamkniety = new DokumentClass(odbiorca, new DokumentData { Id = dokument.Dokument.Id });
            Assert.Equal("Zamknięty", zamkniety.Status);
            Assert.False(zamkniety.MoznaEdytowac || zamkniety.MoznaOpisywac);
            // The recipient's field change is logged as one readable entry.
            Assert.Equal("Zmiana pola Od dnia na wartość: 2026-08-03", zamkniety.ZmianyWDokumencieString.Single().zmiana);
            var opisane = new ListaDokumentowClass(odbiorca);
            opisane.WczytajDokumenty(FromTo.Dzien(DateTime.Today), WidokDokumentow.Opisane.ToString());
            Assert.Equal("Zamknięty", opisane.View.Single(d => d.Id == dokument.Dokument.Id).Status);
        }
    }
}
