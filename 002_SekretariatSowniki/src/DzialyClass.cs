/*
 * Keeps the departments, the Slowniki rows whose Typ is the Dzialy name, in an in-memory list
 * sorted by name, and edits them through one data context. AddDzial and DeleteDzial change that
 * list and queue an insert or delete in the context at the same time, so nothing reaches the
 * database until Save. MoznaDodac and MoznaUsunac answer by querying stored rows.
 */
using Sekretariat.Base.DataBase;
using Sekretariat.Base.Enum.Slowniki;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;

namespace Sekretariat.Słowniki
{
    public class DzialyClass
    {
        private BazaDataContext dc;
        private List<Slowniki> view;
        public List<Slowniki> View
        {
            get { return view; }
            set { view = value; }
        }
        /// <summary>
        /// Filled once in the constructor with the operators whose Dzial is null, ordered by Kod.
        /// </summary>
        private List<Operatorzy> Ope;

        public DzialyClass()
        {
            dc = new BazaDataContext();
            view = new List<Slowniki>(
                from o in dc.Slownikis
                where o.Typ == SlownikTyp.Dzialy.ToString()
                orderby o.Nazwa
                select o);
            Ope = new List<Operatorzy>(from o in dc.Operatorzies
                                       where o.Dzial == null
                                       orderby o.Kod
                                       select o);
        }

        public void AddDzial()
        {
            Slowniki dzial = new Slowniki();
            dzial.Nazwa = "Uzupełnij nazwę";
            dzial.Typ = SlownikTyp.Dzialy.ToString();
            dc.Slownikis.InsertOnSubmit(dzial);
            view.Add(dzial);
        }

        public void DeleteDzial(Slowniki dzial)
        {
            // With no employees linked, the department is removed without asking. Otherwise the
            // user must confirm, and answering No leaves the list and the context unchanged.
            if (dzial.Operatorzies.Count == 0)
            {
                view.Remove(dzial);
                dc.Slownikis.DeleteOnSubmit(dzial);
            }
            else
            {

                if (MessageBox.Show("Do działu przypisano pracowników.Czy na pewno kontynuować ?", "Sekretariat", MessageBoxButtons.YesNo) == DialogResult.Yes)
                {
                    // Unlinks the employees from the department before its delete is queued.
                    dzial.Operatorzies.Clear();
                    view.Remove(dzial);
                    dc.Slownikis.DeleteOnSubmit(dzial);
                }
            }
        }

        public void Save()
        {
            dc.SubmitChanges();
        }

        public void RefreshView()
        {
            // A new context drops any entries added, removed or edited but not yet saved, and the
            // old list is replaced by a fresh query.
            dc = new BazaDataContext();
            view = new List<Slowniki>(
                 from o in dc.Slownikis
                 where o.Typ == SlownikTyp.Dzialy.ToString()
                 orderby o.Nazwa
                 select o);
        }

        public bool MoznaDodac(Slowniki Obiekt)
        {
            // Looks for a stored entry with the same Typ and Nazwa. Entries only queued for insert
            // are not in the database yet, so they are not found.
            Slowniki grupa = dc.Slownikis.Where(w => w.Typ == Obiekt.Typ && w.Nazwa == Obiekt.Nazwa).FirstOrDefault();
            if (grupa == null)
                return true;
            else
                return false;
        }

        public bool MoznaUsunac(Slowniki Obiekt)
        {
            // Deletion is allowed only when no received item (Otrzymana) and no sent item
            // (Wyslana) has this Id in Dzial.
            Otrzymana otrzymana = dc.Otrzymanas.Where(w => w.Dzial == Obiekt.Id).FirstOrDefault();
            Wyslana wyslana = dc.Wyslanas.Where(w => w.Dzial == Obiekt.Id).FirstOrDefault();
            if (otrzymana == null && wyslana == null)
                return true;
            else
                return false;
        }
    }
}
