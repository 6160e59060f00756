/*
 * Loads the dictionary rows of the e-delivery mailbox type into a list sorted by name. One
 * BazaDataContext is kept for the object's whole life, so Delete and Save act on the same context
 * that loaded the rows.
 */
using System.Collections.Generic;
using System.Linq;
using Sekretariat.Base.DataBase;
using Sekretariat.Base.Enum.Slowniki;

namespace Sekretariat.Słowniki
{
    /// <summary>
    /// Holds the e-delivery mailbox entries from the dictionary, sorted by name.
    /// </summary>
    public class SkrzynkiEdoreczeniaClass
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

        public SkrzynkiEdoreczeniaClass()
        {
            _dc = new BazaDataContext();

            Wczytaj();
        }

        public void Wczytaj()
        {
            // The type is matched by the enum value's name as a string; each call replaces the
            // list, so a caller holding the old list does not see the reload.
            _skrzynki = new List<Slowniki>(_dc.Slownikis.Where(w => w.Typ == SlownikTyp.SkrzynkaEdoreczenia.ToString()).OrderBy(o => o.Nazwa).ToList());
        }

        public void Delete(Slowniki skrzynka)
        {
            _skrzynki.Remove(skrzynka);
            // A removal is written to the database only when Save runs.
            _dc.Slownikis.DeleteOnSubmit(skrzynka);
        }

        public void Save()
        {
            // Writes every pending change of the context, including the deletions queued by
            // Delete.
            _dc.SubmitChanges();
        }
    }
}
