/*
 * KorespondencjaData is a flat record of one letter: plain fields for list display, values derived
 * from them (whole and fractional parts of amounts, a delay flag) and lookups of the related
 * Kontrahenci, Otrzymana and Wyslana rows through BazaDataContext. Two static loaders work on
 * whole lists. WczytajAdresyKopert fetches contractors in chunks of up to 1000 ids and fills each
 * record's caches. WczytajWyslane returns the matching Wyslana rows with their contractors
 * preloaded. The envelope address properties return null until WczytajAdresyKopert has run over
 * the record, so it must be called before they are read. The Kontrahent getter reuses its cached
 * object while that object's Id still equals KontrahentId.
 */
using System;
using System.Collections.Generic;
using System.Linq;

namespace Sekretariat.Base.DataBase
{
    public class KorespondencjaData
    {
        private int _numer;
        private int _id;
        private Guid _guid;
        private string _numerPelny;
        private DateTime _dataWpr;
        private DateTime _dataDokumentu;
        private string _numerDokumentu;
        private string _przekazanoDo;
        private string _dotyczy;
        private string _rodzajPrzesylki;
        private string _kontrahent;
        private string _adres;
        private string _sprawa;
        private string _status;
        private string _uwagi;
        private string _temat;
        private string _notatki;
        private bool opoznienie;

        // Cache pojedynczego kontrahenta (używane przez właściwość Kontrahent)
        private Kontrahenci _kontrahentObiekt;

        // Cache kontrahenta do adresu koperty - persystentny (nie czyszczony przy odczycie AdresKoperta*)
        private Kontrahenci _kontrahentKoperta;
        /// <summary>
        /// Only WczytajAdresyKopert sets this flag. It separates "never loaded" (properties return
        /// null) from "loaded but no contractor found" (flag true with a null _kontrahentKoperta).
        /// </summary>
        private bool _adresKopertyWczytany;

        #region BATCH Wczytywanie listy paczkami zamiast osobnego zapytania do bazy dla każdego wpisu

        // Maksymalny rozmiar paczki IN() dla zapytań master-detail (limit SQL Server = 2100; zostawiamy margines)
        private const int PaczkaKontrahentowKoperty = 1000;
        private const int PaczkaWyslanych = 1000;

        /// <summary>
        /// Wczytuje paczkami zapytań wszystkich kontrahentów i zapisuje ich w cache elementów listy.
        /// Po tym wywołaniu odczyty AdresKopertaZOsoba/AdresKopertaOsobaZamiastNazwy nie odpytują bazy o kontrahenta.
        /// Używaj PRZED pętlą drukowania/generowania, żeby wyeliminować N+1.
        /// </summary>
        public static void WczytajAdresyKopert(IList<KorespondencjaData> lista)
        {
            // A null list returns at once. Null entries are filtered out next, so later loops
            // never dereference them.
            if (lista == null) return;
            List<KorespondencjaData> elementy = lista.Where(w => w != null).ToList();
            // Only positive ids are queried, and Distinct makes each contractor load once however
            // many letters share it. Records with KontrahentId 0 still get the flag set below,
            // with a null contractor.
            List<int> idsKontrahentow = elementy.Where(w => w.KontrahentId > 0).Select(w => w.KontrahentId).Distinct().ToList();

            Dictionary<int, Kontrahenci> mapa = new Dictionary<int, Kontrahenci>();
            if (idsKontrahentow.Count > 0)
            {
                using (BazaDataContext db = new BazaDataContext())
                {
                    // The fetched contractors are only read for addresses, so change tracking is
                    // switched off for this context.
                    db.ObjectTrackingEnabled = false;
                    // With 2500 distinct ids the loop runs at i = 0, 1000 and 2000, taking 1000,
                    // 1000 and 500 ids, which gives three queries whose Contains becomes an IN
                    // list under the parameter limit.
                    for (int i = 0; i < idsKontrahentow.Count; i += PaczkaKontrahentowKoperty)
                    {
                        List<int> paczka = idsKontrahentow.Skip(i).Take(PaczkaKontrahentowKoperty).ToList();
                        foreach (Kontrahenci kon in db.Kontrahencis.Where(k => paczka.Contains(k.Id)))
                            mapa[kon.Id] = kon;
                    }
                }
            }

            foreach (KorespondencjaData element in elementy)
            {
                Kontrahenci kon;
                // When an id was not returned, TryGetValue leaves kon null. Both caches then hold
                // null while the flag is true, and the envelope helpers receive a null contractor.
                element._kontrahentKoperta = mapa.TryGetValue(element.KontrahentId, out kon) ? kon : null;
                // This also primes the Kontrahent property. A null stored here does not count as
                // cached there, so a later read of Kontrahent queries again.
                element._kontrahentObiekt = kon;
                element._adresKopertyWczytany = true;
            }
        }

