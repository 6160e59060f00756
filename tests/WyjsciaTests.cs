/*
 * Creates an employee and records an exit for them. It then lists today's exits as the
 * administrator, marks the row cancelled and saves through the list. Listing as the employee must
 * then return only that exit, already cancelled.
 */
using System;
using Sekretariat.Administracja;
using Sekretariat.Wyjscie;
using Xunit;

namespace Sekretariat.Tests
{
    [Collection("Baza")]
    public class WyjsciaTests
    {
        readonly BazaFixture baza;

        public WyjsciaTests(BazaFixture baza)
        {
            this.baza = baza;
        }

        [Fact]
        public void ExitIsSavedListedAndCancelled()
        {
            // Id 0 makes a new employee, saved before the exit so the exit can refer to an
            // existing operator.
            var pracownik = new Pracownik(0);
            pracownik.Opert.Kod = "WYJ1";
            pracownik.Zapisz();

            var wyjscie = new WyjscieItem(null, pracownik.Opert);
            wyjscie.Wyj.CelWyjazdu = "Urząd skarbowy";
            wyjscie.Wyj.PlanowanyPowrot = DateTime.Now.AddHours(2);
            wyjscie.Save();

            var lista = new ListaWyjscClass(baza.Administrator);
            lista.ListaWyjsc(DateTime.Today, DateTime.Today);
            var wiersz = Assert.Single(lista.View, w => w.Id == wyjscie.Wyj.Id);
            Assert.Equal("Urząd skarbowy", wiersz.CelWyjazdu);
            Assert.Equal(pracownik.Opert.ID, wiersz.Pracownik);
            wiersz.Anulowane = true;
            lista.Save();

            // The employee's list is expected to hold exactly one row, so it is limited to that
            // operator's own exits.
            var wlasne = new ListaWyjscClass(pracownik.Opert);
            wlasne.ListaWyjsc(DateTime.Today, DateTime.Today);
            Assert.True(Assert.Single(wlasne.View).Anulowane);
        }
    }
}
