/*
 * Exercises the archive against the shared test database. Each test first registers a new archive
 * database through Databeses.AddDatabase, then adds a shelf, assigns binders to it and saves
 * documents with attachments into those binders. Results are always read back through fresh
 * SegregatorClass or Archiwum objects, so the asserts check what was stored rather than objects
 * still held in memory. All tests of the "Baza" collection share one fixture and database, so each
 * test picks its own shelf as the last one listed and its own rows by id.
 */
using System;
using System.Linq;
using Sekretariat.Archiwum;
using Sekretariat.Base.DataBase;
using Sekretariat.Base.Enum.Administracja;
using Sekretariat.Korespondencja;
using Sekretariat.Słowniki;
using Xunit;

namespace Sekretariat.Tests
{
    [Collection("Baza")]
    public class ArchiwumTests
    {
        readonly BazaFixture baza;

        public ArchiwumTests(BazaFixture baza)
        {
            this.baza = baza;
        }

        [Fact]
        public void ShelfHoldsABinderWithADocumentInANewArchiveDatabase()
        {
            // The name carries the time to the second so repeated runs get a new database; the
            // second test shows that a name already registered is refused.
            string nazwaBazy = "Arch" + DateTime.Now.ToString("yyyyMMddHHmmss");
            new Databeses().AddDatabase(nazwaBazy, 100, 1);

            var archiwum = new Archiwum.Archiwum(baza.Administrator);
            archiwum.DodajPolke();
            // The shelf just added is expected to be the last of ListaPolek.
            var polka = archiwum.ListaPolek.Last();
            archiwum.PrzypiszSegregator(polka);
            var segregator = polka.Segregatories.Single();
            // The test expects a newly assigned binder to take the name of the newest archive
            // database.
            Assert.Equal(nazwaBazy, segregator.Baza);

            // A new document in that binder; the second argument is left null.
            var dokument = new DokumentClass(segregator, null);
            dokument.Dokument.Nazwa = "Faktura 1/2024";
            dokument.AddZalacznik(new ZalacznikSQL { Nazwa = "faktura.txt" }, new byte[] { 1, 2, 3 });
            dokument.Zapisz();

            // Read back through a new SegregatorClass, so the document and its attachment bytes
            // come from the database, not from the objects saved above.
            var seg = new SegregatorClass(segregator);
            var zapisany = Assert.Single(seg.Dokumenty);
            Assert.Equal("Faktura 1/2024", zapisany.Nazwa);
            Assert.Equal(new byte[] { 1, 2, 3 }, seg.GetZalacznikByte(zapisany.ZalacznikSQLs.Single()));
            // A second Archiwum instance must also find the binder on that shelf, which checks
            // that the assignment was stored.
            Assert.Contains(new Archiwum.Archiwum(baza.Administrator).GetSegregatoryByPolka(polka), s => s.Id == segregator.Id);
        }

        [Fact]
        public void ArchiveRefusesBadNamesFullShelvesAndMovesDocumentsBetweenBinders()
        {
            string nazwaBazy = "ArchB" + DateTime.Now.ToString("yyyyMMddHHmmss");
            var bazy = new Databeses();
            // A name with a space and a semicolon must be refused with InfoException before
            // anything is created.
            Assert.Throws<Sekretariat.Base.InfoException>(() => bazy.AddDatabase("zla nazwa;", 100, 1));
            bazy.AddDatabase(nazwaBazy, 100, 2);
            Assert.Throws<Sekretariat.Base.InfoException>(() => bazy.AddDatabase(nazwaBazy, 100, 1));

            var archiwum = new Archiwum.Archiwum(baza.Administrator);
            archiwum.DodajPolke();
            var polka = archiwum.ListaPolek.Last();
            archiwum.PrzypiszSegregator(polka);
            archiwum.PrzypiszSegregator(polka);
            // With two binders already on the shelf, a third assignment is expected to throw.
            Assert.Throws<Sekretariat.Base.InfoException>(() => archiwum.PrzypiszSegregator(polka));
            // A shelf that still holds binders is expected to be refused for removal.
            Assert.Throws<Sekretariat.Base.InfoException>(() => archiwum.UsunPolke(polka));
            var zrodlowy = polka.Segregatories.First();
            var docelowy = polka.Segregatories.Last();
            // Binders get positions in the order they were assigned, starting at 0.
            Assert.Equal(new int?[] { 0, 1 }, polka.Segregatories.Select(s => s.Polozenie));

            var dokument = new DokumentClass(zrodlowy, null);
            dokument.Dokument.Nazwa = "Umowa najmu";
            dokument.AddZalacznik(new ZalacznikSQL { Nazwa = "umowa.txt" }, new byte[] { 7 });
            dokument.Zapisz();
            var seg = new SegregatorClass(zrodlowy);
            // After the move the source binder must list nothing, and the target must hold the
            // document with its attachment bytes unchanged.
            seg.PrzeniesDokument(seg.Dokumenty.Single(), docelowy);
            Assert.Empty(new SegregatorClass(zrodlowy).Dokumenty);
            var cel = new SegregatorClass(docelowy);
            Assert.Equal(new byte[] { 7 }, cel.GetZalacznikByte(cel.Dokumenty.Single().ZalacznikSQLs.Single()));

            // The asserts that follow read the same docelowy object. UsunSegregator and Save are
            // expected to delete its documents, rename it "Wolny" and clear its shelf.
            archiwum.UsunSegregator(docelowy);
            archiwum.Save();
            Assert.Empty(new SegregatorClass(docelowy).Dokumenty);
            Assert.Equal("Wolny", docelowy.Nazwa);
            Assert.Null(docelowy.Polka);
        }

