using Sekretariat.Base.DataBase;
using System.Collections.Generic;
using System.Linq;
using System.Xml.Linq;
using Sekretariat.Base.Enum.Slowniki;

namespace Sekretariat.Słowniki
{
   /// <summary>
   /// Shared editor for one dictionary type. The list and the context must change together so the
   /// view matches what Save submits.
   /// </summary>
   public class SlownikClass
   {
        private Base.Enum.Slowniki.SlownikTyp typ;
        public Base.Enum.Slowniki.SlownikTyp Typ
        {
            get { return typ; }
            set { typ = value; }
        }
        private BazaDataContext dc;
        public BazaDataContext Dc
        {
            get { return dc; }
            set { dc = value; }
        }
        List<Slowniki> rodzaje;
        public List<Slowniki> View
        {
            get { return rodzaje; }
            set { rodzaje = value; }
        }
        public SlownikClass(SlownikTyp typ)
        {
            dc = new BazaDataContext();
            this.typ = typ;
            // Only rows of the given type are loaded, sorted by name. Later additions are appended
            // at the end.
            this.rodzaje = dc.Slownikis.Where(w => w.Typ == typ.ToString()).OrderBy(o => o.Nazwa).ToList();
        }
       public virtual void Add()
       {
           Slowniki nowa = new Slowniki();
           nowa.Nazwa = "Uzupełnij nazwę";
           // Default row with a placeholder name and Symbol. A subclass that overrides Add may set
           // a different Value.
           nowa.Value = new XElement("Symbol", "Uzupełnij symbol");
           nowa.Typ = Typ.ToString();
           nowa.ValueXlm = "3";
           dc.Slownikis.InsertOnSubmit(nowa);
           rodzaje.Add(nowa);
       }
       public void DeleteGroup(Slowniki grupa)
        {
            // The row leaves the view at once, but the database delete happens only on Save.
            rodzaje.Remove(grupa);
            dc.Slownikis.DeleteOnSubmit(grupa);
        }
        public void Save()
        {
            dc.SubmitChanges();
        }
        public bool MoznaDodac(Slowniki Obiekt)
        {
            // Duplicate rule: name and type together. The check sees only saved rows, so unsaved
            // duplicates in the view pass.
            Sekretariat.Base.DataBase.Slowniki s = dc.Slownikis.Where(w =>w.Typ ==Obiekt.Typ && w.Nazwa == Obiekt.Nazwa).FirstOrDefault();
            if (s == null) return true;
            else return false;
        }
        public bool MoznaUsunac(Slowniki Obiekt)
        {
            // An entry counts as in use when any form log row references its Id in Typ.
            LogiFormatek s = dc.LogiFormateks.Where(w => w.Typ == Obiekt.Id).FirstOrDefault();
            if (s == null) return true;
            else return false;
        }
    }
}
