/*
 * Loads or creates one task together with the IDs of the operators it is assigned to, lets the
 * caller change its status, recipients and linked letter, and writes it back through one LINQ to
 * SQL data context. The constructor runs either Nowe or Edycja, and both copy the stored status,
 * subject, completion date, creator and recipients into the *WBazie fields. Save and Usun compare
 * against these copies to check rights and detect changes. Save validates the task, reconciles
 * recipient rows, submits, refreshes the copies and then records history entries. Usun deletes the
 * task, its attachments and notes and logs the deletion in one transaction on a separate context.
 */
using Sekretariat.Administracja;
using Sekretariat.Base;
using Sekretariat.Base.DataBase;
using Sekretariat.Base.Enum.Administracja;
using Sekretariat.Base.Enum.Slowniki;
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlTypes;
using System.Linq;

namespace Sekretariat.Zadania
{
    public class ZadanieItem
    {
        const string PrawoDodawanie = "[Z] Zadania:Dodawanie";
        const string PrawoKasowanie = "[Z] Zadania:Kasowanie";

        public const string BrakUprawnienDoUsuniecia =
            "Zadanie może usunąć zlecający albo osoba z prawem „[Z] Zadania:Kasowanie”.";

        Sekretariat.Base.Conf conf = new Sekretariat.Base.Conf();
        /// <summary>
        /// Kept for the object's lifetime so that the tracked zadanie still reports its modified
        /// members when Save runs.
        /// </summary>
        BazaDataContext dc;
        Operatorzy op;
        Zadanie zadanie;
        ZmianyObiektowClass zmiany;

        /// <summary>
        /// Values as last read from or written to the database; Save uses them to detect edits and
        /// to keep an earlier completion date.
        /// </summary>
        string statusWBazie;
        string tematWBazie;
        DateTime? dataZakonczeniaWBazie;
        int zlecajacyWBazie;
        bool jestOdbiorca;
        bool nowe;
        List<int> odbiorcyWBazie = new List<int>();

        /// <summary>
        /// Working recipient list, replaced by UstawOdbiorcow and compared with odbiorcyWBazie in
        /// Save.
        /// </summary>
        List<int> odbiorcy = new List<int>();

        public Zadanie Zadanie { get { return zadanie; } }
        /// <summary>
        /// Returns a copy, so callers can change recipients only through UstawOdbiorcow.
        /// </summary>
        public List<int> Odbiorcy { get { return new List<int>(odbiorcy); } }
        /// <summary>
        /// Uses the stored creator rather than zadanie.Zlecajacy, so changing that property in
        /// memory grants no rights.
        /// </summary>
        public bool JestZlecajacym { get { return zlecajacyWBazie == op.ID; } }
        public bool JestOdbiorca { get { return jestOdbiorca; } }
        public bool MozeEdytowacWszystko { get { return JestZlecajacym; } }
        public bool MozeZmieniacStatus { get { return JestZlecajacym || JestOdbiorca; } }
        /// <summary>
        /// An unsaved task can never be deleted; a saved one by its creator or by a holder of the
        /// delete right.
        /// </summary>
        public bool MozeUsunac { get { return !nowe && (JestZlecajacym || new Rights(op).IsAvailable(PrawoKasowanie)); } }

        public List<ZmianyObiektow> ListaZmian { get; private set; }

        public ZadanieItem(int id, Operatorzy op)
        {
            this.op = op;

            dc = new BazaDataContext(conf.Polaczenie());

            zmiany = new ZmianyObiektowClass(TypEwidencji.Zadanie, op);

            // An id of 0 means a new task.
            if (id == 0)
                Nowe();
            else
                Edycja(id);

            // Runs after Nowe or Edycja because both set zadanie, whose Guid keys the history
            // lookup.
            ListaZmian = new List<ZmianyObiektow>(zmiany.GetZmianyObiektu(zadanie.Guid));
        }

