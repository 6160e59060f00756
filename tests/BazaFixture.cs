using System;
using System.Linq;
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
    }

    [CollectionDefinition("Baza")]
    public class BazaCollection : ICollectionFixture<BazaFixture> { }
}
