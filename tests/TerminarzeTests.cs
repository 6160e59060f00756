/*
 * Creates a calendar that guards its bookings and books it from 10 to 12 three days ahead. It
 * checks that GetRezerwacje lists the booking for that day only, and that an overlapping booking
 * is refused while one starting at 12 is accepted.
 */
using System;
using Sekretariat.Administracja;
using Sekretariat.Base;
using Sekretariat.Terminarze;
using Xunit;

namespace Sekretariat.Tests
{
    [Collection("Baza")]
    public class TerminarzeTests
    {
        readonly BazaFixture baza;

        public TerminarzeTests(BazaFixture baza)
        {
            this.baza = baza;
        }

        [Fact]
        public void BookingIsListedForItsDayAndAGuardedCalendarRefusesAnOverlap()
        {
            var admin = baza.Administrator;
            var terminarz = new TerminarzClass(null, admin);
            terminarz.Terminarz.Nazwa = "Sala konferencyjna";
            // With PilnujRezerwacji on, saving a booking that overlaps another in this calendar is
            // expected to throw.
            terminarz.Terminarz.PilnujRezerwacji = true;
            terminarz.Save();
            var dzien = DateTime.Today.AddDays(3);

            var rezerwacja = Rezerwacja(terminarz.Terminarz.Id, dzien.AddHours(10), dzien.AddHours(12));
            rezerwacja.Zapisz();

            int id = rezerwacja.Rezerwacja.Id;
            Assert.Equal("Zebranie zarządu", Assert.Single(TerminarzeClass.GetRezerwacje(admin, dzien, dzien.AddDays(1)), r => r.Id == id).Zadanie);
            Assert.DoesNotContain(TerminarzeClass.GetRezerwacje(admin, dzien.AddDays(1), dzien.AddDays(2)), r => r.Id == id);

            // A booking from 11 to 13 overlaps the one from 10 to 12 and throws, with the existing
            // booking's Zadanie in the message; a booking from 12 to 13 only touches its end and
            // is saved.
            var wyjatek = Assert.Throws<InfoException>(() => Rezerwacja(terminarz.Terminarz.Id, dzien.AddHours(11), dzien.AddHours(13)).Zapisz());
            Assert.Contains("Zebranie zarządu", wyjatek.Message);
            Rezerwacja(terminarz.Terminarz.Id, dzien.AddHours(12), dzien.AddHours(13)).Zapisz();
        }

        /// <summary>
        /// Builds a booking for the given calendar and hours with a fixed Zadanie; it is saved only
        /// when the caller calls Zapisz.
        /// </summary>
        RezerwacjaClass Rezerwacja(int terminarz, DateTime start, DateTime stop)
        {
            var rezerwacja = new RezerwacjaClass(baza.Administrator, 0);
            rezerwacja.Rezerwacja.Terminarz = terminarz;
            rezerwacja.Rezerwacja.Start = start;
            rezerwacja.Rezerwacja.Stop = stop;
            rezerwacja.Rezerwacja.Zadanie = "Zebranie zarządu";
            return rezerwacja;
        }
    }
}