        void Nowe()
        {
            zadanie = new Zadanie();
            zadanie.Guid = Guid.NewGuid();
            zadanie.Status = "Nowe";
            zadanie.Zlecajacy = op.ID;
            zadanie.DataUtworzenia = DateTime.Now;
            // Start is the next full hour today, e.g. at 14:35 it becomes 15:00 and CzasDo 16:00;
            // at 23:10 it rolls to 00:00 the next day.
            zadanie.CzasOd = DateTime.Today.AddHours(DateTime.Now.Hour + 1);
            zadanie.CzasDo = zadanie.CzasOd.AddHours(1);

            // Only queued here; nothing reaches the database until Save calls SubmitChanges.
            dc.Zadanies.InsertOnSubmit(zadanie);

            nowe = true;
            zlecajacyWBazie = op.ID;
            statusWBazie = zadanie.Status;
            dataZakonczeniaWBazie = null;
        }

        void Edycja(int id)
        {
            // The visibility check runs first, so a missing task and an inaccessible one give the
            // same message.
            if (!new ListaZadanClass(op).CzyWidoczne(id))
                throw new InfoException("Zadanie nie istnieje albo nie masz do niego dostępu.");

            zadanie = dc.Zadanies.Where(w => w.Id == id).FirstOrDefault();

            if (zadanie == null)
                throw new InfoException("Zadanie nie istnieje albo nie masz do niego dostępu.");

            odbiorcyWBazie = dc.ZadaniaOdbiorcies.Where(w => w.ZadanieId == id).Select(s => s.OperatorId).ToList();
            // A separate list, so edits to the working list never alter the stored copy.
            odbiorcy = new List<int>(odbiorcyWBazie);
            jestOdbiorca = odbiorcyWBazie.Contains(op.ID);
            statusWBazie = zadanie.Status;
            tematWBazie = zadanie.Temat;
            dataZakonczeniaWBazie = zadanie.DataZakonczenia;
            zlecajacyWBazie = zadanie.Zlecajacy;
        }

        public void UstawStatus(string status)
        {
            zadanie.Status = status;
        }

        public void UstawOdbiorcow(IEnumerable<int> operatorzy)
        {
            // Null clears the list; duplicates are dropped, keeping the first occurrence.
            odbiorcy = operatorzy == null ? new List<int>() : operatorzy.Distinct().ToList();
        }

        public void UstawPowiazanie(string obiektTyp, int? obiektId)
        {
            // An empty type is stored as null, so Save's both-or-neither link check treats "" as
            // no link.
            zadanie.ObiektTyp = string.IsNullOrEmpty(obiektTyp) ? null : obiektTyp;
            zadanie.ObiektId = obiektId;
        }

