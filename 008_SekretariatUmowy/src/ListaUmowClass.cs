/*
 * Loads contract rows for a list view with hand-written SQL run through the LINQ to SQL context.
 * It also keeps a second list of active contracts whose end date is near or past, deletes a
 * contract, and sets operator access flags for many contracts at once. Every Wczytaj* overload
 * replaces View and then refreshes KonczaceView with the matching Get* method, so one call yields
 * both lists. The operator overloads choose between per-contract rights (UmowyPrawa) and per-case
 * rights (SprawyPrawa) by the value of konfiguracja.UmowyUprawnieniaWg. All methods share one data
 * context, so entities fetched by UsunUmowe, SeryjnaZmianaUprawnien or GetAneksies stay tracked by
 * it, and UsunUmowe expects a load to have run first because it edits both lists.
 */
using Sekretariat.Administracja;
using Sekretariat.Base.DataBase;
using Sekretariat.Base.Enum.Administracja;
using System;
using System.Collections.Generic;
using System.Linq;

namespace Sekretariat.Umowy
{
    /// <summary>
    /// Keeps state between calls: the data context, the two result lists, and a Konfiguracja that
    /// supplies the rights mode and the reminder window whenever a query is built.
    /// </summary>
    public class ListaUmowClass
    {
        /// <summary>
        /// One context serves the whole life of the instance; replacing it through Dc makes later
        /// calls query and submit through the new one, while entities fetched earlier stay attached
        /// to the old one.
        /// </summary>
        private BazaDataContext _dc;
        /// <summary>
        /// Null until a Wczytaj* overload runs; each load assigns a fresh list instead of refilling
        /// the old one, so a caller still holding the previous reference keeps the stale rows.
        /// </summary>
        private List<UmowaDate> _view;
        /// <summary>
        /// Like View, null until a Get* method runs and replaced by a new list on every call.
        /// </summary>
        private List<UmowaDate> _konczaceView;
        public BazaDataContext Dc { get => _dc; set => _dc = value; }
        public List<UmowaDate> View { get => _view; set => _view = value; }
        public List<UmowaDate> KonczaceView { get => _konczaceView; set => _konczaceView = value; }

        /// <summary>
        /// Created once with the instance; its UmowyUprawnieniaWg and PrzypominajOUmowach values
        /// are read each time a query is built.
        /// </summary>
        Konfiguracja konfiguracja = new Konfiguracja();
        public ListaUmowClass()
        {
             _dc = new BazaDataContext();
        }

        /// <summary>
        /// Removes the contract row and its change-log rows in a single SubmitChanges, then drops
        /// the contract from both in-memory lists. The row is looked up by Id and its Guid is
        /// matched against ZmianyObiektows.Obiekt, so the database row must exist and carry a Guid.
        /// Both lists must already be loaded, otherwise the RemoveAll calls hit null.
        /// </summary>
        public void UsunUmowe(UmowaDate umowa)
        {
            Umowa data = _dc.Umowas.Where(w => w.Id == umowa.Id).FirstOrDefault();
            // Deletions are only queued here; nothing reaches the database until SubmitChanges,
            // which applies the contract and change-log deletions together inside one transaction
            // when none is already open.
            _dc.Umowas.DeleteOnSubmit(data);
            //Usun jeszcze zmiany
            var c = _dc.ZmianyObiektows.Where(w => w.Obiekt == data.Guid.Value);
            _dc.ZmianyObiektows.DeleteAllOnSubmit(c);
            // The lists are edited only after the submit succeeds, so a failing submit leaves View
            // and KonczaceView unchanged.
            _dc.SubmitChanges();
            // Both lists are matched by Id, so the contract leaves each of them whichever list the
            // instance passed in was taken from.
            this._view.RemoveAll(w => w.Id == umowa.Id);
            _konczaceView.RemoveAll(w => w.Id == umowa.Id);
        }

