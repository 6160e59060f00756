/*
 * Manages the shelves and binders of a physical archive stored in the main database, all through
 * one BazaDataContext. The constructor opens the context and renumbers shelf positions if any
 * shelf lacks one. It then loads the shelves and binders the given operator may see into the two
 * lists. Later calls work on those lists and their entities, and they persist through the same
 * context. No method here deletes a binder row: removal returns a binder to a free state with no
 * shelf and deletes its documents from the separate database named by its Baza field, and
 * assignment later reuses it.
 */
using Sekretariat.Base.DataBase;
using System;
using System.Collections.Generic;
using System.Linq;

namespace Sekretariat.Archiwum
{
    public class Archiwum
    {
        /// <summary>
        /// Every method uses this context. RefreshConnection replaces it, but entities loaded
        /// earlier stay tracked by the context that loaded them.
        /// </summary>
        BazaDataContext dc;
        private List<Base.DataBase.Polki> listaPolek;
        private List<Base.DataBase.Segregatory> segregatory;

        public List<Base.DataBase.Polki> ListaPolek
        {
            get { return listaPolek; }
            set { listaPolek = value; }
        }

        public List<Base.DataBase.Segregatory> Segregatory
        {
            get { return segregatory; }
            set { segregatory = value; }
        }

        Base.Conf conf = new Base.Conf();


        public Archiwum(Operatorzy Operator)
        {
            dc = new BazaDataContext(conf.Polaczenie());
            Renumeracja();
            WczytajPolki(Operator);
            WczytajSegregatory(Operator);
        }

        /// <summary>
        /// Runs only when at least one shelf has no Polozenie, for instance one added by
        /// DodajPolke. Every shelf is then sorted by its current position and numbered from 1 up,
        /// so shelves at 3, 7 and 9 plus one without a position end up at 1 to 4.
        /// </summary>
        private void Renumeracja()
        {
            Polki result = dc.Polkis.Where(w => w.Polozenie.HasValue == false).FirstOrDefault();
            if (result != null)
            {
                List<Polki> polki = new List<Polki>(dc.Polkis.OrderBy(o => o.Polozenie).ToList());
                for (int i = 0; i < polki.Count(); i++)
                {
                    polki[i].Polozenie = i + 1;
                }
                dc.SubmitChanges();
            }
        }

        public void WczytajPolki(Operatorzy Operator)
        {
            // .Value throws InvalidOperationException when ObslugujeArchiwum is null. Operators
            // with the flag set see every shelf; other operators see only shelves that have a
            // PolkiPrawas row for their ID marked Dostepna.
            if (Operator.ObslugujeArchiwum.Value == false)
            {
                listaPolek = new List<Polki>(
                (from p in dc.Polkis
                 from o in p.PolkiPrawas
                 where o.Operator == Operator.ID &&
                 o.Dostepna == true
                 orderby p.Polozenie
                 select p).ToList<Polki>());
            }
            else
                listaPolek = new List<Polki>(dc.Polkis.OrderBy(o => o.Polozenie).ToList<Polki>());
      
        }

        public void WczytajSegregatory(Operatorzy Operator)
        {
            // Uses the same split as WczytajPolki, with SegregatorPrawas rows marked Dostepny
            // deciding visibility.
            if (Operator.ObslugujeArchiwum.Value == false)
            {
                segregatory = new List<Segregatory>(
                    (from p in dc.Segregatories
                     from o in p.SegregatorPrawas
                     where o.Operator == Operator.ID &&
                     o.Dostepny == true
                     select p).OrderBy(o => o.Polozenie).ToList<Segregatory>());
            }
            else
                segregatory = new List<Segregatory>(dc.Segregatories.OrderBy(o => o.Polozenie).ToList<Base.DataBase.Segregatory>());
          

        }

        /// <summary>
        /// Filters the list loaded by WczytajSegregatory instead of querying the database, so it
        /// returns only binders this operator may see.
        /// </summary>
        public List<Segregatory> GetSegregatoryByPolka(Base.DataBase.Polki polka)
        {
            return segregatory.Where(w => w.Polka == polka.Id)
                .OrderBy(o => o.Polozenie).ToList();
        }

        /// <summary>
        /// Pending changes are submitted before the swap. ListaPolek and Segregatory keep entities
        /// from the previous context until both Wczytaj methods run again.
        /// </summary>
        public void RefreshConnection()
        {
            dc.SubmitChanges();
            dc = new BazaDataContext(conf.Polaczenie());
        }

        /// <summary>
        /// The new shelf gets a placeholder name and no Polozenie. Renumeracja gives it a position
        /// the next time an Archiwum is built.
        /// </summary>
        public void DodajPolke()
        {
            Base.DataBase.Polki p = new Base.DataBase.Polki();
            p.Nazwa = "Wpisz nazwę ...";
            listaPolek.Add(p);
            dc.Polkis.InsertOnSubmit(p);
            dc.SubmitChanges();
        }