        /// <summary>
        /// Prefills a new task as a reply deadline for a received or sent letter. It copies the
        /// contractor and case, sets the subject, a 14-day due date and the "Deadline" category,
        /// links the letter and takes recipients from its handovers.
        /// </summary>
        public void WypelnijTerminOdpowiedzi(TypEwidencji typ, int pismoId)
        {
            if (!nowe)
                throw new InvalidOperationException("Wypełnienie terminu odpowiedzi dotyczy tylko nowego zadania.");

            if (typ != TypEwidencji.Otrzymana && typ != TypEwidencji.Wyslana)
                throw new ArgumentOutOfRangeException("typ", typ, "Powiązanie zadania obsługuje tylko korespondencję otrzymaną i wysłaną.");

            string kategoriaTyp = SlownikTyp.KategoriaZadania.ToString();
            string t = typ.ToString();
            // Both branches project the same anonymous shape, so the conditional expression has a
            // single type.
            var pismo = typ == TypEwidencji.Wyslana
                ?
                dc.Wyslanas.Where(o => o.Id == pismoId).Select(o => new
                {
                    NumerPelny = o.NumerPelny,
                    Kontrahent = o.Kontrahent,
                    Sprawa = o.Sprawa
                }).FirstOrDefault()
                :
                dc.Otrzymanas.Where(o => o.Id == pismoId).Select(o => new
                {
                    NumerPelny = o.NumerPelny,
                    Kontrahent = o.Kontrahent,
                    Sprawa = o.Sprawa
                }).FirstOrDefault();

            if (pismo == null)
                throw new InfoException("Nie znaleziono pisma w bazie - mogło zostać usunięte. Zamknij okno pisma i otwórz je ponownie z listy.");

            // A null letter number yields just "Odpowiedź na pismo" after the outer Trim.
            zadanie.Temat = ("Odpowiedź na pismo " + (pismo.NumerPelny ?? "").Trim()).Trim();
            // Due 14 days after the start, e.g. 15:00 on a day gives 15:00 two weeks later.
            zadanie.CzasDo = zadanie.CzasOd.AddDays(14);
            // Takes the lowest Id among matching dictionary entries, or null when there is none.
            zadanie.Kategoria = dc.Slownikis.Where(s => s.Typ == kategoriaTyp && s.Nazwa == "Deadline").OrderBy(s => s.Id).Select(s => (int?)s.Id).FirstOrDefault();
            zadanie.Kontrahent = pismo.Kontrahent;
            zadanie.Sprawa = pismo.Sprawa;

            UstawPowiazanie(t, pismoId);

            // Keeps only handovers whose operator exists and is not blocked; a null Zablokowany
            // counts as not blocked.
            var przekazania = dc.Przekazanos.Where(p => p.Typ == t && p.Dokument == pismoId && p.Operator != null).Where(p => dc.Operatorzies.Any(x => x.ID == p.Operator && (!x.Zablokowany.HasValue || x.Zablokowany == false)));
            // Ordered by handover Id, so UstawOdbiorcow keeps each operator at the position of
            // their earliest handover.
            var ids = przekazania.OrderBy(p => p.Id).Select(p => p.Operator.Value).ToList();

            UstawOdbiorcow(ids);
        }

        /// <summary>
        /// Static and uses its own context; it returns entries of one dictionary type sorted by
        /// name.
        /// </summary>
        public static List<Slowniki> GetSlownik(SlownikTyp typ)
        {
            Sekretariat.Base.Conf conf = new Sekretariat.Base.Conf();
            BazaDataContext dc = new BazaDataContext(conf.Polaczenie());

            string t = typ.ToString();

            return dc.Slownikis.Where(w => w.Typ == t).OrderBy(o => o.Nazwa).ToList();
        }

