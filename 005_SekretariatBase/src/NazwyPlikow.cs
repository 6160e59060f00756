using System.IO;

namespace Sekretariat.Base
{
    public static class NazwyPlikow
    {
        /// <summary>
        /// Path of a file named nazwa in folder that does not exist yet: the name itself, or the
        /// name with " (2)", " (3)"... before the extension when it is taken.
        /// </summary>
        public static string NowaSciezka(string folder, string nazwa)
        {
            string sciezka = Path.Combine(folder, nazwa);
            string rdzen = Path.GetFileNameWithoutExtension(nazwa);
            string rozszerzenie = Path.GetExtension(nazwa);
            for (int i = 2; File.Exists(sciezka) || Directory.Exists(sciezka); i++)
                sciezka = Path.Combine(folder, rdzen + " (" + i + ")" + rozszerzenie);
            return sciezka;
        }
    }
}
