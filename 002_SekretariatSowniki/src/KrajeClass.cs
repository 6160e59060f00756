/*
 * Keeps the dictionary rows whose Typ equals the Kraje enum name in a list sorted by Nazwa.
 * AddGroup and DeleteGroup change the list and queue the insert or delete on one context, and Save
 * then submits them all.
 */
using Sekretariat.Base.DataBase;
using Sekretariat.Base.Enum.Slowniki;
using System.Collections.Generic;
using System.Linq;

namespace Sekretariat.Słowniki
{
    public class KrajeClass
    {
        BazaDataContext dc;

        private List<Base.DataBase.Slowniki> grupy;

        public List<Base.DataBase.Slowniki> Grupy
        {
            get { return grupy; }
            set { grupy = value; }
        }

        public KrajeClass()
        {
            dc = new BazaDataContext();

            grupy = new List<Base.DataBase.Slowniki>(dc.Slownikis.Where(w => w.Typ == SlownikTyp.Kraje.ToString()).OrderBy(o => o.Nazwa).ToList());
        }

        public void AddGroup()
        {
            Base.DataBase.Slowniki grupa = new Base.DataBase.Slowniki();
            grupa.Nazwa = "Wpisz nazwę";
            grupa.Typ = SlownikTyp.Kraje.ToString();

            // The row is queued in the context and added to the list together, so the list shows
            // it before Save writes it.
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

    }
}