        public void Save()
        {
            // Still 0 for a new task, because the Id is assigned only on submit.
            int idZadania = zadanie.Id;

            // For an edited task, confirms the row still exists, since another session may have
            // deleted it meanwhile.
            if (!nowe && !dc.Zadanies.Any(z => z.Id == idZadania))
                throw new InfoException("Zadanie zostało w międzyczasie usunięte. Zamknij okno bez zapisu.");

            if (zadanie.Temat == null || zadanie.Temat.Trim().Length == 0)
                throw new InfoException("Podaj temat zadania.");

            if (zadanie.Temat.Length > 250)
                throw new InfoException("Temat może mieć najwyżej 250 znaków.");

            // These are the bounds of the SQL Server datetime type, and dates outside them would
            // fail on submit.
            DateTime poczatek = SqlDateTime.MinValue.Value;
            DateTime koniec = SqlDateTime.MaxValue.Value;

            if (zadanie.CzasOd < poczatek || zadanie.CzasOd > koniec)
                throw new InfoException("Nieprawidłowa data w polu „Czas od”. Sprawdź rok.");

            if (zadanie.CzasDo < poczatek || zadanie.CzasDo > koniec)
                throw new InfoException("Nieprawidłowa data w polu „Czas do”. Sprawdź rok.");

            if (zadanie.CzasDo < zadanie.CzasOd)
                throw new InfoException("Czas do nie może być wcześniejszy niż czas od.");

            if (zadanie.Status != "Nowe" && zadanie.Status != "Zakończone")
                throw new InfoException("Nieprawidłowy status zadania.");

            // The link must have both a type and an id, or neither.
            if (!((zadanie.ObiektTyp == null) == !zadanie.ObiektId.HasValue))
                throw new InfoException("Niepełne powiązanie zadania z korespondencją.");

            if (odbiorcy.Count == 0)
                throw new InfoException("Wskaż, dla kogo jest zadanie.");

            // Reopening to "Nowe" clears the completion date. A task already completed keeps its
            // stored date, and a fresh completion is stamped now.
            if (zadanie.Status == "Nowe")
                zadanie.DataZakonczenia = null;
            else if (statusWBazie == "Zakończone")
                zadanie.DataZakonczenia = dataZakonczeniaWBazie;
            else
                zadanie.DataZakonczenia = DateTime.Now;

            // Matching counts plus an empty Except mean no change, e.g. stored [1,2] and working
            // [2,1].
            bool zmienionyOdbiorca = odbiorcy.Count != odbiorcyWBazie.Count || odbiorcy.Except(odbiorcyWBazie).Any();

            // Evaluated before SubmitChanges, which clears the tracked modifications. It also sees
            // the DataZakonczenia just set above.
            bool zmienionyParametr = dc.Zadanies.GetModifiedMembers(zadanie).Any() || zmienionyOdbiorca;

            if (nowe && !new Rights(op).IsAvailable(PrawoDodawanie))
                throw new InfoException("Nie masz uprawnień do dodawania zadań.");

            // Non-creators may change only Status and DataZakonczenia; the latter is allowed
            // because the block above sets it whenever the status changes.
            if (!MozeEdytowacWszystko)
            {
                if (!MozeZmieniacStatus)
                    throw new InfoException("Brak uprawnień do zmiany tego zadania.");

                bool tylkoStatus = dc.Zadanies.GetModifiedMembers(zadanie).All(m => m.Member.Name == "Status" || m.Member.Name == "DataZakonczenia");

                if (!tylkoStatus || zmienionyOdbiorca)
                    throw new InfoException("Jako wykonawca możesz zmienić tylko status, notatki i załączniki.");
            }

            if (!nowe && zadanie.Zlecajacy != zlecajacyWBazie)
                throw new InfoException("Nie można zmienić zlecającego zadania.");

            List<int> odbiorcyDoZapisania = new List<int>(odbiorcy);

            // Only the creator rewrites recipient rows; for anyone else the check above ensures
            // the working list equals the stored set.
            if (MozeEdytowacWszystko)
            {
                List<int> dodani = odbiorcy.Except(odbiorcyWBazie).ToList();
                List<int> usunieci = odbiorcyWBazie.Except(odbiorcy).ToList();
                // Copied first, so removing rows does not modify the collection being enumerated.
                List<ZadaniaOdbiorcy> obecni = zadanie.ZadaniaOdbiorcies.ToList();

                foreach (ZadaniaOdbiorcy w in obecni.Where(w => usunieci.Contains(w.OperatorId)))
                    zadanie.ZadaniaOdbiorcies.Remove(w);

                foreach (int i in dodani.Where(i => !obecni.Any(w => w.OperatorId == i)))
                {
                    ZadaniaOdbiorcy w = new ZadaniaOdbiorcy();
                    w.OperatorId = i;
                    // A creator who is also a recipient gets WyslanoEmail set to true from the
                    // start.
                    w.WyslanoEmail = i == zadanie.Zlecajacy;
                    w.Zadanie = zadanie;

                    dc.ZadaniaOdbiorcies.InsertOnSubmit(w);
                }

                // New stored set is the existing rows minus the removed ones plus the added ones,
                // e.g. stored [1,2] and working [2,3] give [2,3].
                odbiorcyDoZapisania = obecni.Select(w => w.OperatorId).Except(usunieci).Union(dodani).ToList();
            }
            // Captured before the snapshot fields are refreshed below.
            bool zmianaStatusu = zadanie.Status != statusWBazie;

            try
            {
                dc.SubmitChanges();
            }
            catch (Exception ex)
            {
                // Any failure is rethrown as a user message; the context may still hold the
                // rejected changes, hence the advice to reopen.
                throw new InfoException("Nie udało się zapisać zadania: " + ex.Message + Environment.NewLine + "Zamknij okno zadania bez zapisu i otwórz zadanie ponownie.");
            }

            // Saved before nowe is reset, to choose between the creation and edit history entries.
            bool bylNowe = nowe;

            // Snapshots are refreshed only after a successful submit, so a later Save compares
            // against what is now stored.
            nowe = false;
            odbiorcyWBazie = odbiorcyDoZapisania;
            odbiorcy = new List<int>(odbiorcyDoZapisania);
            statusWBazie = zadanie.Status;
            tematWBazie = zadanie.Temat;
            dataZakonczeniaWBazie = zadanie.DataZakonczenia;
            zlecajacyWBazie = zadanie.Zlecajacy;
            jestOdbiorca = odbiorcyWBazie.Contains(op.ID);

            // One creation or edit entry is added, plus a separate entry naming the new status
            // when it changed; zmiany.Save writes them afterwards.
            if (bylNowe)
                zmiany.DodajNowaZmiane(ZmianyNaObiekcie.Wprowadzona, "Nowe zadanie", zadanie.Guid);
            else if (zmienionyParametr)
                zmiany.DodajNowaZmiane(ZmianyNaObiekcie.Zmiana, "Edycja zadania", zadanie.Guid);

            if (zmianaStatusu)
                zmiany.DodajNowaZmiane(ZmianyNaObiekcie.Zmiana, "Status: " + zadanie.Status, zadanie.Guid);

            zmiany.Save();
        }