        /// <summary>
        /// Loads every contract with no date filter and no ORDER BY, so row order is whatever the
        /// server returns, and the result has no KontrahentNip or KontrahentPesel columns.
        /// </summary>
        [Obsolete]
        public void WczytajUmowy()
        {
            // OsobyKontaktowe builds a string of ", name" pieces with FOR XML PATH, STUFF cuts the
            // leading two characters, and ISNULL turns a contract with no contacts into an empty
            // string; for example names A and B give ", A, B" and then "A, B". IsAneksy and
            // IsRachunki cast a row count to bit, so any count above zero reads as 1. Slowniki is
            // joined twice, once for the kind name and once, aliased sprawa, for the case name.
            string sqlCommand = "SELECT     Umowa.Id, Umowa.Guid, Umowa.Rodzaj, Umowa.Numer, Umowa.NumerPelny, Umowa.Maska, Umowa.Data, Umowa.Pracownik AS PracownikId, Umowa.Przedmiot, \r\n                      Umowa.OkresOd, Umowa.OkresDo, Umowa.Wartosc, Umowa.Uwagi, Slowniki.Nazwa AS RodzajNazwa, dbo.UmowaPodmiot(Umowa.Id) AS Podmiot, \r\n                      Umowa.Archiwalna, Umowa.MPK, Umowa.Rejon, Umowa.Wojewodztwo, Umowa.Miasto, Umowa.OkresWypowiedzenia,  \r\n                      Umowa.Kontrahent AS KontrahentId, Umowa.Waloryzacja, Umowa.DataWaloryzacji, Umowa.NrUmowyDodatkowy, Umowa.Spolka,Sprawa.Nazwa as Sprawa,\r\n(SELECT isnull(Stuff((SELECT N', ' + imienazwisko from dbo.UmowaOsobyKontaktowe as kon where kon.Umowa=Umowa.Id FOR XML PATH(''),TYPE) .value('text()[1]','nvarchar(max)'),1,2,N''),'')) as OsobyKontaktowe,\r\n(Select  cast(count(Id) as bit) from dbo.UmowaAneksy where dbo.UmowaAneksy.Umowa=Umowa.Id) as IsAneksy,\r\n(Select cast(count(Id) as bit) from dbo.UmowaRachunki where dbo.UmowaRachunki.Umowa=Umowa.Id) as IsRachunki\r\nFROM         Umowa LEFT OUTER JOIN\r\n                      Slowniki ON Umowa.Rodzaj = Slowniki.Id LEFT OUTER JOIN Slowniki as sprawa on Umowa.Sprawa=Sprawa.Id ";
            // ExecuteQuery maps result columns to UmowaDate members by name; the empty array
            // matches a text that has no placeholders.
            IEnumerable<UmowaDate> query = _dc.ExecuteQuery<UmowaDate>(sqlCommand, new object[] { });
            this._view = new List<UmowaDate>(query.ToList());
            // Recomputed after every load so that both lists come from the same call.
            GetKonczaceUmowy();
        }

        /// <summary>
        /// Filters by month and year numbers instead of dates; the bounds run from the first day of
        /// the starting month to the last day of the ending month.
        /// </summary>
        [Obsolete]
        public void WczytajUmowy(int MiesiacOd, int MiesiacDo, int RokOd, int RokDo)
        {
            string sqlCommand = "SET DATEFORMAT ymd SELECT     Umowa.Id, Umowa.Guid, Umowa.Rodzaj, Umowa.Numer, Umowa.NumerPelny, Umowa.Maska, Umowa.Data, Umowa.Pracownik AS PracownikId, Umowa.Przedmiot, \r\n                      Umowa.OkresOd, Umowa.OkresDo, Umowa.Wartosc, Umowa.Uwagi, Slowniki.Nazwa AS RodzajNazwa, dbo.UmowaPodmiot(Umowa.Id) AS Podmiot, \r\n                      Umowa.Archiwalna, Umowa.MPK, Umowa.Rejon, Umowa.Wojewodztwo, Umowa.Miasto, Umowa.OkresWypowiedzenia,  \r\n                      Umowa.Kontrahent AS KontrahentId, Umowa.Waloryzacja, Umowa.DataWaloryzacji, Umowa.NrUmowyDodatkowy, Umowa.Spolka,Sprawa.Nazwa as Sprawa,\r\n(SELECT isnull(Stuff((SELECT N', ' + imienazwisko from dbo.UmowaOsobyKontaktowe as kon where kon.Umowa=Umowa.Id FOR XML PATH(''),TYPE) .value('text()[1]','nvarchar(max)'),1,2,N''),'')) as OsobyKontaktowe,\r\n(Select  cast(count(Id) as bit) from dbo.UmowaAneksy where dbo.UmowaAneksy.Umowa=Umowa.Id) as IsAneksy,\r\n(Select cast(count(Id) as bit) from dbo.UmowaRachunki where dbo.UmowaRachunki.Umowa=Umowa.Id) as IsRachunki\r\nFROM         Umowa LEFT OUTER JOIN\r\n                      Slowniki ON Umowa.Rodzaj = Slowniki.Id LEFT OUTER JOIN Slowniki as sprawa on Umowa.Sprawa=Sprawa.Id \r\n"
                + "WHERE     (Umowa.Data BETWEEN {0} AND {1}) order by Umowa.Numer DESC";
            // Example: MiesiacOd 2 and MiesiacDo 3 in the same year give day 1 of month 2, and day
            // 1 of month 3 plus one month minus one day, which is the last day of month 3. Adding
            // the month before subtracting the day gives the right last day for 28-, 30- and
            // 31-day months. A month outside 1 to 12 makes the DateTime constructor throw
            // ArgumentOutOfRangeException, and ExecuteQuery sends the two bounds as parameters {0}
            // and {1}.
            IEnumerable<UmowaDate> query = _dc.ExecuteQuery<UmowaDate>(sqlCommand, new object[] { new DateTime(RokOd, MiesiacOd, 1), new DateTime(RokDo, MiesiacDo, 1).AddMonths(1).AddDays(-1) });
            this._view = new List<UmowaDate>(query.ToList());
            // The expiring list ignores the month range, so it can hold contracts that are not in
            // View.
            GetKonczaceUmowy();
        }

