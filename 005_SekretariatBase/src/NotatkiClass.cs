using System;
using System.Linq;
using Sekretariat.Base.DataBase;

namespace Sekretariat.Base
{
    public static class NotatkiClass
    {
        /// <summary>
        /// All notes of the object with this Guid, oldest first, one per line as
        /// "date operator: text"; "" when there are none.
        /// </summary>
        public static string GetNotatkiToString(string guid)
        {
            Guid g = new Guid(guid);
            BazaDataContext dc = new BazaDataContext(new Conf().Polaczenie());
            var notatki = (from n in dc.Notatkis
                           where n.Guid == g
                           orderby n.DataDodania
                           select new { n.DataDodania, n.Operator, n.Tekst }).ToList();
            var operatorzy = dc.Operatorzies.ToDictionary(o => o.ID, o => o.ToString());
            return string.Join(Environment.NewLine, notatki.Select(n =>
                (n.DataDodania.HasValue ? n.DataDodania.Value.ToString("yyyy-MM-dd HH:mm") + " " : "")
                + (n.Operator.HasValue && operatorzy.ContainsKey(n.Operator.Value) ? operatorzy[n.Operator.Value] + ": " : "")
                + n.Tekst));
        }
    }
}
