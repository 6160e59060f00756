/*
 * Creates or loads a contract annex record, gives it a document number on its first save, and logs
 * a change entry on every save. AneksItemClass keeps one data context for its whole life. The
 * constructor either queues a new annex copied from its parent contract or re-reads an existing
 * one by Id, and then loads that annex's change history by its Guid. Save numbers an annex whose
 * Id is 0 using the configured mask, logs a creation or edit entry, saves that log and then
 * submits the context. AneksDate is a flat annex record whose related-entity properties query a
 * new data context each time they are read.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Sekretariat.Base.DataBase;
using Sekretariat.Base.Enum.Administracja;
using Sekretariat.Administracja;
using Sekretariat.Base;

namespace Sekretariat.Umowy {
    public class AneksItemClass {
        /// <summary>
        /// Shared by every lookup, Nowa's insert and Save's SubmitChanges, so the annex loaded or
        /// created through it is the one that gets persisted.
        /// </summary>
        BazaDataContext _dc;
        UmowaAneksy _aneks;
        Operatorzy _pracownik;
        Base.ZmianyObiektowClass _zmiany;
        NumerDokumentu _nrdokumentu = new NumerDokumentu();
        Konfiguracja _konfiguracja = new Konfiguracja();
        public List<ZmianyObiektow> ListaZmian;

        /// <summary>
        /// Only aneks.Id is used; the row is re-read through _dc. Edycja must run before the
        /// history query because that query reads _aneks.Guid.
        /// </summary>
        public AneksItemClass(UmowaAneksy aneks, Operatorzy Pracownik) {
            _dc = new BazaDataContext();
            _pracownik = Pracownik;
            Edycja(aneks);
            _zmiany = new Base.ZmianyObiektowClass(TypEwidencji.Aneksy, Pracownik);
            ListaZmian = _zmiany.GetZmianyObiektu(_aneks.Guid.Value).ToList();
        }

        /// <summary>
        /// A null aneks makes a new annex from umowa instead of loading one; umowa is used only in
        /// that case.
        /// </summary>
        public AneksItemClass(UmowaAneksy aneks, Operatorzy Pracownik, Umowa umowa) {
            _dc = new BazaDataContext();
            _pracownik = Pracownik;
            if (aneks == null)
                Nowa(umowa);
            else
                Edycja(aneks);
            _zmiany = new Base.ZmianyObiektowClass(TypEwidencji.Aneksy, Pracownik);
            ListaZmian = _zmiany.GetZmianyObiektu(_aneks.Guid.Value).ToList();
        }

        public UmowaAneksy Aneks { get { return _aneks; } set { _aneks = value; } }
        /// <summary>
        /// Queried on every read; returns null when no contractor id is set or when no row matches.
        /// </summary>
        public Kontrahenci Kontrahent {
            get {
                if (_aneks.Kontrahent.HasValue) {
                    return _dc.Kontrahencis.Where(w => w.Id == _aneks.Kontrahent.Value).FirstOrDefault();
                }
                else
                    return null;
            }
        }
        public Operatorzy Pracownik {
            get {
                if (_aneks.Pracownik.HasValue) {
                    return _dc.Operatorzies.Where(w => w.ID == _aneks.Pracownik.Value).FirstOrDefault();
                }
                else
                    return null;
            }
        }
        /// <summary>
        /// An Id of 0 marks a record created by Nowa that has not been saved yet; Save uses the
        /// same test to decide whether to assign a number.
        /// </summary>
        public bool IsNew { get { if (_aneks.Id == 0) return true; else return false; } }
        public Kontrahenci Lokalizacja {
            get {
                if (_aneks.Lokalizacja.HasValue) {
                    return _dc.Kontrahencis.Where(w => w.Id == _aneks.Lokalizacja.Value).FirstOrDefault();
                }
                else
                    return null;
            }
        }
        /// <summary>
        /// The contractor takes precedence over the employee; an empty string is returned when
        /// neither id is set.
        /// </summary>
        public string Podmiot { get { if (_aneks.Kontrahent.HasValue) return Kontrahent.ToString(); else if (_aneks.Pracownik.HasValue) return Pracownik.ToString(); else return ""; } }


        /// <summary>
        /// Copies the parties, location and descriptive fields from the contract and sets both
        /// dates to now. InsertOnSubmit only queues the row, so nothing is written until Save; the
        /// number is assigned there too.
        /// </summary>
        public void Nowa(Umowa umowa) {
            _aneks = new UmowaAneksy();
            _aneks.Guid = Guid.NewGuid();
            _aneks.Data = DateTime.Now;
            _aneks.OkresOd = DateTime.Now;
            _aneks.Umowa = umowa.Id;
            _aneks.Kontrahent = umowa.Kontrahent;
            _aneks.Pracownik = umowa.Pracownik;
            _aneks.Lokalizacja = umowa.Lokalizacja;
            _aneks.MPK = umowa.MPK;
            _aneks.Rejon = umowa.Rejon;
            _aneks.Wojewodztwo = umowa.Wojewodztwo;
            _aneks.Miasto = umowa.Miasto;
            _aneks.OkresWypowiedzenia = umowa.OkresWypowiedzenia;
            _aneks.Przedmiot = umowa.Przedmiot;
            _aneks.Uwagi = umowa.Uwagi;
            _dc.UmowaAneksies.InsertOnSubmit(_aneks);
        }

        /// <summary>
        /// If no row has that Id, _aneks becomes null and the constructors' Guid lookup that
        /// follows fails.
        /// </summary>
        public void Edycja(UmowaAneksy aneks) {
            _aneks = _dc.UmowaAneksies.Where(w => w.Id == aneks.Id).FirstOrDefault();
        }

        /// <summary>
        /// Needs _aneks.Data set. The mask is replaced first, and the full number is built from it
        /// with the caller's number. If that number already exists among annexes, an InfoException
        /// is thrown, leaving Numer and NumerPelny unchanged but Maska already updated. Changes
        /// stay in memory until Save.
        /// </summary>
        public void ZmianaNumeracji(int NowyNumer) {
            _aneks.Maska = _nrdokumentu.ZmianaNumeracjiNowaMaska(_konfiguracja.AneksyMaska, Convert.ToChar(_konfiguracja.AneksySeparator), TypEwidencji.Aneksy, _aneks.Data.Value, _pracownik, "", "");
            string nr = _nrdokumentu.ZmianaNumeracjiNowyNrPelny(_aneks.Maska, Convert.ToChar(_konfiguracja.AneksySeparator), TypEwidencji.Aneksy, _aneks.Data.Value.Date, NowyNumer);
            if (_nrdokumentu.IstniejeNumer(nr, TypEwidencji.Aneksy))
                throw new InfoException("Numer " + nr + " istnieje już w bazie.");
            _aneks.NumerPelny = nr;
            _aneks.Numer = NowyNumer;
        }

        /// <summary>
        /// Order matters for a new annex: GetNumer and GetNumerPelny both take the Maska computed
        /// just before them, and Data must have a value. The change log is saved through its own
        /// object before this context submits the annex.
        /// </summary>
        public void Save() {
            if (_aneks.Id == 0) {
                _aneks.Maska = _nrdokumentu.GetMaska(_konfiguracja.AneksyMaska, Convert.ToChar(_konfiguracja.AneksySeparator), Base.Enum.Administracja.TypEwidencji.Aneksy, _aneks.Data.Value.Date, _pracownik, "", "");
                _aneks.Numer = _nrdokumentu.GetNumer(_aneks.Maska, Base.Enum.Administracja.TypEwidencji.Aneksy);
                _aneks.NumerPelny = _nrdokumentu.GetNumerPelny(_aneks.Maska, Convert.ToChar(_konfiguracja.AneksySeparator), Base.Enum.Administracja.TypEwidencji.Aneksy, _aneks.Data.Value.Date);
                _zmiany.DodajNowaZmiane(Base.DataBase.ZmianyNaObiekcie.Wprowadzona, "Nowy aneks", _aneks.Guid.Value);
            }
            else {
                _zmiany.DodajNowaZmiane(Base.DataBase.ZmianyNaObiekcie.Zmiana, "Edycja aneksu", _aneks.Guid.Value);
            }
            _zmiany.Save();
            _dc.SubmitChanges();
        }
    }

    /// <summary>
    /// Holds flat annex values plus ids of related rows. Each related-entity getter opens a new
    /// context, so the entities it returns are not tracked by any AneksItemClass context.
    /// </summary>
    public class AneksDate {
        #region zmienne

        private int _Id;
        private int _numer;
        private int? _Rodzaj;
        private string _NumerPelny;
        private DateTime? _Data;
        private DateTime? _OkresOd;
        private DateTime? _OkresDo;
        private decimal? _Wartosc;
        private string _Uwagi;
        private string _podmiot;

        #endregion zmienne
        public AneksDate() { }
        public int Id { get { return _Id; } set { _Id = value; } }
        public int Numer { get { return _numer; } set { _numer = value; } }
        public int? Rodzaj { get { return _Rodzaj; } set { _Rodzaj = value; } }
        public string NumerPelny { get { return _NumerPelny; } set { _NumerPelny = value; } }
        public DateTime? Data { get { return _Data; } set { _Data = value; } }
        public DateTime? OkresOd { get { return _OkresOd; } set { _OkresOd = value; } }
        public DateTime? OkresDo { get { return _OkresDo; } set { _OkresDo = value; } }
        public decimal? Wartosc { get { return _Wartosc; } set { _Wartosc = value; } }
        public string Uwagi { get { return _Uwagi; } set { _Uwagi = value; } }
        public string Podmiot { get { return _podmiot; } set { _podmiot = value; } }

        public bool Archiwalna { get; set; }
        public string MPK { get; set; }
        public string Rejon { get; set; }
        public string Wojewodztwo { get; set; }
        public string Miasto { get; set; }
        public string OkresWypowiedzenia { get; set; }
        public string Przedmiot { get; set; }
        public int? KontrahentId { get; set; }
        public int? PracownikId { get; set; }

        public Kontrahenci Kontrahent { get { if (KontrahentId.HasValue) { BazaDataContext dd = new BazaDataContext(); return dd.Kontrahencis.Where(w => w.Id == KontrahentId.Value).FirstOrDefault(); } else return null; } set => value = null; }
        public Operatorzy Pracownik { get { if (PracownikId.HasValue) { BazaDataContext dd = new BazaDataContext(); return dd.Operatorzies.Where(w => w.ID == PracownikId.Value).FirstOrDefault(); } else return null; } set => value = null; }
        /// <summary>
        /// Unlike the two properties above, there is no id check; it queries by UmowaId and yields
        /// null when no contract matches.
        /// </summary>
        public Umowa Umowa { get { BazaDataContext dd = new BazaDataContext(); return dd.Umowas.Where(w => w.Id == UmowaId).FirstOrDefault(); } set => value = null; }
        public int UmowaId { get; set; }

        /// <summary>
        /// Re-reads the stored row by Id from a new context and copies no other field from the
        /// AneksDate. The result is null when no row has that Id.
        /// </summary>
        public static explicit operator UmowaAneksy(AneksDate aneks) {
            BazaDataContext _dc = new BazaDataContext();
            return _dc.UmowaAneksies.Where(w => w.Id == aneks.Id).FirstOrDefault();
        }
    }
}