        /// <summary>
        /// Date-range load without the Obsolete mark; unlike the older overloads it also joins
        /// Kontrahenci to fill KontrahentNip and KontrahentPesel, and it sorts by Numer descending.
        /// </summary>
        public void WczytajUmowy(DateTime okresOd, DateTime okresDo)
        {
            // SET DATEFORMAT ymd runs in the same batch before the SELECT and fixes how the server
            // reads date strings for that batch.
            string sqlCommand = "SET DATEFORMAT ymd SELECT     Umowa.Id, Umowa.Guid, Umowa.Rodzaj, Umowa.Numer, Umowa.NumerPelny, Umowa.Maska, Umowa.Data, Umowa.Pracownik AS PracownikId, Umowa.Przedmiot, \r\n                      Umowa.OkresOd, Umowa.OkresDo, Umowa.Wartosc, Umowa.Uwagi, Slowniki.Nazwa AS RodzajNazwa, dbo.UmowaPodmiot(Umowa.Id) AS Podmiot, \r\n                      Umowa.Archiwalna, Umowa.MPK, Umowa.Rejon, Umowa.Wojewodztwo, Umowa.Miasto, Umowa.OkresWypowiedzenia,  \r\n                      Umowa.Kontrahent AS KontrahentId, Umowa.Waloryzacja, Umowa.DataWaloryzacji, Umowa.NrUmowyDodatkowy, Umowa.Spolka,Sprawa.Nazwa as Sprawa, Kontrahenci.Nip AS KontrahentNip, Kontrahenci.Pesel AS KontrahentPesel,\r\n(SELECT isnull(Stuff((SELECT N', ' + imienazwisko from dbo.UmowaOsobyKontaktowe as kon where kon.Umowa=Umowa.Id FOR XML PATH(''),TYPE) .value('text()[1]','nvarchar(max)'),1,2,N''),'')) as OsobyKontaktowe,\r\n(Select  cast(count(Id) as bit) from dbo.UmowaAneksy where dbo.UmowaAneksy.Umowa=Umowa.Id) as IsAneksy,\r\n(Select cast(count(Id) as bit) from dbo.UmowaRachunki where dbo.UmowaRachunki.Umowa=Umowa.Id) as IsRachunki\r\nFROM         Umowa LEFT OUTER JOIN\r\n                      Slowniki ON Umowa.Rodzaj = Slowniki.Id LEFT OUTER JOIN Slowniki as sprawa on Umowa.Sprawa=Sprawa.Id LEFT OUTER JOIN Kontrahenci ON Umowa.Kontrahent = Kontrahenci.Id \r\n"
                + "WHERE     (Umowa.Data BETWEEN {0} AND {1}) order by Umowa.Numer DESC";
            // Time parts are dropped and the upper bound is moved to the last second of okresDo,
            // so the inclusive BETWEEN covers that whole day; for example okresDo at 15:30 becomes
            // 00:00, then 00:00 of the next day, then 23:59:59 of okresDo.
            IEnumerable<UmowaDate> query = _dc.ExecuteQuery<UmowaDate>(sqlCommand, new object[] { okresOd.Date, okresDo.Date.AddDays(1).AddSeconds(-1) });
            this._view = new List<UmowaDate>(query.ToList());
            // The expiring list ignores this date range, so it can include contracts that are
            // outside View.
            GetKonczaceUmowy();
        }

