/*
 * Loads the dictionary rows whose Typ equals the contractor-group enum name into an in-memory list
 * sorted by Nazwa. AddGroup and DeleteGroup change that list and queue the matching insert or
 * delete on one shared data context. Nothing reaches the database until Save. MoznaDodac and
 * MoznaUsunac query the database itself, so they see stored rows only, not changes still queued.
 */
using Sekretariat.Base.DataBase;
using Sekretariat.Base.Enum.Slowniki;
using System.Collections.Generic;
using System.Linq;

namespace Sekretariat.Słowniki
{
    public class GrupyKontrahentowClass
    {
        /// <summary>
        /// One context serves the load, the queued changes and the checks, so Save also writes any
        /// property edits made to the tracked rows in grupy.
        /// </summary>
        BazaDataContext dc;

        private List<Base.DataBase.Slowniki> grupy;

        public List<Base.DataBase.Slowniki> Grupy
        {
            get { return grupy; }
            set { grupy = value; }
        }

        public GrupyKontrahentowClass()
        {
            dc = new BazaDataContext();

            grupy = new List<Base.DataBase.Slowniki>(dc.Slownikis.Where(w => w.Typ == SlownikTyp.GrupaKontrahentow.ToString()).OrderBy(o => o.Nazwa).ToList());
        }

        public void AddGroup()
        {
            Base.DataBase.Slowniki grupa = new Base.DataBase.Slowniki();
            grupa.Nazwa = "Wpisz nazwę";
            grupa.Typ = SlownikTyp.GrupaKontrahentow.ToString();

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
            // True when no stored row already has the same Typ and Nazwa.
            Base.DataBase.Slowniki slownik = dc.Slownikis.Where(w => w.Typ == Obiekt.Typ && w.Nazwa == Obiekt.Nazwa).FirstOrDefault();
            if (slownik == null)
                return true;
            else
                return false;
        }

        public bool MoznaUsunac(Base.DataBase.Slowniki Obiekt)
        {
            // True when no contractor row has Grupa equal to this group's Id, so deleting the
            // group leaves no row pointing at it.
            Base.DataBase.Kontrahenci kontr = dc.Kontrahencis.Where(w => w.Grupa == Obiekt.Id).FirstOrDefault();
            if (kontr == null)
                return true;
            else
                return false;
        }
    }
}
