/*
 * Looks up single rows by Id, one static helper per table. Each call opens its own new
 * BazaDataContext, so the command timeout and connection string set in that context's OnCreated
 * apply to every lookup.
 */
using Sekretariat.Base.DataBase;
using System.Data.Linq.Mapping;
using System.Linq;

namespace Sekretariat.Base.DataBase
{
    public class BazaDataInstance
    {

        public static Slowniki GetSlowniki ( int Id )
        {
            var db = new BazaDataContext();
            // FirstOrDefault returns null when no row has this Id.
            var DbSlowniki = db.Slownikis.Where(w => w.Id == Id).FirstOrDefault();
            return DbSlowniki;
        }

        public static Sekretariat.Base.DataBase.Otrzymana GetOtrzymana(int Id)
        {
            var db = new BazaDataContext();
            var DbOtrzymana = db.Otrzymanas.Where(w => w.Id == Id).FirstOrDefault();
            return DbOtrzymana;
        }

    }
}
