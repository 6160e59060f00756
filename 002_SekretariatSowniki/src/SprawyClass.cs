/*
 * Loads the case entries, the Slowniki rows of type ST_SPRAWA, sorted by name, and wraps each one
 * in a SprawyData kept in SprawyView. AddGroup and DeleteGroup change both lists together and
 * queue the matching insert or delete. Save writes each wrapper's XML back to its entity before
 * submitting. MoznaUsunac blocks deletion while received items, sent items or Umowa rows still
 * refer to the case.
 */
using Sekretariat.Base.Enum.Slowniki;
using Sekretariat.Base.DataBase;
using System.Collections.Generic;
using System.Linq;
using System.Xml.Linq;

namespace Sekretariat.Słowniki
{
    public class SprawyClass
    {
        private BazaDataContext dc;
        private List<Slowniki> sprawy;
        public BazaDataContext Dc
        {
            get { return dc; }
        }

        public List<Slowniki> Sprawy
        {
            get { return sprawy; }
            set { sprawy = value; }
        }
        /// <summary>
        /// Holds one wrapper per entry of sprawy, built by ParseData in the same order.
        /// </summary>
        private List<SprawyData> sprawyData;

        public List<SprawyData> SprawyView
        {
            get { return sprawyData; }
            set { sprawyData = value; }
        }

        public SprawyClass()
        {
            dc = new BazaDataContext();
            sprawy = new List<Slowniki>(from o in dc.Slownikis
                                        where o.Typ == SlownikTyp.ST_SPRAWA.ToString()
                                        orderby o.Nazwa
                                        select o);
            ParseData();
        }

        public void AddGroup()
        {
            Slowniki group = new Slowniki();
            group.Nazwa = "~Uzupełnij nazwę sprawy";
            group.Typ = SlownikTyp.ST_SPRAWA.ToString();
            dc.Slownikis.InsertOnSubmit(group);
            sprawy.Add(group);
            SprawyData s = new SprawyData(group);
            sprawyData.Add(s);

        }

        public void DeleteGroup(SprawyData grupa)
        {
            sprawy.Remove(grupa.Slownik);
            dc.Slownikis.DeleteOnSubmit(grupa.Slownik);
            sprawyData.Remove(grupa);
        }

        /// <summary>
        /// Copies each wrapper's XML back into its entity before submitting. Entries are matched by
        /// reference, so unsaved entries that still have Id 0 each get their own XML.
        /// </summary>
        public void Save()
        {
            foreach (SprawyData data in sprawyData)
            {
                // The lookup relies on each wrapper's entity still being in sprawy, which
                // AddGroup, DeleteGroup and ParseData maintain.
                Slowniki slownik = sprawy.Where(w => w == data.Slownik).FirstOrDefault();
                // new XElement copies data.Element, so later edits on the wrapper change the
                // stored value only at the next Save.
                slownik.Value = new XElement(data.Element);
            }
            dc.SubmitChanges();
        }

        public bool MoznaDodac(Slowniki Obiekt)
        {
            // Matches on Typ and Nazwa among stored rows only; queued inserts are not found.
            Slowniki grupa = dc.Slownikis.Where(w => w.Typ == Obiekt.Typ && w.Nazwa == Obiekt.Nazwa).FirstOrDefault();
            if (grupa == null)
                return true;
            else
                return false;

        }

        public bool MoznaUsunac(SprawyData Obiekt)
        {
            Otrzymana otrzymana = dc.Otrzymanas.Where(w => w.Sprawa == Obiekt.Slownik.Id).FirstOrDefault();
            Wyslana wyslana = dc.Wyslanas.Where(w => w.Sprawa == Obiekt.Slownik.Id).FirstOrDefault();
            // Umowa rows are checked too, so a case used only by a contract cannot be deleted
            // either.
            var umowa = dc.Umowas.Where(w => w.Sprawa == Obiekt.Slownik.Id).FirstOrDefault();

            if (otrzymana == null && wyslana == null && umowa == null)
                return true;
            else
                return false;

        }

        private void ParseData()
        {
            // Rebuilds the wrapper list from scratch. The constructor calls it after sprawy is
            // loaded.
            sprawyData = new List<SprawyData>();
            foreach (Slowniki grupa in sprawy)
            {
                SprawyData s = new SprawyData(grupa);
                sprawyData.Add(s);
            }
        }

    }
}
