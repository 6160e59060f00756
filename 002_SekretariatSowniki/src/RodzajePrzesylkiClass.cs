/*
 * Manages shipment-kind entries, the Slowniki rows of type RodzajePrzesylki, exposed as Grupy and
 * sorted by name, through one data context. AddGroup and DeleteGroup edit the list and queue the
 * matching insert or delete, and Save submits every queued change at once. MoznaDodac rejects a
 * name already stored for the same Typ, and MoznaUsunac allows deletion only while no received or
 * sent item refers to the entry.
 */
using Sekretariat.Base.DataBase;
using Sekretariat.Base.Enum.Slowniki;
using System.Collections.Generic;
using System.Linq;
using System.Xml.Linq;

namespace Sekretariat.Słowniki
{
    public class RodzajePrzesylkiClass
    {
        private BazaDataContext dc;
        private List<Slowniki> grupy;

        public List<Slowniki> Grupy
        {
            get { return grupy; }
            set { grupy = value; }
        }

        public RodzajePrzesylkiClass()
        {
            dc = new BazaDataContext();
            grupy = new List<Slowniki>(
                from o in dc.Slownikis
                where o.Typ == SlownikTyp.RodzajePrzesylki.ToString()
                orderby o.Nazwa
                select o);
        }

        public void AddGroup()
        {
            Slowniki group = new Slowniki();
            group.Nazwa = "Wpisz nazwę";
            group.Typ = SlownikTyp.RodzajePrzesylki.ToString();
            // New entries carry a Wartosc element starting at 0 alongside the placeholder name.
            XElement value = new XElement("Wartosc");
            value.Value = "0";
            group.Value = value;
            dc.Slownikis.InsertOnSubmit(group);
            grupy.Add(group);
        }

        public void DeleteGroup(Slowniki grupa)
        {
            grupy.Remove(grupa);
            dc.Slownikis.DeleteOnSubmit(grupa);
        }

        public void Save()
        {
            dc.SubmitChanges();
        }

        public bool MoznaDodac(Slowniki Obiekt)
        {
            Slowniki grupa = dc.Slownikis.Where(w => w.Typ == Obiekt.Typ && w.Nazwa == Obiekt.Nazwa).FirstOrDefault();
            if (grupa == null)
                return true;
            else
                return false;
        }
        public bool MoznaUsunac(Slowniki Obiekt)
        {
            // Both lookups match RodzajPrzesylki against the entry's Id. One hit in either table
            // is enough to block deletion.
            Otrzymana otrzymana = dc.Otrzymanas.Where(w => w.RodzajPrzesylki == Obiekt.Id).FirstOrDefault();
            Wyslana wyslana = dc.Wyslanas.Where(w => w.RodzajPrzesylki == Obiekt.Id).FirstOrDefault();
            if (otrzymana == null && wyslana == null)
                return true;
            else
                return false;
        }

    }
}
