/*
 * Keeps records of equipment resources in a LINQ to SQL database: a flat row type for lists, a
 * list manager that loads, deletes and queries records, and an editor for one record that numbers
 * it, logs changes, keeps assignment history and passes its holder to nested items. Resources form
 * a tree through the Zestaw field, where 0 means top level, and several methods walk it
 * recursively with one query per node. ZasobyClass.View must be filled by WczytajZasoby before
 * UsunZasob removes rows from it. ZasobClass works on the one context opened in its constructor:
 * assignment methods change entities and history only in memory, and Save writes them.
 */
namespace Sekretariat.Wyposazenie
{
    using Sekretariat.Administracja;
    using Sekretariat.Base;
    using Sekretariat.Base.DataBase;
    using Sekretariat.Base.Enum.Administracja;
    using System;
    using System.Collections.Generic;
    using System.Linq;


    /// <summary>
    /// Flat, display-ready row for lists, filled either by the SQL in WczytajZasoby, where columns
    /// are matched to these properties by name, or by the explicit conversion from the Zasoby
    /// entity. Pracownik and Kontrahent hold display text, not keys.
    /// </summary>
    public class ZasobItem
    {
        public ZasobItem()
        {

        }
        public int Id { get; set; }

        public Guid Guid { get; set; }
        public DateTime? Data { get; set; }
        public string Pracownik { get; set; }
        public string Kontrahent { get; set; }
        public int Numer { get; set; }
        public string NumerPelny { get; set; }
        public string NrEwidencyjny { get; set; }
        public string NrSeryjny { get; set; }
        public string Ean { get; set; }
        public string Nazwa { get; set; }
        public string NrKatalogowy { get; set; }
        public string Producent { get; set; }
        public string Grupa { get; set; }
        public DateTime? DataProdukcji { get; set; }
        public string Status { get; set; }
        public string Typ { get; set; }
        public bool? SrodekTrwaly { get; set; }
        public DateTime? DataZakupu { get; set; }
        public string NumerFaktury { get; set; }
        public decimal? WartoscNetto { get; set; }
        public decimal? WartoscBrutto { get; set; }
        public decimal? WartoscVat { get; set; }
        public DateTime? PrzyjetyNaStan { get; set; }
        public DateTime? DataLikwidacji { get; set; }
        public string DokumentLikwidacji { get; set; }
        public string PracownikDzial { get; set; }
        public string PracownikImie { get; set; }
        public string PracownikNazwisko { get; set; }
        public string PracownikEmail { get; set; }
        public string PracownikStanowisko { get; set; }
        public string PracownikTelefon { get; set; }
        public string Uwagi { get; set; }

        /// <summary>
        /// Opens a new context on every conversion and loads the row with the same Id, giving null
        /// if there is none. The returned entity is tracked by that context, which is neither
        /// disposed nor shared with ZasobyClass or ZasobClass.
        /// </summary>
        public static explicit operator Zasoby( ZasobItem zasob )
        {
            BazaDataContext db = new BazaDataContext();
            return db.Zasobies.Where( w => w.Id == zasob.Id ).FirstOrDefault();
        }

