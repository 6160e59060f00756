/*
 * Edits a single employee record together with its rights and change history. A constructor either
 * loads an existing record by id or code, or builds a blank one queued for insertion, and after
 * that it creates a Rights object for that entity. Zapisz records a change entry, submits the
 * record, then saves rights and the change log, in that order. Login-uniqueness checks and the
 * department list read from the same context.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Sekretariat.Base.DataBase;
using Sekretariat.Base;
using Sekretariat.Base.Enum.Administracja;
using System.Data.Linq;
using Sekretariat.Base.Enum;

namespace Sekretariat.Administracja
{
    public class Pracownik
    {
        public Sekretariat.Base.Conf Conf
        {
            get { return conf; }
        }

        private BazaDataContext dc;
        private Base.DataBase.Operatorzy operat;

        public Sekretariat.Base.DataBase.Operatorzy Opert
        {
            get { return operat; }
            set { operat = value; }
        }
        private Rights prawa;

        public Rights Prawa
        {
            get { return prawa; }
            set { prawa = value; }
        }

        private Base.ZmianyObiektowClass _zmiany;
        public List<Base.DataBase.ZmianyObiektow> ListaZmian;
        private Sekretariat.Base.Conf conf = new Base.Conf();

        /// <summary>
        /// Konstruktor klasy pracownik
        /// </summary>
        /// <param name="IdPrac">Id pracownika w bazie, lub 0 do tworzenia nowego wpisu</param>
        public Pracownik(int IdPrac)
        {
            dc = new BazaDataContext(conf.Polaczenie());
            // 0 means "new"; any other id that is not found raises InfoException from
            // EdycjaPracownika.
            if (IdPrac == 0)
                NowyPracownik();
            else
                EdycjaPracownika(IdPrac);

            prawa = new Rights(operat);
        }

        public Pracownik(string kod)
        {
            dc = new BazaDataContext(conf.Polaczenie());
            var op = dc.Operatorzies.Where(w => w.Kod == kod).FirstOrDefault();
            // An unknown code starts a blank record whose Kod is empty, not the code that was
            // passed in.
            if (op == null)
                NowyPracownik();
            else
                EdycjaPracownika(op.ID);

            prawa = new Rights(operat);
        }

        public bool ItniejeLogin(string login)
        {
            var dub = dc.Operatorzies.Where(w => w.Kod == login).FirstOrDefault();
            if (dub == null)
                return false;
            else
                return true;
        }

        public bool ItniejeLogin()
        {
            // Excludes the record itself by ID, so saving an unchanged login is not reported as a
            // duplicate; for a new record ID is 0 and every existing row is compared.
            var dub = dc.Operatorzies.Where(w => w.Kod == operat.Kod && w.ID != operat.ID).FirstOrDefault();
            if (dub == null)
                return false;
            else
                return true;
        }

        public List<Sekretariat.Base.DataBase.Slowniki> GetDzialy()
        {
            return new List<Sekretariat.Base.DataBase.Slowniki>
                (dc.Slownikis.Where(w => w.Typ == Base.Enum.Slowniki.SlownikTyp.Dzialy.ToString())
                    .OrderBy(o => o.Nazwa));
        }

        private void EdycjaPracownika(int IdPrac)
        {
            operat = dc.Operatorzies.Where(w => w.ID == IdPrac).FirstOrDefault();
            if (operat == null)
                throw new Base.InfoException("Nieznaleziono pracownika w bazie");

            _zmiany = new Base.ZmianyObiektowClass(TypEwidencji.Pracownik, operat);
            ListaZmian = new List<Sekretariat.Base.DataBase.ZmianyObiektow>(_zmiany.GetZmianyObiektu(operat.GUID.Value));
        }

        private void NowyPracownik()
        {
            operat = new Sekretariat.Base.DataBase.Operatorzy();
            operat.GUID = Guid.NewGuid();
            operat.Kod = "";
            operat.Haslo = "";
            operat.Imie = "";
            operat.Nazwisko = "";
            operat.Adres = "";
            operat.NrTel = "";
            operat.Email = "";
            operat.Zablokowany = false;
            operat.Stanowisko = "";
            operat.ObslugujeArchiwum = false;
            operat.LicencjaArchiwum = false;
            operat.LicencjaSekretariat = false;
            // Only queued; nothing is written until Zapisz calls SubmitChanges.
            dc.Operatorzies.InsertOnSubmit(operat);
            _zmiany = new Base.ZmianyObiektowClass(TypEwidencji.Pracownik, operat);
            ListaZmian = new List<Sekretariat.Base.DataBase.ZmianyObiektow>(_zmiany.GetZmianyObiektu(operat.GUID.Value));
        }

        public void Zapisz()
        {
            // Must run before SubmitChanges, since ID 0 marks a record that has not been inserted
            // yet, which selects "Wprowadzona" over "Zmiana".
            if (operat.ID == 0)
                _zmiany.DodajNowaZmiane(ZmianyNaObiekcie.Wprowadzona, "Nowy pracownik", operat.GUID.Value);
            else
                _zmiany.DodajNowaZmiane(ZmianyNaObiekcie.Zmiana, "Edycja pracownika", operat.GUID.Value);

            dc.SubmitChanges();
            prawa.Save();
            _zmiany.Save();
        }

        public override string ToString()
        {
            return this.operat.Imie + " " + this.operat.Nazwisko;
        }

        public void UstawStatusPraw(bool status)
        {
            foreach (var p in prawa.ListaPraw)
            {
                // Only changes the loaded rights in memory; nothing is submitted here.
                p.Prawo = status;
            }
        }
    }
}
