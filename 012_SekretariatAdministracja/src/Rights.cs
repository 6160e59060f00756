/*
 * Loads one operator's permission rows from the database and merges in a fixed catalogue of
 * protected objects, so every catalogued object has a row. It then answers access checks by object
 * name. The constructor reads the operator's Prawa rows through a data context kept for the whole
 * life of the instance, and WczytajObiekty then adds a row for each missing catalogue object and
 * queues it for insert. Nothing is written until Save calls SubmitChanges on that same context.
 * IsAvailable reads only the in-memory list, and the administrator flags read nullable operator
 * fields, treating null as false.
 */
using System.Collections.Generic;
using System.Linq;
using Sekretariat.Base.DataBase;
using System.Data.Linq;

namespace Sekretariat.Administracja
{
    public class Rights
    {
        /// <summary>
        /// Holds the rows loaded for this operator plus the rows added for missing catalogue
        /// objects. IsAvailable, ListaPraw and Save all work on this same list.
        /// </summary>
        private List<Prawa> listapraw;
        private Operatorzy Operator;
        /// <summary>
        /// A single context serves the whole instance. It tracks the loaded rows and the queued
        /// inserts, so Save can write both. A different context would not know about these objects.
        /// </summary>
        private BazaDataContext dc;
        private Sekretariat.Base.Conf conf = new Sekretariat.Base.Conf();
        /// <summary>
        /// Konstruktor klasy
        /// </summary>
        /// <param name="Operator">Operator dla którego sprawdzane będą uprawnienia</param>
        public Rights(Operatorzy Operator)
        {
            this.Operator = Operator;
            // The connection comes from conf.Polaczenie(), and the conf instance is created with
            // the field.
            dc = new BazaDataContext(conf.Polaczenie());
            // The filter on the operator's ID is run as a query, and ToList materialises the
            // result. Later lookups then scan this list instead of querying again.
            listapraw = dc.Prawas.Where(w => w.Operator == Operator.ID).ToList();
            // This must run after listapraw is filled, because it decides which catalogue objects
            // still need a row by searching that list.
            WczytajObiekty();
        }
        /// <summary>
        /// Lista uprawnień operatora
        /// </summary>
        public List<Prawa> ListaPraw
        {
            get
            {
                // Returns a new list sorted by Typ. OrderBy is stable, so rows of the same
                // category keep their load or insert order. Adding to or removing from the
                // returned list leaves listapraw unchanged, but editing a row's properties edits
                // the same tracked object.
                return listapraw.OrderBy(o => o.Typ).ToList();
            }
            set
            {
                // The list is replaced as given. Save only inserts or updates rows the context
                // already tracks, so rows built elsewhere and placed here are not inserted by
                // SubmitChanges.
                listapraw = value;
            }
        }
        /// <summary>
        /// Wczytaj nowe uprawnienia
        /// </summary>
        private void WczytajObiekty()
        {
            // Obiekti builds a fresh catalogue list on every call, so changes to the catalogue
            // take effect the next time a Rights is constructed.
            foreach (var obiekt in Obiekty())
            {
                // Rows are matched by object name only, using ordinal string equality, not by
                // category. One row therefore covers a name even if it appears under more than one
                // category.
                var p = listapraw.FirstOrDefault(w => w.Obiekt == obiekt.Nazwa);
                // Only catalogue objects with no row yet get a new one. Stored values for existing
                // rows are never reset to the default.
                if (p == null)
                {
                    p = new Prawa();
                    p.Operator = Operator.ID;
                    p.Obiekt = obiekt.Nazwa;
                    p.Typ = obiekt.Typ;
                    // The catalogue default becomes the initial permission. For example, "Zmiana
                    // statusu" starts as false and "Otrzymana" starts as true.
                    p.Prawo = obiekt.DomyslnaWartosc;
                    listapraw.Add(p);
                    // The insert is only queued here. The row reaches the database only when Save
                    // is called on this instance, but IsAvailable sees it at once because it was
                    // also added to listapraw.
                    dc.Prawas.InsertOnSubmit(p);
                }
                // The category is refreshed for every catalogued row, whether loaded or new. A
                // loaded row whose Typ differs from the catalogue becomes a tracked change that
                // Save writes.
                p.Typ = obiekt.Typ;
            }
        }
        /// <summary>
        /// Informacja o możliwości dostępu do obiektu (formatki,przycisku)
        /// </summary>
        /// <param name="obiekt">nazwa obiektu</param>
        /// <returns>True jeśli dostęp jest dozwolony, False w przeciwnym razie</returns>
        public bool IsAvailable(object obiekt)
        {
            // The argument's ToString() is the lookup key, so callers may pass a string or any
            // object whose text equals a catalogue name. A null argument throws at ToString.
            var o = listapraw.FirstOrDefault(w => w.Obiekt == obiekt.ToString());
            // Any name with no row in the list, catalogued or not, is denied.
            if (o != null)
            {
                // Prawo is nullable, and Value throws InvalidOperationException if a stored row
                // holds null. Otherwise the stored flag is returned as is.
                if (o.Prawo.Value)
                    return true;
                else
                    return false;
            }
            else
                return false;
        }
        /// <summary>
        /// Zapisz uprawnienia
        /// </summary>
        public void Save()
        {
            // Every row in the list is stamped with this operator's ID before submitting,
            // including rows that arrived through the ListaPraw setter.
            foreach (Prawa p in listapraw)
                p.Operator = Operator.ID;
            // One call writes both the inserts queued by WczytajObiekty and the edits to tracked
            // rows. If an instance is discarded without Save, the added default rows are never
            // stored.
            dc.SubmitChanges();
        }