        /// <summary>
        /// Expects the entity's Guid and Numer to be set, because reading Value on a null nullable
        /// throws InvalidOperationException.
        /// </summary>
        public static explicit operator ZasobItem( Zasoby zasob )
        {
            ZasobItem item = new ZasobItem();
            item.DataLikwidacji = zasob.DataLikwidacji;
            item.Data = zasob.Data;
            item.DataProdukcji = zasob.DataProdukcji;
            item.DataZakupu = zasob.DataZakupu;
            item.DokumentLikwidacji = zasob.DokumentLikwidacji;
            item.Ean = zasob.Ean;
            item.Grupa = zasob.Grupa;
            item.Guid = zasob.Guid.Value;
            item.Id = zasob.Id;

            // Without a contractor key, Kontrahent stays null. Here the name comes through the
            // navigation property, while WczytajZasoby builds its own text with the code in
            // brackets.
            if( zasob.Kontrahent.HasValue )
                item.Kontrahent = zasob.Kontrahenci.Nazwa;

            item.Nazwa = zasob.Nazwa;
            item.NrEwidencyjny = zasob.NrEwidencyjny;
            item.NrKatalogowy = zasob.NrKatalogowy;
            item.NrSeryjny = zasob.NrSeryjny;
            item.Numer = zasob.Numer.Value;
            item.NumerFaktury = zasob.NumerFaktury;
            item.NumerPelny = zasob.NumerPelny;

            // With no employee, every Pracownik field stays null. The display name here comes from
            // the employee object's ToString, not from the name-and-code text built in
            // WczytajZasoby.
            if( zasob.Pracownik.HasValue )
            {
                item.Pracownik = zasob.Operatorzy.ToString();
                item.PracownikDzial = zasob.Operatorzy.DzialNazwa;
                item.PracownikImie = zasob.Operatorzy.Imie;
                item.PracownikNazwisko = zasob.Operatorzy.Nazwisko;
                item.PracownikEmail = zasob.Operatorzy.Email;
                item.PracownikStanowisko = zasob.Operatorzy.Stanowisko;
                item.PracownikTelefon = zasob.Operatorzy.NrTel;
            }

            item.Producent = zasob.Producent;
            item.PrzyjetyNaStan = zasob.PrzyjetyNaStan;
            item.SrodekTrwaly = zasob.SrodekTrwaly;
            item.Status = zasob.Status;
            item.Typ = zasob.Typ;
            item.Uwagi = zasob.Uwagi;
            item.WartoscBrutto = zasob.WartoscBrutto;
            item.WartoscNetto = zasob.WartoscNetto;
            item.WartoscVat = zasob.WartoscVat;

            return item;
        }
    }

    /// <summary>
    /// Manages the list of all resources and queries over the set tree. Several methods replace dc
    /// with a new context, so any change still pending on the old one can no longer be written by
    /// Zapisz.
    /// </summary>
    public class ZasobyClass
    {
        private BazaDataContext dc;
        /// <summary>
        /// Holds the rows from the last WczytajZasoby. It stays null until that method runs, and
        /// UsunZasob removes entries from it.
        /// </summary>
        private List<ZasobItem> view;

        public List<ZasobItem> View
        {
            get { return view; }
            set { view = value; }
        }

        public ZasobyClass()
        {
            dc = new BazaDataContext();
        }

        public void WczytajZasoby()
        {
            // A new context is created so that rows loaded earlier through the old one are not
            // reused.
            dc = new BazaDataContext();
            // The right outer joins keep every Zasoby row whether or not it has an employee, and
            // the department name comes from Slowniki through the employee. Under SQL Server's
            // default null handling, the concatenated Pracownik or Kontrahent text is null when
            // the joined row is missing.
            string sql = @"SELECT     Zasoby.Id, Zasoby.Guid, Operatorzy.Imie + ' ' + Operatorzy.Nazwisko + ' [' + Operatorzy.Kod + ']' AS Pracownik, Operatorzy.Id as PracownikId,
                      Kontrahenci.Nazwa + ' [' + Kontrahenci.Kod + ']' AS Kontrahent, Zasoby.Numer, Zasoby.NumerPelny, Zasoby.NrEwidencyjny, Zasoby.NrSeryjny, 
                      Zasoby.Ean, Zasoby.Nazwa, Zasoby.NrKatalogowy, Zasoby.Producent, Zasoby.Grupa, Zasoby.DataProdukcji, Zasoby.Status, Zasoby.Typ, 
                      Zasoby.SrodekTrwaly, Zasoby.DataZakupu, Zasoby.NumerFaktury, Zasoby.WartoscNetto, Zasoby.WartoscBrutto, Zasoby.WartoscVat, 
                      Zasoby.PrzyjetyNaStan, Zasoby.DataLikwidacji, Zasoby.DokumentLikwidacji, Zasoby.Uwagi, Zasoby.Data, Slowniki.Nazwa AS PracownikDzial,
Operatorzy.Imie as PracownikImie,Operatorzy.Nazwisko as PracownikNazwisko, Operatorzy.Email as PracownikEmail,Operatorzy.Stanowisko as PracownikStanowisko, Operatorzy.NrTel as PracownikTelefon 
FROM         Slowniki RIGHT OUTER JOIN
                      Operatorzy ON Slowniki.Id = Operatorzy.Dzial RIGHT OUTER JOIN
                      Zasoby LEFT OUTER JOIN
                      Kontrahenci ON Zasoby.Kontrahent = Kontrahenci.Id ON Operatorzy.ID = Zasoby.Pracownik";

            view = dc.ExecuteQuery<ZasobItem>( sql ).ToList();
        }

