using System;
using System.Linq;
using Sekretariat.Archiwum;
using Sekretariat.Base.DataBase;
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
            string nazwaBazy = "Arch" + DateTime.Now.ToString("yyyyMMddHHmmss");
            new Databeses().AddDatabase(nazwaBazy, 100, 1);

            var archiwum = new Archiwum.Archiwum(baza.Administrator);
            archiwum.DodajPolke();
            var polka = archiwum.ListaPolek.Last();
            archiwum.PrzypiszSegregator(polka);
            var segregator = polka.Segregatories.Single();
            Assert.Equal(nazwaBazy, segregator.Baza);

            var dokument = new DokumentClass(segregator, null);
            dokument.Dokument.Nazwa = "Faktura 1/2024";
            dokument.AddZalacznik(new ZalacznikSQL { Nazwa = "faktura.txt" }, new byte[] { 1, 2, 3 });
            dokument.Zapisz();

            var seg = new SegregatorClass(segregator);
            var zapisany = Assert.Single(seg.Dokumenty);
            Assert.Equal("Faktura 1/2024", zapisany.Nazwa);
            Assert.Equal(new byte[] { 1, 2, 3 }, seg.GetZalacznikByte(zapisany.ZalacznikSQLs.Single()));
            Assert.Contains(new Archiwum.Archiwum(baza.Administrator).GetSegregatoryByPolka(polka), s => s.Id == segregator.Id);
        }

        [Fact]
        public void ArchiveRefusesBadNamesFullShelvesAndMovesDocumentsBetweenBinders()
        {
            string nazwaBazy = "ArchB" + DateTime.Now.ToString("yyyyMMddHHmmss");
            var bazy = new Databeses();
            Assert.Throws<Sekretariat.Base.InfoException>(() => bazy.AddDatabase("zla nazwa;", 100, 1));
            bazy.AddDatabase(nazwaBazy, 100, 2);
            Assert.Throws<Sekretariat.Base.InfoException>(() => bazy.AddDatabase(nazwaBazy, 100, 1));

            var archiwum = new Archiwum.Archiwum(baza.Administrator);
            archiwum.DodajPolke();
            var polka = archiwum.ListaPolek.Last();
            archiwum.PrzypiszSegregator(polka);
            archiwum.PrzypiszSegregator(polka);
            Assert.Throws<Sekretariat.Base.InfoException>(() => archiwum.PrzypiszSegregator(polka));
            Assert.Throws<Sekretariat.Base.InfoException>(() => archiwum.UsunPolke(polka));
            var zrodlowy = polka.Segregatories.First();
            var docelowy = polka.Segregatories.Last();
            Assert.Equal(new int?[] { 0, 1 }, polka.Segregatories.Select(s => s.Polozenie));

            var dokument = new DokumentClass(zrodlowy, null);
            dokument.Dokument.Nazwa = "Umowa najmu";
            dokument.AddZalacznik(new ZalacznikSQL { Nazwa = "umowa.txt" }, new byte[] { 7 });
            dokument.Zapisz();
            var seg = new SegregatorClass(zrodlowy);
            seg.PrzeniesDokument(seg.Dokumenty.Single(), docelowy);
            Assert.Empty(new SegregatorClass(zrodlowy).Dokumenty);
            var cel = new SegregatorClass(docelowy);
            Assert.Equal(new byte[] { 7 }, cel.GetZalacznikByte(cel.Dokumenty.Single().ZalacznikSQLs.Single()));

            archiwum.UsunSegregator(docelowy);
            archiwum.Save();
            Assert.Empty(new SegregatorClass(docelowy).Dokumenty);
            Assert.Equal("Wolny", docelowy.Nazwa);
            Assert.Null(docelowy.Polka);
        }
    }
}
