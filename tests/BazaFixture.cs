using System;
using System.Linq;
using System.Runtime.Serialization;
using System.Threading;
using Sekretariat.Base.DataBase;
using Xunit;

namespace Sekretariat.Tests
{
    /// <summary>
    /// Creates a new database through the program's own Database.ZalozBazeDanych on the SQL Server
    /// stand-in, once for every test that needs one.
    /// </summary>
    public class BazaFixture
    {
        public BazaFixture()
        {
            TestConf.Ustaw(TestConf.Baza + DateTime.Now.ToString("yyyyMMddHHmmss"));
            new Database().ZalozBazeDanych();
        }

        public Operatorzy Administrator
        {
            get { using (var dc = new BazaDataContext()) return dc.Operatorzies.First(o => o.Kod == "admin"); }
        }

        /// <summary>The main window of the administrator's login, behind a licence that is never read from a file.</summary>
        public Main OknoGlowne()
        {
            var licencja = (Base.Licencje)FormatterServices.GetUninitializedObject(typeof(Base.Licencje));
            licencja.LicencjaSekretariat = true;
            return new Main(new Base.LoginClass(Administrator), licencja, null);
        }

        /// <summary>Runs a screen's steps on a window thread of its own (STA) and gives back what they threw.</summary>
        public static Exception NaWatkuOkna(Action kroki)
        {
            Exception blad = null;
            var watek = new Thread(() =>
            {
                try { kroki(); }
                catch (Exception e) { blad = e; }
            });
            watek.SetApartmentState(ApartmentState.STA);
            watek.Start();
            watek.Join();
            return blad;
        }
    }

    [CollectionDefinition("Baza")]
    public class BazaCollection : ICollectionFixture<BazaFixture> { }
}