        /// <summary>
        /// Refuses to delete a resource that other resources name as their set. Otherwise it
        /// deletes the row and its change-log entries, matched by Guid, in one SubmitChanges. Only
        /// after that does it remove the item from View. List.Remove finds the item by reference,
        /// because ZasobItem does not override Equals.
        /// </summary>
        public void UsunZasob( ZasobItem zasob )
        {
            if( IstniejaPowiazania( zasob ) )
                throw new InfoException( "Zasób jest zestawem. Nie można go usunąć." );

            Zasoby x = dc.Zasobies.Where( w => w.Id == zasob.Id ).FirstOrDefault();
            dc.Zasobies.DeleteOnSubmit( x );

            var zmiany = dc.ZmianyObiektows.Where( w => w.Obiekt == zasob.Guid );
            dc.ZmianyObiektows.DeleteAllOnSubmit( zmiany );
            dc.SubmitChanges();
            view.Remove( zasob );
        }

        /// <summary>
        /// Uses a fresh context. Each top-level resource held by the employee is followed by its
        /// whole subtree, whatever the nested items' own holder fields say. Example: A (Zestaw 0),
        /// B (Zestaw = A.Id), C (Zestaw = B.Id) gives [A, B, C]. An item nested under someone
        /// else's set is not included even if it names this employee.
        /// </summary>
        public List<Zasoby> GetZasobyPracownika( Operatorzy pracownik )
        {
            List<Zasoby> lista = new List<Zasoby>();
            dc = new BazaDataContext();

            foreach( var z in dc.Zasobies.Where( w => w.Pracownik == pracownik.ID && w.Zestaw == 0 ) )
            {
                lista.Add( z );
                lista.AddRange( GetZasobDzieci( z ) );
            }

            return lista;
        }

        /// <summary>
        /// Depth-first, parent before children. It relies on the Zestaw links having no cycle,
        /// since a cycle would recurse until the stack overflows.
        /// </summary>
        private List<Zasoby> GetZasobDzieci( Zasoby zasob )
        {
            List<Zasoby> lista = new List<Zasoby>();

            foreach( var z in dc.Zasobies.Where( w => w.Zestaw == zasob.Id ) )
            {
                lista.Add( z );
                // For a leaf, the recursive call would return an empty list anyway. The check only
                // skips that call, at the cost of an extra query.
                if( IstniejaDzieci( z ) )
                    lista.AddRange( GetZasobDzieci( z ) );
            }

            return lista;
        }

        /// <summary>
        /// True when at least one resource names this one as its set.
        /// </summary>
        private bool IstniejaDzieci( Zasoby zasob )
        {
            if( dc.Zasobies.Where( w => w.Zestaw == zasob.Id ).FirstOrDefault() == null )
                return false;
            else
                return true;
        }

        /// <summary>
        /// Top-level resources with neither an employee nor a contractor, each followed by its
        /// subtree, all read through a fresh context.
        /// </summary>
        public List<Zasoby> GetZasobyNieprzypisane()
        {
            List<Zasoby> lista = new List<Zasoby>();
            dc = new BazaDataContext();

            foreach( var z in dc.Zasobies.Where( w => w.Pracownik == null && w.Kontrahent == null && w.Zestaw == 0 ) )
            {
                lista.Add( z );
                lista.AddRange( GetZasobDzieci( z ) );
            }

            return lista;
        }

