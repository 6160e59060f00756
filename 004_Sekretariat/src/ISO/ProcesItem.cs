using Sekretariat.Base.DataBase;
using System;
using System.Linq;

namespace Sekretariat.ISO
{
    /// <summary>
    /// One process diagram in its own data context; shapes and links added on the diagram are
    /// saved with it.
    /// </summary>
    public class ProcesItem
    {
        private BazaDataContext _dc;
        private Procesy _diagram;

        public BazaDataContext Dc { get { return _dc; } }
        public Procesy Diagram { get { return _diagram; } }

        /// <summary>
        /// A null process starts a new one set up by the operator today.
        /// </summary>
        public ProcesItem(Procesy proces, Operatorzy Operator)
        {
            _dc = new BazaDataContext();
            if (proces == null)
            {
                _diagram = new Procesy();
                _diagram.Guid = Guid.NewGuid();
                _diagram.DataZalozenia = DateTime.Now;
                _diagram.OperatorZalozyl = Operator.ID;
                _dc.Procesies.InsertOnSubmit(_diagram);
            }
            else
                _diagram = _dc.Procesies.Where(w => w.Id == proces.Id).FirstOrDefault();
        }

        public void Save()
        {
            _dc.SubmitChanges();
        }
    }
}
