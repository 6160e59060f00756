using System.IO;
using System.Windows.Forms;
using Xunit;

// Tests share the program's conf.xml and one database on the stand-in, so they run one at a time.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace Sekretariat.Tests
{
    /// <summary>
    /// Writes the program's connection settings (conf.xml, where Sekretariat.Base.Conf reads them)
    /// pointing at the SQL Server stand-in on this machine.
    /// </summary>
    static class TestConf
    {
        public static string Baza = "SekretariatTest";

        public static void Ustaw(string baza)
        {
            Baza = baza;
            string plik = Application.UserAppDataPath.Replace(Application.ProductVersion, "") + "conf.xml";
            Directory.CreateDirectory(Path.GetDirectoryName(plik));
            File.WriteAllText(plik, "<NewDataSet><Conf><Serwer>127.0.0.1,14330</Serwer><Baza>" + baza + "</Baza><Login>sa</Login></Conf></NewDataSet>");
        }
    }
}
