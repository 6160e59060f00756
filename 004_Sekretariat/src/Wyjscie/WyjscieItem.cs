using Sekretariat.Base.DataBase;
using System;
using System.Linq;

namespace Sekretariat.Wyjscie
{
    /// <summary>
    /// One employee's exit from the office, held in its own data context so that the partner
    /// picked on the form and the exit itself are saved together.
    /// </summary>
    public class WyjscieItem
    {
        private BazaDataContext _dc;
        private Wyjscia _wyj;

        public BazaDataContext Dc { get { return _dc; } }
        public Wyjscia Wyj { get { return _wyj; } }

        /// <summary>
        /// A null exit starts a new one for the operator, leaving now and planned back now.
        /// </summary>
        public WyjscieItem(Wyjscia wyjscie, Operatorzy Operator)
        {
            _dc = new BazaDataContext();
            if (wyjscie == null)
            {
                _wyj = new Wyjscia();
                _wyj.Guid = Guid.NewGuid();
                _wyj.DataWyjscia = DateTime.Now;
                _wyj.PlanowanyPowrot = DateTime.Now;
                _wyj.CelWyjazdu = "";
                _wyj.Pracownik = Operator.ID;
                _wyj.Anulowane = false;
                _dc.Wyjscias.InsertOnSubmit(_wyj);
            }
            else
                _wyj = _dc.Wyjscias.Where(w => w.Id == wyjscie.Id).FirstOrDefault();
        }

        public void Save()
        {
            _dc.SubmitChanges();
        }
    }
}
