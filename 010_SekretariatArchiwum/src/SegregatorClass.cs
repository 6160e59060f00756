/*
 * Manages one archive binder. It opens the archive database named by the binder, loads the
 * binder's document rows, and offers deleting, moving, bulk import, export to disk and space
 * accounting over them. Work on single documents goes through DokumentClass, which opens its own
 * contexts, so moves and imports are saved one document at a time. Deleting a document also clears
 * the archival link on received and sent records in the main database. Most instance methods need
 * a non-null binder, because otherwise the constructor leaves the contexts and the list unset.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Sekretariat.Base.DataBase;
using Sekretariat.Base;
using System.IO;

namespace Sekretariat.Archiwum
{
    public class SegregatorClass
    {
        private DokumentyDataContext dcDok;
        public DokumentyDataContext DcDok
        {
            get { return dcDok; }
        }
	
        private BazaDataContext dc;
        private Segregatory segregator;
        public Segregatory Segregator
        {
            get { return segregator; }
            set { segregator = value; }
        }	

        private List<DokumentSQL> dokumenty;
        public List<DokumentSQL> Dokumenty
        {
            get { return dokumenty; }
            set { dokumenty = value; }
        }

        private Administracja.Konfiguracja konfiguracja;

        private Sekretariat.Base.Conf conf = new Sekretariat.Base.Conf();

        public SegregatorClass(Segregatory seg)
        {
            konfiguracja = new Administracja.Konfiguracja();
            segregator = seg;
            // A null binder leaves the archive context, the main context and the document list
            // null.
            if (segregator != null)
            {
                dcDok = new DokumentyDataContext(conf.PolaczenieDoBazy(segregator.Baza));
                dc = new BazaDataContext();

                dokumenty = new List<DokumentSQL>(dcDok.DokumentSQLs.Where(w=>w.Segregator==seg.Id).ToList());
            }            
        }

        public void UsunDokument(DokumentSQL dok)
        {
            // The deletion is only queued here. It is applied, together with the link resets, by
            // the two submits below.
            dcDok.DokumentSQLs.DeleteOnSubmit(dok);
            dokumenty.Remove(dok);

            // Only the first received record and the first sent record linked to this binder and
            // document are unlinked, and all three of their archival fields are set to null.
            Otrzymana o = dc.Otrzymanas.Where(w => w.ArchiwizacjaTyp == Sekretariat.Base.Enum.Archiwum.TypArchiwum.Segregator.ToString() && w.ArchiwizacjaTypId == Segregator.Id && w.ArchiwizacjaDokumentId == dok.Id  ).FirstOrDefault();
            if (o != null)
            {                
                o.ArchiwizacjaDokumentId = null;
                o.ArchiwizacjaTyp = null;
                o.ArchiwizacjaTypId = null;
            }
            Wyslana p = dc.Wyslanas.Where(w => w.ArchiwizacjaTyp == Sekretariat.Base.Enum.Archiwum.TypArchiwum.Segregator.ToString() && w.ArchiwizacjaTypId == Segregator.Id && w.ArchiwizacjaDokumentId == dok.Id).FirstOrDefault();
            if (p != null)
            {  
                p.ArchiwizacjaDokumentId = null;
                p.ArchiwizacjaTyp = null;
                p.ArchiwizacjaTypId = null;
            }

            // The main database is submitted before the archive one in a separate call, so the
            // link resets are already stored if the deletion submit fails.
            dc.SubmitChanges();
            dcDok.SubmitChanges();
        }

        /// <summary>
        /// The copy is a new document in the target binder with a new GUID and the original's
        /// fields. Each attachment's bytes are read through the original's context and added as new
        /// contents.
        /// </summary>
        public void PrzeniesDokument(DokumentSQL dok,Segregatory segregatorDocelowy)
        {
            DokumentClass dokOrg=new DokumentClass(segregator,dok);
            DokumentClass dokDocelowy = new DokumentClass(segregatorDocelowy, null);
            dokDocelowy.Dokument.GUID = Guid.NewGuid();
            dokDocelowy.Dokument.Segregator = segregatorDocelowy.Id;
            dokDocelowy.Dokument.Nazwa = dokOrg.Dokument.Nazwa;
            dokDocelowy.Dokument.Typ=dokOrg.Dokument.Typ;
            dokDocelowy.Dokument.Data = dokOrg.Dokument.Data;
            dokDocelowy.Dokument.Kontrahent = dokOrg.Dokument.Kontrahent;
            dokDocelowy.Dokument.Opis = dokOrg.Dokument.Opis;
            dokDocelowy.Dokument.Dzial = dokOrg.Dokument.Dzial;
            dokDocelowy.Dokument.KontrahentS = dokOrg.Dokument.KontrahentS;

            foreach (ZalacznikSQL z in dokOrg.Zalaczniki)
            {
                dokDocelowy.AddZalacznik(z, ArchiwumWorker.GetZalacznik(dokOrg.DcDok, z));
            }
            // The target is saved before the original is deleted, so a failure while saving leaves
            // the original in place.
            dokDocelowy.Zapisz();

            UsunDokument(dok);

        }

        public void WczytajDokumenty()
        {
            // A new archive context replaces the old one, so changes queued on the old context are
            // no longer submitted by Save.
            dcDok = new DokumentyDataContext(conf.PolaczenieDoBazy(segregator.Baza));
            dokumenty = new List<DokumentSQL>(dcDok.DokumentSQLs.Where(w => w.Segregator == segregator.Id).ToList());
        }

        public void Save()
        {
            dcDok.SubmitChanges();
        }

        /// <summary>
        /// Returns percent used and fills the two out values in megabytes. With space counting off,
        /// both are 2000 and the result is 0. With no size or a size of 0, the out values are 0.
        /// </summary>
        public decimal ProcentZajetosci(out decimal Wolnych, out decimal WielkoscSegrgatora)
        {
            decimal procent = 0;
            decimal iloscMB = 0;
            Wolnych = 0;
            WielkoscSegrgatora = 0;

            if (!konfiguracja.LiczenieMiejscaArchiwum)
            {
                Wolnych = 2000;
                WielkoscSegrgatora = 2000;
            }
            else
            {
                //optymalizacja liczenia miejsca
                //liczymy jednym zapytaniem bez ielozrki modyfikatorow masz caly teczki

                string sql = @"SELECT  isnull( (sum(DATALENGTH(Zalacznik.Zalacznik))/1024)/1024,0)     as Wartosc
                                    FROM         Dokument INNER JOIN  Zalacznik ON Dokument.Id = Zalacznik.Dokument
                                    where Segregator={0}";
                // The query truncates the stored total to whole megabytes. For example, a capacity
                // of 500 with 125 MB stored gives 25 percent, 375 free and 500 as the size.
                var ret = dcDok.ExecuteQuery<Int64>(sql, segregator.Id);
                iloscMB = Convert.ToDecimal(ret.FirstOrDefault().ToString());

                // The capacity checks protect the division below.
                if (segregator.Wielkosc.HasValue)
                {
                    if (segregator.Wielkosc.Value > 0)
                    {
                        procent = (iloscMB / (decimal)segregator.Wielkosc.Value) * 100;
                        Wolnych = (decimal)segregator.Wielkosc.Value - iloscMB;
                        WielkoscSegrgatora = (decimal)segregator.Wielkosc.Value;
                    }
                }
            }

            return procent;
        }

        public byte[] GetZalacznikByte(ZalacznikSQL zalacznik)
        {
            // Contents are read by Id from stored rows, so an attachment with no stored row yields
            // null.
            Zalacznik z = dcDok.Zalaczniks.Where(w => w.Id == zalacznik.Id).FirstOrDefault();
            if (z != null)
                return z.Zalacznik1;
            else
                return null;

        }

        public static bool DostepnyDlaOperatora(BazaDataContext dc,Operatorzy Operator, int IdSegregator)
        {
            // An operator who handles the archive gets every binder. Anyone else needs a rights
            // row for this operator and binder with Dostepny set to true.
            if (Operator.ObslugujeArchiwum.GetValueOrDefault(false)) return true;
            var list = dc.Segregatories.SelectMany(p => p.SegregatorPrawas, (p, o) => new { p, o })
                .Where(p => p.o.Operator == Operator.ID
                        && p.o.Dostepny == true
                        && p.p.Id==IdSegregator
                ).Select(p => p.p);

            if (list.Count() == 0) return false;
            return true;
        }

        /// <summary>
        /// Each row with a non-empty Nazwa becomes its own DokumentClass and is saved at once, so
        /// rows before a failing one stay stored. Rows without a Nazwa column or value are skipped,
        /// and the other columns are optional.
        /// </summary>
        public void DodajDokumentyExcel(System.Data.DataTable data)
        {
            System.Data.DataColumnCollection columns = data.Columns;
            foreach (System.Data.DataRow row in data.Rows)
            {
                if (columns.Contains("Nazwa"))
                {
                    if (row["Nazwa"].ToString().Length > 0)
                    {
                        DokumentClass dok = new DokumentClass(segregator, null);
                        dok.Dokument.Nazwa = row["Nazwa"].ToString();
                        // Convert.ToDateTime uses the current culture. An empty cell keeps today's
                        // date, which Nowy sets.
                        if (columns.Contains("Data"))
                        {
                            if (row["Data"].ToString().Length > 0)
                                dok.Dokument.Data = Convert.ToDateTime(row["Data"].ToString());
                        }
                        if (columns.Contains("Uwagi"))
                        {
                            if (row["Uwagi"].ToString().Length > 0)
                                dok.Dokument.Opis =row["Uwagi"].ToString();
                        }
                        if (columns.Contains("Typ"))
                        {
                            if (row["Typ"].ToString().Length > 0)
                                dok.Dokument.Typ = row["Typ"].ToString();
                        }
                        if (columns.Contains("Kontrahent"))
                        {
                            if (row["Kontrahent"].ToString().Length > 0)
                            {
                                // The contractor is matched by Kod in the main database, and an
                                // unknown code leaves the document without one.
                                Kontrahenci kontr = dc.Kontrahencis.Where(w => w.Kod == row["Kontrahent"].ToString()).FirstOrDefault();
                                if (kontr != null)
                                {
                                    dok.Dokument.Kontrahent = kontr.Id;
                                    dok.Dokument.KontrahentS = kontr.Nazwa.Truncate(99);
                                }
                            }
                        }
                        // Imported documents are not added to Dokumenty, but WczytajDokumenty
                        // reloads the list from the database.
                        dok.Zapisz();
                    }
                }
            }
        }

        /// <summary>
        /// Writes to folder, then binder name, then document name, then attachment file name, with
        /// the binder and document names passed through RemoveIllegalChar. Documents whose cleaned
        /// names match share one folder, and a name that cleans to empty puts its files straight
        /// into the binder folder.
        /// </summary>
        public void ZapiszDokumentyDoFolderu(string folder)
        {
            //utworz katalog z nazwa archiwum
            string nazwaArchiwum = Path.Combine(folder,RemoveIllegalChar(segregator.Nazwa));
            if (!Directory.Exists(nazwaArchiwum)) Directory.CreateDirectory(nazwaArchiwum);

            foreach (DokumentSQL dok in dokumenty)
            {
                string nazwadok = Path.Combine(nazwaArchiwum, RemoveIllegalChar(dok.Nazwa));
                if (!Directory.Exists(nazwadok)) Directory.CreateDirectory(nazwadok);

                foreach (ZalacznikSQL zal in dok.ZalacznikSQLs)
                {
                        // Path.GetFileName drops any directory part of the name. The check below
                        // then skips a name whose full path does not lie directly in the document
                        // folder, such as "..", which resolves to the folder's parent.
                        string nazwazal = Path.Combine(nazwadok, Path.GetFileName(zal.Nazwa));
                        if (!string.Equals(Path.GetDirectoryName(Path.GetFullPath(nazwazal)), Path.GetFullPath(nazwadok).TrimEnd(Path.DirectorySeparatorChar, Path.AltDirectorySeparatorChar), StringComparison.OrdinalIgnoreCase))
                            continue;
                        // WriteAllBytes overwrites an existing file, so of several attachments
                        // with the same name in one document folder only the last remains.
                        File.WriteAllBytes(nazwazal, GetZalacznikByte(zal));
                }
            }
        }

        /// <summary>
        /// Removes every character that is invalid in file names or paths, and every dot, then
        /// trims spaces. On Windows, " Umowa: v1.2 " becomes "Umowa v12". A null name throws from
        /// Regex.Replace.
        /// </summary>
        public static string RemoveIllegalChar(string name)
        {
            char[] extra = { '.' };
            string illegal = new string(Path.GetInvalidFileNameChars()) +
                             new string(Path.GetInvalidPathChars()) +
                             new string(extra);
            var r = new System.Text.RegularExpressions.Regex(string.Format("[{0}]", System.Text.RegularExpressions.Regex.Escape(illegal)));
            return r.Replace(name, "").Trim(' ');
        }
    }
}