        /// <summary>
        /// Writes whatever is pending on the current dc. After any method that replaces dc, this
        /// means only changes to entities obtained from the new context.
        /// </summary>
        public void Zapisz()
        {
            dc.SubmitChanges();
        }

        /// <summary>
        /// Uses its own short-lived context, so the change is committed at once and apart from dc.
        /// An Id with no row is ignored. A nowyZestawId of 0 makes the item top level. Entities
        /// already loaded into dc are not refreshed.
        /// </summary>
        public void AktualizujHierarchie( int zasobId, int nowyZestawId )
        {
            using( BazaDataContext db = new BazaDataContext() )
            {
                Zasoby zasob = db.Zasobies.FirstOrDefault( z => z.Id == zasobId );
                if( zasob != null )
                {
                    zasob.Zestaw = nowyZestawId; // Aktualizowanie hierarchii
                    db.SubmitChanges();
                }
            }
        }

        /// <summary>
        /// The same test as IstniejaDzieci, keyed on the list row's Id. UsunZasob uses it to block
        /// deleting a set.
        /// </summary>
        private bool IstniejaPowiazania( ZasobItem zasob )
        {
            if( dc.Zasobies.Where( w => w.Zestaw == zasob.Id ).FirstOrDefault() == null )
                return false;
            else
                return true;
        }

        /// <summary>
        /// Builds list rows from GetZasobyPracownika, so the tree order is kept and dc is replaced
        /// as a side effect.
        /// </summary>
        public List<ZasobItem> GetZasobyPracownikaItem( Operatorzy pracownik )
        {
            List<ZasobItem> lista = new List<ZasobItem>();

            foreach( var z in GetZasobyPracownika( pracownik ) )
            {
                lista.Add( (ZasobItem) z );
            }

            return lista;
        }
    }

    /// <summary>
    /// Editor for one resource, working on its own context _dc. It gives new records their numbers,
    /// records edits in the object change log, and keeps a history of holder assignments that Save
    /// writes to the database.
    /// </summary>
    public class ZasobClass
    {
        private BazaDataContext _dc;
        private Zasoby _zasob;
        private Operatorzy _pracownik;
        private Administracja.NumerDokumentu _nrdokumentu = new Administracja.NumerDokumentu();
        private Administracja.Konfiguracja _konfiguracja = new Administracja.Konfiguracja();
        /// <summary>
        /// Created in the constructor only after _zasob is set. Save adds one entry to it per call.
        /// </summary>
        private ZmianyObiektowClass _zmiany;
        /// <summary>
        /// Assignment events for the resource. Entries with Id 0 have not been stored yet, and Save
        /// attaches only those.
        /// </summary>
        private List<ZasobyHistoria> _historia;
        /// <summary>
        /// Snapshot of the change log taken at construction. It is not refreshed by Save.
        /// </summary>
        public List<ZmianyObiektow> ListaZmian;

        public Zasoby Zasob
        {
            get { return _zasob; }
            set { _zasob = value; }
        }

        public List<ZasobyHistoria> Historia
        {
            get { return _historia; }
        }

        /// <summary>
        /// Queries _dc on every read. It returns null when there is no key or no matching row.
        /// </summary>
        public Kontrahenci Kontrahent
        {
            get
            {
                if( _zasob.Kontrahent.HasValue )
                {
                    Kontrahenci kontrahent = _dc.Kontrahencis.Where( w => w.Id == _zasob.Kontrahent.Value ).FirstOrDefault();
                    return kontrahent;
                }
                else
                    return null;
            }
        }

        /// <summary>
        /// Queries _dc on every read, so right after the key is changed it already returns the new
        /// employee.
        /// </summary>
        public Operatorzy Pracownik
        {
            get
            {
                if( _zasob.Pracownik.HasValue )
                {
                    Operatorzy pracownik = _dc.Operatorzies.Where( w => w.ID == _zasob.Pracownik.Value ).FirstOrDefault();
                    return pracownik;
                }
                else
                    return null;
            }
        }

