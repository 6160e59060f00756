using System.IO;
using System.Windows.Forms;

namespace Sekretariat.Tests
{
    /// <summary>
    /// Writes the program's connection settings (conf.xml, where Sekretariat.Base.Conf reads them)
    /// pointing at the SQL Server stand-in on this machine.
    /// </summary>
    static class TestConf
    {
        public const string Baza = "SekretariatTest";

        public static void Ustaw()
        {
            string plik = Application.UserAppDataPath.Replace(Application.ProductVersion, "") + "conf.xml";
            Directory.CreateDirectory(Path.GetDirectoryName(plik));
            File.WriteAllText(plik, "<NewDataSet><Conf><Serwer>127.0.0.1,14330</Serwer><Baza>" + Baza + "</Baza><Login>sa</Login></Conf></NewDataSet>");
        }
    }
}
