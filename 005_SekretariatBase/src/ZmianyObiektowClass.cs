using System;
using System.Collections.Generic;
using System.Linq;
using Sekretariat.Base.DataBase;
using Sekretariat.Base.Enum.Administracja;

namespace Sekretariat.Base
{
    /// <summary>
    /// Change history of the objects of one register (TypEwidencji), written by one operator.
    /// DodajNowaZmiane queues a ZmianyObiektow row; Save writes the queued rows.
    /// </summary>
    public class ZmianyObiektowClass
    {
        private readonly BazaDataContext dc;
        private readonly TypEwidencji typ;
        private readonly Operatorzy operatorzy;

        public ZmianyObiektowClass(TypEwidencji typ, Operatorzy operatorzy)
        {
            this.typ = typ;
            this.operatorzy = operatorzy;
            dc = new BazaDataContext(new Conf().Polaczenie());
        }

        public void DodajNowaZmiane(ZmianyNaObiekcie zmiana, string info, Guid obiekt)
        {
            ZmianyObiektow z = new ZmianyObiektow();
            z.Obiekt = obiekt;
            z.TypObiektu = typ.ToString();
            z.Typ = zmiana.ToString();
            z.OperatorId = operatorzy != null ? operatorzy.ID : (int?)null;
            z.Data = DateTime.Now;
            z.Info = info;
            dc.ZmianyObiektows.InsertOnSubmit(z);
        }

        public void Save()
        {
            dc.SubmitChanges();
        }

        /// <summary>
        /// Saved changes of one object, oldest first.
        /// </summary>
        public List<ZmianyObiektow> GetZmianyObiektu(Guid obiekt)
        {
            return dc.ZmianyObiektows.Where(w => w.Obiekt == obiekt).OrderBy(o => o.Data).ToList();
        }
    }
}
