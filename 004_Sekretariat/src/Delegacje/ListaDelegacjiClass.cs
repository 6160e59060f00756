using Sekretariat.Base.DataBase;
using System;
using System.Collections.Generic;
using System.Linq;

namespace Sekretariat.Delegacje
{
    /// <summary>
    /// Trips dated within a period, newest number first. An operator who serves the secretariat
    /// sees every trip, any other operator only his own.
    /// </summary>
    public class ListaDelegacjiClass
    {
        private BazaDataContext _dc;
        private Operatorzy _operator;
        private List<Delegacja> _view = new List<Delegacja>();

        public List<Delegacja> View { get { return _view; } }

        public ListaDelegacjiClass(Operatorzy Operator)
        {
            _operator = Operator;
        }

        public void ListaDelegacji(DateTime Od, DateTime Do)
        {
            // A fresh context on every load, so rows saved by an edit form are read anew and not
            // taken from the previous load's cache.
            _dc = new BazaDataContext();
            DateTime koniec = Do.Date.AddDays(1);
            var query = _dc.Delegacjas.Where(w => w.Data >= Od.Date && w.Data < koniec);
            if (_operator.ObslugujeSekretariat != true)
                query = query.Where(w => w.Pracownik == _operator.ID);
            _view = query.OrderByDescending(o => o.Numer).ToList();
        }

        public void AddDelegacja(Delegacja delegacja)
        {
            _view.Add(delegacja);
        }

        public void UsunDelegacje(Delegacja delegacja)
        {
            Delegacja del = _dc.Delegacjas.Where(w => w.Id == delegacja.Id).FirstOrDefault();
            if (del != null)
            {
                _dc.Delegacjas.DeleteOnSubmit(del);
                _dc.SubmitChanges();
            }
            _view.Remove(delegacja);
        }

        public void ZmienStatus(Delegacja delegacja, string Status)
        {
            delegacja.Status = Status;
            _dc.SubmitChanges();
        }
    }
}