        /// <summary>
        /// Loads every contract the operator may see, with no date filter, and then builds the
        /// operator's expiring list.
        /// </summary>
        [Obsolete]
        public void WczytajUmowyOperatora(int IdOperatora)
        {   
            var sqlCommand = "";
            // The mode setting is a string compared with the enum member's name, so any other
            // value, including null, takes the case-based branch.
            if (konfiguracja.UmowyUprawnieniaWg == UmowyUprawnieniaWg.Uprawnień.ToString())
            {
                // Per-contract mode: the inner join on UmowyPrawa keeps only contracts that have a
                // row for this operator with dostepna=1.
                sqlCommand = "SELECT     Umowa.Id, Umowa.Guid, Umowa.Rodzaj, Umowa.Numer, Umowa.NumerPelny, Umowa.Maska, Umowa.Data, Umowa.Pracownik AS PracownikId, Umowa.Przedmiot, \r\n                      Umowa.OkresOd, Umowa.OkresDo, Umowa.Wartosc, Umowa.Uwagi, Slowniki.Nazwa AS RodzajNazwa, dbo.UmowaPodmiot(Umowa.Id) AS Podmiot, \r\n                      Umowa.Archiwalna, Umowa.MPK, Umowa.Rejon, Umowa.Wojewodztwo, Umowa.Miasto, Umowa.OkresWypowiedzenia, \r\n                      Umowa.Kontrahent AS KontrahentId, Umowa.Waloryzacja, Umowa.DataWaloryzacji, Umowa.NrUmowyDodatkowy, Umowa.Spolka,Sprawa.Nazwa as Sprawa,\r\n(SELECT isnull(Stuff((SELECT N', ' + imienazwisko from dbo.UmowaOsobyKontaktowe as kon where kon.Umowa=Umowa.Id FOR XML PATH(''),TYPE) .value('text()[1]','nvarchar(max)'),1,2,N''),'')) as OsobyKontaktowe,\r\n(Select  cast(count(Id) as bit) from dbo.UmowaAneksy where dbo.UmowaAneksy.Umowa=Umowa.Id) as IsAneksy,\r\n(Select cast(count(Id) as bit) from dbo.UmowaRachunki where dbo.UmowaRachunki.Umowa=Umowa.Id) as IsRachunki\r\nFROM         Umowa INNER JOIN\r\n                      UmowyPrawa ON Umowa.Id = UmowyPrawa.Umowa LEFT OUTER JOIN\r\n                      Slowniki ON Umowa.Rodzaj = Slowniki.Id LEFT OUTER JOIN\r\n                      Slowniki AS sprawa ON Umowa.Sprawa = sprawa.Id\r\n"
                + "  where UmowyPrawa.dostepna=1 and UmowyPrawa.Operator ={0}";
            }
            else
            {
                // Case-based mode: a contract is visible when its Sprawa is listed in SprawyPrawa
                // with dostepna=1 for the operator; a contract whose Sprawa is null never
                // satisfies IN and is left out.
                sqlCommand = "SELECT     Umowa.Id, Umowa.Guid, Umowa.Rodzaj, Umowa.Numer, Umowa.NumerPelny, Umowa.Maska, Umowa.Data, Umowa.Pracownik AS PracownikId, Umowa.Przedmiot, \r\n                      Umowa.OkresOd, Umowa.OkresDo, Umowa.Wartosc, Umowa.Uwagi, Slowniki.Nazwa AS RodzajNazwa, dbo.UmowaPodmiot(Umowa.Id) AS Podmiot, \r\n                      Umowa.Archiwalna, Umowa.MPK, Umowa.Rejon, Umowa.Wojewodztwo, Umowa.Miasto, Umowa.OkresWypowiedzenia, \r\n                      Umowa.Kontrahent AS KontrahentId, Umowa.Waloryzacja, Umowa.DataWaloryzacji, Umowa.NrUmowyDodatkowy, Umowa.Spolka,Sprawa.Nazwa as Sprawa,\r\n(SELECT isnull(Stuff((SELECT N', ' + imienazwisko from dbo.UmowaOsobyKontaktowe as kon where kon.Umowa=Umowa.Id FOR XML PATH(''),TYPE) .value('text()[1]','nvarchar(max)'),1,2,N''),'')) as OsobyKontaktowe,\r\n(Select  cast(count(Id) as bit) from dbo.UmowaAneksy where dbo.UmowaAneksy.Umowa=Umowa.Id) as IsAneksy,\r\n(Select cast(count(Id) as bit) from dbo.UmowaRachunki where dbo.UmowaRachunki.Umowa=Umowa.Id) as IsRachunki\r\n\r\nFROM            Umowa LEFT OUTER JOIN\r\n                         Slowniki ON Umowa.Rodzaj = Slowniki.Id LEFT OUTER JOIN\r\n                         Slowniki AS sprawa ON Umowa.Sprawa = sprawa.Id\r\nwhere Umowa.Sprawa in (Select dbo.SprawyPrawa.Sprawa from dbo.SprawyPrawa where dostepna=1 and operator={0} )";
            }

            // IdOperatora is passed as parameter {0} rather than pasted into the SQL text.
            IEnumerable<UmowaDate> query = _dc.ExecuteQuery<UmowaDate>(sqlCommand, new object[] { IdOperatora });
            this._view = new List<UmowaDate>(query.ToList());
            GetKonczaceUmowyOperatora(IdOperatora);
        }