        /// <summary>
        /// Wczytuje paczkami (IN po Id + LoadOptions) obiekty Wyslana razem z ich kontrahentami.
        /// Zastępuje N osobnych SELECT-ów w pętlach drukowania / wysyłki zapytaniami przetwarzanymi w paczkach.
        /// </summary>
        public static List<Wyslana> WczytajWyslane(IList<KorespondencjaData> lista)
        {
            List<Wyslana> wynik = new List<Wyslana>();
            if (lista == null)
                return wynik;
            // Ids are deduplicated here, so each Wyslana is queried once even if the list repeats
            // a record.
            List<int> ids = lista.Where(k => k != null).Select(k => k.Id).Distinct().ToList();
            if (ids.Count == 0)
                return wynik;
            BazaDataContext db = new BazaDataContext();
            System.Data.Linq.DataLoadOptions opcje = new System.Data.Linq.DataLoadOptions();
            // LoadWith makes every fetched Wyslana bring its Kontrahenci in the same query, so
            // reading w.Kontrahenci later does not issue one query per row.
            opcje.LoadWith<Wyslana>(w => w.Kontrahenci);
            db.LoadOptions = opcje;
            Dictionary<int, Wyslana> mapa = new Dictionary<int, Wyslana>();
            for (int i = 0; i < ids.Count; i += PaczkaWyslanych)
            {
                List<int> paczka = ids.Skip(i).Take(PaczkaWyslanych).ToList();
                foreach (Wyslana w in db.Wyslanas.Where(w => paczka.Contains(w.Id)))
                    mapa[w.Id] = w;
            }
            // The result follows the input list order, not database order. Records with no Wyslana
            // row are skipped, and a repeated Id adds the same Wyslana object again.
            foreach (KorespondencjaData k in lista)
            {
                Wyslana w;
                if (k != null && mapa.TryGetValue(k.Id, out w))
                    wynik.Add(w);
            }
            return wynik;
        }

        #endregion

