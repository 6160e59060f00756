/*
 * Edits one case entry, a Slowniki row of type ST_SPRAWA, together with the employee rights
 * attached to it, through its own data context. The constructor either creates and queues a new
 * case or reloads the given one by Id. Rights are then added to or removed from the entity's
 * SprawyPrawas set, and they are stored only when SubmitChanges is called on Dc.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Sekretariat.Base.DataBase;
using Sekretariat.Base.Enum.Slowniki;

namespace Sekretariat.Słowniki
{
    public class SprawaClass
    {
        private BazaDataContext dc;
        public BazaDataContext Dc
        {
            get { return dc; }
        }

        private Slowniki _sprawa;
        public Slowniki Sprawa
        {
            get { return _sprawa; }
            set { _sprawa = value; }
        }

        public List<SprawyPrawa> Prawa
        {
            // ToList returns a new list on each call, so editing it does not change the set.
            get { return _sprawa.SprawyPrawas.ToList(); }
        }

        public SprawaClass(SprawyData sprawa)
        {
            dc = new BazaDataContext();
            if (sprawa == null)
            {
                _sprawa = new Slowniki();
                _sprawa.Typ = SlownikTyp.ST_SPRAWA.ToString();
                dc.Slownikis.InsertOnSubmit(_sprawa);
            }
            else
                _sprawa = dc.Slownikis.Where(w => w.Id == sprawa.Id).FirstOrDefault();
        }

        public List<Operatorzy> GetOperatorzies()
        {
            return dc.Operatorzies.ToList();
        }

        public void DodajPracownika(Operatorzy pracownik)
        {
            SprawyPrawa prawo = new SprawyPrawa();
            prawo.Guid = Guid.NewGuid();
            prawo.Dostepna = true;
            prawo.Operator = pracownik.ID;
            prawo.Operatorzy = pracownik;
            _sprawa.SprawyPrawas.Add(prawo);
        }

        public void UsunPracownika(SprawyPrawa prawo)
        {
            _sprawa.SprawyPrawas.Remove(prawo);
            // Rows with Id 0 were never stored, so removing them from the set is all they need.
            if (prawo.Id != 0)
                dc.SprawyPrawas.DeleteOnSubmit(prawo);
        }




    }
}
