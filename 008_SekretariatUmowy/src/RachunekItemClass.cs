/*
 * Edits one contract bill inside a single data context. The constructor either creates a new bill
 * tied to its contract or reloads an existing one, then reads that bill's change history. Callers
 * change fields, attach files and may renumber the bill, all in memory, and nothing reaches the
 * database until Save. Save gives a new bill its mask and number from the configured mask and
 * separator, then queues a history entry. The history is written through the separate context that
 * ZmianyObiektowClass creates, not through _dc.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Sekretariat.Administracja;
using Sekretariat.Base;
using Sekretariat.Base.DataBase;
using Sekretariat.Base.Enum.Administracja;

namespace Sekretariat.Umowy
{
    /// <summary>
    /// Edit session for one bill of a contract. Owns its own data context, so the bill and its
    /// attached files are written together by Save.
    /// </summary>
    public class RachunekItemClass
    {
        /// <summary>
        /// Every lookup here and the final SubmitChanges go through this context, so entities read
        /// through it are tracked and their edits are written by Save.
        /// </summary>
        private BazaDataContext _dc;
        private UmowaRachunki _rachunek;
        private Operatorzy _pracownik;
        private NumerDokumentu _nrdokumentu = new NumerDokumentu();
        private Konfiguracja _konfiguracja = new Konfiguracja();
        private ZmianyObiektowClass _zmiany;
        public List<ZmianyObiektow> ListaZmian;

        public RachunekItemClass(UmowaRachunki rachunek, Operatorzy Pracownik)
            : this(rachunek, Pracownik, null)
        {
        }

        /// <summary>
        /// A null bill starts a new one for the given contract; otherwise the bill is reloaded by
        /// its Id through this instance's context.
        /// </summary>
        public RachunekItemClass(UmowaRachunki rachunek, Operatorzy Pracownik, Umowa umowa)
        {
            _dc = new BazaDataContext();
            _pracownik = Pracownik;
            if (rachunek == null)
                Nowa(umowa);
            else
                Edycja(rachunek);
            // The history object is created after Nowa or Edycja has set _rachunek, because it is
            // keyed by that bill's Guid; a new bill's fresh Guid gives an empty ListaZmian.
            _zmiany = new ZmianyObiektowClass(TypEwidencji.Rachunki, Pracownik);
            ListaZmian = _zmiany.GetZmianyObiektu(_rachunek.Guid.Value).ToList();
        }

        public UmowaRachunki Rachunek
        {
            get { return _rachunek; }
            set { _rachunek = value; }
        }

        public Kontrahenci Kontrahent
        {
            get
            {
                // Kontrahent and Pracownik run a query on every read, so KontrahentInfo also
                // queries the database each time it is read.
                if (_rachunek.Kontrahent.HasValue)
                    return _dc.Kontrahencis.Where(w => w.Id == _rachunek.Kontrahent.Value).FirstOrDefault();
                return null;
            }
        }

        public Operatorzy Pracownik
        {
            get
            {
                if (_rachunek.Pracownik.HasValue)
                    return _dc.Operatorzies.Where(w => w.ID == _rachunek.Pracownik.Value).FirstOrDefault();
                return null;
            }
        }

        public string KontrahentInfo
        {
            get
            {
                Kontrahenci kontrahent = Kontrahent;
                return kontrahent == null ? "" : kontrahent.ToString();
            }
        }

        /// <summary>
        /// Number and subject of the contract the bill belongs to.
        /// </summary>
        public string UmowaInfo
        {
            get
            {
                Umowa umowa = _rachunek.Umowa1;
                return umowa == null ? "" : umowa.NumerPelny + Environment.NewLine + umowa.Przedmiot;
            }
        }

        /// <summary>
        /// The contract is reloaded through this context so the form can read it through Umowa1.
        /// The bill is issued by the contract's party.
        /// </summary>
        public void Nowa(Umowa umowa)
        {
            _rachunek = new UmowaRachunki();
            _rachunek.Guid = Guid.NewGuid();
            _rachunek.Data = DateTime.Now;
            _rachunek.Umowa1 = _dc.Umowas.Where(w => w.Id == umowa.Id).FirstOrDefault();
            // Both party ids are copied from the passed contract object, not the reloaded one, so
            // the bill carries whichever of the two that object holds.
            _rachunek.Kontrahent = umowa.Kontrahent;
            _rachunek.Pracownik = umowa.Pracownik;
            // InsertOnSubmit only queues the row, so Id stays 0 until Save submits it, and that is
            // how Save recognises a new bill.
            _dc.UmowaRachunkis.InsertOnSubmit(_rachunek);
        }

        public void Edycja(UmowaRachunki rachunek)
        {
            _rachunek = _dc.UmowaRachunkis.Where(w => w.Id == rachunek.Id).FirstOrDefault();
        }

        /// <summary>
        /// A number already present throws InfoException and leaves Numer and NumerPelny unchanged.
        /// </summary>
        public void ZmianaNumeracji(int NowyNumer)
        {
            // Maska is assigned before the duplicate check, so a refused number still leaves the
            // recalculated mask on the bill.
            _rachunek.Maska = _nrdokumentu.ZmianaNumeracjiNowaMaska(_konfiguracja.RachunkiMaska, Convert.ToChar(_konfiguracja.RachunkiSeparator), TypEwidencji.Rachunki, _rachunek.Data.Value, _pracownik, "", "");
            string nr = _nrdokumentu.ZmianaNumeracjiNowyNrPelny(_rachunek.Maska, Convert.ToChar(_konfiguracja.RachunkiSeparator), TypEwidencji.Rachunki, _rachunek.Data.Value.Date, NowyNumer);
            if (_nrdokumentu.IstniejeNumer(nr, TypEwidencji.Rachunki))
                throw new InfoException("Numer " + nr + " istnieje już w bazie.");
            _rachunek.NumerPelny = nr;
            _rachunek.Numer = NowyNumer;
        }

        public void DodajZmiane(string info)
        {
            _zmiany.DodajNowaZmiane(ZmianyNaObiekcie.Zmiana, info, _rachunek.Guid.Value);
        }

        /// <summary>
        /// These Dodaj methods only set a file's name and content on the bill in memory; Save
        /// writes them together with the bill.
        /// </summary>
        public void DodajProtokolOdbioru(string nazwa, byte[] plik)
        {
            _rachunek.ProtokolOdbioruZalacznikNazwa = nazwa;
            _rachunek.ProtokolOdbioruZalacznik = plik;
        }

        public void DodajOswiadczeniePodatkowe(string nazwa, byte[] plik)
        {
            _rachunek.OswiadczeniePodatkoweNazwa = nazwa;
            _rachunek.OswiadczeniePodatkoweZalacznik = plik;
        }

        public void DodajNaleznoscWykonawcy(string nazwa, byte[] plik)
        {
            _rachunek.NaleznoscWykonawcyZalacznikNazwa = nazwa;
            _rachunek.NaleznoscWykonawcyZalacznik = plik;
        }

        public void DodajNaleznoscZUS(string nazwa, byte[] plik)
        {
            _rachunek.NaleznoscZUSZalcznikNazwa = nazwa;
            _rachunek.NaleznoscZUSZalacznik = plik;
        }

        public void DodajNaleznoscPodatek(string nazwa, byte[] plik)
        {
            _rachunek.NaleznoscPodatekZalcznikNazwa = nazwa;
            _rachunek.NaleznoscPodatekZalacznik = plik;
        }

        /// <summary>
        /// The number is assigned only on first save; the change log is saved before the bill.
        /// </summary>
        public void Save()
        {
            // An Id of 0 marks a bill from Nowa that has not been written; an existing bill keeps
            // its number and only gets an edit entry.
            if (_rachunek.Id == 0)
            {
                _rachunek.Maska = _nrdokumentu.GetMaska(_konfiguracja.RachunkiMaska, Convert.ToChar(_konfiguracja.RachunkiSeparator), TypEwidencji.Rachunki, _rachunek.Data.Value.Date, _pracownik, "", "");
                // Numer comes from the counter for this mask, and NumerPelny is then built from
                // the same mask and the bill's date, without the time.
                _rachunek.Numer = _nrdokumentu.GetNumer(_rachunek.Maska, TypEwidencji.Rachunki);
                _rachunek.NumerPelny = _nrdokumentu.GetNumerPelny(_rachunek.Maska, Convert.ToChar(_konfiguracja.RachunkiSeparator), TypEwidencji.Rachunki, _rachunek.Data.Value.Date);
                _zmiany.DodajNowaZmiane(ZmianyNaObiekcie.Wprowadzona, "Nowy rachunek", _rachunek.Guid.Value);
            }
            else
            {
                _zmiany.DodajNowaZmiane(ZmianyNaObiekcie.Zmiana, "Edycja rachunku", _rachunek.Guid.Value);
            }
            // The history has its own context, so its submit commits separately; if
            // _dc.SubmitChanges then fails, the history rows stay written.
            _zmiany.Save();
            _dc.SubmitChanges();
        }
    }
}
