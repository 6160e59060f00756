/*
 * Lists the dictionary rows whose Typ equals the TerminarzRodzaj enum name, sorted by Nazwa. The
 * list and one data context are kept in step: add and delete change the list and queue the
 * database change, and Save submits it. MoznaDodac and MoznaUsunac query stored rows directly.
 */
using Sekretariat.Base.DataBase;
using Sekretariat.Base.Enum.Slowniki;
using System.Collections.Generic;
using System.Linq;

namespace Sekretariat.Słowniki
{
    public class RodzajeTerminarzyClass
    {
        BazaDataContext dc;

        private List<Base.DataBase.Slowniki> grupy;

        public List<Base.DataBase.Slowniki> Grupy
        {
            get { return grupy; }
            set { grupy = value; }
        }

        public RodzajeTerminarzyClass()
        {
            dc = new BazaDataContext();

            grupy = new List<Base.DataBase.Slowniki>(dc.Slownikis.Where(w => w.Typ == SlownikTyp.TerminarzRodzaj.ToString()).OrderBy(o => o.Nazwa).ToList());
        }

        public void AddGroup()
        {
            Base.DataBase.Slowniki grupa = new Base.DataBase.Slowniki();
            grupa.Nazwa = "Wpisz nazwę";
            grupa.Typ = SlownikTyp.TerminarzRodzaj.ToString();

            dc.Slownikis.InsertOnSubmit(grupa);
            grupy.Add(grupa);
        }

        public void DeleteGroup(Base.DataBase.Slowniki grupa)
        {
            grupy.Remove(grupa);

            dc.Slownikis.DeleteOnSubmit(grupa);
        }

        public void Save()
        {

            dc.SubmitChanges();
        }

        public bool MoznaDodac(Base.DataBase.Slowniki Obiekt)
        {
            // True when no stored row shares both Typ and Nazwa, so an item queued but not saved
            // is not counted.
            Base.DataBase.Slowniki slownik = dc.Slownikis.Where(w => w.Typ == Obiekt.Typ && w.Nazwa == Obiekt.Nazwa).FirstOrDefault();
            if (slownik == null)
                return true;
            else
                return false;
        }

        public bool MoznaUsunac(Base.DataBase.Slowniki Obiekt)
        {
            // True when no Terminarz row has Rodzaj equal to this item's Id, so the item is
            // unused.
            Base.DataBase.Terminarz kontr = dc.Terminarzs.Where(w => w.Rodzaj == Obiekt.Id).FirstOrDefault();
            if (kontr == null)
                return true;
            else
                return false;
        }
    }
}
