/*
 * Keeps an in-memory list of mailbox dictionary entries, the Slowniki rows whose Typ equals the
 * SkrzynkaMailowa name, sorted by Nazwa. They are loaded through a data context that the
 * constructor creates. Delete updates both the list and the context, Add changes only the list,
 * and Save submits the context's pending changes.
 */
using System.Collections.Generic;
using System.Linq;
using Sekretariat.Base.DataBase;
using Sekretariat.Base.Enum.Slowniki;

namespace Sekretariat.Słowniki
{
    public class SkrzynkiMailoweClass
    {
        private BazaDataContext _dc;

        private List<Slowniki> _skrzynki;
      
        public BazaDataContext Dc
        {
            get
            {
                return _dc;
            }
            set
            {
                _dc = value;
            }
        }
        public List<Slowniki> Skrzynki
        {
            get
            {
                return _skrzynki;
            }
            set
            {
                _skrzynki = value;
            }
        }
       

        public SkrzynkiMailoweClass()
        {
            _dc = new BazaDataContext();

            Wczytaj();
        }

        public void Wczytaj()
        {
            // Replaces the list with a fresh query result. Deletions already queued in the context
            // stay queued until Save.
            _skrzynki = new List<Slowniki>(_dc.Slownikis.Where(w => w.Typ == SlownikTyp.SkrzynkaMailowa.ToString()).OrderBy(o => o.Nazwa).ToList());
        }

        public void Delete(Slowniki skrzynka)
        {
            _skrzynki.Remove(skrzynka);
            _dc.Slownikis.DeleteOnSubmit(skrzynka);
        }

        public void Add(Slowniki skrzynka)
        {
            _skrzynki.Add(skrzynka);
        }


        public void Save()
        {
            _dc.SubmitChanges();
        }


    }
}
