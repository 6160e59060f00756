/*
 * Manages the payment-form entries, the Slowniki rows of type FormaPlatnosci, as a name-sorted
 * list backed by one data context. Additions and deletions are applied to the list and queued in
 * the context together, and Save submits them in one call.
 */
using Sekretariat.Base.DataBase;
using Sekretariat.Base.Enum.Slowniki;
using System.Collections.Generic;
using System.Linq;
using System.Xml.Linq;

namespace Sekretariat.Słowniki
{
    public class FormyPlatnosciClass
    {
        private BazaDataContext dc;
        private List<Slowniki> view;

        public List<Slowniki> View
        {
            get { return view; }
            set { view = value; }
        }

        public FormyPlatnosciClass()
        {
            dc = new BazaDataContext();
            view = new List<Slowniki>(
                from o in dc.Slownikis
                where o.Typ == SlownikTyp.FormaPlatnosci.ToString()
                orderby o.Nazwa
                select o);
        }

        public void AddForm()
        {
            Slowniki form = new Slowniki();
            form.Nazwa = "Uzupełnij nazwę";
            form.Typ = SlownikTyp.FormaPlatnosci.ToString();
            // Each new entry gets an Ilosc element with the default text 7 as its Value.
            XElement ile = new XElement("Ilosc");
            ile.Value = "7";
            form.Value = ile;
            dc.Slownikis.InsertOnSubmit(form);
            view.Add(form);
        }

        public void DeleteForm(Slowniki forma)
        {
            // Removing the entry from the list only updates what is shown; the row itself goes
            // when Save runs the queued DeleteOnSubmit.
            view.Remove(forma);
            dc.Slownikis.DeleteOnSubmit(forma);
        }

        public void Save()
        {
            dc.SubmitChanges();
        }
    }
}