        public void Usun()
        {
            if (nowe)
                throw new InvalidOperationException("Usunąć można tylko zapisane zadanie.");

            if (!MozeUsunac)
                throw new InfoException(BrakUprawnienDoUsuniecia);

            int id = zadanie.Id;
            Guid guid = zadanie.Guid;
            // Uses the stored subject rather than any unsaved edit, cut to 250 characters.
            string nazwaUsuniecia = "Usunięcie zadania: " + tematWBazie;

            if (nazwaUsuniecia.Length > 250)
                nazwaUsuniecia = nazwaUsuniecia.Substring(0, 250);

            // A separate context with an explicit transaction. An exception before Commit disposes
            // the transaction uncommitted, which rolls all four changes back.
            using (BazaDataContext dcUsuniecie = new BazaDataContext(conf.Polaczenie()))
            {
                dcUsuniecie.Connection.Open();

                using (System.Data.Common.DbTransaction transaction = dcUsuniecie.Connection.BeginTransaction())
                {
                    dcUsuniecie.Transaction = transaction;

                    // Zero rows means the task was already deleted; throwing here leaves
                    // attachments, notes and history untouched.
                    int skasowano = dcUsuniecie.ExecuteCommand("DELETE FROM dbo.Zadania WHERE Id = {0}", id);

                    if (skasowano == 0)
                        throw new InfoException("Zadanie zostało w międzyczasie usunięte.");

                    dcUsuniecie.ExecuteCommand(
                        "DELETE FROM dbo.Zalaczniki WHERE Typ = 'Zadanie' AND Obiekt = {0}",
                        id);

                    dcUsuniecie.ExecuteCommand(
                        "DELETE FROM dbo.Notatki WHERE Guid = {0}",
                        guid);

                    // The history row goes through this context rather than zmiany, so it is part
                    // of the same transaction.
                    dcUsuniecie.ZmianyObiektows.InsertOnSubmit(new ZmianyObiektow
                    {
                        Obiekt = guid,
                        Data = DateTime.Now,
                        Info = nazwaUsuniecia,
                        OperatorId = op.ID,
                        Typ = ZmianyNaObiekcie.Zmiana.ToString(),
                        TypObiektu = TypEwidencji.Zadanie.ToString()
                    });

                    // SubmitChanges runs inside the assigned transaction, and Commit makes all
                    // four changes permanent together.
                    dcUsuniecie.SubmitChanges();
                    transaction.Commit();
                }
            }
        }
    }
}
