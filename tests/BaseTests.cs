/*
 * Checks parts of the base library that use no fixture: connection strings built by Conf, refusal
 * of a licence file without a valid signature, and amounts written out in Polish words.
 */
using System;
using System.IO;
using Sekretariat.Base;
using Xunit;

namespace Sekretariat.Tests
{
    [Collection("Baza")]
    public class BaseTests
    {
        [Fact]
        public void ConfBuildsConnectionStringsFromItsSettings()
        {
            var conf = new Conf();
            // The expected string is built from TestConf.Baza, so Conf must read the same test
            // settings.
            Assert.Equal("Data Source=127.0.0.1,14330;Initial Catalog=" + TestConf.Baza + ";User ID=sa; Password=", conf.Polaczenie());
            Assert.Contains("Initial Catalog=master;", conf.PolaczenieMaster());
            Assert.Equal("sekretariat", conf.Decode(conf.Encode("sekretariat")));
        }

        [Fact]
        public void UnsignedLicenceFileIsRefused()
        {
            // "AAAA" is not a valid signature, so loading the file must throw, while CheckModule
            // still answers from the Modules list of the object in memory.
            var licencja = new LicenseData { Number = "1", CompanyName = "Firma", Modules = "SekretariatFirma;Edoreczenia", LicenseCount = 5, DataExpiration = DateTime.Today.AddYears(1), DigitalSignature = "AAAA" };
            string plik = Path.GetTempFileName();
            File.WriteAllText(plik, licencja.SerializeToString());
            Assert.Throws<ErrorException>(() => Licencje.WczytajLicencje(plik));
            Assert.True(licencja.CheckModule(LicenseData.ModuleType.Edoreczenia));
            Assert.False(licencja.CheckModule(LicenseData.ModuleType.SekretariatArchiwum));
        }

        [Theory]
        [InlineData("123.45", "sto dwadzieścia trzy złote 45/100")]
        [InlineData("1", "jeden złoty 00/100")]
        [InlineData("2012", "dwa tysiące dwanaście złotych 00/100")]
        [InlineData("1000000", "milion złotych 00/100")]
        public void SlownieWritesAmountsInWords(string kwota, string slownie)
        {
            // InvariantCulture makes "123.45" parse the same on a machine whose decimal separator
            // is a comma.
            Assert.Equal(slownie, new Slownie(decimal.Parse(kwota, System.Globalization.CultureInfo.InvariantCulture)).Słownie);
        }
    }
}
