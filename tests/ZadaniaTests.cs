/*
 * Checks tasks through ZadanieItem for one task and ListaZadanClass for the lists. A task with two
 * recipients must appear in the "for me" list of each, and not among tasks commissioned by the
 * second recipient. Save is refused until a topic, recipients and an end after the start are set.
 * An outsider cannot open the task, and a recipient may finish it but may not change its topic or
 * delete it. NowyPracownik supplies the extra employees.
 */
using System;
using Sekretariat.Administracja;
using Sekretariat.Zadania;
using Xunit;

namespace Sekretariat.Tests
{
    [Collection("Baza")]
    public class ZadaniaTests
    {
        readonly BazaFixture baza;

        public ZadaniaTests(BazaFixture baza)
        {
            this.baza = baza;
        }

        [Fact]
        public void TaskForTwoRecipientsIsListedForEach()
        {
            var admin = baza.Administrator;
            var drugi = NowyPracownik("ZAD2");

            var zadanie = new ZadanieItem(0, admin);
            zadanie.Zadanie.Temat = "Przygotować sprawozdanie";
            // Recipients are given as operator IDs; the administrator is both the creator and one
            // of the recipients.
            zadanie.UstawOdbiorcow(new[] { admin.ID, drugi.ID });
            zadanie.Save();

            foreach (var op in new[] { admin, drugi })
            {
                var lista = new ListaZadanClass(op).Lista(DateTime.Today, DateTime.Today.AddDays(1), ZakresZadan.DlaMnie);
                var wiersz = Assert.Single(lista, z => z.Id == zadanie.Zadanie.Id);
                // Both rows show the administrator's surname in DlaKogo, since the administrator
                // is a recipient of the same task.
                Assert.Contains(admin.Nazwisko, wiersz.DlaKogo);
            }
            // The second employee only received the task, so nothing is listed as commissioned by
            // them.
            Assert.Empty(new ListaZadanClass(drugi).Lista(DateTime.Today, DateTime.Today.AddDays(1), ZakresZadan.ZleconePrzezeMnie));
        }

        [Fact]
        public void TaskRulesLimitRecipientsAndOutsiders()
        {
            var admin = baza.Administrator;
            var odbiorca = NowyPracownik("ZAD3");
            var obcy = NowyPracownik("ZAD4");

            var zadanie = new ZadanieItem(0, admin);
            // Save fails first with no topic, then with no recipients, then with CzasDo one hour
            // before CzasOd; only CzasOd plus one hour is accepted.
            Assert.Throws<Sekretariat.Base.InfoException>(() => zadanie.Save());
            zadanie.Zadanie.Temat = "Zamówić papier";
            Assert.Throws<Sekretariat.Base.InfoException>(() => zadanie.Save());
            zadanie.UstawOdbiorcow(new[] { odbiorca.ID });
            zadanie.Zadanie.CzasDo = zadanie.Zadanie.CzasOd.AddHours(-1);
            Assert.Throws<Sekretariat.Base.InfoException>(() => zadanie.Save());
            zadanie.Zadanie.CzasDo = zadanie.Zadanie.CzasOd.AddHours(1);
            zadanie.Save();
            int id = zadanie.Zadanie.Id;

            // An operator who neither created nor received the task cannot even load it.
            Assert.Throws<Sekretariat.Base.InfoException>(() => new ZadanieItem(id, obcy));
            var wykonawca = new ZadanieItem(id, odbiorca);
            wykonawca.Zadanie.Temat = "Inny temat";
            Assert.Throws<Sekretariat.Base.InfoException>(() => wykonawca.Save());
            // The task is reloaded after the rejected topic change so that edit is not carried
            // into the status save.
            wykonawca = new ZadanieItem(id, odbiorca);
            // The recipient may set the status "Zakończone", and that save is expected to fill
            // DataZakonczenia.
            wykonawca.UstawStatus("Zakończone");
            wykonawca.Save();
            Assert.NotNull(new ZadanieItem(id, admin).Zadanie.DataZakonczenia);
            // The recipient is refused deletion, while the creator's delete succeeds and the task
            // can no longer be loaded.
            Assert.Throws<Sekretariat.Base.InfoException>(() => new ZadanieItem(id, odbiorca).Usun());

            new ZadanieItem(id, admin).Usun();
            Assert.Throws<Sekretariat.Base.InfoException>(() => new ZadanieItem(id, admin));
        }

        /// <summary>
        /// Creates and saves a new employee with the given code and returns its operator record;
        /// each test passes a different code.
        /// </summary>
        static Sekretariat.Base.DataBase.Operatorzy NowyPracownik(string kod)
        {
            var pracownik = new Pracownik(0);
            pracownik.Opert.Kod = kod;
            pracownik.Zapisz();
            return pracownik.Opert;
        }
    }
}
