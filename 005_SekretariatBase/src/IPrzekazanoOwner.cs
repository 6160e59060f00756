/*
 * Exposes a getter-only list of Przekazano records, though the list itself can still be changed.
 * Adding a record takes any object, and removing one takes a specific record.
 */
using System.Collections.Generic;
using System.ServiceModel;
using System.Web;
using System.Net.Http;
using MigraDoc.DocumentObjectModel.Shapes;
using Sekretariat.Base.BIRServiceReference;

namespace Sekretariat.Base
{
    public interface IPrzekazanoOwner
    {
        List<Sekretariat.Base.DataBase.Przekazano> PrzekazanoList
        {
            get;
        }
        void AddPrzekazano(object Obiekt);
        void UsunPrzekazano(Sekretariat.Base.DataBase.Przekazano Przekazano);
    }
}
