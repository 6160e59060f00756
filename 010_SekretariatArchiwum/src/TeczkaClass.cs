/*
 * Manages one archive folder whose documents live in a separate database chosen by the folder's
 * Baza value, while the received and sent records that point at them live in the main database, so
 * one context is held for each. The constructor loads the folder's documents into Dokumenty, and
 * Save submits only the document context. It also reports the folder's space usage, checks an
 * operator's access and creates documents from table rows. With a null folder both contexts and
 * the list stay null, and the instance methods that use them cannot run.
 */
using Sekretariat.Administracja;
using Sekretariat.Base;
using Sekretariat.Base.DataBase;
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;

namespace Sekretariat.Archiwum
{
    public class TeczkaClass
    {
        private BazaDataContext dc;

        private DokumentyDataContext dcDok;
        public DokumentyDataContext DcDok
        {
            get { return dcDok; }
        }

        private Teczki teczka;
        public Teczki Teczka
        {
            get { return teczka; }
            set { teczka = value; }
        }

        private List<DokumentSQL> dokumenty;
        public List<DokumentSQL> Dokumenty
        {
            get { return dokumenty; }
            set { dokumenty = value; }
        }
        Konfiguracja konfiguracja;

        Sekretariat.Base.Conf conf = new Sekretariat.Base.Conf();

        #region Obsłga folderów

        public TeczkaClass(Teczki teczka)
        {
            konfiguracja = new Konfiguracja();
            this.teczka = teczka;
            if (teczka != null)
            {
                dcDok = new DokumentyDataContext(conf.PolaczenieDoBazy(teczka.Baza));

                //Podłączenie do bazy
                dc = new BazaDataContext();
                //wczytywanie dokumentów z bazy danych
                dokumenty = (from w in dcDok.DokumentSQLs
                             where w.Segregator == teczka.Id
                             select w).ToList();
            }
        }


        /// <summary>
        /// The document is queued for deletion and removed from the list, and the first received
        /// and first sent record linking to it through this folder has its three archive fields
        /// nulled. The main context is submitted before the document context, so the links stay
        /// cleared even if the later delete fails. dok should be tracked by the current dcDok, for
        /// example taken from Dokumenty.
        /// </summary>
        public void UsunDokument(DokumentSQL dok)
        {
            dcDok.DokumentSQLs.DeleteOnSubmit(dok);
            dokumenty.Remove(dok);
            Otrzymana o = dc.Otrzymanas.Where(w => w.ArchiwizacjaTyp == Base.Enum.Archiwum.TypArchiwum.Teczka.ToString() && w.ArchiwizacjaTypId == teczka.Id && w.ArchiwizacjaDokumentId == dok.Id).FirstOrDefault();
            if (o != null)
            {
                o.ArchiwizacjaDokumentId = null;
                o.ArchiwizacjaTyp = null;
                o.ArchiwizacjaTypId = null;
            }
            Wyslana wy = dc.Wyslanas.Where(w => w.ArchiwizacjaTyp == Base.Enum.Archiwum.TypArchiwum.Teczka.ToString() && w.ArchiwizacjaTypId == teczka.Id && w.ArchiwizacjaDokumentId == dok.Id).FirstOrDefault();
            if (wy != null)
            {
                wy.ArchiwizacjaDokumentId = null;
                wy.ArchiwizacjaTyp = null;
                wy.ArchiwizacjaTypId = null;
            }

            dc.SubmitChanges();
            dcDok.SubmitChanges();
        }

        /// <summary>
        /// Wczytanie dokumentów
        /// </summary>
        public void WczytajDokumenty()
        {
            // A fresh context replaces the old one, so changes pending in the old context are no
            // longer submitted by Save, and documents from the previous list are no longer
            // tracked.
            dcDok = new DokumentyDataContext(conf.PolaczenieDoBazy(teczka.Baza));
            dokumenty = (from w in dcDok.DokumentSQLs
                         where w.Segregator == teczka.Id
                         select w).ToList();
        }

        #endregion

        #region Funkcje podstawowe
        public void Save()
        {
            dcDok.SubmitChanges();
        }
        #endregion


        #region Funkcje pomocnicze

