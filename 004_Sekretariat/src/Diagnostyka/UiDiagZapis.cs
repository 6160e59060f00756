/*
 * Writes one diagnostic run's output into its own directory: a meta.json document and several
 * JSON-lines files. UtworzKatalog must be called first, because it sets the shared directory that
 * ZapiszMeta and Dopisz require. Both of those serialize file access through one lock so
 * concurrent writers do not interleave, and Blad, the scanner's error path, never throws.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Text;
using Newtonsoft.Json;

namespace Sekretariat.Diagnostyka
{
    internal static class UiDiagZapis
    {
        internal const string PlikMeta = "meta.json";
        internal const string PlikInwentarz = "inventory.jsonl";
        internal const string PlikFormatki = "forms.jsonl";
        internal const string PlikDefekty = "defects.jsonl";
        internal const string PlikKontrolki = "controls.jsonl";
        internal const string PlikBledy = "errors.jsonl";

        private static readonly object blokada = new object();
        /// <summary>
        /// Files are written as UTF-8 without a byte-order mark.
        /// </summary>
        private static readonly UTF8Encoding utf8BezBom = new UTF8Encoding(false);

        /// <summary>
        /// Set by UtworzKatalog; volatile so other threads see the new value.
        /// </summary>
        private static volatile string katalog;
        /// <summary>
        /// Checked only by Blad, which returns early when it is set.
        /// </summary>
        internal static volatile bool ZapisWylaczony;

        internal static string Json(object obiekt)
        {
            // Formatting.None keeps each record on one line, which every .jsonl file depends on.
            return JsonConvert.SerializeObject(obiekt, Formatting.None);
        }

        internal static void UtworzKatalog(string sciezka)
        {
            // Refuses an existing directory, so each run starts with empty files.
            if (Directory.Exists(sciezka))
            {
                throw new IOException("Katalog przebiegu już istnieje: " + sciezka);
            }
            Directory.CreateDirectory(sciezka);
            katalog = sciezka;
        }

        // meta.json zapisywany przez plik tymczasowy i podmianę.
        internal static void ZapiszMeta(object meta)
        {
            if (katalog == null)
            {
                throw new InvalidOperationException("Brak katalogu przebiegu");
            }
            string json = Json(meta);
            lock (blokada)
            {
                string cel = Path.Combine(katalog, PlikMeta);
                string tmp = cel + ".tmp";
                // meta.json is swapped in whole, so it is never left half-written; File.Replace
                // needs an existing target, so the first write uses File.Move instead.
                File.WriteAllText(tmp, json, utf8BezBom);
                if (File.Exists(cel))
                {
                    File.Replace(tmp, cel, null);
                }
                else
                {
                    File.Move(tmp, cel);
                }
            }
        }

        internal static void Dopisz(string plik, IList<string> linie)
        {
            // Null or empty input returns before the directory check, so it never throws.
            if (linie == null || linie.Count == 0)
            {
                return;
            }
            if (katalog == null)
            {
                throw new InvalidOperationException("Brak katalogu przebiegu");
            }
            lock (blokada)
            {
                // FileMode.Append creates the file on first use, and FileShare.ReadWrite lets
                // others open it while it is being written; each line ends with a bare \n on every
                // platform.
                using (FileStream fs = new FileStream(Path.Combine(katalog, plik), FileMode.Append, FileAccess.Write, FileShare.ReadWrite))
                using (StreamWriter sw = new StreamWriter(fs, utf8BezBom))
                {
                    foreach (string linia in linie)
                    {
                        sw.Write(linia);
                        sw.Write('\n');
                    }
                    sw.Flush();
                }
            }
        }

        // Zapis błędu pomiaru; sam nigdy nie rzuca.
        internal static void Blad(string typFormatki, string miejsce, Exception wyjatek)
        {
            // Any failure, including a disk error, is swallowed; exception text is cut to 2000
            // characters before it is written.
            try
            {
                if (ZapisWylaczony || katalog == null)
                {
                    return;
                }
                string wyjatekTekst = wyjatek == null ? null : wyjatek.ToString();
                if (wyjatekTekst != null && wyjatekTekst.Length > 2000)
                {
                    wyjatekTekst = wyjatekTekst.Substring(0, 2000);
                }
                Dopisz(PlikBledy, new[]
                {
                    Json(new { czas = UiDiag.Czas(), formatka = typFormatki, miejsce = miejsce, wyjatek = wyjatekTekst })
                });
            }
            catch
            {
            }
        }
    }
}