        /// <summary>
        /// A null resource starts a new record queued for insert. Otherwise the record is reloaded
        /// by Id into _dc so that edits are tracked there. If no row has that Id, _zasob is null
        /// and reading its Guid below throws.
        /// </summary>
        public ZasobClass( Zasoby zasob, Operatorzy pracownik )
        {
            _dc = new BazaDataContext();
            _pracownik = pracownik;

            if( zasob == null )
                Nowa();
            else
                Edycja( zasob );

            _zmiany = new ZmianyObiektowClass( TypEwidencji.Zasoby, pracownik );
            ListaZmian = new List<ZmianyObiektow>( _zmiany.GetZmianyObiektu( _zasob.Guid.Value ) );
        }

        /// <summary>
        /// Zestaw 0 makes the new record top level. Its numbers are left unset until Save, and
        /// InsertOnSubmit makes the next SubmitChanges insert it.
        /// </summary>
        public void Nowa()
        {
            _zasob = new Zasoby();
            _zasob.Guid = Guid.NewGuid();
            _zasob.PrzyjetyNaStan = DateTime.Now;
            _zasob.SrodekTrwaly = false;
            _zasob.Data = DateTime.Now;
            _zasob.Zestaw = 0;

            _historia = new List<ZasobyHistoria>();
            _dc.Zasobies.InsertOnSubmit( _zasob );
        }

        public void Edycja( Zasoby zasob )
        {
            _zasob = _dc.Zasobies.Where( w => w.Id == zasob.Id ).FirstOrDefault();
            // Copies the stored history into a separate list. Stored entries have nonzero Ids, so
            // Save does not attach them again.
            _historia = new List<ZasobyHistoria>( _zasob.ZasobyHistorias );
        }

        /// <summary>
        /// Requires Data to be set. It throws if the full number built from NowyNumer is already
        /// taken, and otherwise changes only memory. For a record not yet saved, Save replaces
        /// these values with generated ones.
        /// </summary>
        public void ZmianaNumeracji( int NowyNumer )
        {
            _zasob.Maska = _nrdokumentu.ZmianaNumeracjiNowaMaska( _konfiguracja.ZasobyMaska, Convert.ToChar( _konfiguracja.ZasobySeparator ), TypEwidencji.Zasoby, _zasob.Data.Value, _pracownik, "", "" );
            string numer = _nrdokumentu.ZmianaNumeracjiNowyNrPelny( _zasob.Maska, Convert.ToChar( _konfiguracja.ZasobySeparator ), TypEwidencji.Zasoby, _zasob.Data.Value.Date, NowyNumer );

            if( _nrdokumentu.IstniejeNumer( numer, TypEwidencji.Zasoby ) )
                throw new InfoException( "Numer " + numer + " istnieje już w bazie." );

            _zasob.NumerPelny = numer;
            _zasob.Numer = NowyNumer;
        }

        /// <summary>
        /// The change-log entry is written before the resource itself. The first SubmitChanges
        /// inserts or updates the resource; new history entries are then attached to it and written
        /// by the second SubmitChanges.
        /// </summary>
        public void Save()
        {
            if( _zasob.Id == 0 )
            {
                // The mask depends on the record's date, the user and its Typ. Numer and
                // NumerPelny are then derived from that mask.
                _zasob.Maska = _nrdokumentu.GetMaska( _konfiguracja.ZasobyMaska, Convert.ToChar( _konfiguracja.ZasobySeparator ), TypEwidencji.Zasoby, _zasob.Data.Value.Date, _pracownik, _zasob.Typ, "" );
                _zasob.Numer = _nrdokumentu.GetNumer( _zasob.Maska, TypEwidencji.Zasoby );
                _zasob.NumerPelny = _nrdokumentu.GetNumerPelny( _zasob.Maska, Convert.ToChar( _konfiguracja.ZasobySeparator ), TypEwidencji.Zasoby, _zasob.Data.Value.Date );
                _zmiany.DodajNowaZmiane( ZmianyNaObiekcie.Wprowadzona, "Nowy zasób", _zasob.Guid.Value );
            }
            else
            {
                _zmiany.DodajNowaZmiane( ZmianyNaObiekcie.Zmiana, "Edycja zasobu", _zasob.Guid.Value );
            }

            _zmiany.Save();

            _dc.SubmitChanges();
            foreach( var k in _historia )
            {
                if( k.Id == 0 )
                    _zasob.ZasobyHistorias.Add( k );
            }
            _dc.SubmitChanges();
        }