        /// <summary>
        /// Month-and-year variant of the operator load; the bounds are built as in the month/year
        /// WczytajUmowy overload, and the operator is parameter {2}.
        /// </summary>
        [Obsolete]
        public void WczytajUmowyOperatora(int IdOperatora, int MiesiacOd, int MiesiacDo, int RokOd, int RokDo)
        {
            var sqlCommand = "";
            // Same mode test as the overload above; the if and the else each assign one complete
            // SQL string.
            if (konfiguracja.UmowyUprawnieniaWg == UmowyUprawnieniaWg.Uprawnień.ToString())
            sqlCommand = "SET DATEFORMAT ymd SELECT     Umowa.Id, Umowa.Guid, Umowa.Rodzaj, Umowa.Numer, Umowa.NumerPelny, Umowa.Maska, Umowa.Data, Umowa.Pracownik AS PracownikId, Umowa.Przedmiot, \r\n                      Umowa.OkresOd, Umowa.OkresDo, Umowa.Wartosc, Umowa.Uwagi, Slowniki.Nazwa AS RodzajNazwa, dbo.UmowaPodmiot(Umowa.Id) AS Podmiot, \r\n                      Umowa.Archiwalna, Umowa.MPK, Umowa.Rejon, Umowa.Wojewodztwo, Umowa.Miasto, Umowa.OkresWypowiedzenia, \r\n                      Umowa.Kontrahent AS KontrahentId, Umowa.Waloryzacja, Umowa.DataWaloryzacji, Umowa.NrUmowyDodatkowy, Umowa.Spolka,Sprawa.Nazwa as Sprawa,\r\n(SELECT isnull(Stuff((SELECT N', ' + imienazwisko from dbo.UmowaOsobyKontaktowe as kon where kon.Umowa=Umowa.Id FOR XML PATH(''),TYPE) .value('text()[1]','nvarchar(max)'),1,2,N''),'')) as OsobyKontaktowe,\r\n(Select  cast(count(Id) as bit) from dbo.UmowaAneksy where dbo.UmowaAneksy.Umowa=Umowa.Id) as IsAneksy,\r\n(Select cast(count(Id) as bit) from dbo.UmowaRachunki where dbo.UmowaRachunki.Umowa=Umowa.Id) as IsRachunki\r\nFROM         Umowa INNER JOIN\r\n                      UmowyPrawa ON Umowa.Id = UmowyPrawa.Umowa LEFT OUTER JOIN\r\n                      Slowniki ON Umowa.Rodzaj = Slowniki.Id LEFT OUTER JOIN\r\n                      Slowniki AS sprawa ON Umowa.Sprawa = sprawa.Id\r\n"
                + "  where (Umowa.Data BETWEEN {0} AND {1}) and \r\n"
                + "UmowyPrawa.dostepna=1 and UmowyPrawa.Operator ={2}";

            else sqlCommand = "SET DATEFORMAT ymd SELECT     Umowa.Id, Umowa.Guid, Umowa.Rodzaj, Umowa.Numer, Umowa.NumerPelny, Umowa.Maska, Umowa.Data, Umowa.Pracownik AS PracownikId, Umowa.Przedmiot, \r\n                      Umowa.OkresOd, Umowa.OkresDo, Umowa.Wartosc, Umowa.Uwagi, Slowniki.Nazwa AS RodzajNazwa, dbo.UmowaPodmiot(Umowa.Id) AS Podmiot, \r\n                      Umowa.Archiwalna, Umowa.MPK, Umowa.Rejon, Umowa.Wojewodztwo, Umowa.Miasto, Umowa.OkresWypowiedzenia, \r\n                      Umowa.Kontrahent AS KontrahentId, Umowa.Waloryzacja, Umowa.DataWaloryzacji, Umowa.NrUmowyDodatkowy, Umowa.Spolka,Sprawa.Nazwa as Sprawa,\r\n(SELECT isnull(Stuff((SELECT N', ' + imienazwisko from dbo.UmowaOsobyKontaktowe as kon where kon.Umowa=Umowa.Id FOR XML PATH(''),TYPE) .value('text()[1]','nvarchar(max)'),1,2,N''),'')) as OsobyKontaktowe,\r\n(Select  cast(count(Id) as bit) from dbo.UmowaAneksy where dbo.UmowaAneksy.Umowa=Umowa.Id) as IsAneksy,\r\n(Select cast(count(Id) as bit) from dbo.UmowaRachunki where dbo.UmowaRachunki.Umowa=Umowa.Id) as IsRachunki\r\n\r\nFROM            Umowa LEFT OUTER JOIN\r\n                         Slowniki ON Umowa.Rodzaj = Slowniki.Id LEFT OUTER JOIN\r\n                         Slowniki AS sprawa ON Umowa.Sprawa = sprawa.Id\r\nwhere (Umowa.Data BETWEEN {0} AND {1}) And \r\nUmowa.Sprawa in (Select dbo.SprawyPrawa.Sprawa from dbo.SprawyPrawa where dostepna=1 and operator={2} )";

            // The array order must match the placeholders: start bound {0}, end bound {1},
            // operator {2}.
            IEnumerable<UmowaDate> query = _dc.ExecuteQuery<UmowaDate>(sqlCommand, new object[] { new DateTime(RokOd, MiesiacOd, 1), new DateTime(RokDo, MiesiacDo, 1).AddMonths(1).AddDays(-1), IdOperatora });
            this._view = new List<UmowaDate>(query.ToList());
            GetKonczaceUmowyOperatora(IdOperatora);
        }

