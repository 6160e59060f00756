/*
 * Fills the logged-in operator's dashboard with five grids and two summary labels, loading
 * everything when the window is first shown and again on F5. WczytajDane takes the operator from
 * main and passes it to each loader in turn. The loaders are tasks, contracts that are ending,
 * letters handed over today and today's reservations. Three of the loaders are static helpers that
 * each query their own source. A single try block wraps the whole sequence, so an exception stops
 * the remaining steps and is passed to ShowDialogInfo.
 */
using Sekretariat.Administracja;
using Sekretariat.Base.DataBase;
using Sekretariat.Base.Enum.Administracja;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;

namespace Sekretariat.Zadania
{
    /// <summary>
    /// Pulpit zalogowanego operatora: jego zadania na dziś i zlecone, kończące się umowy, pisma
    /// przekazane mu dziś i rezerwacje na dziś. Dane wczytują się po pokazaniu okna i po F5.
    /// </summary>
    public partial class PulpitFRM : MojaForma
    {
        private readonly Main main;

        public PulpitFRM(Main main)
        {
            InitializeComponent();
            this.main = main;
            // The handler runs only after the form is displayed, so constructing the form does no
            // data loading.
            Shown += (s, e) => WczytajDane();
        }

        public void WczytajDane()
        {
            // Because one try covers every step, a failure in an early step leaves the later grids
            // and labels holding whatever the previous load put there.
            try
            {
                Operatorzy op = main._login.Operator;

                var zadania = new ListaZadanClass(op);
                // The list is kept in a local because it feeds both the grid and the deadline
                // summary, which is computed from DateTime.Now and so includes the time of day.
                List<ZadanieData> moje = zadania.MojeNaDzis();
                MojeZadaniagridControl.DataSource = moje;
                ZleconegridControl.DataSource = zadania.ZleconeNiezakonczone();
                PulpitTerminyZadan terminy = PulpitPodsumowanie.TerminyZadan(moje, DateTime.Now);
                TerminyZadanlabelControl.Text = string.Format("Po terminie: {0}    Na dziś: {1}    Później: {2}",
                    terminy.PoTerminie, terminy.NaDzis, terminy.Pozniej);

                List<PulpitUmowa> umowy = KonczaceUmowy(op);
                UmowygridControl.DataSource = umowy;
                PulpitUmowyWgDni wgDni = PulpitPodsumowanie.UmowyWgDni(umowy);
                UmowyWgDnilabelControl.Text = string.Format("Do 7 dni: {0}    8-14 dni: {1}    Ponad 14 dni: {2}",
                    wgDni.Do7Dni, wgDni.Od8Do14Dni, wgDni.Ponad14Dni);

                PismagridControl.DataSource = PismaPrzekazaneDzis(op);
                RezerwacjegridControl.DataSource = RezerwacjeNaDzis(op);
            }
            catch (Exception ex)
            {
                ShowDialogInfo(ex);
            }
        }

        /// <summary>
        /// Umowy kończące się w oknie przypomnienia z konfiguracji, wg tych samych praw co lista
        /// umów; najbliższy koniec pierwszy.
        /// </summary>
        private static List<PulpitUmowa> KonczaceUmowy(Operatorzy op)
        {
            var lista = new Umowy.ListaUmowClass();
            // Operators with this right get every ending contract; everyone else gets only those
            // tied to their own ID.
            if (new Rights(op).IsAvailable("[Z] Umowy:Widzi wszystkie umowy"))
                lista.GetKonczaceUmowy();
            else
                lista.GetKonczaceUmowyOperatora(op.ID);
            // Contracts without an end date are dropped because the day count needs one. The count
            // uses calendar days: a contract ending tomorrow gives 1, one that ended yesterday
            // gives -1, so already expired contracts sort to the top.
            return lista.KonczaceView.Where(u => u.OkresDo.HasValue).Select(u => new PulpitUmowa
            {
                Id = u.Id,
                NumerPelny = u.NumerPelny,
                RodzajNazwa = u.RodzajNazwa,
                Podmiot = u.Podmiot,
                Przedmiot = u.Przedmiot,
                OkresDo = u.OkresDo.Value,
                DniDoKonca = (u.OkresDo.Value.Date - DateTime.Today).Days
            }).OrderBy(u => u.DniDoKonca).ToList();
        }

