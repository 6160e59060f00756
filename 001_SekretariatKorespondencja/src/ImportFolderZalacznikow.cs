/*
 * Chooses the folder for imported attachments, writes each file into a subfolder named after
 * today's date, and deletes written copies if the correspondence record never reached the
 * database. FolderDocelowy returns null when attachments go to the database and throws when no
 * folder is set. Zapisz turns file-system errors into InfoException, and UnusNiezapisane later
 * takes the list of paths that Zapisz returned.
 */
using Sekretariat.Administracja;
using Sekretariat.Base;
using System;
using System.Collections.Generic;
using System.IO;
using System.Text;

namespace Sekretariat.Korespondencja {
    static class ImportFolderZalacznikow {
        internal
            static string FolderDocelowy(Konfiguracja konfiguracja) {
            if (konfiguracja.ZapisywanieZalacznikow)
                return null;
            if (string.IsNullOrWhiteSpace(konfiguracja.FolderZalacznikow))
                throw new InfoException("Import przerwany: zapisywanie załączników w bazie danych jest wyłączone, a folder załączników nie jest ustawiony." + Environment.NewLine
                    + "Uzupełnij „Folder załączników” w Parametrach (Załączniki). Pliki pozostały w folderze importu.");
            return konfiguracja.FolderZalacznikow;
        }

        internal
            static string Zapisz(string folderZalacznikow, string nazwa, byte[] dane) {
            try {

                var folderBaza = folderZalacznikow;
                // The subfolder name follows the current culture's short date format, so its exact
                // form depends on the machine's settings.
                var podFolder = Path.Combine(folderBaza, DateTime.Now.Date.ToShortDateString());
                Directory.CreateDirectory(podFolder);
                var
                kod = Encoding.GetEncoding(
                    1250,
                    new EncoderReplacementFallback("_"),
                    new DecoderReplacementFallback());
                // A round trip through code page 1250 replaces each character it cannot encode
                // with "_", while Polish letters are kept.
                var bezpieczna = kod.GetString(kod.GetBytes(nazwa));
                var sciezka = NazwyPlikow.NowaSciezka(podFolder, bezpieczna);
                // CreateNew throws IOException if the path already exists, so an existing file is
                // reported through InfoException instead of being overwritten.
                using (var fs = new FileStream(sciezka, FileMode.CreateNew, FileAccess.Write))
                    fs.Write(dane, 0, dane.Length);
                return sciezka;
            }
            catch (Exception ex) when (ex is IOException || ex is UnauthorizedAccessException ||
                                        ex is ArgumentException || ex is NotSupportedException ||
                                        ex is System.Security.SecurityException) {
                throw new InfoException(string.Format(
                    "Import przerwany: nie można zapisać pliku {0} w folderze załączników {1}.",
                    nazwa, folderZalacznikow) + Environment.NewLine + ex.Message + Environment.NewLine +
                    "Ten plik i kolejne pozostały w folderze importu.");
            }
        }

        internal
            static void UsunNiezapisane(List<string> kopie, Func<bool> korespondencjaJestWBazie) {
            if (kopie.Count == 0)
                return;
            try {
                if (korespondencjaJestWBazie())
                    return;
            }
            catch (Exception) {
                return;
            }
            foreach (var k in kopie)
                try {
                    File.Delete(k);
                }
                catch (Exception ex) when (ex is IOException || ex is UnauthorizedAccessException) {
                }
        }
    }
}