        /// <summary>
        /// Operator load by date range without the Obsolete mark; it combines the rights filters of
        /// the other operator overloads with the whole-day bounds of WczytajUmowy(DateTime,
        /// DateTime), and both branches add the Kontrahenci columns.
        /// </summary>
        public void WczytajUmowyOperatora(int IdOperatora, DateTime okresOd, DateTime okresDo)
        {
            var sqlCommand = "";
            if (konfiguracja.UmowyUprawnieniaWg == UmowyUprawnieniaWg.Uprawnień.ToString())
                sqlCommand = "SET DATEFORMAT ymd SELECT     Umowa.Id, Umowa.Guid, Umowa.Rodzaj, Umowa.Numer, Umowa.NumerPelny, Umowa.Maska, Umowa.Data, Umowa.Pracownik AS PracownikId, Umowa.Przedmiot, \r\n                      Umowa.OkresOd, Umowa.OkresDo, Umowa.Wartosc, Umowa.Uwagi, Slowniki.Nazwa AS RodzajNazwa, dbo.UmowaPodmiot(Umowa.Id) AS Podmiot, \r\n                      Umowa.Archiwalna, Umowa.MPK, Umowa.Rejon, Umowa.Wojewodztwo, Umowa.Miasto, Umowa.OkresWypowiedzenia, \r\n                      Umowa.Kontrahent AS KontrahentId, Umowa.Waloryzacja, Umowa.DataWaloryzacji, Umowa.NrUmowyDodatkowy, Umowa.Spolka,Sprawa.Nazwa as Sprawa, Kontrahenci.Nip AS KontrahentNip, Kontrahenci.Pesel AS KontrahentPesel,\r\n(SELECT isnull(Stuff((SELECT N', ' + imienazwisko from dbo.UmowaOsobyKontaktowe as kon where kon.Umowa=Umowa.Id FOR XML PATH(''),TYPE) .value('text()[1]','nvarchar(max)'),1,2,N''),'')) as OsobyKontaktowe,\r\n(Select  cast(count(Id) as bit) from dbo.UmowaAneksy where dbo.UmowaAneksy.Umowa=Umowa.Id) as IsAneksy,\r\n(Select cast(count(Id) as bit) from dbo.UmowaRachunki where dbo.UmowaRachunki.Umowa=Umowa.Id) as IsRachunki\r\nFROM         Umowa INNER JOIN\r\n                      UmowyPrawa ON Umowa.Id = UmowyPrawa.Umowa LEFT OUTER JOIN\r\n                      Slowniki ON Umowa.Rodzaj = Slowniki.Id LEFT OUTER JOIN\r\n                      Slowniki AS sprawa ON Umowa.Sprawa = sprawa.Id LEFT OUTER JOIN Kontrahenci ON Umowa.Kontrahent = Kontrahenci.Id\r\n"
                + "  where (Umowa.Data BETWEEN {0} AND {1}) and \r\n"
                + "UmowyPrawa.dostepna=1 and UmowyPrawa.Operator ={2}";
            else sqlCommand = "SET DATEFORMAT ymd SELECT     Umowa.Id, Umowa.Guid, Umowa.Rodzaj, Umowa.Numer, Umowa.NumerPelny, Umowa.Maska, Umowa.Data, Umowa.Pracownik AS PracownikId, Umowa.Przedmiot, \r\n                      Umowa.OkresOd, Umowa.OkresDo, Umowa.Wartosc, Umowa.Uwagi, Slowniki.Nazwa AS RodzajNazwa, dbo.UmowaPodmiot(Umowa.Id) AS Podmiot, \r\n                      Umowa.Archiwalna, Umowa.MPK, Umowa.Rejon, Umowa.Wojewodztwo, Umowa.Miasto, Umowa.OkresWypowiedzenia, \r\n                      Umowa.Kontrahent AS KontrahentId, Umowa.Waloryzacja, Umowa.DataWaloryzacji, Umowa.NrUmowyDodatkowy, Umowa.Spolka,Sprawa.Nazwa as Sprawa, Kontrahenci.Nip AS KontrahentNip, Kontrahenci.Pesel AS KontrahentPesel,\r\n(SELECT isnull(Stuff((SELECT N', ' + imienazwisko from dbo.UmowaOsobyKontaktowe as kon where kon.Umowa=Umowa.Id FOR XML PATH(''),TYPE) .value('text()[1]','nvarchar(max)'),1,2,N''),'')) as OsobyKontaktowe,\r\n(Select  cast(count(Id) as bit) from dbo.UmowaAneksy where dbo.UmowaAneksy.Umowa=Umowa.Id) as IsAneksy,\r\n(Select cast(count(Id) as bit) from dbo.UmowaRachunki where dbo.UmowaRachunki.Umowa=Umowa.Id) as IsRachunki\r\n\r\nFROM            Umowa LEFT OUTER JOIN\r\n                         Slowniki ON Umowa.Rodzaj = Slowniki.Id LEFT OUTER JOIN\r\n                         Slowniki AS sprawa ON Umowa.Sprawa = sprawa.Id LEFT OUTER JOIN Kontrahenci ON Umowa.Kontrahent = Kontrahenci.Id\r\nwhere (Umowa.Data BETWEEN {0} AND {1}) And \r\nUmowa.Sprawa in (Select dbo.SprawyPrawa.Sprawa from dbo.SprawyPrawa where dostepna=1 and operator={2} )";

            // Same whole-day bounds as the non-operator date load; an okresDo at any time of day
            // becomes 23:59:59 of that day.
            IEnumerable<UmowaDate> query = _dc.ExecuteQuery<UmowaDate>(sqlCommand, new object[] { okresOd.Date, okresDo.Date.AddDays(1).AddSeconds(-1), IdOperatora });
            this._view = new List<UmowaDate>(query.ToList());
            // The expiring list keeps the operator's rights filter but not this date range.
            GetKonczaceUmowyOperatora(IdOperatora);
        }



