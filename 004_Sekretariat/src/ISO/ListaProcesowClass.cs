using Sekretariat.Base.DataBase;
using System.Collections.Generic;
using System.Linq;

namespace Sekretariat.ISO
{
    /// <summary>
    /// Every process diagram, by name.
    /// </summary>
    public class ListaProcesowClass
    {
        private BazaDataContext _dc;
        private List<Procesy> _view;

        public List<Procesy> View { get { return _view; } }

        public ListaProcesowClass(Operatorzy Operator)
        {
            _dc = new BazaDataContext();
            _view = _dc.Procesies.OrderBy(o => o.Nazwa).ToList();
        }

        /// <summary>
        /// Its shapes, links, staff, documents and attachments follow it in the database.
        /// </summary>
        public void UsunDiagram(Procesy proces)
        {
            _dc.Procesies.DeleteOnSubmit(proces);
            _dc.SubmitChanges();
            _view.Remove(proces);
        }
    }
}
