/*
 * Keeps an in-memory list of RodzajeDokumentowISO dictionary entries alongside the data context
 * that loaded them. The list is filled once, sorted by Nazwa, when the object is built. AddGroup
 * and DeleteGroup change both the list and the context's pending changes, and nothing reaches the
 * database until Save.
 */
using Sekretariat.Base.DataBase;
using System.Collections.Generic;
using System.Linq;
using Sekretariat.Base.Enum.Slowniki;

namespace Sekretariat.Słowniki
{
    public class RodzajeDokumentowISOClass
    {
        BazaDataContext dc;
        List<Base.DataBase.Slowniki> rodzaje;
        public List<Base.DataBase.Slowniki> Rodzaje
        {
            get { return rodzaje; }
            set { rodzaje = value; }
        }
        public RodzajeDokumentowISOClass() 
        {
            dc = new BazaDataContext();
             // Typ is stored as the enum member's name, so entries are matched by that string.
             rodzaje = dc.Slownikis.Where(w => w.Typ == SlownikTyp.RodzajeDokumentowISO.ToString()).OrderBy(o => o.Nazwa).ToList();
        }
        public void DeleteGroup(Slowniki grupa)
        {
            // The entry is removed from the list at once, while the database row goes only when
            // Save runs.
            rodzaje.Remove(grupa);
            dc.Slownikis.DeleteOnSubmit(grupa);
        }

        public void Save()
        {
            dc.SubmitChanges();
        }
        public bool MoznaDodac(Slowniki Obiekt)
        {
            Sekretariat.Base.DataBase.Slowniki s = dc.Slownikis.Where(w => w.Typ == Obiekt.Typ && w.Nazwa == Obiekt.Nazwa).FirstOrDefault();
            if (s == null) return true;
            else return false;
        }
        public bool MoznaUsunac(Slowniki Obiekt)
        {
            // Deletion is refused while any Kontrahenci row has Grupa equal to this entry's Id.
            Kontrahenci s = dc.Kontrahencis.Where(w => w.Grupa == Obiekt.Id).FirstOrDefault();
            if (s == null) return true;
            else return false;
        }
        public void AddGroup()
        {
            Slowniki nowa = new Slowniki();
            nowa.Nazwa = "Wpisz nazwę";
            nowa.Typ = SlownikTyp.RodzajeDokumentowISO.ToString();
            dc.Slownikis.InsertOnSubmit(nowa);
            // New entries are appended at the end, so the list stays sorted by Nazwa only until
            // the first addition.
            rodzaje.Add(nowa);
        }
    }
}
