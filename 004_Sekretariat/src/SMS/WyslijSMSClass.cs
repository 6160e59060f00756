using System.Collections.Generic;
using System.Linq;

namespace Sekretariat.SMS
{
    /// <summary>
    /// The recipients of one SMS sending: contractors chosen from the list, or the contacts of a
    /// reservation. The send window binds its grid to Kontrahenci and sends to their phone numbers.
    /// </summary>
    public class WyslijSMSClass
    {
        private Base.DataBase.BazaDataContext dc = new Base.DataBase.BazaDataContext();

        public List<Base.DataBase.Kontrahenci> Kontrahenci { get; } = new List<Base.DataBase.Kontrahenci>();

        /// <summary>
        /// Adds the contractor of each reservation contact; a contact whose contractor no longer
        /// exists is skipped.
        /// </summary>
        public void AddKontrahenciRezerwacji(List<Base.DataBase.RezerwacjeKontrahenci> kontakty)
        {
            foreach (var kontakt in kontakty)
            {
                var kontrahent = dc.Kontrahencis.Where(w => w.Id == kontakt.Kontrahent).FirstOrDefault();
                if (kontrahent != null) Kontrahenci.Add(kontrahent);
            }
        }
    }
}
