/*
 * Checks that the test database exists with its seed dictionaries and that contractors, dictionary
 * entries and settings are written and read back. It ends with a left-joined query of the same
 * shape as a paged contractor search. The data contexts here use LINQ to SQL (InsertOnSubmit,
 * SubmitChanges), so the queries run as SQL on the server.
 */
using System.Linq;
using Sekretariat.Administracja;
using Sekretariat.Base.DataBase;
using Sekretariat.Base.Enum.Slowniki;
using Sekretariat.Słowniki;
using Xunit;

namespace Sekretariat.Tests
{
    [Collection("Baza")]
    public class BazaTests
    {
        readonly BazaFixture baza;

        public BazaTests(BazaFixture baza)
        {
            this.baza = baza;
        }

        [Fact]
        public void DatabaseIsCreatedWithItsSeedData()
        {
            var db = new Database();
            Assert.True(db.IstniejeBazaDanych());
            Assert.True(db.jestFileStream());
            using (var dc = new BazaDataContext())
                Assert.Contains(dc.Slownikis, s => s.Typ == SlownikTyp.Dzialy.ToString());
        }

        [Fact]
        public void ContractorDictionaryAndSettingAreSavedAndReadBack()
        {
            var kontrahent = KontrahenciClass.Zapisz(new KontrahentDane { Kod = "K1", Nazwa = "Firma Testowa", Nip = "123-456-32-18", Aktywny = true }, baza.Administrator);
            Assert.NotEqual(0, kontrahent.Id);
            // "k1" differs from the saved "K1" only in case and must still be refused, so codes
            // are compared without regard to case.
            Assert.Throws<Sekretariat.Base.InfoException>(() => KontrahenciClass.Zapisz(new KontrahentDane { Kod = "k1", Nazwa = "Druga" }, baza.Administrator));

            var slownik = new SlownikClass(SlownikTyp.GrupaKontrahentow);
            slownik.Add();
            // Add appends an empty entry to View; it is named through View.Last() before Save
            // writes it.
            slownik.View.Last().Nazwa = "Hurtownie";
            slownik.Save();
            Assert.Contains(new SlownikClass(SlownikTyp.GrupaKontrahentow).View, s => s.Nazwa == "Hurtownie");

            var konfiguracja = new Konfiguracja();
            konfiguracja.NumeracjaMaskaOtrzymana = "[NR]/[RRRR]";
            konfiguracja.Save();
            Assert.Equal("[NR]/[RRRR]", new Konfiguracja().NumeracjaMaskaOtrzymana);

            using (var dc = new BazaDataContext())
            {
                var grupy = new[] { "Hurtownie", "Inne" };
                // The group join with DefaultIfEmpty keeps contractors without a group. Because
                // the query is translated to SQL, reading s.Nazwa when s is missing gives SQL NULL
                // rather than a NullReferenceException.
                var wynik = (from k in dc.Kontrahencis
                             join s in dc.Slownikis on k.Grupa equals s.Id into g
                             from s in g.DefaultIfEmpty()
                             where grupy.Contains(s.Nazwa) || k.Nazwa.Contains("testowa")
                             orderby k.Id
                             select k.Nazwa).Skip(0).Take(5).ToList();
                // "Firma Testowa" matches "testowa" only because the LIKE the query becomes
                // follows the database's case-insensitive collation.
                Assert.Equal(new[] { "Firma Testowa" }, wynik);
            }
        }
    }
}
