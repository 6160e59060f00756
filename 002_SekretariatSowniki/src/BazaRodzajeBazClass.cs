/*
 * Checks and applies changes to Slowniki dictionary entries through one BazaDataContext created
 * per instance. DeleteGroup only queues a deletion, and Save commits everything queued, so callers
 * are expected to call MoznaUsunac first.
 */
using Sekretariat.Base.Enum.Slowniki;
using System.Linq;
using Sekretariat.Base.DataBase;

namespace Sekretariat.Słowniki
{
    public class BazaRodzajeBazClass
    {
        BazaDataContext dc;
        public BazaRodzajeBazClass() 
        {
            dc = new BazaDataContext();
        }
        public void DeleteGroup(Slowniki grupa)
        {
            dc.Slownikis.DeleteOnSubmit(grupa);
        }
        public void Save()
        {
            dc.SubmitChanges();
        }

        /// <summary>
        /// Returns true only when no stored entry has both the same Typ and the same Nazwa.
        /// </summary>
        public bool MoznaDodac(Slowniki Obiekt)
        {
            Sekretariat.Base.DataBase.Slowniki s = dc.Slownikis.Where(w =>w.Typ ==Obiekt.Typ && w.Nazwa == Obiekt.Nazwa).FirstOrDefault();
            if (s == null) return true;
            else return false;
        }
        /// <summary>
        /// Blocks deletion while any LogiFormatek row has a Typ equal to this entry's Id.
        /// </summary>
        public bool MoznaUsunac(Slowniki Obiekt)
        {
            LogiFormatek s = dc.LogiFormateks.Where(w => w.Typ == Obiekt.Id).FirstOrDefault();
            if (s == null) return true;
            else return false;
        }
    }
}
