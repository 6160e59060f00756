/*
 * Tests against the shared database that an operator saved through Pracownik can log in, gets the
 * rights set on it and is refused once blocked. They also check that a sent letter's notification
 * reaches the operators of its department. The first test saves an operator, logs in with the
 * plain password, checks its rights, then reloads the operator by ID and blocks it. The second
 * test inserts an operator and a sent letter with the same department, then reads both address
 * lists through one open data context.
 */
using System;
using System.Linq;
using Sekretariat.Administracja;
using Sekretariat.Base;
using Xunit;

namespace Sekretariat.Tests
{
    /// <summary>
    /// Joins the "Baza" test collection that the other database-writing test classes also use.
    /// </summary>
    [Collection("Baza")]
    public class OperatorzyTests
    {
        [Fact]
        public void OperatorSavedWithPasswordAndRightsLogsInWithThemAndIsRefusedOnceBlocked()
        {
            // As the employee screen saves it: the password encoded by Conf, rights set on the Prawa list.
            var pracownik = new Pracownik(0);
            // A random suffix of eight hex characters keeps the login code unique, so repeated
            // runs against the same database do not collide.
            pracownik.Opert.Kod = "P" + Guid.NewGuid().ToString("N").Substring(0, 8);
            pracownik.Opert.Haslo = pracownik.Conf.Encode("Tajne#1");
            pracownik.Opert.ObslugujeSekretariat = false;
            // List.Find returns null when no right has this name, so a renamed right fails here
            // with a NullReferenceException rather than an assertion.
            pracownik.Prawa.ListaPraw.Find(p => p.Obiekt == "Zmiana statusu").Prawo = true;
            pracownik.Prawa.ListaPraw.Find(p => p.Obiekt == "[Z] Korespondencja:Kasowanie").Prawo = false;
            pracownik.Zapisz();

            var login = new LoginClass(pracownik.Opert.Kod, "Tajne#1");
            Assert.Equal(pracownik.Opert.ID, login.Operator.ID);
            var prawa = new Rights(login.Operator);
            Assert.True(prawa.IsAvailable("Zmiana statusu"));
            Assert.False(prawa.IsAvailable("[Z] Korespondencja:Kasowanie"));
            // Dodawanie was never touched, yet it must be available: a right that is not set false
            // counts as granted.
            Assert.True(prawa.IsAvailable("[Z] Korespondencja:Dodawanie"));
            // Only the case of the first letter differs, so the test expects the password check to
            // be case-sensitive.
            Assert.Throws<InfoException>(() => new LoginClass(pracownik.Opert.Kod, "tajne#1"));

            // Loading by ID edits the saved row, so blocking goes through the same Zapisz as
            // creation.
            var edycja = new Pracownik(pracownik.Opert.ID);
            edycja.Opert.Zablokowany = true;
            edycja.Zapisz();
            Assert.Contains("zablokowane", Assert.Throws<InfoException>(() => new LoginClass(pracownik.Opert.Kod, "Tajne#1")).Message);
        }

        [Fact]
        public void SentLettersNotificationGoesToItsDepartmentsOperatorsAndNoneToAMissingContractor()
        {
            using (var dc = new Base.DataBase.BazaDataContext())
            {
                // Single throws unless the seeded dictionary holds exactly one department with
                // this name.
                int dzial = dc.Slownikis.Single(s => s.Typ == "Dzialy" && s.Nazwa == "Dział oprogramowania").Id;
                var pracownik = new Pracownik(0);
                pracownik.Opert.Kod = "P" + Guid.NewGuid().ToString("N").Substring(0, 8);
                pracownik.Opert.Dzial = dzial;
                pracownik.Opert.Email = pracownik.Opert.Kod + "@sekretariat.local";
                pracownik.Zapisz();
                var wyslana = new Base.DataBase.Wyslana { Dzial = dzial };
                dc.Wyslanas.InsertOnSubmit(wyslana);
                dc.SubmitChanges();
                // The data object carries only the Id, so the addresses must be found through the
                // stored letter and its department.
                var dane = new Base.DataBase.KorespondencjaData { Id = wyslana.Id };
                Assert.Contains(pracownik.Opert.Email, Mail.GetAdresyKorespondencjiWysylanej(dc, dane));
                // The stored letter has no contractor, and the contractor lookup must return an
                // empty list rather than throw.
                Assert.Empty(Mail.GetAdresyKorespondencjiWysylanejKontrahent(dc, dane));
            }
        }
    }
}
