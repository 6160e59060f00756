/*
 * Tests ISO documents and process diagrams on the database that BazaFixture creates and shares
 * with every test of the "Baza" collection. Each test writes records through the program's own
 * classes (the ISO document list, ProcesItem and the process list), then reads them back through a
 * new list or a fresh BazaDataContext and checks what was stored. The last test drives a box's
 * window on an STA thread through BazaFixture.NaWatkuOkna and then saves the process again.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using Sekretariat.Administracja;
using Sekretariat.Base.DataBase;
using Sekretariat.ISO;
using Xunit;

namespace Sekretariat.Tests
{
    [Collection("Baza")]
    public class IsoTests
    {
        /// <summary>
        /// The same fixture serves the whole collection, so records from other tests are in the
        /// database too; the queries below pick rows by Id, Guid or Kod.
        /// </summary>
        readonly BazaFixture baza;

        public IsoTests(BazaFixture baza)
        {
            this.baza = baza;
        }

        [Fact]
        public void NewVersionArchivesTheOldOneAndKeepsItsReaders()
        {
            var admin = baza.Administrator;
            // This operator gets a right on version 1 below, so the test can check whether that
            // right is carried over to the new version.
            var pracownik = new Pracownik(0);
            pracownik.Opert.Kod = "ISO1";
            pracownik.Zapisz();
            int id;
            using (var dc = new BazaDataContext())
            {
                var dokument = new DokumentyISO() { Guid = Guid.NewGuid(), Kod = "PR-01", Nazwa = "Procedura zakupów", Wersja = 1, Archiwalna = false };
                dokument.DokumentyISOPrawas.Add(new DokumentyISOPrawa() { Operator = pracownik.Opert.ID, Dostepny = true });
                dc.DokumentyISOs.InsertOnSubmit(dokument);
                dc.SubmitChanges();
                id = dokument.Id;
            }

            var lista = new ListaDokumentowISOClass(admin);
            // The new version is made from the row as the administrator's list shows it.
            lista.NowaWersja(lista.View.Single(d => d.Id == id));

            var wersje = new ListaDokumentowISOClass(admin).View.Where(d => d.Kod == "PR-01").ToList();
            Assert.Equal(2, wersje.Count);
            Assert.True(wersje[0].Archiwalna);
            // Comparing two int? arrays checks in one assertion that the new row is version 2 and
            // that its Nadrzedna points back to the first row's Id.
            Assert.Equal(new int?[] { 2, id }, new[] { wersje[1].Wersja, wersje[1].Nadrzedna });
            Assert.False(wersje[1].Archiwalna);
            // The operator's list holds exactly one document, the new version, so the right given
            // on version 1 applies to it too.
            Assert.Equal(wersje[1].Id, Assert.Single(new ListaDokumentowISOClass(pracownik.Opert).View).Id);
        }

        [Fact]
        public void ProcessKeepsItsElementsStaffAndLinksUntilDeleted()
        {
            var admin = baza.Administrator;
            var proces = new ProcesItem(null, admin);
            proces.Diagram.Nazwa = "Obieg faktur";
            var sekretariat = Pozycja("Sekretariat");
            var ksiegowosc = Pozycja("Księgowość");
            sekretariat.ProcesyPracownicies.Add(new ProcesyPracownicy() { Nazwa = "Jan Nowak", Telefon = "100" });
            proces.Diagram.ProcesyPozycjes.Add(sekretariat);
            proces.Diagram.ProcesyPozycjes.Add(ksiegowosc);
            // Links join boxes by their Guid strings, not by database ids, so they can be set
            // before anything is saved.
            proces.Diagram.ProcesyPolaczenias.Add(new ProcesyPolaczenia() { Start = sekretariat.Guid, Stop = ksiegowosc.Guid });
            proces.Save();

            var lista = new ListaProcesowClass(admin);
            var zapisany = new ProcesItem(lista.View.Single(p => p.Id == proces.Diagram.Id), admin).Diagram;
            // Ordering by Id gives the boxes in the order they were added and saved.
            Assert.Equal(new[] { "Sekretariat", "Księgowość" }, zapisany.ProcesyPozycjes.OrderBy(o => o.Id).Select(s => s.Nazwa));
            Assert.Equal("Jan Nowak", zapisany.ProcesyPozycjes.Single(p => p.Guid == sekretariat.Guid).ProcesyPracownicies.Single().Nazwa);
            var polaczenie = Assert.Single(zapisany.ProcesyPolaczenias);
            Assert.Equal(new[] { sekretariat.Guid, ksiegowosc.Guid }, new[] { polaczenie.Start, polaczenie.Stop });

            // After the diagram is deleted, a fresh context is used so the check reads the
            // database and not cached entities.
            lista.UsunDiagram(lista.View.Single(p => p.Id == proces.Diagram.Id));
            using (var dc = new BazaDataContext())
                Assert.False(dc.ProcesyPozycjes.Any(p => p.Guid == sekretariat.Guid || p.Guid == ksiegowosc.Guid));
        }

        [Fact]
        public void StaffRemovedInABoxWhoseEditIsCancelledStaysWithTheProcess()
        {
            var proces = new ProcesItem(null, baza.Administrator);
            proces.Diagram.Nazwa = "Obieg umów";
            var dzial = Pozycja("Dział prawny");
            dzial.TableFontSize = dzial.RowsFontSize = 8;
            dzial.TableFontColor = dzial.RowsFontColor = dzial.TableKolorElementu = dzial.TableKolorObramowania = -1;
            dzial.ProcesyPracownicies.Add(new ProcesyPracownicy() { Nazwa = "Anna Lis", Telefon = "200" });
            proces.Diagram.ProcesyPozycjes.Add(dzial);
            proces.Save();
            // The box's window → Pracownicy → Usuń, then Anuluj; the process is saved afterwards, as its Zapisz does.
            Assert.Null(BazaFixture.NaWatkuOkna(() =>
            {
                // The window works on proces.Dc, the process's own data context. The removal made
                // in it must therefore be undone by Anuluj, or the proces.Save below would submit
                // it.
                var okno = new ElementFRM(null, TypFormy.edycja, dzial, proces.Dc, null, false);
                okno.Show();
                // Controls.Find with true also searches nested containers, which is why a control
                // placed deep in the layout is found by its name.
                var pracownicy = (ButtonEdit)okno.Controls.Find("KasabuttonEdit", true).Single();
                pracownicy.PerformClick(pracownicy.Properties.Buttons.Single(b => b.Caption == "Usuń"));
                ((Button)okno.Controls.Find("AnulujsimpleButton", true).Single()).PerformClick();
            }));
            // This second save submits whatever is still pending in proces.Dc, so the employee row
            // survives only if cancelling the window left no pending deletion.
            proces.Save();
            using (var dc = new BazaDataContext())
                Assert.Equal("Anna Lis", dc.ProcesyPracownicies.Single(p => p.ProcesPozycja == dzial.Id).Nazwa);
        }

        static ProcesyPozycje Pozycja(string nazwa)
        {
            // Each box gets a new Guid string, which is what links and the later lookups match on;
            // the position and size are fixed values.
            return new ProcesyPozycje() { Guid = Guid.NewGuid().ToString(), Nazwa = nazwa, LocationX = 100, LocationY = 50, Width = 140, Height = 100 };
        }
    }
}
