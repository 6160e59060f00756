/*
 * Imports assets twice from a temporary XML file through SynchronizacjaZpliku and checks that the
 * second import updates the asset whose NrEwidencyjny is already stored rather than adding
 * another.
 */
using System.IO;
using System.Linq;
using Sekretariat.Base.DataBase;
using Sekretariat.Wyposazenie;
using Xunit;

namespace Sekretariat.Tests
{
    [Collection("Baza")]
    public class SynchronizacjaZasobowTests
    {
        readonly BazaFixture baza;

        public SynchronizacjaZasobowTests(BazaFixture baza)
        {
            this.baza = baza;
        }

        [Fact]
        public void AssetsAreImportedFromXmlAndMatchedByInventoryNumber()
        {
            string plik = Path.GetTempFileName();
            File.WriteAllText(plik, "<Zasoby><Zasob><NrEwidencyjny>EW-IMP-1</NrEwidencyjny><Nazwa>Drukarka</Nazwa><Producent>Alfa</Producent></Zasob></Zasoby>");
            SynchronizacjaClass.SynchronizacjaZpliku(plik, baza.Administrator);
            // The second file adds EW-IMP-2 and gives EW-IMP-1 a new Nazwa but no Producent
            // element. The existing asset is expected to take the new name yet keep Producent
            // "Alfa", so a missing element leaves its field as it was.
            File.WriteAllText(plik, "<Zasoby><Zasob><NrEwidencyjny>EW-IMP-2</NrEwidencyjny><Producent>Beta</Producent></Zasob><Zasob><NrEwidencyjny>EW-IMP-1</NrEwidencyjny><Nazwa>Drukarka laserowa</Nazwa></Zasob></Zasoby>");
            SynchronizacjaClass.SynchronizacjaZpliku(plik, baza.Administrator);
            using (var dc = new BazaDataContext())
            {
                // Single also fails if the import created a second asset with this number.
                var zasob = dc.Zasobies.Single(z => z.NrEwidencyjny == "EW-IMP-1");
                Assert.Equal("Drukarka laserowa", zasob.Nazwa);
                Assert.Equal("Alfa", zasob.Producent);
                Assert.False(string.IsNullOrEmpty(zasob.NumerPelny));
            }
        }
    }
}