        public List<Zasoby> GetZasobyDoZestawu()
        {
            // The item itself and its nested items are excluded so none of them can be picked as
            // its set. The placeholder with Id 0 stands for "no set" and is sorted in with the
            // others by name.
            List<int> dzieci = _zasob.Id != 0 ? GetZasobDzieci( _zasob ).Select( s => s.Id ).ToList() : new List<int>();
            // The descendant filter runs in memory over every other row loaded from the table.
            List<Zasoby> lista = new List<Zasoby>( _dc.Zasobies.Where( w => w.Id != _zasob.Id ).ToList().Where( w => !dzieci.Contains( w.Id ) ).ToList() );
            lista.Add( new Zasoby() { Nazwa = "<brak>", Id = 0 } );
            return lista.OrderBy( o => o.Nazwa ).ToList();
        }

        /// <summary>
        /// Records a detach for whichever holder is set, clears both holders, then clears the
        /// holders of every nested item.
        /// </summary>
        public void UsunPodmiot()
        {
            if( _zasob.Kontrahent != null )
            {
                // The history entry is added before the key is cleared, because the Kontrahent
                // property looks the name up by the current key.
                DodajHistorie( StatusHistoria.Odłączony, Kontrahent.Nazwa );
                _zasob.Kontrahent = null;
            }

            if( _zasob.Pracownik != null )
            {
                DodajHistorie( StatusHistoria.Odłączony, Pracownik.ToString() );
                _zasob.Pracownik = null;
            }

            DodajPodmiotDoZestawu( null );
        }

        /// <summary>
        /// Adds the entry only in memory, storing the status as the enum member's name.
        /// </summary>
        public void DodajHistorie( StatusHistoria status, string podmiot )
        {
            var historia = new ZasobyHistoria();
            historia.Data = DateTime.Now;
            historia.Podmiot = podmiot;
            historia.Status = status.ToString();
            _historia.Add( historia );
        }

        /// <summary>
        /// Order matters: the old employee is logged through the old key, the key is replaced, any
        /// contractor is detached, and the assignment is logged through the new key. Giving the
        /// same employee again still records a detach and an assign pair.
        /// </summary>
        public void AddPracownik( Operatorzy pracownik )
        {
            if( _zasob.Pracownik != null )
                DodajHistorie( StatusHistoria.Odłączony, Pracownik.ToString() );

            _zasob.Pracownik = pracownik.ID;

            if( _zasob.Kontrahent != null )
            {
                DodajHistorie( StatusHistoria.Odłączony, Kontrahent.Nazwa );
                _zasob.Kontrahent = null;
            }

            DodajHistorie( StatusHistoria.Przypisany, Pracownik.ToString() );
            DodajPodmiotDoZestawu( pracownik );
        }

        /// <summary>
        /// Mirrors AddPracownik, with the roles of contractor and employee swapped.
        /// </summary>
        public void AddKontrahent( Kontrahenci kontrahent )
        {
            if( _zasob.Kontrahent != null )
                DodajHistorie( StatusHistoria.Odłączony, Kontrahent.Nazwa );

            _zasob.Kontrahent = kontrahent.Id;

            if( _zasob.Pracownik != null )
            {
                DodajHistorie( StatusHistoria.Odłączony, Pracownik.ToString() );
                _zasob.Pracownik = null;
            }

            DodajHistorie( StatusHistoria.Przypisany, Kontrahent.Nazwa );
            DodajPodmiotDoZestawu( kontrahent );
        }