        /// <summary>
        /// Fills KonczaceView with contracts that are not archived (Archiwalna false or null), have
        /// an OkresDo, and end within PrzypominajOUmowach days of the server's current date; no
        /// rights filter is applied.
        /// </summary>
        public void GetKonczaceUmowy()
        {
            // datediff(day, getdate(), OkresDo) counts day boundaries from today to the end date,
            // so end dates already passed give negative values and are kept whenever the setting
            // is zero or more. With PrzypominajOUmowach 30, an end 10 days ahead gives 10 and one
            // 5 days past gives -5, both kept, while an end 31 days ahead is dropped. This SELECT
            // has no OsobyKontaktowe column, so that member is not filled for these rows.
            string sqlCommand = "SELECT     Umowa.Id, Umowa.Guid, Umowa.Rodzaj, Umowa.Numer, Umowa.NumerPelny, Umowa.Maska, Umowa.Data, Umowa.Pracownik AS PracownikId, Umowa.Przedmiot, \r\n                      Umowa.OkresOd, Umowa.OkresDo, Umowa.Wartosc, Umowa.Uwagi, Slowniki.Nazwa AS RodzajNazwa, dbo.UmowaPodmiot(Umowa.Id) AS Podmiot, \r\n                      Umowa.Archiwalna, Umowa.MPK, Umowa.Rejon, Umowa.Wojewodztwo, Umowa.Miasto, Umowa.OkresWypowiedzenia, \r\n                      Umowa.Kontrahent AS KontrahentId, Umowa.Waloryzacja, Umowa.DataWaloryzacji, Umowa.NrUmowyDodatkowy, Umowa.Spolka,Sprawa.Nazwa as Sprawa, Kontrahenci.Nip AS KontrahentNip, Kontrahenci.Pesel AS KontrahentPesel,\r\n(Select  cast(count(Id) as bit) from dbo.UmowaAneksy where dbo.UmowaAneksy.Umowa=Umowa.Id) as IsAneksy,\r\n(Select cast(count(Id) as bit) from dbo.UmowaRachunki where dbo.UmowaRachunki.Umowa=Umowa.Id) as IsRachunki\r\nFROM         Umowa LEFT OUTER JOIN\r\n                      Slowniki ON Umowa.Rodzaj = Slowniki.Id LEFT OUTER JOIN Slowniki as sprawa on Umowa.Sprawa=Sprawa.Id LEFT OUTER JOIN Kontrahenci ON Umowa.Kontrahent = Kontrahenci.Id\r\n                   where (Umowa.Archiwalna = 'false' or Umowa.Archiwalna is  null)  and (Umowa.OkresDo is not null)\r\n"
                                    + "                   and datediff(day,getdate(),Umowa.OkresDo) <=" + "{0} ORDER BY Umowa.Id";
            // The reminder window is sent as a parameter, read from konfiguracja at the moment of
            // this call.
            IEnumerable<UmowaDate> query = _dc.ExecuteQuery<UmowaDate>(sqlCommand, new object[] { konfiguracja.PrzypominajOUmowach });
            this._konczaceView = new List<UmowaDate>(query.ToList());
        }