        /// <summary>
        /// Describes one catalogue entry: the category shown as a group (Typ), the object name that
        /// serves as the permission key (Nazwa), and the initial value for new rows. WczytajObiekty
        /// copies these values into Prawa rows.
        /// </summary>
        public class RightsNode
        {
            private string _typ;
            private string _nazwa;
            /// <summary>
            /// Właściwość kategorii w lewym drzewie
            /// </summary>
            public string Typ
            {
                get { return _typ; }
                set { _typ = value; }
            }
            /// <summary>
            /// Właściwość węzła w drzewie
            /// </summary>
            public string Nazwa
            {
                get { return _nazwa; }
                set { _nazwa = value; }
            }
            /// <summary>
            /// Domyślna wartość prawa (true  lub false)
            /// </summary>
            public bool DomyslnaWartosc { get; set; } = true;
            /// <summary>
            /// Konstruktor klasy
            /// </summary>
            /// <param name="Typ">Właściwość kategorii w lewym drzewie</param>
            /// <param name="Nazwa">Właściwość węzła w drzewie</param>
            public RightsNode(string Typ, string Nazwa)
            {
                // This two-argument form leaves DomyslnaWartosc at its initializer value, true, so
                // the object is allowed by default.
                _typ = Typ;
                _nazwa = Nazwa;
            }
            /// <summary>
            /// Konstruktor klasy
            /// </summary>
            /// <param name="Typ">Właściwość kategorii w lewym drzewie</param>
            /// <param name="Nazwa">Właściwość węzła w drzewie</param>
            /// <param name="DomyslnaWartosc">Domyślna wartość prawa</param>
            public RightsNode(string Typ, string Nazwa, bool DomyslnaWartosc)
            {
                _typ = Typ;
                _nazwa = Nazwa;
                // Replaces the initializer's true. The catalogue uses this form only to pass false
                // for objects that start denied.
                this.DomyslnaWartosc = DomyslnaWartosc;
            }
        }
        /// <summary>
        /// Informacja czy operator jest administratorem sekretariatu
        /// </summary>
        public bool AdministratorSekretariatu
        {
            get
            {
                // A null ObslugujeSekretariat is read as not an administrator.
                return Operator.ObslugujeSekretariat.GetValueOrDefault(false);
            }
        }
        /// <summary>
        /// Informacja czy operator jest administratorem archiwum
        /// </summary>
        public bool AdministratorArchiwum
        {
            get
            {
                // A null ObslugujeArchiwum is read as false, in the same way as the flag above.
                return Operator.ObslugujeArchiwum.GetValueOrDefault(false);
            }
        }
        /// <summary>
        /// Informacja czy operator jest administratorem WorkFlow
        /// </summary>
        public bool AdministratorWorkFlow
        {
            get
            {
                // A null WorkFlowAdministrator is read as false, in the same way as the other
                // flags.
                return Operator.WorkFlowAdministrator.GetValueOrDefault(false);
            }
        }
        /// <summary>
        /// Builds the catalogue of every protected object. Its order is the order in which missing
        /// rows are added and inserted. Names are the exact keys given to IsAvailable. Renaming an
        /// entry creates a new row with the default value, while the row under the old name stays
        /// loaded and stored. Removing an entry stops new rows from being created, but existing
        /// rows remain.
        /// </summary>
        private List<RightsNode> Obiekty()
        {
            List<RightsNode> lista = new List<RightsNode>();
            // Each category begins with an entry whose name equals the category; the other entries
            // of that category follow it.
            lista.Add(new RightsNode("Korespondencja", "Korespondencja"));
            lista.Add(new RightsNode("Korespondencja", "Otrzymana"));
            lista.Add(new RightsNode("Korespondencja", "Wysłana"));
            lista.Add(new RightsNode("Korespondencja", "Wysyłka Seryjna"));
            lista.Add(new RightsNode("Korespondencja", "Korespondencja Seryjna"));
            lista.Add(new RightsNode("Korespondencja", "Skanowanie Seryjne"));
            lista.Add(new RightsNode("Korespondencja", "Lista spraw"));
            // The first false default in the list: an operator who has no row yet for this name is
            // denied until the value is changed and saved.
            lista.Add(new RightsNode("Korespondencja", "Zmiana statusu", false));
            lista.Add(new RightsNode("Korespondencja", "Import korespondencji z maila"));
            lista.Add(new RightsNode("Korespondencja", "Import korespondencji z folderu"));
            lista.Add(new RightsNode("Korespondencja", "Pobieranie faktur z KSeF"));
            // The "[Z]" prefix is simply part of the name string, and IsAvailable callers must
            // pass it exactly as written.
            lista.Add(new RightsNode("Korespondencja", "[Z] Korespondencja:Dodawanie"));
            lista.Add(new RightsNode("Korespondencja", "[Z] Korespondencja:Poprawianie"));
            lista.Add(new RightsNode("Korespondencja", "[Z] Korespondencja:Kasowanie"));
            lista.Add(new RightsNode("Korespondencja", "[Z] Korespondencja:Anulowanie"));
            lista.Add(new RightsNode("Korespondencja", "[Z] Widzi kor. założoną przez dział"));
            lista.Add(new RightsNode("Korespondencja", "[Z] Wysyłanie mailem do kontrahenta", false));
            lista.Add(new RightsNode("Korespondencja", "[Z] Widzi dane nadawcze"));
            lista.Add(new RightsNode("Korespondencja", "[Z] Widzi dane finansowe"));
            lista.Add(new RightsNode("Delegacje", "Delegacje"));
            lista.Add(new RightsNode("Delegacje", "Lista Delegacji"));
            lista.Add(new RightsNode("Delegacje", "[Z] Delegacje:Dodawanie"));
            lista.Add(new RightsNode("Delegacje", "[Z] Delegacje:Poprawianie"));
            lista.Add(new RightsNode("Delegacje", "[Z] Delegacje:Kasowanie"));
            lista.Add(new RightsNode("Zadania", "Zadania"));
            lista.Add(new RightsNode("Zadania", "Lista zadań"));
            lista.Add(new RightsNode("Zadania", "Kalendarz zadań"));
            lista.Add(new RightsNode("Zadania", "[Z] Zadania:Dodawanie"));
            lista.Add(new RightsNode("Zadania", "[Z] Zadania:Kasowanie", false));
            lista.Add(new RightsNode("Zadania", "[Z] Zadania:Widzi zadania działu", false));
            lista.Add(new RightsNode("Zadania", "[Z] Zadania:Widzi wszystkie zadania", false));
            lista.Add(new RightsNode("Rejestr wyjść", "Rejestr wyjść"));
            lista.Add(new RightsNode("Rejestr wyjść", "Lista Wyjść"));
            lista.Add(new RightsNode("Rejestr wyjść", "[Z] Rejestr wyjść:Dodawanie"));
            lista.Add(new RightsNode("Rejestr wyjść", "[Z] Rejestr wyjść:Poprawianie"));
            lista.Add(new RightsNode("Rejestr wyjść", "[Z] Rejestr wyjść:Kasowanie"));
            lista.Add(new RightsNode("Mailing", "Mailing"));
            lista.Add(new RightsNode("Mailing", "Lista Mailingowa"));
            lista.Add(new RightsNode("Mailing", "[Z] Mailing:Dodawanie"));
            lista.Add(new RightsNode("Mailing", "[Z] Mailing:Poprawianie"));
            lista.Add(new RightsNode("Mailing", "[Z] Mailing:Kasowanie"));
            lista.Add(new RightsNode("Mailing", "Skrzynka odbiorcza"));
            lista.Add(new RightsNode("Mailing", "[Z] Skrzynka odbiorcza:Kasowanie"));
            lista.Add(new RightsNode("Archiwum", "Archiwum"));
            lista.Add(new RightsNode("Archiwum", "Segregatory"));
            lista.Add(new RightsNode("Archiwum", "Teczki"));
            lista.Add(new RightsNode("Archiwum", "Znajdz Dokumenty"));
            lista.Add(new RightsNode("Archiwum", "Archiwizuj foldery Windows"));
            lista.Add(new RightsNode("Archiwum", "[Z] Archiwum:Dodawanie"));
            lista.Add(new RightsNode("Archiwum", "[Z] Archiwum:Kasowanie"));
            lista.Add(new RightsNode("Archiwum", "[Z] Archiwum:Dodawanie załączniki"));
            lista.Add(new RightsNode("Archiwum", "[Z] Archiwum:Kasowanie załączniki"));
            lista.Add(new RightsNode("Umowy", "Umowy"));
            lista.Add(new RightsNode("Umowy", "Lista umów"));
            lista.Add(new RightsNode("Umowy", "Lista aneksów"));
            lista.Add(new RightsNode("Umowy", "Lista rachunków"));
            lista.Add(new RightsNode("Umowy", "[Z] Umowy:Dodawanie"));
            lista.Add(new RightsNode("Umowy", "[Z] Umowy:Poprawianie"));
            lista.Add(new RightsNode("Umowy", "[Z] Umowy:Kasowanie"));
            lista.Add(new RightsNode("Umowy", "[Z] Umowy:Seryjne uprawnienia"));
            lista.Add(new RightsNode("Umowy", "[Z] Aneksy:Dodawanie"));
            lista.Add(new RightsNode("Umowy", "[Z] Aneksy:Poprawianie"));
            lista.Add(new RightsNode("Umowy", "[Z] Aneksy:Kasowanie"));
            lista.Add(new RightsNode("Umowy", "[Z] Rachunki:Dodawanie"));
            lista.Add(new RightsNode("Umowy", "[Z] Rachunki:Poprawianie"));
            lista.Add(new RightsNode("Umowy", "[Z] Rachunki:Kasowanie"));
            // This name is matched like any other, so an operator is denied it until the value is
            // changed and saved.
            lista.Add(new RightsNode("Umowy", "[Z] Umowy:Widzi wszystkie umowy", false));
            lista.Add(new RightsNode("Wyposażenie", "Wyposażenie"));
            lista.Add(new RightsNode("Wyposażenie", "Zasoby"));
            lista.Add(new RightsNode("Wyposażenie", "Wyposażenie pracownicy"));
            lista.Add(new RightsNode("Wyposażenie", "Słowniki grupy"));
            lista.Add(new RightsNode("Wyposażenie", "Słowniki statusy"));
            lista.Add(new RightsNode("Wyposażenie", "Słowniki typy"));
            lista.Add(new RightsNode("Wyposażenie", "[Z] Zasoby:Dodawanie"));
            lista.Add(new RightsNode("Wyposażenie", "[Z] Zasoby:Poprawianie"));
            lista.Add(new RightsNode("Wyposażenie", "[Z] Zasoby:Kasowanie"));
            lista.Add(new RightsNode("Wyposażenie", "[Z] Zasoby:Modelowanie formatki"));
            lista.Add(new RightsNode("Wyposażenie", "[Z] Zasoby:Import z pliku"));

            lista.Add(new RightsNode("Słowniki", "Słowniki"));
            lista.Add(new RightsNode("Słowniki", "Kontrahenci"));
            lista.Add(new RightsNode("Słowniki", "[Z] Kontrahenci:Dodawanie"));
            lista.Add(new RightsNode("Słowniki", "[Z] Kontrahenci:Poprawianie"));
            lista.Add(new RightsNode("Słowniki", "[Z] Kontrahenci:Kasowanie"));
            lista.Add(new RightsNode("Słowniki", "[Z] Kontrahenci:Synchronizacja"));
            // Starts as false, like the other "Widzi wszystk…" entries, so new operators are
            // denied it by default.
            lista.Add(new RightsNode("Słowniki", "[Z] Kontrahenci:Widzi wszystkich kontrahentów", false));
            lista.Add(new RightsNode("Słowniki", "Grupy Kontrahentów"));
            lista.Add(new RightsNode("Słowniki", "Rodzaje dokumentów"));
            lista.Add(new RightsNode("Słowniki", "Działy"));
            lista.Add(new RightsNode("Słowniki", "Rodzaj Przesyłki"));
            lista.Add(new RightsNode("Słowniki", "Temat"));
            lista.Add(new RightsNode("Słowniki", "Środek Transportu"));
            lista.Add(new RightsNode("Słowniki", "Kraje"));
            lista.Add(new RightsNode("Słowniki", "Rodzaje terminarzy"));
            lista.Add(new RightsNode("Słowniki", "Rodzaje umów"));
            lista.Add(new RightsNode("Słowniki", "Okres wypowiedzenia"));
            lista.Add(new RightsNode("Słowniki", "MPK"));
            lista.Add(new RightsNode("Słowniki", "Rejony"));
            lista.Add(new RightsNode("Słowniki", "Miasta"));
            lista.Add(new RightsNode("Słowniki", "Spółki"));
            lista.Add(new RightsNode("Słowniki", "Dodatkowe statusy"));
            lista.Add(new RightsNode("Słowniki", "Statusy delegacji"));
            lista.Add(new RightsNode("Słowniki", "Kategorie zadań"));
            lista.Add(new RightsNode("Słowniki", "Priorytety zadań"));
            lista.Add(new RightsNode("Administracja", "Administracja"));
            lista.Add(new RightsNode("Administracja", "Konfiguracja"));
            lista.Add(new RightsNode("Administracja", "Pracownicy"));
            lista.Add(new RightsNode("Administracja", "[Z] Pracownicy:Dodawanie"));
            lista.Add(new RightsNode("Administracja", "[Z] Pracownicy:Poprawianie"));
            lista.Add(new RightsNode("Administracja", "[Z] Pracownicy:Kasowanie"));
            lista.Add(new RightsNode("Administracja", "Licencja"));
            lista.Add(new RightsNode("Administracja", "O programie"));
            lista.Add(new RightsNode("Administracja", "Sesje"));
            lista.Add(new RightsNode("Administracja", "Opcje"));
            lista.Add(new RightsNode("Administracja", "Edycja wydruków"));
            lista.Add(new RightsNode("Terminarze", "Terminarze"));
            lista.Add(new RightsNode("Terminarze", "Definicje Terminarzy"));
            // This name already appears in this category. When WczytajObiekty reaches the second
            // entry, it finds the row the first entry added to listapraw, so only one row is
            // created and its Typ is set again.
            lista.Add(new RightsNode("Terminarze", "Terminarze"));
            lista.Add(new RightsNode("Terminarze", "Analiza terminarzy"));
            lista.Add(new RightsNode("ISO", "ISO"));
            lista.Add(new RightsNode("ISO", "Procesy"));
            lista.Add(new RightsNode("ISO", "Dokumenty"));
            lista.Add(new RightsNode("ISO", "Księga jakości"));
            lista.Add(new RightsNode("ISO", "ISO Rodzaje dokumentów"));
            lista.Add(new RightsNode("SMS", "SMS"));
            lista.Add(new RightsNode("SMS", "Lista SMS"));
            lista.Add(new RightsNode("SMS", "Wyślij SMS"));
            lista.Add(new RightsNode("WorkFlow", "WorkFlow"));
            lista.Add(new RightsNode("WorkFlow", "Definicje dokumentów"));
            lista.Add(new RightsNode("WorkFlow", "Dokumenty WorkFlow"));
            lista.Add(new RightsNode("WorkFlow", "Grupy dokumentów"));
            lista.Add(new RightsNode("WorkFlow", "[Z] WorkFlow:Widzi opis dokumentu"));
            lista.Add(new RightsNode("WorkFlow", "[Z] WorkFlow:Przekazywanie dokumentu"));
            lista.Add(new RightsNode("WorkFlow", "[Z] WorkFlow:ZamykanieDokumentu"));
            // The category name differs from the object names that follow it, whose text uses
            // "doreczenia". Each name is matched exactly as written.
            lista.Add(new RightsNode("E-doręczenia", "E-doręczenia"));
            lista.Add(new RightsNode("E-doręczenia", "Skrzynka e-doreczenia"));
            lista.Add(new RightsNode("E-doręczenia", "[Z] Skrzynka e-doreczenia:Kasowanie"));

            // The last category. Rows for these names are added at the end of the list when they
            // are missing.
            lista.Add(new RightsNode("Wygląd", "Wygląd"));
            lista.Add(new RightsNode("Wygląd", "Skin"));
            return lista;
        }
    }
}