        /// <summary>
        /// Korespondencja wprowadzona dziś i przekazana operatorowi.
        /// </summary>
        private static List<PulpitPismo> PismaPrzekazaneDzis(Operatorzy op)
        {
            // The half-open range from today to tomorrow covers the whole day, including entries
            // made late in the evening.
            DateTime dzis = DateTime.Today, jutro = dzis.AddDays(1);
            // The handover table stores the register type as the enum's name, so the comparison
            // uses these strings.
            string otrzymana = TypEwidencji.Otrzymana.ToString(), wyslana = TypEwidencji.Wyslana.ToString();
            using (var dc = new BazaDataContext())
            {
                // This query is not executed here; used inside Any, it becomes part of each of the
                // two queries below.
                var przekazane = dc.Przekazanos.Where(p => p.Operator == op.ID);
                var otrzymane = (from o in dc.Otrzymanas
                                 where o.DataWprowadzenia >= dzis && o.DataWprowadzenia < jutro
                                     && przekazane.Any(p => p.Typ == otrzymana && p.Dokument == o.Id)
                                 select new { o.Id, o.Rodzaj, o.NumerPelny, o.DataWprowadzenia, Kontrahent = o.Kontrahenci.Nazwa, o.Temat, o.Status }).ToList();
                var wyslane = (from w in dc.Wyslanas
                               where w.DataWprowadzenia >= dzis && w.DataWprowadzenia < jutro
                                   && przekazane.Any(p => p.Typ == wyslana && p.Dokument == w.Id)
                               select new { w.Id, w.Rodzaj, w.NumerPelny, w.DataWprowadzenia, Kontrahent = w.Kontrahenci.Nazwa, w.Temat, w.Status }).ToList();

                // The kind names are fetched in one query for the distinct kind ids of both lists,
                // instead of one lookup per letter.
                var rodzaje = otrzymane.Select(o => o.Rodzaj).Concat(wyslane.Select(w => w.Rodzaj)).Where(r => r.HasValue).Select(r => r.Value).Distinct().ToList();
                Dictionary<int, string> nazwy = dc.Slownikis.Where(s => rodzaje.Contains(s.Id)).ToDictionary(s => s.Id, s => s.Nazwa);
                // A letter with no kind, or with a kind id missing from the dictionary, shows an
                // empty name.
                Func<int?, string> rodzaj = r => r.HasValue && nazwy.ContainsKey(r.Value) ? nazwy[r.Value] : "";

                // Every row passed the date filter, so its entry date has a value. The two
                // registers are merged and sorted by entry time, so received and sent letters
                // interleave.
                return otrzymane.Select(o => new PulpitPismo { Id = o.Id, Typ = TypEwidencji.Otrzymana, Rodzaj = rodzaj(o.Rodzaj), NumerPelny = o.NumerPelny, DataWprowadzenia = o.DataWprowadzenia.Value, KontrahentNazwa = o.Kontrahent, Temat = o.Temat, Status = o.Status })
                    .Concat(wyslane.Select(w => new PulpitPismo { Id = w.Id, Typ = TypEwidencji.Wyslana, Rodzaj = rodzaj(w.Rodzaj), NumerPelny = w.NumerPelny, DataWprowadzenia = w.DataWprowadzenia.Value, KontrahentNazwa = w.Kontrahent, Temat = w.Temat, Status = w.Status }))
                    .OrderBy(p => p.DataWprowadzenia).ToList();
            }
        }

        /// <summary>
        /// Rezerwacje dzisiejsze w terminarzach dostępnych dla operatora.
        /// </summary>
        private static List<PulpitRezerwacja> RezerwacjeNaDzis(Operatorzy op)
        {
            // The range runs from today to tomorrow, and reservations without a timetable get an
            // empty timetable name.
            return Terminarze.TerminarzeClass.GetRezerwacje(op, DateTime.Today, DateTime.Today.AddDays(1)).Select(r => new PulpitRezerwacja
            {
                Id = r.Id,
                Start = r.Start.Value,
                Stop = r.Stop,
                TerminarzNazwa = r.Terminarz1 == null ? "" : r.Terminarz1.Nazwa,
                Zadanie = r.Zadanie,
                Osoba = r.Osoba,
                Adres = r.Adres
            }).ToList();
        }

        public override void MojaFormaList_KeyDown(object sender, KeyEventArgs e)
        {
            // The base key handling runs first, and F5 then reloads every section.
            base.MojaFormaList_KeyDown(sender, e);
            if (e.KeyCode == Keys.F5) WczytajDane();
        }
    }
}
