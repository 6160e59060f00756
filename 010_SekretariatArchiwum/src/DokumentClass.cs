/*
 * Wraps one archive document for creating or editing it. It keeps a context for the archive
 * database named by the binder or folder, a context for the main secretariat database, the
 * document row and two attachment lists. A constructor either queues a new document for insertion
 * or reloads an existing one through the archive context. Callers then edit Dokument, add or
 * remove attachments, and call Zapisz to write everything. Attachment metadata sits in Zalaczniki,
 * while unsaved file contents wait in a separate list, linked to their metadata by a shared GUID.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Sekretariat.Base.DataBase;
using Sekretariat.Base;
using System.Web;

namespace Sekretariat.Archiwum
{
    public class DokumentClass
    {
        /// <summary>
        /// kontekst do danego typu archiwum 
        /// </summary>
        private DokumentyDataContext dcDok;
        public DokumentyDataContext DcDok
        {
            get { return dcDok; }
        }

        /// <summary>
        /// kontekst bazy sekretariatu
        /// </summary>
        private BazaDataContext dc;
        public BazaDataContext Dc
        {
            get { return dc; }
            set { dc = value; }
        }

        private decimal _wielkosc;
        public decimal Wielkosc
        {
            get { return _wielkosc; }
        }

        private DokumentSQL dokument;
        public DokumentSQL Dokument
        {
            get { return dokument; }
            set { dokument = value; }
        }

        private List<ZalacznikSQL> zalaczniki;
        public List<ZalacznikSQL> Zalaczniki
        {
            get { return zalaczniki; }
            set { zalaczniki = value; }
        }

        private List<Zalacznik> noweZalaczniki;

        private Administracja.Konfiguracja konfiguracja;

        private Sekretariat.Base.Conf conf = new Sekretariat.Base.Conf();

        public DokumentClass(Segregatory segregator, DokumentSQL dok)
        {
            // The archive context must exist before Nowy or Edycja run, since both use it.
            dcDok = new DokumentyDataContext(conf.PolaczenieDoBazy(segregator.Baza));

            dcDok.CommandTimeout = 2200;

            dc = new BazaDataContext(conf.Polaczenie());

            if (dok == null)
                Nowy(segregator);
            else
                Edycja(dok);

            // Wielkosc must have a value here, otherwise reading .Value throws.
            _wielkosc = (decimal)segregator.Wielkosc.Value;
            konfiguracja = new Administracja.Konfiguracja();
        }

        /// <summary>
        /// Same setup as the binder constructor, but the archive database and the capacity come
        /// from a folder.
        /// </summary>
        public DokumentClass(Teczki teczka, DokumentSQL dok)
        {
            dcDok = new DokumentyDataContext(conf.PolaczenieDoBazy(teczka.Baza));
            dcDok.CommandTimeout = 2200;

            dc = new BazaDataContext(conf.Polaczenie());

            if (dok == null)
                Nowy(teczka);
            else
                Edycja(dok);

            _wielkosc = (decimal)teczka.Wielkosc.Value;
            konfiguracja = new Administracja.Konfiguracja();
        }

        private void Nowy(Segregatory segregator)
        {
            dokument = new DokumentSQL();

            dokument.Segregator = segregator.Id;
            dokument.Data = DateTime.Now.Date;
            dokument.Dzial = "";
            dokument.GUID = System.Guid.NewGuid();
            dokument.Nazwa = "";
            dokument.Opis = "";
            dokument.Typ = "";

            dcDok.DokumentSQLs.InsertOnSubmit(dokument);

            zalaczniki = new List<ZalacznikSQL>();
            noweZalaczniki = new List<Zalacznik>();
        }

        private void Nowy(Teczki teczka)
        {
            dokument = new DokumentSQL();

            // The folder's Id is stored in the document's Segregator column, the same column a
            // binder's Id uses.
            dokument.Segregator = teczka.Id;
            dokument.Data = DateTime.Now.Date;
            dokument.Dzial = "";
            dokument.GUID = System.Guid.NewGuid();
            dokument.Nazwa = "";
            dokument.Opis = "";
            dokument.Typ = "";

            // The insertion is only queued here. The row is written by the first SubmitChanges in
            // Zapisz, which also gives it the Id the attachments need.
            dcDok.DokumentSQLs.InsertOnSubmit(dokument);

            zalaczniki = new List<ZalacznikSQL>();
            noweZalaczniki = new List<Zalacznik>();
        }

        private void Edycja(DokumentSQL dok)
        {
            // The document is looked up again by Id so that this instance's archive context tracks
            // it. Only the Id of the passed object is used.
            dokument = dcDok.DokumentSQLs.Where(w => w.Id == dok.Id).FirstOrDefault();

            if (dokument == null)
                throw new ErrorException("Nie odnaleziono dokumentu");

            // Existing attachments are loaded as metadata only, so the list of new contents starts
            // empty.
            zalaczniki = dokument.ZalacznikSQLs.ToList();
            noweZalaczniki = new List<Zalacznik>();
        }

        public string GetKontrahent()
        {
            if (dokument.Kontrahent.HasValue)
            {
                Kontrahenci k = dc.Kontrahencis.Where(w => w.Id == dokument.Kontrahent.Value).FirstOrDefault();
                return k.ToString();
            }
            else
                return "";                

        }

        /// <summary>
        /// The fresh GUID goes on both the metadata object and the content row, and UsunZalacznik
        /// and GetNowyZalacznik find the content by it. Zapisz inserts only the content row; the
        /// metadata object is just added to the in-memory list.
        /// </summary>
        public void AddZalacznik(ZalacznikSQL zal,byte[] Plik)
        {
            Guid g = Guid.NewGuid();
            zal.GUID = g;                                  

            zalaczniki.Add(zal);

            Zalacznik z = new Zalacznik();    
            z.GUID = g;
            z.Nazwa = zal.Nazwa;
            z.Zalacznik1 = Plik;

            noweZalaczniki.Add(z);
        }

        public void UsunZalacznik(ZalacznikSQL zal)
        {
            zalaczniki.Remove(zal);

            // An Id of 0 means the attachment was never stored, so nothing needs deleting in the
            // database. A stored attachment is only queued for deletion and is removed when Zapisz
            // submits.
            if (zal.Id != 0)
            {
                dcDok.ZalacznikSQLs.DeleteOnSubmit(zal);
            }

            // Unsaved contents are matched by GUID. For a stored attachment nothing matches and
            // the list stays unchanged.
            Zalacznik r=noweZalaczniki.Where(w => w.GUID == zal.GUID).FirstOrDefault();
            if (r != null)
            {
                noweZalaczniki.Remove(r);
            }
        }

        public List<Slowniki> GetRodzajeDokumentow()
        {
            // Dictionary rows are selected by the enum member's name as a string and sorted by
            // Nazwa.
            return new List<Slowniki>(dc.Slownikis.Where(w => w.Typ == Sekretariat.Base.Enum.Slowniki.SlownikTyp.RodzajeDokumentow.ToString()).OrderBy(o => o.Nazwa).ToList());
        }

        public List<Slowniki> GetDzialy()
        {
            return new List<Slowniki>(dc.Slownikis.Where(w => w.Typ == Sekretariat.Base.Enum.Slowniki.SlownikTyp.Dzialy.ToString()).OrderBy(o => o.Nazwa).ToList());
        }
        
        public decimal WielkoscMB()
        {
            decimal ret = 0;

            // When space counting is off in the configuration, the method returns 0 without
            // querying.
            if (konfiguracja.LiczenieMiejscaArchiwum)
            {
                //optymalizacja liczenia miejsca
                //liczymy jednym zapytaniem bez ielozrki modyfikatorow masz caly teczki

                string sql = @"SELECT  isnull( (sum(DATALENGTH(Zalacznik.Zalacznik))/1024)/1024,0)     as Wartosc
                                FROM         Dokument INNER JOIN  Zalacznik ON Dokument.Id = Zalacznik.Dokument
                                where Segregator ={0}";
                // The query sums the stored attachment sizes for every document in the same binder
                // and divides by 1024 twice using integer arithmetic, so this part is whole
                // megabytes. For example, 3,500,000 bytes gives 3417 and then 3, and isnull turns
                // an empty binder into 0.
                var r = dcDok.ExecuteQuery<Int64>(sql, dokument.Segregator);
                ret = Convert.ToDecimal(r.FirstOrDefault().ToString());

                // Unsaved contents are added exactly, so a new file of 524,288 bytes adds 0.5 to
                // the result.
                foreach (var p in noweZalaczniki)
                {
                    ret += Convert.ToDecimal(p.Zalacznik1.Length) / (decimal)1024 / (decimal)1024;
                }
            }

            return ret;
        }

        public void Zapisz()
        {
            //zapis dokument;
            dcDok.SubmitChanges();

            // The submit above writes the document and any queued deletions, so dokument.Id is set
            // before the content rows are given it. Contents that already have a nonzero Id are
            // skipped on a repeat call.
            foreach (Zalacznik zal in noweZalaczniki)
            {
                if (zal.Id == 0)
                {
                    zal.Dokument = dokument.Id;
                    dcDok.Zalaczniks.InsertOnSubmit(zal);
                }
            }

            dcDok.SubmitChanges();
        }

        /// <summary>
        /// Only contents added since construction can be returned. A stored attachment has no
        /// matching GUID here, so the result is null.
        /// </summary>
        public byte[] GetNowyZalacznik(ZalacznikSQL zalacznikSQL)
        {
            Zalacznik z = noweZalaczniki.Where(w => w.GUID == zalacznikSQL.GUID).FirstOrDefault();
            if (z != null)
                return z.Zalacznik1;
            else
                return null;
        }

        /// <summary>
        /// An empty list does nothing. The binder of the first attachment's document supplies the
        /// database name for every address, and if that binder is not found no address is set.
        /// </summary>
        public static void UzupelnijAdresyWWW(List<ZalacznikSQL> lista)
        {
            if (lista.Count > 0)
            {
                BazaDataContext db = new BazaDataContext();
                Segregatory s = db.Segregatories.Where(w => w.Id == lista.FirstOrDefault().Dokument11.Segregator.GetValueOrDefault(0)).FirstOrDefault();
                if (s != null)
                {
                    var ad1 = new Administracja.Konfiguracja();
                    string adres = ad1.AdresSerweraArchiwum;

                    // Each formatted address gets a trailing newline.
                    foreach (ZalacznikSQL z in lista)
                    {
                        // The decoded, URL-encoded name fills placeholder 3, directly after "?".
                        z.AdresWWW = String.Format("{0}/Archiwum.aspx?{3}&&baza={1}&&zalacznik={2}", adres, s.Baza, z.Id, HttpUtility.UrlEncode(HttpUtility.HtmlDecode(z.Nazwa))) + System.Environment.NewLine;
                    }
                }
            }
        }
    }
}
