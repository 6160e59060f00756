/*
 * Edits one contract through a single BazaDataContext: a constructor starts a new contract,
 * reloads an existing one, or starts a continuation of a source contract, then reads the change
 * history and builds per-operator access rows. Callers change the entity through Umowa, add or
 * remove contact persons and payers, optionally renumber, and finally call Save, which numbers a
 * new contract, records a history entry and submits everything. Contact persons are attached to
 * the entity only on Save, while payer links are attached at once.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Sekretariat.Administracja;
using Sekretariat.Base;
using Sekretariat.Base.DataBase;
using Sekretariat.Base.Enum.Administracja;
using Sekretariat.Base.Enum.Slowniki;

namespace Sekretariat.Umowy
{
    public class UmowaItemClass
    {
        private BazaDataContext _dc;
        private Umowa _umowa;
        private Operatorzy _pracownik;
        private NumerDokumentu _nrdokumentu = new NumerDokumentu();
        private Konfiguracja _konfiguracja = new Konfiguracja();
        private ZmianyObiektowClass _zmiany;
        /// <summary>
        /// History of this contract, read once in the constructor by the contract's Guid; Save does
        /// not refresh it.
        /// </summary>
        public List<ZmianyObiektow> ListaZmian;
        /// <summary>
        /// Working lists: contact persons start as a copy of the stored ones, payers as the
        /// contractor rows behind the stored payer links.
        /// </summary>
        private List<UmowaOsobyKontaktowe> _osobyKontaktowe;
        private List<Kontrahenci> _platnicy;

        public BazaDataContext Dc
        {
            get { return _dc; }
            set { _dc = value; }
        }

        public Umowa Umowa
        {
            get { return _umowa; }
            set { _umowa = value; }
        }

        public ZmianyObiektowClass Zmiany
        {
            get { return _zmiany; }
            set { _zmiany = value; }
        }

        /// <summary>
        /// Dictionary entry for the contract's kind, or null when Rodzaj is unset or not found.
        /// Renumbering reads ValueXlm from it without a null check, so it throws when no kind
        /// is chosen; Save refuses a new contract without a kind.
        /// </summary>
        private Slowniki _rodzaj
        {
            get
            {
                Slowniki rodzajobj = null;
                if (_umowa.Rodzaj.HasValue)
                    rodzajobj = _dc.Slownikis.Where(w => w.Id == _umowa.Rodzaj.Value).FirstOrDefault();
                if (rodzajobj != null)
                    return rodzajobj;
                return null;
            }
        }

        /// <summary>
        /// For a contract with a source (IdZrodlowy set), the source is returned only when some
        /// contract continues this one; otherwise the result is null with blokada false. For a
        /// contract without a source, the continuing contract itself is returned, and blokada tells
        /// whether one exists.
        /// </summary>
        public Umowa UmowaPowiazana(ref bool blokada)
        {
            if (_umowa.IdZrodlowy != null)
            {
                var kontynuujaca =
                    _dc.Umowas.Where(w => w.IdZrodlowy == _umowa.Id).FirstOrDefault();
                if (kontynuujaca == null)
                {
                    blokada= false;
                    return null;
                }
                blokada = true;
                return
                    _dc.Umowas.Where(w => w.Id == _umowa.IdZrodlowy.Value).
                        FirstOrDefault();
            }
            var kontynuacja =
                _dc.Umowas.Where(w => w.IdZrodlowy == _umowa.Id).FirstOrDefault();
            if (kontynuacja == null)
                blokada = false;
            else
                blokada = true;
            return
                kontynuacja;
        }

        /// <summary>
        /// Each read runs a new query by the stored Kontrahent key; null when the key is null or no
        /// row matches. Pracownik and Lokalizacja work the same way, Lokalizacja also reading
        /// Kontrahencis.
        /// </summary>
        public Kontrahenci Kontrahent
        {
            get
            {
                if (_umowa.Kontrahent != null)
                {

                    var kontrahent =
                        _dc.Kontrahencis.Where(w => w.Id == _umowa.Kontrahent.Value).
                            FirstOrDefault();
                    return kontrahent;
                }
                return null;
            }
        }

        public Operatorzy Pracownik
        {
            get
            {
                if (_umowa.Pracownik != null)
                {
                    var pracownik =
                        _dc.Operatorzies.Where(w => w.ID == _umowa.Pracownik.Value).FirstOrDefault();
                    return pracownik;
                }
                return null;
            }
        }

        /// <summary>
        /// Id 0 marks a contract not yet stored, the same test Save uses to decide on numbering.
        /// </summary>
        public bool IsNew
        {
            get
            {
                if (_umowa.Id == 0)
                    return true;
                return false;
            }
        }

        public Kontrahenci Lokalizacja
        {
            get
            {
                if (_umowa.Lokalizacja!=null)
                {
                    var lok =
                        _dc.Kontrahencis.Where(w => w.Id == _umowa.Lokalizacja.Value).
                            FirstOrDefault();
                    return lok;
                }
                return null;
            }
        }

        /// <summary>
        /// A null Umowa starts a new contract; otherwise the contract with the same Id is reloaded.
        /// _pracownik and _umowa must be set before the history query, which needs the contract's
        /// Guid, and before GetUprawnienia, which compares operators with _pracownik.
        /// </summary>
        public UmowaItemClass(Umowa Umowa, Operatorzy Pracownik)
        {
            _dc = new BazaDataContext();
            _pracownik = Pracownik;
            if (Umowa == null)
                Nowa();
            else
            {
                Edycja(Umowa);
            }
            _zmiany = new ZmianyObiektowClass(TypEwidencji.Umowy, Pracownik);
            ListaZmian =
                new List<ZmianyObiektow>(_zmiany.GetZmianyObiektu(_umowa.Guid.Value));
            GetUprawnienia();
        }

        /// <summary>
        /// Nowa creates the entity, Kontynuacja copies the source data onto it, and the rights
        /// overload copies the source's access settings.
        /// </summary>
        public UmowaItemClass(Operatorzy Pracownik, Umowa zrodlowa)
        {
            _dc = new BazaDataContext();
            _pracownik = Pracownik;
            Nowa();
            Kontynuacja(zrodlowa);
            _zmiany = new ZmianyObiektowClass(TypEwidencji.Umowy, Pracownik);
            ListaZmian =
                new List<ZmianyObiektow>(_zmiany.GetZmianyObiektu(_umowa.Guid.Value));
            GetUprawnienia(zrodlowa);
        }

        private void Kontynuacja(Umowa zrodlowa)
        {
            _umowa.IdZrodlowy = zrodlowa.Id;
            _umowa.Kontrahent = zrodlowa.Kontrahent;
            _umowa.Pracownik = zrodlowa.Pracownik;
            _umowa.Miasto = zrodlowa.Miasto;
            _umowa.MPK = zrodlowa.MPK;
            // The new period starts where the source ended, or now when the source has no end, and
            // lasts a year: a source ending on day D gives a period from D to D plus one year.
            _umowa.OkresOd = zrodlowa.OkresDo??DateTime.Now;
            if (_umowa.OkresOd.HasValue)
                _umowa.OkresDo = _umowa.OkresOd.Value.AddYears(1);
            _umowa.Przedmiot = zrodlowa.Przedmiot;
            _umowa.Rejon = zrodlowa.Rejon;
            _umowa.Rodzaj = zrodlowa.Rodzaj;
            _umowa.Uwagi = zrodlowa.Uwagi;
            _umowa.Wartosc = zrodlowa.Wartosc;
            _umowa.Wojewodztwo = zrodlowa.Wojewodztwo;
            _umowa.Waloryzacja = zrodlowa.Waloryzacja;
        }

        /// <summary>
        /// Creates the entity with a fresh Guid, issue date and period start set to now, and queues
        /// it for insert on the next SubmitChanges; numbering is left to Save.
        /// </summary>
        public void Nowa()
        {
            _umowa = new Umowa();
            _umowa.Guid = Guid.NewGuid();
            _umowa.Data = DateTime.Now;
            _umowa.OkresOd = DateTime.Now;
            _dc.Umowas.InsertOnSubmit(_umowa);
            _osobyKontaktowe = new List<UmowaOsobyKontaktowe>();
            _platnicy = new List<Kontrahenci>();
        }

        /// <summary>
        /// Reads the contract again through _dc, so its changes are tracked by this context; the
        /// argument only supplies Id. Payer links with no matching Kontrahenci row are left out of
        /// Platnicy but stay on the entity.
        /// </summary>
        public void Edycja(Umowa Umowa)
        {
            _umowa =
                _dc.Umowas.Where(w => w.Id == Umowa.Id).FirstOrDefault();
            _osobyKontaktowe =
                new List<UmowaOsobyKontaktowe>(_umowa.UmowaOsobyKontaktowes.ToList());
            _platnicy = new List<Kontrahenci>();
            foreach (UmowaPlatnicy platnik in _umowa.UmowaPlatnicies)
            {
                var plat =
                    _dc.Kontrahencis.Where(w => w.Id == platnik.Kontrahent).FirstOrDefault();
                if (plat != null)
                    _platnicy.Add(plat);
            }
        }

        /// <summary>
        /// Rejects, with an InfoException, a full number already in use before anything is changed.
        /// The new values are stored only by Save, and for a contract with Id 0 Save computes mask
        /// and numbers again and overwrites them.
        /// </summary>
        public void ZmianaNumeracji(int NowyNumer)
        {
            _umowa.Maska = _nrdokumentu.ZmianaNumeracjiNowaMaska
                (_konfiguracja.MaskaUmowy, Convert.ToChar(_konfiguracja.SeparatorUmow), TypEwidencji.Umowy, _umowa.Data.Value, _pracownik, _rodzaj.ValueXlm, _umowa.Spolka);
            string nowyNumerPelny = _nrdokumentu.ZmianaNumeracjiNowyNrPelny
                (_umowa.Maska, Convert.ToChar(_konfiguracja.SeparatorUmow), TypEwidencji.Umowy, _umowa.Data.Value.Date,
                 NowyNumer);
            if (_nrdokumentu.IstniejeNumer(nowyNumerPelny, TypEwidencji.Umowy))
                throw new InfoException("Numer " + nowyNumerPelny + " istnieje już w bazie.");
            _umowa.NumerPelny = nowyNumerPelny;
            _umowa.Numer = NowyNumer;
        }

        /// <summary>
        /// Dictionary entries whose Typ equals the RodzajeUmow enum name and not marked Anulowany,
        /// sorted by Nazwa.
        /// </summary>
        public List<Slowniki> GetRodzaje()
        {
            List<Slowniki> rodzaje =
                new List<Slowniki>(_dc.Slownikis.Where(w => w.Typ==Sekretariat.Base.Enum.Slowniki.SlownikTyp.RodzajeUmow.ToString()
                    && w.Anulowany != true).
                    OrderBy(o => o.Nazwa).ToList());
            return rodzaje;
        }

        /// <summary>
        /// Only adds to the working list; Save attaches the person to the contract.
        /// </summary>
        public void DodajOsobe(string imieNazwisko, string telefon, string email, string rodzaj)
        {
            _osobyKontaktowe.Add(new UmowaOsobyKontaktowe()
                {
                    Guid = Guid.NewGuid(),
                    Email = email,
                    ImieNazwisko = imieNazwisko,
                    Telefon = telefon,
                    Rodzaj = rodzaj
                });
        }

        /// <summary>
        /// A person with Id 0 exists only in the list, so removing it is enough; a stored one is
        /// also queued for delete.
        /// </summary>
        public void UsunOsobe(UmowaOsobyKontaktowe osoba)
        {
            _osobyKontaktowe.Remove(osoba);
            if (osoba.Id != 0)
                _dc.UmowaOsobyKontaktowes.DeleteOnSubmit(osoba);
        }

        /// <summary>
        /// Adding the same contractor twice creates two links.
        /// </summary>
        public void DodajPlatnika(Kontrahenci platnik)
        {
            _platnicy.Add(platnik);
            _umowa.UmowaPlatnicies.Add(new UmowaPlatnicy()
                {
                    Guid = Guid.NewGuid(),
                    Kontrahent = platnik.Id
                });
        }

        /// <summary>
        /// Removes only the first link for this contractor; an unsaved link is just dropped from
        /// the entity, a stored one is also queued for delete.
        /// </summary>
        public void UsunPlatnika(Kontrahenci platnik)
        {
            _platnicy.Remove(platnik);
            var pl = _umowa.UmowaPlatnicies.Where(w => w.Kontrahent == platnik.Id).FirstOrDefault();
            if(pl!=null)
            {
                _umowa.UmowaPlatnicies.Remove(pl);
                if (pl.Id != 0)
                    _dc.UmowaPlatnicies.DeleteOnSubmit(pl);
            }
        }

        public List<Kontrahenci> Platnicy
        {
            get { return _platnicy; }
        }

        public List<UmowaOsobyKontaktowe> OsobyKontaktowe
        {
            get { return _osobyKontaktowe; }
        }

        /// <summary>
        /// For a new contract a kind is required, then mask, sequence number and full number are
        /// derived in that order, each later step using the mask. Both branches record a history
        /// entry under the contract's Guid.
        /// </summary>
        public void Save()
        {
            if (_umowa.Id == 0)
            {
                if (_rodzaj == null)
                    throw new InfoException("Wybierz rodzaj umowy.");
                _umowa.Maska = _nrdokumentu.GetMaska
                    (_konfiguracja.MaskaUmowy, Convert.ToChar(_konfiguracja.SeparatorUmow), TypEwidencji.Umowy, _umowa.Data.Value.Date, _pracownik, _rodzaj.ValueXlm, _umowa.Spolka);
                _umowa.Numer = _nrdokumentu.GetNumer(_umowa.Maska, TypEwidencji.Umowy);
                _umowa.NumerPelny = _nrdokumentu.GetNumerPelny
                    (_umowa.Maska, Convert.ToChar(_konfiguracja.SeparatorUmow), TypEwidencji.Umowy,
                     _umowa.Data.Value.Date);
                _zmiany.DodajNowaZmiane(ZmianyNaObiekcie.Wprowadzona, "Nowa umowa", _umowa.Guid.Value);
            }
            else
            {
                _zmiany.DodajNowaZmiane(ZmianyNaObiekcie.Zmiana, "Edycja umowy", _umowa.Guid.Value);

            }
            // Attaches persons added since loading; those with a nonzero Id are already children
            // of the entity.
            foreach (UmowaOsobyKontaktowe osoba in _osobyKontaktowe)
            {
                if (osoba.Id == 0)
                    _umowa.UmowaOsobyKontaktowes.Add(osoba);
            }
            _zmiany.Save();
            _dc.SubmitChanges();
        }

        /// <summary>
        /// Gives every operator, ordered by Kod, an access row on the contract. Missing rows grant
        /// access only to _pracownik; existing rows keep their Dostepna value. OperatorS and DzialS
        /// are refreshed on every row, existing ones included.
        /// </summary>
        private void GetUprawnienia()
        {
            var ops = _dc.Operatorzies.OrderBy(o => o.Kod);
            foreach (Operatorzy ope in ops)
            {
                var istnieje =
                    _umowa.UmowyPrawas.Where(w => w.Operator == ope.ID).FirstOrDefault();
                if (istnieje == null)
                {
                    istnieje = new UmowyPrawa();
                    istnieje.Operator = ope.ID;
                    if(ope.ID==_pracownik.ID)
                        istnieje.Dostepna = true;
                    else
                        istnieje.Dostepna = false;
                    _umowa.UmowyPrawas.Add(istnieje);
                }
                istnieje.OperatorS = ope.Kod.ToUpper() + " - " + ope.ToString();
                istnieje.DzialS = ope.DzialNazwa;
            }
        }

        /// <summary>
        /// Missing rows default to granted, then each setting is copied from the source contract, a
        /// null source value counting as granted. Source rows for an operator with no row here are
        /// skipped.
        /// </summary>
        private void GetUprawnienia(Umowa zrodlowa)
        {
            var ops = _dc.Operatorzies.OrderBy(o => o.Kod);
            foreach (Operatorzy ope in ops)
            {
                var istnieje =
                    _umowa.UmowyPrawas.Where(w => w.Operator == ope.ID).FirstOrDefault();
                if (istnieje == null)
                {
                    istnieje = new UmowyPrawa();
                    istnieje.Operator = ope.ID;
                    istnieje.Dostepna = true;
                    _umowa.UmowyPrawas.Add(istnieje);
                }
                istnieje.OperatorS = ope.Kod.ToUpper() + " - " + ope.ToString();
                istnieje.DzialS = ope.DzialNazwa;
            }
            foreach (UmowyPrawa prawoZrodlowe in zrodlowa.UmowyPrawas)
            {
                var prawo =
                    _umowa.UmowyPrawas.Where(w => w.Operator == prawoZrodlowe.Operator.Value).
                        FirstOrDefault();
                if(prawo!=null)
                {
                    prawo.Dostepna = (prawoZrodlowe.Dostepna??true);
                }
            }
        }
    }
}
