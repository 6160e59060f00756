using System;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using System.Windows.Forms;
using Sekretariat.Administracja;
using Sekretariat.Base;
using Sekretariat.Base.Enum.Skaner;
using Scanner;

namespace Sekretariat.Skaner
{
    /// <summary>
    /// Scans pages into PDF files and hands each file to the window that asked for it. A Plik scan
    /// stays in the attachments folder of the configuration and is attached by its path; an SQL
    /// scan is written to the temporary folder and its bytes are stored in the database by the
    /// window. Creating the object opens the scanner, so it throws where there is none.
    /// </summary>
    public class Skanuj
    {
        private ScannerDevice skaner;

        public Skanuj()
        {
            skaner = new ScannerDevice();
        }

        /// <summary>
        /// Scans ilosc pages, each into its own PDF file, at the resolution and colour mode set in
        /// the configuration, and calls the window back once for every file.
        /// </summary>
        public void SkanujObraz(Konfiguracja konfiguracja, Control forma, TypZalacznika typ, int ilosc = 1)
        {
            for (int i = 0; i < ilosc; i++)
            {
                string sciezka = ZapiszStrone(konfiguracja, typ);
                switch (forma)
                {
                    case ZalacznikiControl zalaczniki:
                        zalaczniki.DodajZalacznik(sciezka, typ);
                        break;
                    case Korespondencja.KorespondencjaFRM korespondencja:
                        if (typ == TypZalacznika.SQL) korespondencja.DodajZalacznikSql(sciezka);
                        else korespondencja.DodajZalacznik(sciezka);
                        break;
                    case SkanowanieSeryjneFRM seryjne:
                        if (typ == TypZalacznika.SQL) seryjne.DodajZalacznikSql(sciezka);
                        else seryjne.DodajZalacznik(sciezka);
                        break;
                    case Archiwum.DokumentFRM dokument:
                        dokument.DodajZalacznikSql(sciezka);
                        break;
                }
            }
        }

        private string ZapiszStrone(Konfiguracja konfiguracja, TypZalacznika typ)
        {
            string folder = typ == TypZalacznika.Plik && !string.IsNullOrEmpty(konfiguracja.FolderZalacznikow)
                ? konfiguracja.FolderZalacznikow : Path.GetTempPath();
            Directory.CreateDirectory(folder);
            string sciezka = Path.Combine(folder, string.Format("Skan {0:yyyy-MM-dd HH_mm_ss_fff}.pdf", DateTime.Now));

            // TypObrazu and ColorMode both list black-and-white, grey and colour in that order.
            using (Bitmap strona = skaner.ScanPage(konfiguracja.DPIZalicznikow, (Scanner.ColorMode)konfiguracja.TypObrazuSkanowania))
            using (MemoryStream obraz = new MemoryStream())
            {
                strona.Save(obraz, ImageFormat.Png);
                PdfNarzedzia.ObrazyDoPdf(new[] { obraz.ToArray() }, sciezka);
            }
            return sciezka;
        }
    }
}
