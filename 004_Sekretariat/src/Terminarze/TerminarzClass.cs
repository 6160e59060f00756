/*
 * Loads an existing calendar or creates a new one in its own data context. It keeps lists of the
 * calendar's properties and features that mirror the entity's child collections for editing. The
 * add and remove methods change a list and its collection together, and removing a saved row also
 * marks it for deletion. Nothing is written until Save.
 */
using Sekretariat.Base.DataBase;
using Sekretariat.Base.Enum.Slowniki;
using System;
using System.Collections.Generic;
using System.Linq;

namespace Sekretariat.Terminarze
{
    /// <summary>
    /// One calendar definition with its properties, features and rights, in one data context that
    /// Save submits.
    /// </summary>
    public class TerminarzClass
    {
        private BazaDataContext _dc;
        private Terminarz _terminarz;
        private List<TerminarzWlasciwosci> _wlasciwosci;
        private List<CechyTerminarzy> _cechy;

        public Terminarz Terminarz { get { return _terminarz; } }
        public List<TerminarzWlasciwosci> Wlasciwosci { get { return _wlasciwosci; } }
        public List<CechyTerminarzy> Cechy { get { return _cechy; } }
        /// <summary>
        /// A null value counts as false.
        /// </summary>
        public bool PilnujRezerwacji { get { return _terminarz.PilnujRezerwacji == true; } }

        /// <summary>
        /// A null calendar starts a new one.
        /// </summary>
        public TerminarzClass(Terminarz terminarz, Operatorzy Operator)
        {
            _dc = new BazaDataContext();
            if (terminarz == null)
            {
                _terminarz = new Terminarz();
                _terminarz.Guid = Guid.NewGuid();
                // A new calendar does not guard against overlapping bookings until this is
                // changed.
                _terminarz.PilnujRezerwacji = false;
                _dc.Terminarzs.InsertOnSubmit(_terminarz);
            }
            else
                _terminarz = _dc.Terminarzs.Where(w => w.Id == terminarz.Id).FirstOrDefault();
            // Copied into plain lists; the add and remove methods below keep these lists and the
            // entity's collections in step.
            _wlasciwosci = _terminarz.TerminarzWlasciwoscis.ToList();
            _cechy = _terminarz.CechyTerminarzies.ToList();
        }

        public List<Slowniki> GetRodzaje()
        {
            // Calendar kinds are the Slowniki rows whose Typ is the name of
            // SlownikTyp.TerminarzRodzaj, sorted by Nazwa.
            return _dc.Slownikis.Where(w => w.Typ == SlownikTyp.TerminarzRodzaj.ToString()).OrderBy(o => o.Nazwa).ToList();
        }

        public void DodajWlasciwosc()
        {
            // The new property starts with a placeholder name for the user to overwrite.
            TerminarzWlasciwosci wl = new TerminarzWlasciwosci() { Nazwa = "Wpisz nazwę", Wartosc = "" };
            _terminarz.TerminarzWlasciwoscis.Add(wl);
            _wlasciwosci.Add(wl);
        }

        public void UsunWlasciwosc(TerminarzWlasciwosci wl)
        {
            _wlasciwosci.Remove(wl);
            _terminarz.TerminarzWlasciwoscis.Remove(wl);
            // Rows with Id 0 were never saved and only need removing; saved rows are marked for
            // deletion as well.
            if (wl.Id != 0)
                _dc.TerminarzWlasciwoscis.DeleteOnSubmit(wl);
        }

        public void DodajCeche()
        {
            // A new feature defaults to "Tekst", so RezerwacjaClass.WczytajCechy keeps its value
            // as plain text.
            CechyTerminarzy cecha = new CechyTerminarzy() { Nazwa = "Wpisz nazwę", Typ = "Tekst", Wartosc = "" };
            _terminarz.CechyTerminarzies.Add(cecha);
            _cechy.Add(cecha);
        }

        public void UsunCeche(CechyTerminarzy cecha)
        {
            _cechy.Remove(cecha);
            _terminarz.CechyTerminarzies.Remove(cecha);
            if (cecha.Id != 0)
                _dc.CechyTerminarzies.DeleteOnSubmit(cecha);
        }

        public void Save()
        {
            // Inserts, edits and deletions of the calendar, its properties and its features are
            // all submitted together.
            _dc.SubmitChanges();
        }
    }
}
