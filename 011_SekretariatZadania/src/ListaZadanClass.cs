/*
 * Builds one operator's task lists from the database, each limited first to what that operator may
 * see. The constructor checks two rights once and caches the results. Widoczne turns them into a
 * base query, which each public list method narrows by date window, scope, linked letter, status
 * or recipient and passes to Wiersze to build display rows. Each public method opens and disposes
 * its own data context, and Widoczne and Wiersze receive that same context because their queries
 * reference its tables.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Sekretariat.Base.DataBase;
using Sekretariat.Base.Enum.Administracja;

namespace Sekretariat.Zadania
{
    /// <summary>
    /// Odczyt listy zadań użytkownika, widoczność wg praw i mapowanie powiązań.
    /// </summary>
    public class ListaZadanClass
    {
        /// <summary>
        /// Both right names are passed verbatim to the rights check, so they must match the stored
        /// right text exactly.
        /// </summary>
        private const string PrawoWidziWszystkie = "[Z] Zadania:Widzi wszystkie zadania";
        private const string PrawoWidziDzial = "[Z] Zadania:Widzi zadania działu";

        private readonly Sekretariat.Base.DataBase.Operatorzy op;
        /// <summary>
        /// Fixed at construction, so a change of rights takes effect only in a new instance. In
        /// Widoczne this flag takes precedence over widziDzial.
        /// </summary>
        private readonly bool widziWszystkie;
        private readonly bool widziDzial;
        /// <summary>
        /// Supplies the connection string for every data context this class opens.
        /// </summary>
        private readonly Sekretariat.Base.Conf conf = new Sekretariat.Base.Conf();

        public ListaZadanClass(Sekretariat.Base.DataBase.Operatorzy op)
        {
            this.op = op;
            var prawa = new Sekretariat.Administracja.Rights(op);
            this.widziWszystkie = prawa.IsAvailable(PrawoWidziWszystkie);
            this.widziDzial = prawa.IsAvailable(PrawoWidziDzial);
        }

        /// <summary>
        /// Zapytanie bazowe ograniczone do widoczności operatora: wszystkie zadania, swojego działu
        /// lub zadania, w których operator jest zlecającym albo odbiorcą.
        /// </summary>
        public System.Linq.IQueryable<Sekretariat.Base.DataBase.Zadanie> Widoczne(Sekretariat.Base.DataBase.BazaDataContext dc)
        {
            // Full visibility returns the whole table unfiltered. The department and personal
            // conditions below are then irrelevant.
            if (widziWszystkie)
                return dc.Zadanies;

            int opId = op.ID;
            // Department visibility needs a department: an operator with the right but a null
            // Dzial falls through to the personal-only query.
            if (widziDzial && op.Dzial != null)
            {
                int dzial = op.Dzial.Value;
                // A task is visible if the operator issued it or receives it, if any of its
                // recipients belongs to the department, or if its issuer belongs to the
                // department.
                return dc.Zadanies.Where(z =>
                    z.Zlecajacy == opId
                    || dc.ZadaniaOdbiorcies.Any(o => o.ZadanieId == z.Id && o.OperatorId == opId)
                    || dc.ZadaniaOdbiorcies.Any(o => o.ZadanieId == z.Id && dc.Operatorzies.Any(x => x.ID == o.OperatorId && x.Dzial == dzial))
                    || dc.Operatorzies.Any(x => x.ID == z.Zlecajacy && x.Dzial == dzial));
            }

            // The minimum visibility covers only tasks the operator issued or is a recipient of.
            return dc.Zadanies.Where(z =>
                z.Zlecajacy == opId || dc.ZadaniaOdbiorcies.Any(o => o.ZadanieId == z.Id && o.OperatorId == opId));
        }

        /// <summary>
        /// Czy zadanie jest dostępne dla operatora (ten sam warunek widoczności co w liście),
        /// niezależnie od zakresu wybranego w widoku listy.
        /// </summary>
        public bool CzyWidoczne(int zadanieId)
        {
            // Checks only visibility, ignoring the scope filters in Lista. A task the operator
            // sees only through the department therefore returns true even though DlaMnie would
            // hide it.
            using (var dc = new Sekretariat.Base.DataBase.BazaDataContext(conf.Polaczenie()))
                return Widoczne(dc).Any(z => z.Id == zadanieId);
        }

        /// <summary>
        /// Opis zakresu listy pokazywany nad wyborem zakresu.
        /// </summary>
        public static string NazwaZakresu(ZakresZadan zakres)
        {
            switch (zakres)
            {
                case ZakresZadan.DlaMnie: return "Dla mnie";
                case ZakresZadan.ZleconePrzezeMnie: return "Zlecone przeze mnie";
                case ZakresZadan.WszystkieDostepne: return "Wszystkie dostępne";
                // Values outside the three known scopes throw instead of returning a blank label.
                default: throw new ArgumentOutOfRangeException(nameof(zakres), zakres, "Nieznany zakres zadań.");
            }
        }

        /// <summary>
        /// Zakresy listy zadań dostępne do wyboru.
        /// </summary>
        public List<ZakresZadan> Zakresy()
        {
            // Builds a new list on each call, so a caller may change it without affecting later
            // calls.
            var lista = new List<ZakresZadan> { ZakresZadan.DlaMnie, ZakresZadan.ZleconePrzezeMnie, ZakresZadan.WszystkieDostepne };
            return lista;
        }

        /// <summary>
        /// Zadania widoczne dla operatora w zadanym zakresie, zachodzące na przedział dat.
        /// </summary>
        public List<ZadanieData> Lista(DateTime od, DateTime doDnia, ZakresZadan zakres)
        {
            using (var dc = new Sekretariat.Base.DataBase.BazaDataContext(conf.Polaczenie()))
            {
                // The window is half-open, from the start of the first day to midnight after the
                // last day, so times within doDnia are included. A task overlaps it if it starts
                // before the end and ends at or after the start. With both dates on day D, a task
                // ending at 08:00 on D is kept and one starting at 00:00 on D+1 is dropped.
                DateTime poczatek = od.Date;
                DateTime koniec = doDnia.Date.AddDays(1);
                int opId = op.ID;
                var widoczne = Widoczne(dc)
                    .Where(z => z.CzasOd < koniec && z.CzasDo >= poczatek);
                switch (zakres)
                {
                    case ZakresZadan.DlaMnie:
                        // Applied on top of visibility and requires the operator as a recipient.
                        // Issuing the task alone is not enough.
                        widoczne = widoczne.Where(z => dc.ZadaniaOdbiorcies.Any(o => o.ZadanieId == z.Id && o.OperatorId == opId));
                        break;
                    case ZakresZadan.ZleconePrzezeMnie:
                        widoczne = widoczne.Where(z => z.Zlecajacy == opId);
                        break;
                    case ZakresZadan.WszystkieDostepne:
                        break;
                    default:
                        // Rejected only after the context is open. The using block still disposes
                        // it when this throws.
                        throw new ArgumentOutOfRangeException(nameof(zakres), zakres, "Nieznany zakres zadań.");
                }

                var wiersze = Wiersze(dc, widoczne);
                return wiersze;
            }
        }

        /// <summary>
        /// Zadania widoczne dla operatora powiązane z pismem konkretnego typu ewidencji.
        /// </summary>
        public List<ZadanieData> ListaDlaPisma(TypEwidencji typ, int pismoId)
        {
            // Only received and sent correspondence is accepted, and the check runs before any
            // connection is opened.
            if (typ != TypEwidencji.Otrzymana && typ != TypEwidencji.Wyslana)
                throw new ArgumentOutOfRangeException(nameof(typ), typ, "Powiązanie zadania obsługuje tylko korespondencję otrzymaną i wysłaną.");

            // Matching relies on ObiektTyp holding the enum member's name as text, so renaming an
            // enum member breaks the lookup.
            string typTxt = typ.ToString();
            using (var dc = new Sekretariat.Base.DataBase.BazaDataContext(conf.Polaczenie()))
            {
                var w = Wiersze(dc, Widoczne(dc).Where(z => z.ObiektTyp == typTxt && z.ObiektId == pismoId));
                return w;
            }
        }

        /// <summary>
        /// Identyfikatory pism danego typu ewidencji, z którymi jest powiązane otwarte zadanie
        /// z przekroczonym terminem.
        /// </summary>
        public HashSet<int> PismaZZaleglymTerminem(TypEwidencji typ)
        {
            string typTxt = typ.ToString();
            // Local current time, not midnight. A deadline earlier today counts as overdue.
            DateTime teraz = DateTime.Now;
            string nowe = "Nowe";
            using (var dc = new Sekretariat.Base.DataBase.BazaDataContext(conf.Polaczenie()))
            {
                // The null check guards .Value. Distinct collapses several overdue tasks on one
                // letter into a single id.
                var lista = Widoczne(dc)
                    .Where(z => z.ObiektTyp == typTxt && z.ObiektId != null
                                && z.Status == nowe && z.CzasDo < teraz)
                    .Select(z => z.ObiektId.Value)
                    .Distinct()
                    .ToList();
                // Returned as a set so callers can test many letter ids cheaply.
                return new HashSet<int>(lista);
            }
        }

        /// <summary>
        /// Moje zadania na dziś: otwarte zadania widoczne dla operatora, w których występuje
        /// jako odbiorca, rozpoczęte najpóźniej dziś.
        /// </summary>
        public List<ZadanieData> MojeNaDzis()
        {
            string nowe = "Nowe";
            // Midnight at the start of tomorrow, so CzasOd < jutro selects tasks starting at any
            // time today or earlier, with no lower bound.
            DateTime jutro = DateTime.Today.AddDays(1);
            int opId = op.ID;
            using (var dc = new Sekretariat.Base.DataBase.BazaDataContext(conf.Polaczenie()))
            {
                var lista = Widoczne(dc).Where(z =>
                    z.Status == nowe
                    && z.CzasOd < jutro
                    && dc.ZadaniaOdbiorcies.Any(o => o.ZadanieId == z.Id && o.OperatorId == opId));
                return Wiersze(dc, lista);
            }
        }

        /// <summary>
        /// Otwarte zadania zlecone przez operatora, z pominięciem tych, które należą do jego
        /// zadań na dziś.
        /// </summary>
        public List<ZadanieData> ZleconeNiezakonczone()
        {
            string nowe = "Nowe";
            DateTime jutro = DateTime.Today.AddDays(1);
            int opId = op.ID;
            using (var dc = new Sekretariat.Base.DataBase.BazaDataContext(conf.Polaczenie()))
            {
                // The negated part is exactly the MojeNaDzis condition. An open task the operator
                // both issued and receives, started by today, therefore appears only in MojeNaDzis
                // and never in both lists.
                var lista = Widoczne(dc).Where(z =>
                    z.Status == nowe
                    && z.Zlecajacy == opId
                    && !(z.CzasOd < jutro
                         && dc.ZadaniaOdbiorcies.Any(o => o.ZadanieId == z.Id && o.OperatorId == opId)));
                return Wiersze(dc, lista);
            }
        }

        /// <summary>
        /// Wiersze siatki z powiązanymi słownikami i kilkuosobową obsadą zadania.
        /// </summary>
        private List<ZadanieData> Wiersze(Sekretariat.Base.DataBase.BazaDataContext dc,
            System.Linq.IQueryable<Sekretariat.Base.DataBase.Zadanie> zadania)
        {
            // Rows are ordered by deadline. Each dictionary name is a correlated subquery that
            // yields null when the key is null or missing, and the (int?) casts let the non-null
            // ids compare with the nullable foreign keys. The counterparty shows as code, " - ",
            // name, with null parts turned into empty strings.
            var wiersze = zadania
                .OrderBy(z => z.CzasDo)
                .Select(z => new
                {
                    z.Id, z.Temat, z.CzasOd, z.CzasDo, z.Status, z.DataZakonczenia,
                    z.Zlecajacy, z.ObiektTyp, z.Opis,
                    KategoriaNazwa = dc.Slownikis.Where(s => (int?)s.Id == z.Kategoria).Select(s => s.Nazwa).FirstOrDefault(),
                    PriorytetNazwa = dc.Slownikis.Where(s => (int?)s.Id == z.Priorytet).Select(s => s.Nazwa).FirstOrDefault(),
                    SprawaNazwa = dc.Slownikis.Where(s => (int?)s.Id == z.Sprawa).Select(s => s.Nazwa).FirstOrDefault(),
                    KontrahentNazwa = dc.Kontrahencis.Where(k => (int?)k.Id == z.Kontrahent).Select(k => (k.Kod ?? "") + " - " + (k.Nazwa ?? "")).FirstOrDefault(),
                    ZlecajacyImie = dc.Operatorzies.Where(x => x.ID == z.Zlecajacy).Select(x => x.Imie).FirstOrDefault(),
                    ZlecajacyNazwisko = dc.Operatorzies.Where(x => x.ID == z.Zlecajacy).Select(x => x.Nazwisko).FirstOrDefault()
                })
                .ToList();

            // Odbiorcy wszystkich wyświetlanych zadań w jednym zapytaniu.
            var odbiorcy = zadania
                .Join(dc.ZadaniaOdbiorcies, z => z.Id, o => o.ZadanieId, (z, o) => new { z, o })
                .Join(dc.Operatorzies, zo => zo.o.OperatorId, x => x.ID, (zo, x) => new { zo.o.ZadanieId, x.Imie, x.Nazwisko })
                .ToList();
            // The zadania query runs a second time as a join, so recipients are fetched for the
            // same set of tasks. Names are trimmed, sorted by current culture and joined with ",
            // ". Recipients "B Y" and "A X" give "A X, B Y".
            var poZadaniu = odbiorcy
                .GroupBy(g => g.ZadanieId)
                .ToDictionary(
                    g => g.Key,
                    g => string.Join(", ", g.Select(s => (s.Imie + " " + s.Nazwisko).Trim())
                        .OrderBy(n => n, StringComparer.CurrentCulture)));

            // Rows from the first query are merged in memory with the recipient map, keeping the
            // deadline order.
            var wynik = new List<ZadanieData>();
            foreach (var w in wiersze)
            {
                // Tasks with no recipients have no key in the map and get an empty string.
                string dlaKogo;
                wynik.Add(new ZadanieData
                {
                    Id = w.Id,
                    Temat = w.Temat,
                    CzasOd = w.CzasOd,
                    CzasDo = w.CzasDo,
                    Status = w.Status,
                    DataZakonczenia = w.DataZakonczenia,
                    KategoriaNazwa = w.KategoriaNazwa,
                    PriorytetNazwa = w.PriorytetNazwa,
                    SprawaNazwa = w.SprawaNazwa,
                    KontrahentNazwa = w.KontrahentNazwa,
                    Zlecajacy = w.Zlecajacy,
                    ZlecajacyNazwa = (w.ZlecajacyImie + " " + w.ZlecajacyNazwisko).Trim(),
                    DlaKogo = poZadaniu.TryGetValue(w.Id, out dlaKogo) ? dlaKogo : "",
                    Powiazanie = PowiazanieKorespondencji.NazwaTypu(w.ObiektTyp),
                    Opis = w.Opis
                });
            }
            // The list is fully materialised, so it stays usable after the caller's data context
            // is disposed.
            return wynik;
        }
    }
}
