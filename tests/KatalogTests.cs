using System;
using System.Linq;
using System.Reflection;
using System.Runtime.Serialization;
using Sekretariat.Administracja;
using Sekretariat.Base.DataBase;
using Xunit;

namespace Sekretariat.Tests
{
    /// <summary>
    /// The employee sync from the domain, against the directory stand-in (stubs/Katalog, whose groups are
    /// Sekretariat: jkowalski and anowak, and Kierownictwo).
    /// </summary>
    [Collection("Baza")]
    public class KatalogTests
    {
        public KatalogTests(BazaFixture baza) { }

        [Fact]
        public void DomainGroupsAreListedAndAGroupsUsersBecomeOperatorsOnce()
        {
            // As the window lists them when it opens.
            Assert.Equal(new[] { "Kierownictwo", "Sekretariat" },
                new ActiveDirectory(Environment.UserDomainName).GetAdGroupsFromAD().OrderBy(g => g));
            // The window is made without its constructor, whose error window would wait for a click.
            var okno = FormatterServices.GetUninitializedObject(typeof(SynchronizacjaDomenaFRM));
            MethodInfo synchronizacja = typeof(SynchronizacjaDomenaFRM).GetMethod("Synchronizacja", BindingFlags.NonPublic | BindingFlags.Instance);
            synchronizacja.Invoke(okno, new object[] { "Sekretariat" });
            // A second run finds the operators by their code and updates them.
            synchronizacja.Invoke(okno, new object[] { "Sekretariat" });
            string domena = "@" + Environment.UserDomainName;
            using (var dc = new BazaDataContext())
            {
                var operatorzy = dc.Operatorzies.Where(o => o.Kod.EndsWith(domena)).OrderBy(o => o.Kod).ToList();
                Assert.Equal(new[] { "anowak" + domena, "jkowalski" + domena }, operatorzy.Select(o => o.Kod));
                Assert.Equal(new[] { "Anna", "Nowak", "anna.nowak@sekretariat.local" },
                    new[] { operatorzy[0].Imie, operatorzy[0].Nazwisko, operatorzy[0].Email });
                Assert.Equal(new[] { "Jan", "Kowalski", "jan.kowalski@sekretariat.local" },
                    new[] { operatorzy[1].Imie, operatorzy[1].Nazwisko, operatorzy[1].Email });
            }
        }
    }
}