        /// <summary>
        /// Operator version of GetKonczaceUmowy; it chooses the rights branch by UmowyUprawnieniaWg
        /// in the same way as the Wczytaj overloads.
        /// </summary>
        public void GetKonczaceUmowyOperatora(int IdOperatora)
        {
            string sqlCommand = "";
            if (konfiguracja.UmowyUprawnieniaWg == UmowyUprawnieniaWg.Uprawnień.ToString())
            {
                // This branch orders by UmowyPrawa.Id, the id of the rights row, while the
                // case-based branch orders by the contract Id.
                sqlCommand = "SELECT     Umowa.Id, Umowa.Guid, Umowa.Rodzaj, Umowa.Numer, Umowa.NumerPelny, Umowa.Maska, Umowa.Data, Umowa.Pracownik AS PracownikId, Umowa.Przedmiot, \r\n                      Umowa.OkresOd, Umowa.OkresDo, Umowa.Wartosc, Umowa.Uwagi, Slowniki.Nazwa AS RodzajNazwa, dbo.UmowaPodmiot(Umowa.Id) AS Podmiot, \r\n                      Umowa.Archiwalna, Umowa.MPK, Umowa.Rejon, Umowa.Wojewodztwo, Umowa.Miasto, Umowa.OkresWypowiedzenia, \r\n                      Umowa.Kontrahent AS KontrahentId, Umowa.Waloryzacja, Umowa.DataWaloryzacji, Umowa.NrUmowyDodatkowy, Umowa.Spolka,Sprawa.Nazwa as Sprawa, Kontrahenci.Nip AS KontrahentNip, Kontrahenci.Pesel AS KontrahentPesel,\r\n(Select  cast(count(Id) as bit) from dbo.UmowaAneksy where dbo.UmowaAneksy.Umowa=Umowa.Id) as IsAneksy,\r\n(Select cast(count(Id) as bit) from dbo.UmowaRachunki where dbo.UmowaRachunki.Umowa=Umowa.Id) as IsRachunki\r\nFROM         Umowa INNER JOIN\r\n                      UmowyPrawa ON Umowa.Id = UmowyPrawa.Umowa LEFT OUTER JOIN\r\n                      Slowniki ON Umowa.Rodzaj = Slowniki.Id LEFT OUTER JOIN\r\n                      Slowniki AS sprawa ON Umowa.Sprawa = sprawa.Id LEFT OUTER JOIN Kontrahenci ON Umowa.Kontrahent = Kontrahenci.Id\r\n                   where (Umowa.Archiwalna = 'false' or Umowa.Archiwalna is  null)  and (Umowa.OkresDo is not null)\r\n"
                                                         + "                   and datediff(day,getdate(),Umowa.OkresDo) <=" + "{0} and UmowyPrawa.dostepna=1 and UmowyPrawa.Operator ={1} ORDER BY UmowyPrawa.Id";
            }
            else
            {
                sqlCommand = "SELECT     Umowa.Id, Umowa.Guid, Umowa.Rodzaj, Umowa.Numer, Umowa.NumerPelny, Umowa.Maska, Umowa.Data, Umowa.Pracownik AS PracownikId, Umowa.Przedmiot, \r\n                      Umowa.OkresOd, Umowa.OkresDo, Umowa.Wartosc, Umowa.Uwagi, Slowniki.Nazwa AS RodzajNazwa, dbo.UmowaPodmiot(Umowa.Id) AS Podmiot, \r\n                      Umowa.Archiwalna, Umowa.MPK, Umowa.Rejon, Umowa.Wojewodztwo, Umowa.Miasto, Umowa.OkresWypowiedzenia, \r\n                      Umowa.Kontrahent AS KontrahentId, Umowa.Waloryzacja, Umowa.DataWaloryzacji, Umowa.NrUmowyDodatkowy, Umowa.Spolka,Sprawa.Nazwa as Sprawa, Kontrahenci.Nip AS KontrahentNip, Kontrahenci.Pesel AS KontrahentPesel,\r\n(Select  cast(count(Id) as bit) from dbo.UmowaAneksy where dbo.UmowaAneksy.Umowa=Umowa.Id) as IsAneksy,\r\n(Select cast(count(Id) as bit) from dbo.UmowaRachunki where dbo.UmowaRachunki.Umowa=Umowa.Id) as IsRachunki\r\nFROM            Umowa LEFT OUTER JOIN\r\n                         Slowniki ON Umowa.Rodzaj = Slowniki.Id LEFT OUTER JOIN\r\n                         Slowniki AS sprawa ON Umowa.Sprawa = sprawa.Id LEFT OUTER JOIN Kontrahenci ON Umowa.Kontrahent = Kontrahenci.Id\r\n                   where (Umowa.Archiwalna = 'false' or Umowa.Archiwalna is  null)  and (Umowa.OkresDo is not null)\r\n"
                                                         + "                   and datediff(day,getdate(),Umowa.OkresDo) <=" + "{0}  and \r\n\t\t\t\t   Umowa.Sprawa in (Select dbo.SprawyPrawa.Sprawa from dbo.SprawyPrawa where dostepna=1 and operator={1} ) ORDER BY Umowa.Id";
            }
            // In both branches the window is {0} and the operator is {1}.
            IEnumerable<UmowaDate> query = _dc.ExecuteQuery<UmowaDate>(sqlCommand, new object[] { konfiguracja.PrzypominajOUmowach, IdOperatora });
            this._konczaceView = new List<UmowaDate>(query.ToList());
        }

        /// <summary>
        /// For each listed contract, sets the access flag of every operator in Prawa and adds a
        /// UmowyPrawa row when the contract has none for that operator. Only Operator and Dostepna
        /// are read from the Prawa items. View and KonczaceView are not reloaded afterwards.
        /// </summary>
        public void SeryjnaZmianaUprawnien(List<UmowyPrawa> Prawa, List<UmowaDate> Umowy)
        {
            foreach (var item in Umowy)
            {
                // Contracts that are missing from the database are skipped without an error.
                Umowa data = _dc.Umowas.Where(w => w.Id == item.Id).FirstOrDefault();
                if (data != null)
                {
                    foreach (var prawo in Prawa)
                    {
                        // UmowyPrawas is the contract's related set, and a row added earlier in
                        // this loop is already in it; if Prawa lists the same operator twice, the
                        // later entry's Dostepna wins and no second row is added.
                        var dane = data.UmowyPrawas.Where(w => w.Operator == prawo.Operator).FirstOrDefault();
                        if (dane == null)
                        {
                            dane = new UmowyPrawa();
                            dane.Operator = prawo.Operator;
                            // Adding to the related set links the new row to this contract and
                            // queues its insert for the next SubmitChanges.
                            data.UmowyPrawas.Add(dane);
                        }
                        dane.Dostepna = prawo.Dostepna;
                    }
                }
                // One submit runs per contract, so if a later contract fails, changes already
                // submitted for earlier contracts stay in the database; the submit also runs for a
                // contract that was not found, with nothing new pending.
                _dc.SubmitChanges();
            }
        }

        /// <summary>
        /// Returns annex entities for the contract's Id through the shared context, so they stay
        /// tracked by it, and a later SubmitChanges on this instance would save any edits made to
        /// them.
        /// </summary>
        [Obsolete("Zostawiona wyłącznie dla zgodności API DLL. Nowy kod: ListaAneksowClass.GetAneksy(int) - zwraca płaskie AneksDate (nie UmowaAneksy), własny kontekst.")]
        public List<UmowaAneksy> GetAneksies(UmowaDate umowa)
        {
            return _dc.UmowaAneksies.Where(w => w.Umowa == umowa.Id).ToList();
        }
    }
}
