/*
 * Loads or creates a trip in a data context owned by the item. Every change made through Del is
 * written only by Save, which on the first save also fills in the mask, number and full number.
 */
using Sekretariat.Administracja;
using Sekretariat.Base;
using Sekretariat.Base.DataBase;
using Sekretariat.Base.Enum.Administracja;
using System;
using System.Linq;

namespace Sekretariat.Delegacje
{
    /// <summary>
    /// One business trip in its own data context. A new trip gets its number from the trip mask
    /// of the configuration on the first save.
    /// </summary>
    public class DelegacjaItem
    {
        private BazaDataContext _dc;
        private Delegacja _del;
        private Operatorzy _pracownik;
        private NumerDokumentu _nrdokumentu = new NumerDokumentu();
        private Konfiguracja _konfiguracja = new Konfiguracja();

        public BazaDataContext Dc { get { return _dc; } }
        public Delegacja Del { get { return _del; } }

        public DelegacjaItem(Delegacja delegacja, Operatorzy Pracownik)
        {
            _dc = new BazaDataContext();
            _pracownik = Pracownik;
            // A null trip creates a new one dated today, with both planned times set to now, and
            // queues it for insert; otherwise the trip is reloaded by Id into this item's context.
            if (delegacja == null)
            {
                _del = new Delegacja();
                _del.GUID = Guid.NewGuid();
                _del.Data = DateTime.Now.Date;
                _del.PlanowaneRozpoczecie = DateTime.Now;
                _del.PlanowaneZakonczenie = DateTime.Now;
                _del.Status = "";
                _dc.Delegacjas.InsertOnSubmit(_del);
            }
            else
                _del = _dc.Delegacjas.Where(w => w.Id == delegacja.Id).FirstOrDefault();
        }

        /// <summary>
        /// Gives the trip the chosen number within its mask; a number already taken is refused.
        /// </summary>
        public void ZmianaNumeracji(int NowyNumer)
        {
            char separator = Convert.ToChar(_konfiguracja.SeparatorDelegacja);
            string maska = _nrdokumentu.ZmianaNumeracjiNowaMaska(_konfiguracja.MaskaDelegacja, separator, TypEwidencji.Delegacja, _del.Data.Value, _pracownik, "", "");
            string nr = _nrdokumentu.ZmianaNumeracjiNowyNrPelny(maska, separator, TypEwidencji.Delegacja, _del.Data.Value.Date, NowyNumer);
            // The check runs before any field changes, so a refused number leaves the trip as it
            // was.
            if (_nrdokumentu.IstniejeNumer(nr, TypEwidencji.Delegacja))
                throw new InfoException("Numer " + nr + " istnieje już w bazie.");
            _del.Maska = maska;
            _del.NumerPelny = nr;
            _del.Numer = NowyNumer;
        }

        public void Save()
        {
            // Id 0 means the trip is not in the database yet; a trip that already has an Id keeps
            // its number on later saves.
            if (_del.Id == 0)
            {
                char separator = Convert.ToChar(_konfiguracja.SeparatorDelegacja);
                // The mask depends on the trip date and the operator, and the number and full
                // number are derived from that mask, in that order.
                _del.Maska = _nrdokumentu.GetMaska(_konfiguracja.MaskaDelegacja, separator, TypEwidencji.Delegacja, _del.Data.Value.Date, _pracownik, "", "");
                _del.Numer = _nrdokumentu.GetNumer(_del.Maska, TypEwidencji.Delegacja);
                _del.NumerPelny = _nrdokumentu.GetNumerPelny(_del.Maska, separator, TypEwidencji.Delegacja, _del.Data.Value.Date);
            }
            _dc.SubmitChanges();
        }
    }
}