        public int Id
        {
            get { return _id; }
            set { _id = value; }
        }
        public Guid Guid
        {
            get { return _guid; }
            set { _guid = value; }
        }
        public int Numer
        {
            get { return _numer; }
            set { _numer = value; }
        }
        public string NumerPelny
        {
            get { return _numerPelny; }
            set { _numerPelny = value; }
        }
        public DateTime DataWprowadzenia
        {
            get { return _dataWpr; }
            set { _dataWpr = value; }
        }
        public DateTime DataDokumentu
        {
            get { return _dataDokumentu; }
            set { _dataDokumentu = value; }
        }
        public string NumerDokumentu
        {
            get { return _numerDokumentu; }
            set { _numerDokumentu = value; }
        }
        public string DzialNazwa
        {
            // The department name is stored in _przekazanoDo.
            get { return _przekazanoDo; }
            set { _przekazanoDo = value; }
        }
        public string Dotyczy
        {
            get { return _dotyczy; }
            set { _dotyczy = value; }
        }
        public string RodzajPrzesylkiNazwa
        {
            get { return _rodzajPrzesylki; }
            set { _rodzajPrzesylki = value; }
        }
        public string KontrahentNazwa
        {
            get { return _kontrahent; }
            set { _kontrahent = value; }
        }
        public string KontrahentAdres
        {
            get { return _adres; }
            set { _adres = value; }
        }
        public string SprawaNazwa
        {
            get { return _sprawa; }
            set { _sprawa = value; }
        }
        public string Status
        {
            get { return _status; }
            set { _status = value; }
        }
        public string Temat
        {
            get { return _temat; }
            set { _temat = value; }
        }
        public string Uwagi
        {
            get { return _uwagi; }
            set { _uwagi = value; }
        }
        public bool Archiwum { get; set; }
        public DateTime? SygnaturaCzasu { get; set; }
        public DateTime? DataPrzesylki { get; set; }
        public DateTime? DataWykonania { get; set; }
        public bool Opoznienie
        {
            get
            {
                // Only calendar dates are compared, so the time of day is ignored. A null
                // SygnaturaCzasu always gives false.
                if (SygnaturaCzasu != null)
                {
                    // With SygnaturaCzasu on the 10th and DataWykonania on the 12th the result is
                    // true. With no DataWykonania the 10th is compared with today instead.
                    if (DataWykonania != null)
                    {
                        if (((DateTime)SygnaturaCzasu).Date < ((DateTime)DataWykonania).Date)
                            return true;
                        else
                            return false;
                    }
                    else if (((DateTime)SygnaturaCzasu).Date < DateTime.Now.Date)
                        return true;
                    else
                        return false;
                }
                else
                    return false;
            }
            set { opoznienie = value; }
        }

        public decimal? Wartosc { get; set; }
        public decimal WartoscZl
        {
            get
            {
                if (Wartosc != null)
                {
                    // Floor gives the whole part: 12.34 becomes 12. A negative value such as -1.25
                    // becomes -2.
                    return Math.Floor((decimal)Wartosc);
                }
                return 0;
            }
            set { value = 0; }
        }

        public decimal WartoscGr
        {
            get
            {
                if (Wartosc != null)
                {
                    int zl = (int)Math.Floor((decimal)Wartosc);
                    // The fraction is scaled by 100 and rounded with decimal Math.Round, which
                    // rounds halves to even. For example, 12.345 gives 12 here, 34.5 after
                    // scaling, and 34 returned. For -1.25 the floor is -2, so the result is 75.
                    return Math.Round(100 * ((decimal)Wartosc - zl));
                }
                return 0;
            }
            set { value = 0; }
        }

        public decimal? Waga { get; set; }
        public decimal WagaKg
        {
            get
            {
                if (Waga != null)
                {
                    // Same split as Wartosc: the whole part of the weight. The fraction goes to
                    // WagaGr as hundredths.
                    return Math.Floor((decimal)Waga);
                }
                return 0;
            }
            set { value = 0; }
        }

        public decimal WagaGr
        {
            get
            {
                if (Waga != null)
                {
                    int zl = (int)Math.Floor((decimal)Waga);
                    // 2.505 gives 2 here and 50.5 after scaling, which rounds to even as 50.
                    return Math.Round(100 * ((decimal)Waga - zl));
                }
                return 0;
            }
            set { value = 0; }
        }

        public decimal? KwotaPobrania { get; set; }
        public decimal? Oplata { get; set; }
        public decimal OplataZl
        {
            get
            {
                if (Oplata != null)
                {
                    // Same whole-part split for the fee: 7.99 gives 7.
                    return Math.Floor((decimal)Oplata);
                }
                return 0;
            }
            set { value = 0; }
        }

