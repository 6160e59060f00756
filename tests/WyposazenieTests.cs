/*
 * Tests for the equipment register against the shared database. ZasobClass saves and assigns one
 * asset or a set, and ZasobyClass queries the lists: unassigned items, an employee's items and the
 * full view. The tests check that assignment moves an item between lists and is recorded in the
 * history, that items in a set follow the set's holder, and which deletions and renumberings are
 * refused.
 */
using System.Linq;
using Sekretariat.Wyposazenie;
using Xunit;

namespace Sekretariat.Tests
{
    [Collection("Baza")]
    public class WyposazenieTests
    {
        readonly BazaFixture baza;

        public WyposazenieTests(BazaFixture baza)
        {
            this.baza = baza;
        }

        [Fact]
        public void AssetIsAddedAssignedToAnEmployeeAndLeavesTheUnassignedList()
        {
            var admin = baza.Administrator;
            // A null asset with the administrator creates a new record, and Save gives it a full
            // number.
            var nowy = new ZasobClass(null, admin);
            nowy.Zasob.Nazwa = "Laptop testowy";
            nowy.Save();
            int id = nowy.Zasob.Id;
            Assert.False(string.IsNullOrEmpty(nowy.Zasob.NumerPelny));
            Assert.Contains(new ZasobyClass().GetZasobyNieprzypisane(), z => z.Id == id);

            var zasob = new ZasobClass(nowy.Zasob, admin);
            zasob.AddPracownik(admin);
            zasob.Save();

            var zasoby = new ZasobyClass();
            Assert.DoesNotContain(zasoby.GetZasobyNieprzypisane(), z => z.Id == id);
            Assert.Contains(zasoby.GetZasobyPracownika(admin), z => z.Id == id);
            zasoby.WczytajZasoby();
            // The view shows the holder with the employee code in square brackets.
            Assert.Contains("[" + admin.Kod + "]", zasoby.View.Single(z => z.Id == id).Pracownik);
            // Assigning writes exactly one history entry with status Przypisany.
            Assert.Equal(StatusHistoria.Przypisany.ToString(), new ZasobClass(nowy.Zasob, admin).Historia.Single().Status);
        }

        [Fact]
        public void SetPassesItsHolderToNestedItemsAndCannotBeDeleted()
        {
            var admin = baza.Administrator;
            var zestaw = new ZasobClass(null, admin);
            zestaw.Zasob.Nazwa = "Stanowisko";
            zestaw.Save();
            var monitor = new ZasobClass(null, admin);
            monitor.Zasob.Nazwa = "Monitor";
            monitor.Zasob.Zestaw = zestaw.Zasob.Id;
            monitor.Save();
            // The list of items that can be added to a set leaves out items already in it.
            Assert.DoesNotContain(new ZasobClass(zestaw.Zasob, admin).GetZasobyDoZestawu(), z => z.Id == monitor.Zasob.Id);

            var przypisanie = new ZasobClass(zestaw.Zasob, admin);
            przypisanie.AddPracownik(admin);
            przypisanie.Save();
            var lista = new ZasobyClass().GetZasobyPracownika(admin).Select(z => z.Id).ToList();
            // In the employee's list an item in a set comes right after its set.
            Assert.Equal(lista.IndexOf(zestaw.Zasob.Id) + 1, lista.IndexOf(monitor.Zasob.Id));
            Assert.Equal(admin.ToString(), new ZasobClass(monitor.Zasob, admin).GetPodmiotZestaw());

            var zasoby = new ZasobyClass();
            zasoby.WczytajZasoby();
            // A set that still has items cannot be deleted, and an item cannot take the set's
            // number; the item itself can be deleted.
            Assert.Throws<Sekretariat.Base.InfoException>(() => zasoby.UsunZasob(zasoby.View.Single(z => z.Id == zestaw.Zasob.Id)));
            Assert.Throws<Sekretariat.Base.InfoException>(() => new ZasobClass(monitor.Zasob, admin).ZmianaNumeracji(zestaw.Zasob.Numer.Value));
            zasoby.UsunZasob(zasoby.View.Single(z => z.Id == monitor.Zasob.Id));
            Assert.DoesNotContain(new ZasobyClass().GetZasobyPracownika(admin), z => z.Id == monitor.Zasob.Id);
        }
    }
}
