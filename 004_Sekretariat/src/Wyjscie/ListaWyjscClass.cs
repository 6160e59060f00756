using Sekretariat.Base.DataBase;
using System;
using System.Collections.Generic;
using System.Linq;

namespace Sekretariat.Wyjscie
{
    /// <summary>
    /// The register of exits for a period. An operator who serves the secretariat sees every
    /// employee's exits, any other operator only his own.
    /// </summary>
    public class ListaWyjscClass
    {
        private BazaDataContext _dc;
        private Operatorzy _operator;
        private List<Wyjscia> _view = new List<Wyjscia>();

        public List<Wyjscia> View { get { return _view; } }

        public ListaWyjscClass(Operatorzy Operator)
        {
            _operator = Operator;
        }

        /// <summary>
        /// Exits that start between the first day's midnight and the end of the last day.
        /// </summary>
        public void ListaWyjsc(DateTime Od, DateTime Do)
        {
            // A fresh context on every load, so rows saved by an edit form are read anew and not
            // taken from the previous load's cache.
            _dc = new BazaDataContext();
            DateTime koniec = Do.Date.AddDays(1);
            var query = _dc.Wyjscias.Where(w => w.DataWyjscia >= Od.Date && w.DataWyjscia < koniec);
            if (_operator.ObslugujeSekretariat != true)
                query = query.Where(w => w.Pracownik == _operator.ID);
            _view = query.OrderByDescending(o => o.DataWyjscia).ToList();
        }

        public void AddWyjscie(Wyjscia wyjscie)
        {
            _view.Add(wyjscie);
        }

        public void Save()
        {
            _dc.SubmitChanges();
        }
    }
}
