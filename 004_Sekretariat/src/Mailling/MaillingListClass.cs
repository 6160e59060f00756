using System.Collections.Generic;
using System.Linq;
using Sekretariat.Base.DataBase;

namespace Sekretariat.Mailling
{
    /// <summary>
    /// The mailings (MailNaglowek) that the mailing list shows, newest first.
    /// </summary>
    public class MaillingListClass
    {
        private BazaDataContext dc;

        public List<MailNaglowek> View { get; private set; }

        /// <summary>Reloads the mailings through a new context.</summary>
        public void Lista()
        {
            dc = new BazaDataContext();
            View = dc.MailNagloweks.OrderByDescending(o => o.DataUtworzenia).ToList();
        }

        /// <summary>
        /// Deletes the mailing; its recipients and attachments go with it through the cascading
        /// foreign keys.
        /// </summary>
        public void UsunMailling(MailNaglowek mailling)
        {
            dc.MailNagloweks.DeleteOnSubmit(mailling);
            dc.SubmitChanges();
            View.Remove(mailling);
        }
    }
}