        /// <summary>
        /// Resets the binder to the free state with no shelf that PrzypiszSegregator looks for,
        /// instead of deleting the row.
        /// </summary>
        public void UsunSegregator(Base.DataBase.Segregatory Segregator)
        {
            Segregator.Polki = null;
            Segregator.Nazwa = "Wolny";
            Segregator.Kolor = "";
            Segregator.Polozenie = 0;

            // Documents live in the binder's own database. Their attachments are removed with them
            // through the cascading foreign key that Databeses creates.
            DokumentyDataContext ddc = new DokumentyDataContext(this.conf.PolaczenieDoBazy(Segregator.Baza));
            var dokumenty = ddc.Dokuments.Where(w => w.Segregator == Segregator.Id);
            foreach(Dokument dokument in dokumenty)
            {
                // Clears the archive link in received and sent correspondence that points at this
                // binder and document, so those rows no longer refer to deleted documents.
                Otrzymana przyjeta = dc.Otrzymanas.Where(w => w.ArchiwizacjaTyp == Base.Enum.Archiwum.TypArchiwum.Segregator.ToString()
                && w.ArchiwizacjaTypId == Segregator.Id && w.ArchiwizacjaDokumentId == dokument.Id).FirstOrDefault();
                if (przyjeta != null)
                {
                    przyjeta.ArchiwizacjaDokumentId = null;
                    przyjeta.ArchiwizacjaTyp = null;
                    przyjeta.ArchiwizacjaTypId = null;
                }
                Wyslana wyslana = dc.Wyslanas.Where(w => w.ArchiwizacjaTyp == Base.Enum.Archiwum.TypArchiwum.Segregator.ToString()
                && w.ArchiwizacjaTypId == Segregator.Id && w.ArchiwizacjaDokumentId == dokument.Id).FirstOrDefault();
                if (wyslana != null)
                { 
                    wyslana.ArchiwizacjaDokumentId = null;
                    wyslana.ArchiwizacjaTyp = null;
                    wyslana.ArchiwizacjaTypId = null;
                }                
            }
            ddc.Dokuments.DeleteAllOnSubmit(dokumenty);
            // The document database is committed first. If this throws, the binder reset and the
            // cleared links stay pending in dc and are sent with its next SubmitChanges.
            ddc.SubmitChanges();
            dc.SubmitChanges();


          
        }

        public void UsunPolke(Base.DataBase.Polki polka)
        {
            // The check uses the shelf's loaded Segregatories set. A shelf with any binder raises
            // InfoException and nothing is deleted.
            if (polka.Segregatories.Count > 0)
                throw new Base.InfoException("Nie można usunąć półki. Na półce znajdują się segregatory.");
            dc.Polkis.DeleteOnSubmit(polka);
            dc.SubmitChanges();
        }

        /// <summary>
        /// Returns the slot after the highest position on the shelf: binders at 0, 1 and 4 give 5,
        /// and an empty shelf gives 0. A shelf whose binders all lack a position gives 1, because
        /// OrderBy sorts null before any value.
        /// </summary>
        private int Polozenie(Base.DataBase.Polki polka)
        {
            int position = 0;
            if(polka.Segregatories.Count==0)
                position = 0;
            else if (polka.Segregatories.OrderBy(o => o.Polozenie).LastOrDefault().Polozenie.HasValue)
                position = polka.Segregatories.OrderBy(o => o.Polozenie).LastOrDefault().Polozenie.Value + 1;
            else
                position++;
            return position;
        }

        /// <summary>
        /// Takes the first binder with no shelf, gives it the next slot from Polozenie and adds it
        /// to the shelf's set, which links it to that shelf. If no binder is free, it throws
        /// InfoException naming where to add more.
        /// </summary>
        public void PrzypiszSegregator(Base.DataBase.Polki polka)
        {
            List<Base.DataBase.Segregatory> segregatorybezpolki = new List<Base.DataBase.Segregatory>
                (from w in dc.Segregatories
                     where w.Polka.HasValue == false select w);
            if (segregatorybezpolki.Count == 0)
                throw new Base.InfoException("Brak wolnych segregatorów. Dodaj nowe " + Environment.NewLine +
                    "Administracja-Opcje-Parametry programu-Archiwum");
            segregatorybezpolki.FirstOrDefault().Polozenie = Polozenie(polka);
            polka.Segregatories.Add(segregatorybezpolki.FirstOrDefault());

            dc.SubmitChanges();
        }

        public void ZmianaKoloru(Base.DataBase.Segregatory segregator, Base.Enum.Archiwum.KolorSegregatora kolor)
        {

            // Stores the enum member's name as the color text.
            segregator.Kolor = kolor.ToString();
            dc.SubmitChanges();
        }

        public void PrzeniesSegregator(Base.DataBase.Polki polka, Base.DataBase.Segregatory segregator)
        {
            // The position is computed before the binder changes shelf. Within the same shelf the
            // binder therefore counts itself and moves to the end: a binder at 2 among 0, 1 and 2
            // becomes 3.
            segregator.Polozenie = Polozenie(polka);
            segregator.Polki = polka;

            dc.SubmitChanges();
        }

        public void Save()
        {
            dc.SubmitChanges();
        }
    }
}