        /// <summary>
        /// For a top-level resource, it returns its own holder. For a nested one, it returns the
        /// holder of the root of its set chain. A contractor takes precedence over an employee, and
        /// the result is an empty string when there is no holder.
        /// </summary>
        public string GetPodmiotZestaw()
        {
            if( _zasob.Zestaw == 0 )
            {
                if( _zasob.Kontrahent != null )
                    return _zasob.Kontrahenci.Nazwa;

                if( _zasob.Pracownik != null )
                    return _zasob.Operatorzy.ToString();
            }
            else
            {
                int zestaw = _zasob.Zestaw;

                Zasoby zasob = null;

                // Example: C has Zestaw = B.Id and B has Zestaw = A.Id, where A is top level. The
                // first step loads B and moves on to A.Id; the second loads A and sets zestaw to
                // 0, leaving zasob = A.
                while( zestaw != 0 )
                    zasob = GetZestawZestawu( ref zestaw );

                if( zasob != null )
                {
                    if( zasob.Kontrahent != null )
                        return zasob.Kontrahenci.Nazwa;

                    if( zasob.Pracownik != null )
                        return zasob.Operatorzy.ToString();
                }
                else
                    return "";
            }

            return "";
        }

        /// <summary>
        /// Loads the resource with Id zestaw and moves zestaw to its parent, which is 0 at the
        /// root. The value is copied into tmp because C# does not let a lambda capture a ref
        /// parameter. When no row is found, it returns null and leaves zestaw unchanged.
        /// </summary>
        private Zasoby GetZestawZestawu( ref int zestaw )
        {
            int tmp = zestaw;
            Zasoby zasob = _dc.Zasobies.Where( w => w.Id == tmp ).FirstOrDefault();
            if( zasob != null )
            {
                if( zasob.Zestaw == 0 )
                {
                    zestaw = 0;
                    return zasob;
                }
                else
                {
                    zestaw = zasob.Zestaw;
                    return zasob;
                }
            }
            else
                return null;
        }

        /// <summary>
        /// Same walk as ZasobyClass.GetZasobDzieci, but on _dc, so the nested entities it returns
        /// are tracked by this editor and written by Save.
        /// </summary>
        private List<Zasoby> GetZasobDzieci( Zasoby zasob )
        {
            List<Zasoby> lista = new List<Zasoby>();

            foreach( var z in _dc.Zasobies.Where( w => w.Zestaw == zasob.Id ) )
            {
                lista.Add( z );
                if( IstniejaDzieci( z ) )
                    lista.AddRange( GetZasobDzieci( z ) );
            }

            return lista;
        }

        private bool IstniejaDzieci( Zasoby zasob )
        {
            if( _dc.Zasobies.Where( w => w.Zestaw == zasob.Id ).FirstOrDefault() == null )
                return false;
            else
                return true;
        }

        /// <summary>
        /// Does nothing for an unsaved item (Id 0). Changes to nested items stay pending on _dc
        /// until Save. The field for the given holder type is set on each nested item and the
        /// other holder field is cleared.
        /// </summary>
        private void DodajPodmiotDoZestawu( object podmiot )
        {
            if( _zasob.Id != 0 )
            {
                Operatorzy pracownik = null;
                Kontrahenci kontrahent = null;

                if( podmiot != null )
                {
                    // Exact type comparison: an object of any other type is treated like null, and
                    // both holders are cleared on the nested items.
                    if( podmiot.GetType() == typeof( Operatorzy ) )
                        pracownik = (Operatorzy) podmiot;

                    if( podmiot.GetType() == typeof( Kontrahenci ) )
                        kontrahent = (Kontrahenci) podmiot;
                }

                List<Zasoby> zasoby = GetZasobDzieci( _zasob );

                foreach( var z in zasoby )
                {
                    if( pracownik != null )
                    {
                        z.Pracownik = pracownik.ID;
                        z.Kontrahent = null;
                    }
                    else
                    if( kontrahent != null )
                    {
                        z.Kontrahent = kontrahent.Id;
                        z.Pracownik = null;
                    }
                    else
                    {
                        z.Pracownik = null;
                        z.Kontrahent = null;
                    }
                }
            }
        }
    }
}
