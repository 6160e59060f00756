/*
 * Saves two trips in turn for the administrator. It checks that the full number follows the mask,
 * that consecutive trips get consecutive numbers, and that the list counts a trip's days. It also
 * checks that renumbering a trip to a number already taken is refused.
 */
using System;
using Sekretariat.Base;
using Sekretariat.Delegacje;
using Xunit;

namespace Sekretariat.Tests
{
    [Collection("Baza")]
    public class DelegacjeTests
    {
        readonly BazaFixture baza;

        public DelegacjeTests(BazaFixture baza)
        {
            this.baza = baza;
        }

        [Fact]
        public void TripIsNumberedByTheMaskAndItsDaysCounted()
        {
            var admin = baza.Administrator;
            var dzis = DateTime.Today;

            var pierwsza = new DelegacjaItem(null, admin);
            pierwsza.Del.Pracownik = admin.ID;
            pierwsza.Del.PlanowaneRozpoczecie = dzis.AddHours(18);
            // From today 18:00 to the day after tomorrow 08:00 is 38 hours, but it touches three
            // calendar days, and the list is expected to show 3.
            pierwsza.Del.PlanowaneZakonczenie = dzis.AddDays(2).AddHours(8);
            pierwsza.Save();
            var druga = new DelegacjaItem(null, admin);
            druga.Del.Pracownik = admin.ID;
            // The second trip has no planned dates and is still numbered one above the first.
            druga.Save();

            Assert.Equal(string.Format("DEL/{0}/{1:MM}/{1:yyyy}", pierwsza.Del.Numer, dzis), pierwsza.Del.NumerPelny);
            Assert.Equal(pierwsza.Del.Numer + 1, druga.Del.Numer);
            var lista = new ListaDelegacjiClass(admin);
            lista.ListaDelegacji(dzis, dzis);
            Assert.Equal(3, Assert.Single(lista.View, d => d.Id == pierwsza.Del.Id).IloscDni);

            // The refusal's message must name the trip that already holds the number.
            var wyjatek = Assert.Throws<InfoException>(() => new DelegacjaItem(druga.Del, admin).ZmianaNumeracji(pierwsza.Del.Numer.Value));
            Assert.Contains(pierwsza.Del.NumerPelny, wyjatek.Message);
        }
    }
}