        public decimal OplataGr
        {
            get
            {
                if (Oplata != null)
                {
                    int zl = (int)Math.Floor((decimal)Oplata);
                    // 7.99 gives 7 as the whole part and 99 as the result.
                    return Math.Round(100 * ((decimal)Oplata - zl));
                }
                return 0;
            }
            set { value = 0; }
        }
        public string NrNadawczy { get; set; }
        public string PismoTyp { get; set; }
        public bool Odczytano { get; set; }
        public string Spolka { get; set; }

        public int KontrahentId { get; set; }

        public int Zalacznik { get; set; }

        public int Notatka { get; set; }
        public decimal? WartoscNetto { get; set; }
        public decimal? WartoscBrutto { get; set; }
        public decimal? WartoscVAT { get; set; }
        public DateTime? TerminPlatnosci { get; set; }


        /// <summary>
        /// Each cast opens a new context and queries Otrzymana by Id. FirstOrDefault makes the
        /// result null when no row has that Id.
        /// </summary>
        public static explicit operator Otrzymana(KorespondencjaData korespondencja)
        {
            BazaDataContext db = new BazaDataContext();

            return db.Otrzymanas.Where(w =>
                w.Id == korespondencja.Id).FirstOrDefault();
        }

        /// <summary>
        /// Same lookup against Wyslana. Repeated casts of one record query the database each time.
        /// </summary>
        public static explicit operator Wyslana(KorespondencjaData korespondencja)
        {
            BazaDataContext db = new BazaDataContext();

            return db.Wyslanas.Where(w =>
                w.Id == korespondencja.Id).FirstOrDefault();
        }

        public Kontrahenci Kontrahent
        {
            get
            {
                // Cache in-memory per wystąpienie: powtórne odczyty właściwości (np. wielokrotne wywołania
                // AdresNaKoperteZOsoba w pętli drukowania) nie generują kolejnych zapytań.
                // Cache invalidowany tylko gdy zmieni się KontrahentId.
                if (_kontrahentObiekt != null && _kontrahentObiekt.Id == KontrahentId)
                    return _kontrahentObiekt;

                // Reached when nothing is cached, when the cache holds null, or when KontrahentId
                // has changed. A missing contractor is therefore queried again on every read.
                using (BazaDataContext db = new BazaDataContext())
                {
                    db.ObjectTrackingEnabled = false;
                    _kontrahentObiekt = db.Kontrahencis.Where(w => w.Id == KontrahentId).FirstOrDefault();
                }
                return _kontrahentObiekt;
            }
            set
            {
                // An assigned object is returned only while its Id equals KontrahentId. Otherwise
                // the next read replaces it from the database.
                _kontrahentObiekt = value;
            }
        }
        public string Notatki
        {
            get
            {
                // Reads go through NotatkiClass with the Guid's string form on each access, so the
                // text always comes from there and not from the setter.
                return NotatkiClass.GetNotatkiToString(_guid.ToString());
            }
            set { _notatki = value; }
        }
        public string KontrahentPesel { get; set; }
        public string Osoba { get; set; }

        // Adresy na kopertę z kontrahenta wczytanego przez WczytajAdresyKopert; bez wcześniejszego wczytania zwracają null.
        // The empty setters let the letter lists load rows into this class by member name.
        public string AdresKopertaZOsoba
        {
            // The helper receives the contractor cached by the batch load, possibly null, together
            // with Osoba. Before that load the property is null.
            get { return _adresKopertyWczytany ? Wyslana.AdresNaKoperteZOsoba(_kontrahentKoperta, Osoba) : null; }
            set { }
        }

        public string AdresKopertaOsobaZamiastNazwy
        {
            // Uses the same cached contractor and Osoba as AdresKopertaZOsoba, passed to the other
            // Wyslana envelope helper.
            get { return _adresKopertyWczytany ? Wyslana.AdresNaKoperteOsobaZamiastNazwy(_kontrahentKoperta, Osoba) : null; }
            set { }
        }
    }
}