        /// <summary>
        /// Returns the used share of the folder in percent and sets free space and size through the
        /// out arguments.
        /// </summary>
        public decimal ProcentZajetosci(out decimal Wolnych, out decimal WielkoscSegrgatora)
        {
            decimal procent = 0;
            decimal iloscMB = 0;
            Wolnych = 0;
            WielkoscSegrgatora = 0;
            // With space counting off, 2000 is reported both as free space and as size, and 0 is
            // returned without querying.
            if (konfiguracja.LiczenieMiejscaArchiwum == false)
            {
                Wolnych = 2000;
                WielkoscSegrgatora = 2000;
            }
            else
            {
                // Attachment byte lengths of all documents in this folder are summed and divided
                // by 1024 twice with integer division, giving whole megabytes; isnull turns a
                // folder without attachments into 0, and {0} is sent as a query parameter.
                // Example: 5,500,000 bytes gives 5371, then 5.
                string sql = @"SELECT  isnull( (sum(DATALENGTH(Zalacznik.Zalacznik))/1024)/1024,0)     as Wartosc
                                FROM         Dokument INNER JOIN  Zalacznik ON Dokument.Id = Zalacznik.Dokument
                                where Segregator={0}";
                var suma = dcDok.ExecuteQuery<Int64>(sql, teczka.Id);
                iloscMB = Convert.ToDecimal(suma.FirstOrDefault().ToString());
                // A missing or non-positive size leaves the percentage and the out arguments
                // 0; with size 200 and 3 used, the result is 1.5 and 197 free.
                if (teczka.Wielkosc != null)
                    if (teczka.Wielkosc.Value > 0)
                    {
                        procent = ((iloscMB / teczka.Wielkosc.Value) * 100);
                        Wolnych = teczka.Wielkosc.Value - iloscMB;
                        WielkoscSegrgatora = teczka.Wielkosc.Value;
                    }
            }

            return procent;
        }

        /// <summary>
        /// Sprawdza czy operardor ma dostęp do teczki
        /// </summary>
        /// <param name="Operator"></param>
        /// <param name="IdTeczki"></param>
        /// <returns></returns>
        public static bool DostepnyDlaOperatora(BazaDataContext dc, Operatorzy Operator, int IdTeczki)
        {
            // Operators who handle the archive may open every folder; a null flag counts as false,
            // and anyone else needs an available right on this folder in the passed context.
            if (Operator.ObslugujeArchiwum.GetValueOrDefault(false)
                == true)
                return true;
            var sqlTeczki = from p in dc.Teczkis
                            from o in p.TeczkiPrawas
                            where o.Operator == Operator.ID && o.Dostepna == true && p.Id == IdTeczki
                            select p;

            if (sqlTeczki.Count() == 0)
                return false;
            return true;
        }

        /// <summary>
        /// A row is imported only when the table has a Nazwa column and the row's value is
        /// non-empty, and each optional column is copied only when present and non-empty. Each row
        /// goes to Zapisz as soon as it is filled, so a Data value that Convert.ToDateTime cannot
        /// parse throws after earlier rows have already been passed to Zapisz.
        /// </summary>
        public void DodajDokumentyExcel(DataTable data)

        {
            var columns = data.Columns;
            foreach (DataRow row in data.Rows)
            {

                if (columns.Contains("Nazwa"))
                    if (row["Nazwa"].ToString().Length > 0)
                    {
                        DokumentClass d = new DokumentClass(teczka, null);
                        d.Dokument.Nazwa = row["Nazwa"].ToString();
                        if (columns.Contains("Data"))
                            if (row["Data"].ToString().Length > 0)
                                d.Dokument.Data = Convert.ToDateTime(row["Data"].ToString());
                        if (columns.Contains("Uwagi"))
                            if (row["Uwagi"].ToString().Length > 0)
                                d.Dokument.Opis = row["Uwagi"].ToString();
                        if (columns.Contains("Typ"))
                            if (row["Typ"].ToString().Length > 0)
                                d.Dokument.Typ = row["Typ"].ToString();
                        if (columns.Contains("Kontrahent"))
                            if (row["Kontrahent"].ToString().Length > 0)
                            {
                                // The contractor is matched by Kod in the main context; an unknown
                                // code leaves the document without a contractor rather than
                                // failing.
                                var sqlKontr = from w in dc.Kontrahencis
                                               where w.Kod == row["Kontrahent"].ToString()
                                               select w;

                                Kontrahenci k = sqlKontr.FirstOrDefault();
                                if (k != null)
                                {
                                    d.Dokument.Kontrahent = k.Id;
                                    d.Dokument.KontrahentS = k.Nazwa.Truncate(99);
                                }
                            }
                        d.Zapisz();
                    }
            }

        }
        #endregion

    }
}
