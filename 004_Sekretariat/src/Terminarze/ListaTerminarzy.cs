using Sekretariat.Base.DataBase;
using System.Collections.Generic;
using System.Linq;

namespace Sekretariat.Terminarze
{
    /// <summary>
    /// Every calendar definition, by name.
    /// </summary>
    public class ListaTerminarzy
    {
        private BazaDataContext _dc;
        private List<Terminarz> _view;

        public List<Terminarz> View { get { return _view; } }

        public ListaTerminarzy()
        {
            _dc = new BazaDataContext();
            _view = _dc.Terminarzs.OrderBy(o => o.Nazwa).ToList();
        }

        /// <summary>
        /// The calendar goes with its bookings; its rights, properties and features follow it in
        /// the database.
        /// </summary>
        public void UsunTerminarz(Terminarz terminarz)
        {
            _dc.Rezerwacjes.DeleteAllOnSubmit(terminarz.Rezerwacjes);
            _dc.Terminarzs.DeleteOnSubmit(terminarz);
            _dc.SubmitChanges();
            _view.Remove(terminarz);
        }
    }
}
