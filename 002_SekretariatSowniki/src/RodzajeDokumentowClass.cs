/*
 * Manages document-kind entries, the Slowniki rows of type RodzajeDokumentow, in a name-sorted
 * list tied to one data context; adds and deletes are queued and Save submits them. Each entry's
 * Value holds a Symbol element, and AddWorkFlow can nest a workflow definition loaded from a file
 * inside it. MoznaDodac and MoznaUsunac query stored rows for a name clash or for items that use
 * the kind.
 */
using Sekretariat.Base.DataBase;
using Sekretariat.Base.Enum.Slowniki;
using System.Collections.Generic;
using System.Linq;
using System.Xml;
using System.Xml.Linq;

namespace Sekretariat.Słowniki
{
    public class RodzajeDokumentowClass
    {
        private BazaDataContext dc;
        private List<Slowniki> view;

        public List<Slowniki> View
        {
            get { return view; }
            set { view = value; }
        }
        public RodzajeDokumentowClass()
        {
            dc = new BazaDataContext();
            view = new List<Slowniki>(
                from o in dc.Slownikis
                where o.Typ == SlownikTyp.RodzajeDokumentow.ToString()
                orderby o.Nazwa
                select o);
        }

        public void AddRodzaj()
        {
            Slowniki rodzaj = new Slowniki();
            rodzaj.Nazwa = "Uzupełnij nazwę";
            rodzaj.Typ = SlownikTyp.RodzajeDokumentow.ToString();
            // A new entry gets ValueXlm 3 and a Symbol element holding placeholder text.
            rodzaj.ValueXlm = "3";
            XElement symbol = new XElement("Symbol");
            symbol.Value = "Uzupełnij symbol";
            rodzaj.Value = symbol;

            dc.Slownikis.InsertOnSubmit(rodzaj);
            view.Add(rodzaj);
        }

        public void DeleteRodzaj(Slowniki rodzaj)
        {
            view.Remove(rodzaj);
            dc.Slownikis.DeleteOnSubmit(rodzaj);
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
            // The kind can be deleted only when no received item (Otrzymana) and no sent item
            // (Wyslana) has it in Rodzaj.
            Otrzymana otrzymana = dc.Otrzymanas.Where(w => w.Rodzaj == Obiekt.Id).FirstOrDefault();
            Wyslana wyslana = dc.Wyslanas.Where(w => w.Rodzaj == Obiekt.Id).FirstOrDefault();
            if (otrzymana == null && wyslana == null)
                return true;
            else
                return false;
        }

        public void AddWorkFlow(Slowniki rodzaj, string path)
        {
            KorespondencjaWorkflowClass workClass = new KorespondencjaWorkflowClass();
            workClass.WczytajDefinicje(path);
            XElement symbol = new XElement("Symbol");
            // The new Symbol element takes the text of the current Value, so <Symbol>ABC</Symbol>
            // becomes <Symbol>ABC<DefinicjaWorkflow>root</DefinicjaWorkflow></Symbol>.
            symbol.Value = rodzaj.Value.Value;
            XElement workflow = new XElement("DefinicjaWorkflow");
            // The root already belongs to a document, so XElement.Add inserts a copy and the
            // loaded document keeps its root.
            workflow.Add(workClass.XmlDocument.Root);
            symbol.Add(workflow);
            // Value is replaced as a whole. Nothing is written to the database until Save.
            rodzaj.Value = symbol;

        }
    }
}
