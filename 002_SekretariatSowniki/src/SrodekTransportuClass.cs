/*
 * Manages means-of-transport entries, the Slowniki rows of type SrodekTransportu, exposed as Grupy
 * sorted by name, through one data context. New entries get only a placeholder name and no XML
 * Value. Adds and deletes change the list and queue the matching database change, which Save
 * submits.
 */
using Sekretariat.Base.DataBase;
using Sekretariat.Base.Enum.Slowniki;
using System.Collections.Generic;
using System.Linq;

namespace Sekretariat.Słowniki
{
    public class SrodekTransportuClass
    {
        private BazaDataContext dc;
        private List<Slowniki> grupy;

        public List<Slowniki> Grupy
        {
            get { return grupy; }
            set { grupy = value; }
        }

        public SrodekTransportuClass()
        {
            dc = new BazaDataContext();
            grupy = new List<Slowniki>(
                from o in dc.Slownikis
                where o.Typ == SlownikTyp.SrodekTransportu.ToString()
                orderby o.Nazwa
                select o);
        }

        public void AddGroup()
        {
            Slowniki group = new Slowniki();
            group.Nazwa = "Wpisz nazwę";
            group.Typ = SlownikTyp.SrodekTransportu.ToString();
            dc.Slownikis.InsertOnSubmit(group);
            grupy.Add(group);
        }

        public void DeleteGroup(Slowniki grupa)
        {
            // The entry leaves the list at once, but its row is deleted only when Save submits the
            // queued change.
            grupy.Remove(grupa);
            dc.Slownikis.DeleteOnSubmit(grupa);
        }

        public void Save()
        {
            dc.SubmitChanges();
        }
    }
}
