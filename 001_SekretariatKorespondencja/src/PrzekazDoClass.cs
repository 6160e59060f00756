using Sekretariat.Administracja;
using Sekretariat.Base.DataBase;
using Sekretariat.Słowniki;
using System.Collections.Generic;
using System.Linq;

namespace Sekretariat.Korespondencja
{
    /// <summary>
    /// Rodzaj adresata przekazania: dział albo operator.
    /// </summary>
    public enum PrzekazTyp
    {
        Dzial, Operator
    }

    /// <summary>
    /// <para>Use: Klasa do zarządzania przekazaniami</para>
    /// </summary>
    public class PrzekazDoClass
    {
        BazaDataContext dc;
        private List<PrzekazItem> _view;
        private List<PrzekazItem> _dzialy;
        private List<PrzekazItem> _operatorzy;

        public List<PrzekazItem> View => _view;

        /// <summary>
        /// Lista działów jako PrzekazItem, posortowana wg nazwy.
        /// Cache'owane do czasu WyczyscCache().
        /// </summary>
        public List<PrzekazItem> Dzialy
        {
            get
            {
                // The list is built once and reused. Edits to _view or to the wrapped entities are
                // not reflected until WyczyscCache() clears it.
                if (_dzialy == null)
                    _dzialy = _view
                        .Where(w => w.TypEnum == PrzekazTyp.Dzial)
                        .OrderBy(o => o.Nazwa)
                        .ToList();
                return _dzialy;
            }
        }

        /// <summary>
        /// Lista operatorów jako PrzekazItem, sortowana wg DzialNazwaBezpieczna, potem wg nazwy.
        /// Zablokowani są wykluczani, gdy PomijajZablokowanych = true.
        /// Cache'owane do czasu WyczyscCache().
        /// </summary>
        public List<PrzekazItem> Operatorzy
        {
            get
            {
                if (_operatorzy == null)
                    _operatorzy = _view
                        .Where(w => w.TypEnum == PrzekazTyp.Operator)
                        .Where(w => !PomijajZablokowanych || !w.Zablokowany)
                        .OrderBy(o => o.DzialNazwaBezpieczna)
                        .ThenBy(o => o.Nazwa)
                        .ToList();
                return _operatorzy;

            }
        }

        /// <summary>
        /// Czyści cache Dzialy/Operatorzy. Wywołaj po zmianie danych w _view.
        /// </summary>
        public void WyczyscCache()
        {
            _dzialy = null;
            _operatorzy = null;
        }

        /// <summary>
        /// Zwraca klucz do porównania z elementami View ("D:{Id}" dla Dzial, "O:{Id}" dla Operator).
        /// null gdy encja nie ma ustawionego adresata.
        /// </summary>
        public static string Klucz(Przekazano p)
        {
            if (p == null) return null;
            // Grupa is checked before Operator, so an entry that has both set yields the
            // department key "D:{Grupa}" and is never matched to a staff item.
            if (p.Grupa.HasValue)    return "D:" + p.Grupa.Value;
            if (p.Operator.HasValue) return "O:" + p.Operator.Value;
            return null;
        }

        /// <summary>
        /// Znajduje PrzekazItem w View dopasowany do encji Przekazano.
        /// </summary>
        public PrzekazItem FindByPrzekazano(Przekazano p)
        {
            string klucz = Klucz(p);
            if (klucz == null) return null;
            // The lookup searches the full _view, not Operatorzy, so a blocked staff member hidden
            // from Operatorzy is still found here. It returns null when no item carries the key.
            return _view.Where(w => w.Klucz == klucz).FirstOrDefault();
        }

        public bool PomijajZablokowanych = true;

        public PrzekazDoClass()
        {
            dc = new BazaDataContext();
            WczytajListe();
        }

        /// <summary>
        /// <para>Use: Wczytanie kompletnej listy operatorów oraz działów</para>
        /// </summary>
        void WczytajListe()
        {
            _view = new List<PrzekazItem>();
            DzialyClass rcpdzialy = new DzialyClass();
            Pracownicy rcppracownicy = new Pracownicy();

            //dodaj dzialy ze słownika
            foreach (Slowniki dzial in rcpdzialy.View)
            {
                // Departments are de-duplicated by name, keeping the first one met. A later
                // department with the same name but a different Id gets no item, so its key
                // "D:{Id}" finds nothing.
                var check = _view.Where(w => w.Nazwa == dzial.Nazwa).FirstOrDefault();
                if (check == null) _view.Add(new PrzekazItem(dzial));
            }

            //dodaj operatorow ze slownika
            foreach (Operatorzy item in rcppracownicy.ListaOperatorzy)
                _view.Add(new PrzekazItem(item));
        }