        [Fact]
        public void SentLettersArchivedIntoABinderBecomeItsDocumentsAndAreMarkedArchived()
        {
            new Databeses().AddDatabase("ArchK" + DateTime.Now.ToString("yyyyMMddHHmmss"), 100, 1);
            var archiwum = new Archiwum.Archiwum(baza.Administrator);
            archiwum.DodajPolke();
            var polka = archiwum.ListaPolek.Last();
            archiwum.PrzypiszSegregator(polka);
            int segregatorId = polka.Segregatories.Single().Id;

            // The code is made unique with a Guid because contractor codes are refused when
            // repeated, even in another case (see BazaTests), and the database is shared between
            // runs.
            var kontrahent = KontrahenciClass.Zapisz(new KontrahentDane { Kod = "K" + Guid.NewGuid().ToString("N").Substring(0, 12), Nazwa = "Adresat", Aktywny = true }, baza.Administrator);
            // ToList runs the Select once. Without it, every later enumeration of wyslane would
            // create and save two more letters.
            var wyslane = new[] { "umowa.pdf", "aneks.pdf" }.Select((plik, i) =>
            {
                var wyslana = new WyslanaItem(null, baza.Administrator);
                wyslana.Korespondencja.Temat = "Do archiwum";
                wyslana.Korespondencja.Kontrahent = kontrahent.Id;
                // Attachment bytes are the index and 9, so the second letter's attachment is {1,
                // 9}, as checked on the archived document below.
                wyslana.DodajZalacznik(new ZalacznikiWyslane { Nazwa = plik, Zalacznik = new byte[] { (byte)i, 9 } });
                wyslana.Save();
                return wyslana.Korespondencja;
            }).ToList();

            // As the archiving dialog does: the chosen rows of the sent list go to a binder of its list.
            var lista = new KorespondencjaWyslanaClass(baza.Administrator);
            // Today's sent list supplies the rows; only the two letters made here are handed to
            // the archiving.
            lista.ListaKorespondencji(DateTime.Today, DateTime.Today);
            var archiwizacja = new ArchiwizacjaKorespondencjiClass(baza.Administrator);
            var segregator = archiwizacja.GetSegregatory().Single(s => s.Id == segregatorId);
            archiwizacja.ArchiwizujKorespondencje(segregator, lista.View.Where(k => wyslane.Any(w => w.Id == k.Id)).ToList(), TypEwidencji.Wyslana);

            var seg = new SegregatorClass(segregator);
            // Each archived letter is expected to become one document named "Korespondencja "
            // followed by the letter's full number.
            Assert.Equal(wyslane.Select(w => "Korespondencja " + w.NumerPelny).OrderBy(n => n), seg.Dokumenty.Select(d => d.Nazwa).OrderBy(n => n));
            var dokument = seg.Dokumenty.Single(d => d.Nazwa == "Korespondencja " + wyslane[1].NumerPelny);
            Assert.Equal(kontrahent.Id, dokument.Kontrahent);
            Assert.Equal(new byte[] { 1, 9 }, seg.GetZalacznikByte(dokument.ZalacznikSQLs.Single()));
            // The list is loaded again so the Archiwum flag comes from the database after
            // archiving.
            lista.ListaKorespondencji(DateTime.Today, DateTime.Today);
            Assert.All(wyslane, w => Assert.True(lista.View.Single(k => k.Id == w.Id).Archiwum));
            // The sent-letter row must point at the document it became.
            using (var dc = new BazaDataContext())
                Assert.Equal(dokument.Id, dc.Wyslanas.Single(w => w.Id == wyslane[1].Id).ArchiwizacjaDokumentId);
        }
    }
}
