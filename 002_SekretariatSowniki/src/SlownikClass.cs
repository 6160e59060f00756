/*
 * Edits one type of dictionary entry. The constructor loads the Slowniki rows of the given
 * SlownikTyp, sorted by Nazwa, into View through its own data context. Add and Delete change both
 * View and that context's pending changes, and Save submits them. Callers use MoznaDodac and
 * MoznaUsunac to check whether an entry may be added or removed.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Sekretariat.Base.DataBase;
using System.Xml.Linq;
using System.Data.Linq;
using Sekretariat.Base.Enum.Slowniki;

namespace Sekretariat.Słowniki
{
    public class SlownikClass
    {
        private BazaDataContext _dc;

        private List<Slowniki> _view;
        /// <summary>
        /// Compared by its ToString() name with the Typ column. Setting it later changes the Typ of
        /// entries made by Add but does not reload View.
        /// </summary>
        private SlownikTyp _typ;

        public BazaDataContext Dc
        {
            get
            {
                return _dc;
            }
            set
            {
                _dc = value;
            }
        }
        public List<Slowniki> View
        {
            get
            {
                return _view;
            }
            set
            {
                _view = value;
            }
        }
        public SlownikTyp Typ
        {
            get
            {
                return _typ;
            }
            set
            {
                _typ = value;
            }
        }

        public SlownikClass(SlownikTyp _typ)
        {
            _dc = new BazaDataContext();
            this._typ = _typ;
            _view = new List<Slowniki>(_dc.Slownikis.Where(w => w.Typ == _typ.ToString()).OrderBy(o => o.Nazwa).ToList());
        }

        public virtual void Add()
        {
            // A new entry starts with placeholder name and value text and a single-space ValueXlm.
            // It is queued for insert and written on the next Save.
            Slowniki Obiekt = new Slowniki();
            Obiekt.Nazwa = "Wpisz nazwę";
            Obiekt.Typ = _typ.ToString();
            Obiekt.ValueXlm = " ";

            var Symbol = new XElement("Symbol");
            Symbol.Value = "Uzupełnij wartosc";
            Obiekt.Value = Symbol;

                    _dc.Slownikis.InsertOnSubmit(Obiekt);

                    _view.Add(Obiekt);
             
        }
        public void Delete(Slowniki rodzaj)
        {
            _view.Remove(rodzaj);
            _dc.Slownikis.DeleteOnSubmit(rodzaj);
        }
        public void DeleteGroup(Slowniki grupa)
        {
            Delete(grupa);
        }

        public void Save()
        {
            _dc.SubmitChanges();
        }

        public virtual Boolean MoznaDodac(Slowniki Obiekt)
        {
            // Only rows already in the database are checked: an existing row with the same Typ and
            // Nazwa blocks adding. The query goes to the database, so entries queued by Add but
            // not yet saved are not found.
            Slowniki s = _dc.Slownikis.Where(w => w.Typ == Obiekt.Typ && w.Nazwa == Obiekt.Nazwa).FirstOrDefault();
            return s == null;
        }

        public virtual Boolean MoznaUsunac(Slowniki Obiekt)
        {
            // An entry counts as removable only when no LogiFormatek row has a Typ equal to its
            // Id.
            LogiFormatek s = _dc.LogiFormateks.Where(w => w.Typ == Obiekt.Id).FirstOrDefault();
            return s == null;
        }


        public static List<Slowniki> GetSlowniki(SlownikTyp typ)
        {
            // Creates a new context on each call, so the entries it returns are not tracked by any
            // instance's Dc.
            var dc = new BazaDataContext();

            return new List<Slowniki>(dc.Slownikis.Where(w => w.Typ == typ.ToString()).OrderBy(o => o.Nazwa).ToList());

        }



    }
}