        /// <summary>
        /// <para>Use: Pobieranie wszystkich działów wraz z ich operatorami i zwrócenie ich jako listy</para>
        /// </summary>
        /// <returns>List&lt;PrzekazItem&gt;</returns>
        public List<PrzekazItem> getNew()
        {
            List<PrzekazItem> Lista = new List<PrzekazItem>();
            // This local dc hides the BazaDataContext field. getNew does not use or fill _view, so
            // Dzialy, Operatorzy and FindByPrzekazano do not see its result.
            DzialyClass dc = new DzialyClass();
            foreach (Slowniki item in dc.View)
            {
                Lista.Add(new PrzekazItem(item));
                // Staff appear only under the department whose Operatorzies they belong to. Staff
                // with no department are left out, and blocked staff are not filtered here.
                foreach (Operatorzy op in item.Operatorzies)
                    Lista.Add(new PrzekazItem(op));
            }
            return Lista;
        }

        public class PrzekazItem
        {
            private object Obiekt;

            public string Nazwa
            {
                get
                {
                    // Staff are shown as "Kod - " followed by the operator's ToString(). An item
                    // wrapping neither type shows "".
                    if (Slownik != null) return Slownik.Nazwa;
                    else if (Operator != null) return Operator.Kod + " - " + Operator.ToString();
                    else return "";
                }
            }

            /// <summary>
            /// Nazwa działu operatora.
            /// </summary>
            public string DzialNazwa
            {
                get
                {
                    if (Operator != null) return Operator.DzialNazwa;
                    return "";
                }
            }

            public string Typ
            {
                get
                {
                    if (Slownik != null) return "Dział";
                    else return "Operator";
                }
            }

            public Slowniki Slownik
            {
                get
                {
                    if (Obiekt is Slowniki) return (Slowniki)Obiekt;
                    return null;
                }
            }

            public Operatorzy Operator
            {
                get
                {
                    if ((Obiekt as Operatorzy) != null) return (Operatorzy)Obiekt;
                    return null;
                }
            }

            public PrzekazItem(object Obiekt)
            {
                this.Obiekt = Obiekt;
            }

            public int Id
            {
                get
                {
                    if (Slownik != null) return Slownik.Id;
                    else if (Operator != null) return Operator.ID;
                    else return 0;
                }
            }

            /// <summary>
            /// Typ elementu jako enum (Dzial/Operator).
            /// </summary>
            public PrzekazTyp TypEnum
            {
                // Any wrapped object that is not Slowniki counts as Operator, including null or
                // another type. Such an item gets Id 0 and key "O:0".
                get => Slownik != null ? PrzekazTyp.Dzial : PrzekazTyp.Operator;
            }

            /// <summary>
            /// Klucz unikalny do porównywania z Przekazano.Grupa / Przekazano.Operator.
            /// Format "D:{Id}" dla Dzial, "O:{Id}" dla Operator.
            /// </summary>
            public string Klucz => (TypEnum == PrzekazTyp.Dzial ? "D:" : "O:") + Id;

            /// <summary>
            /// Kod operatora. "" dla Dzial.
            /// </summary>
            public string Kod => Operator != null ? Operator.Kod : "";

            /// <summary>
            /// Email operatora. "" dla Dzial.
            /// </summary>
            public string Email => Operator != null ? Operator.Email : "";

            /// <summary>
            /// Czy operator zablokowany (wykluczony z Operatorzy gdy PomijajZablokowanych=true).
            /// </summary>
            public bool Zablokowany => Operator != null && (Operator.Zablokowany ?? false);

            /// <summary>
            /// Nazwa działu operatora; "" gdy brak przypisania.
            /// </summary>
            public string DzialNazwaBezpieczna
            {
                get
                {
                    // Staff without Dzial get "". This puts them first when Operatorzy is sorted
                    // by this value.
                    if (Operator == null || !Operator.Dzial.HasValue) return "";
                    var slownik = Operator.SlownikDzial;
                    return slownik != null ? slownik.Nazwa : "";
                }
            }

            /// <summary>
            /// Zwraca opakowany obiekt (Slowniki albo Operatorzy).
            /// </summary>
            public object Zrodlo => Obiekt;

            /// <summary>
            /// Etykieta do wyświetlania (alias dla Nazwa).
            /// </summary>
            public string EtykietaTokenu => Nazwa;
        }
    }
}
