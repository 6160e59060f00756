/*
 * Reads rows of dbo.UmowaAneksy into AneksDate lists with raw SQL through
 * BazaDataContext.ExecuteQuery, and deletes single rows through the LINQ to SQL table. The static
 * methods open their own context for each call. An instance keeps one context and one
 * Konfiguracja, and each load stores its list in View, replacing the previous one. The operator
 * loads pick one of two access subqueries by comparing the configured UmowyUprawnieniaWg text with
 * the Uprawnień name, and the dated loads add a BETWEEN filter on Data. UsunAneksView deletes in
 * the database and then from View, so View must be loaded before it is called.
 */
using Sekretariat.Administracja;
using Sekretariat.Base.DataBase;
using Sekretariat.Umowy;
using System;
using System.Collections.Generic;
using System.Linq;

namespace Sekretariat.Umowy
{
    public class ListaAneksowClass
    {
        /// <summary>
        /// Result of the last WczytajAneksy or WczytajAneksyOperatora call. It is null until one of
        /// them runs, and each later call swaps in a new list rather than adding to the old one.
        /// </summary>
        List<AneksDate> _view;
        public List<AneksDate> View { get { return _view; } set { _view = value; } }
        /// <summary>
        /// Created once in the constructor and reused by every instance load; the static methods
        /// ignore it and build their own context.
        /// </summary>
        BazaDataContext _dc;
             
        /// <summary>
        /// Read by the operator loads to choose between the two access rules.
        /// </summary>
        Konfiguracja konfiguracja = new Konfiguracja();


        public ListaAneksowClass()
        {
            _dc = new BazaDataContext();
        }
        /// <summary>
        /// Returns every row whose Umowa column equals the given id; an id with no rows gives an
        /// empty list. ToList runs the query inside the using block, before the context is
        /// disposed.
        /// </summary>
        public static List<AneksDate> GetAneksy(int umowa)
        {
            using (BazaDataContext _dc = new BazaDataContext())
            {
                // The aliases PracownikId, KontrahentId and UmowaId rename columns so that
                // ExecuteQuery can map them onto AneksDate members by name. Podmiot is computed
                // for each row by dbo.AneksPodmiot.
                var query = @"Select UmowaAneksy.Id as Id,UmowaAneksy.Guid, UmowaAneksy.Numer, UmowaAneksy.NumerPelny, UmowaAneksy.Maska, UmowaAneksy.Data, UmowaAneksy.Pracownik as PracownikId,
                      UmowaAneksy.Przedmiot, UmowaAneksy.OkresOd, UmowaAneksy.OkresDo, UmowaAneksy.Wartosc, UmowaAneksy.Uwagi,
                        dbo.AneksPodmiot(UmowaAneksy.Id) as Podmiot,UmowaAneksy.Archiwalna,UmowaAneksy.MPK, UmowaAneksy.Rejon, UmowaAneksy.Wojewodztwo, UmowaAneksy.Miasto, UmowaAneksy.OkresWypowiedzenia,
                    UmowaAneksy.Przedmiot, UmowaAneksy.Kontrahent as KontrahentId, UmowaAneksy.Umowa as UmowaId
                    FROM dbo.UmowaAneksy where umowa={0}";

                // ExecuteQuery sends umowa as a SQL parameter in place of the {0} placeholder.
                return _dc.ExecuteQuery<AneksDate>(query, umowa).ToList();
            }
        }
        /// <summary>
        /// Finds the row by aneks.Id alone in a fresh context and deletes it; no other member of
        /// aneks is read.
        /// </summary>
        public static void UsunAneks(AneksDate aneks)
        {
            BazaDataContext _dc = new BazaDataContext();
            var delete = _dc.UmowaAneksies.Where(w => w.Id == aneks.Id).FirstOrDefault();
            _dc.UmowaAneksies.DeleteOnSubmit(delete);
            // Nothing reaches the database until SubmitChanges issues the DELETE for the tracked
            // row.
            _dc.SubmitChanges();
        }

        /// <summary>
        /// Loads the whole table into View with no filter or order, using the instance context.
        /// </summary>
        [Obsolete]
        public void WczytajAneksy()
        {
      string query = @"Select UmowaAneksy.Id as Id,UmowaAneksy.Guid, UmowaAneksy.Numer, UmowaAneksy.NumerPelny, UmowaAneksy.Maska, UmowaAneksy.Data, UmowaAneksy.Pracownik as PracownikId, 
                      UmowaAneksy.Przedmiot, UmowaAneksy.OkresOd, UmowaAneksy.OkresDo, UmowaAneksy.Wartosc, UmowaAneksy.Uwagi, 
                        dbo.AneksPodmiot(UmowaAneksy.Id) as Podmiot,UmowaAneksy.Archiwalna,UmowaAneksy.MPK, UmowaAneksy.Rejon, UmowaAneksy.Wojewodztwo, UmowaAneksy.Miasto, UmowaAneksy.OkresWypowiedzenia,
                    UmowaAneksy.Przedmiot, UmowaAneksy.Kontrahent as KontrahentId, UmowaAneksy.Umowa as UmowaId
                    FROM dbo.UmowaAneksy ";
            _view = _dc.ExecuteQuery<AneksDate>(query).ToList();
        }

        /// <summary>
        /// The start is the 1st of MiesiacOd in RokOd. The end is the last day of MiesiacDo in
        /// RokDo, found by taking the 1st, adding a month and stepping back a day. For
        /// MiesiacOd=MiesiacDo=4 in one year, that gives the 1st to the 30th of April. Month values
        /// outside 1..12 make the DateTime constructor throw before any query runs.
        /// </summary>
        [Obsolete]
        public void WczytajAneksy(int MiesiacOd, int MiesiacDo, int RokOd, int RokDo)
        {
            // SET DATEFORMAT ymd runs in the same batch, after the tab, so the server reads the
            // yyyy-MM-dd literals as year, month, day. The order by Numer DESC puts the highest
            // numbers first.
            var query = "SET DATEFORMAT ymd" + @"	Select UmowaAneksy.Id as Id,UmowaAneksy.Guid, UmowaAneksy.Numer, UmowaAneksy.NumerPelny, UmowaAneksy.Maska, UmowaAneksy.Data, UmowaAneksy.Pracownik as PracownikId, 
                      UmowaAneksy.Przedmiot, UmowaAneksy.OkresOd, UmowaAneksy.OkresDo, UmowaAneksy.Wartosc, UmowaAneksy.Uwagi, 
                        dbo.AneksPodmiot(UmowaAneksy.Id) as Podmiot,UmowaAneksy.Archiwalna,UmowaAneksy.MPK, UmowaAneksy.Rejon, UmowaAneksy.Wojewodztwo, UmowaAneksy.Miasto, UmowaAneksy.OkresWypowiedzenia,
                    UmowaAneksy.Przedmiot, UmowaAneksy.Kontrahent as KontrahentId, UmowaAneksy.Umowa as UmowaId
                    FROM dbo.UmowaAneksy 
                    WHERE     (UmowaAneksy.Data BETWEEN '" + new DateTime(RokOd, MiesiacOd, 1).ToString("yyyy-MM-dd") + "' AND '" + new DateTime(RokDo, MiesiacDo, 1).AddMonths(1).AddDays(-1).ToString("yyyy-MM-dd") + "') order by UmowaAneksy.Numer DESC";


            _view = _dc.ExecuteQuery<AneksDate>(query).ToList();
        }
        /// <summary>
        /// Both ends are whole days and inclusive, because okresOd is written as 00:00:00 and
        /// okresDo as 23:59:59. Passing the same day twice returns that day's rows, and any time
        /// part of the arguments is dropped.
        /// </summary>
        public void WczytajAneksy(DateTime okresOd,DateTime okresDo)
        {
            var query = "SET DATEFORMAT ymd" + @"	Select UmowaAneksy.Id as Id,UmowaAneksy.Guid, UmowaAneksy.Numer, UmowaAneksy.NumerPelny, UmowaAneksy.Maska, UmowaAneksy.Data, UmowaAneksy.Pracownik as PracownikId, 
                      UmowaAneksy.Przedmiot, UmowaAneksy.OkresOd, UmowaAneksy.OkresDo, UmowaAneksy.Wartosc, UmowaAneksy.Uwagi, 
                        dbo.AneksPodmiot(UmowaAneksy.Id) as Podmiot,UmowaAneksy.Archiwalna,UmowaAneksy.MPK, UmowaAneksy.Rejon, UmowaAneksy.Wojewodztwo, UmowaAneksy.Miasto, UmowaAneksy.OkresWypowiedzenia,
                    UmowaAneksy.Przedmiot, UmowaAneksy.Kontrahent as KontrahentId, UmowaAneksy.Umowa as UmowaId
                    FROM dbo.UmowaAneksy 
                    WHERE     (UmowaAneksy.Data BETWEEN '" + okresOd.ToString("yyyy-MM-dd 00:00:00") + "' AND '" + okresDo.ToString("yyyy-MM-dd 23:59:59") + "') order by UmowaAneksy.Numer DESC";


            _view = _dc.ExecuteQuery<AneksDate>(query).ToList();
        }
        /// <summary>
        /// Loads every row the operator may reach, with no date filter. The two queries differ only
        /// in their access subquery.
        /// </summary>
        [Obsolete]
        public void WczytajAneksyOperatora(int IdOperatora)
        {
            string query = "";
            // Under the Uprawnień rule, access comes from UmowyPrawa rows for the contract itself
            // with dostepna=1.
            if (konfiguracja.UmowyUprawnieniaWg == Sekretariat.Base.Enum.Administracja.UmowyUprawnieniaWg.Uprawnień.ToString())
               query = @"Select UmowaAneksy.Id as Id,UmowaAneksy.Guid, UmowaAneksy.Numer, UmowaAneksy.NumerPelny, UmowaAneksy.Maska, UmowaAneksy.Data, UmowaAneksy.Pracownik as PracownikId, 
                      UmowaAneksy.Przedmiot, UmowaAneksy.OkresOd, UmowaAneksy.OkresDo, UmowaAneksy.Wartosc, UmowaAneksy.Uwagi, 
                        dbo.AneksPodmiot(UmowaAneksy.Id) as Podmiot,UmowaAneksy.Archiwalna,UmowaAneksy.MPK, UmowaAneksy.Rejon, UmowaAneksy.Wojewodztwo, UmowaAneksy.Miasto, UmowaAneksy.OkresWypowiedzenia,
                    UmowaAneksy.Przedmiot, UmowaAneksy.Kontrahent as KontrahentId, UmowaAneksy.Umowa as UmowaId
                    FROM dbo.UmowaAneksy
					where UmowaAneksy.Umowa in (Select Umowa.Id FROM        Umowa INNER JOIN     UmowyPrawa ON Umowa.Id = UmowyPrawa.Umowa where UmowyPrawa.dostepna=1 and UmowyPrawa.Operator =" + IdOperatora.ToString() + ") ";
            else
                query = @"Select UmowaAneksy.Id as Id,UmowaAneksy.Guid, UmowaAneksy.Numer, UmowaAneksy.NumerPelny, UmowaAneksy.Maska, UmowaAneksy.Data, UmowaAneksy.Pracownik as PracownikId, 
                      UmowaAneksy.Przedmiot, UmowaAneksy.OkresOd, UmowaAneksy.OkresDo, UmowaAneksy.Wartosc, UmowaAneksy.Uwagi, 
                        dbo.AneksPodmiot(UmowaAneksy.Id) as Podmiot,UmowaAneksy.Archiwalna,UmowaAneksy.MPK, UmowaAneksy.Rejon, UmowaAneksy.Wojewodztwo, UmowaAneksy.Miasto, UmowaAneksy.OkresWypowiedzenia,
                    UmowaAneksy.Przedmiot, UmowaAneksy.Kontrahent as KontrahentId, UmowaAneksy.Umowa as UmowaId
                    FROM dbo.UmowaAneksy
					where UmowaAneksy.Umowa in (Select Umowa.Id FROM        Umowa where Umowa.Sprawa in (Select dbo.SprawyPrawa.Sprawa from dbo.SprawyPrawa where dostepna=1 and operator=" + IdOperatora.ToString() + " ))";



            // In the else branch, a contract is reachable when its Sprawa has a SprawyPrawa row
            // with dostepna=1 for the operator, rather than through a row for the contract itself.
            _view = _dc.ExecuteQuery<AneksDate>(query).ToList();
        }
        /// <summary>
        /// Applies the same month range as the five-argument month load above, together with the
        /// operator access filter; a row must meet both conditions.
        /// </summary>
        [Obsolete]
        public void WczytajAneksyOperatora(int IdOperatora, int MiesiacOd, int MiesiacDo, int RokOd, int RokDo)
        {
            var query = "";
            // The setting is held as text, so it is compared with the enum member's name. Any
            // other value, null included, selects the SprawyPrawa branch.
            if (konfiguracja.UmowyUprawnieniaWg == Sekretariat.Base.Enum.Administracja.UmowyUprawnieniaWg.Uprawnień.ToString())
            {
                query = @"Select UmowaAneksy.Id as Id,UmowaAneksy.Guid, UmowaAneksy.Numer, UmowaAneksy.NumerPelny, UmowaAneksy.Maska, UmowaAneksy.Data, UmowaAneksy.Pracownik as PracownikId, 
                      UmowaAneksy.Przedmiot, UmowaAneksy.OkresOd, UmowaAneksy.OkresDo, UmowaAneksy.Wartosc, UmowaAneksy.Uwagi, 
                        dbo.AneksPodmiot(UmowaAneksy.Id) as Podmiot,UmowaAneksy.Archiwalna,UmowaAneksy.MPK, UmowaAneksy.Rejon, UmowaAneksy.Wojewodztwo, UmowaAneksy.Miasto, UmowaAneksy.OkresWypowiedzenia,
                    UmowaAneksy.Przedmiot, UmowaAneksy.Kontrahent as KontrahentId, UmowaAneksy.Umowa as UmowaId
                    FROM dbo.UmowaAneksy
					where (UmowaAneksy.Data BETWEEN '" + new DateTime(RokOd, MiesiacOd, 1).ToString("yyyy-MM-dd") + "' AND '" + new DateTime(RokDo, MiesiacDo, 1).AddMonths(1).AddDays(-1).ToString("yyyy-MM-dd") + @"') And
                    UmowaAneksy.Umowa in (Select Umowa.Id FROM        Umowa INNER JOIN     UmowyPrawa ON Umowa.Id = UmowyPrawa.Umowa where UmowyPrawa.dostepna=1 and UmowyPrawa.Operator =" + IdOperatora.ToString() + ") ";
            }
            else
            {
                query = @"Select UmowaAneksy.Id as Id,UmowaAneksy.Guid, UmowaAneksy.Numer, UmowaAneksy.NumerPelny, UmowaAneksy.Maska, UmowaAneksy.Data, UmowaAneksy.Pracownik as PracownikId, 
                      UmowaAneksy.Przedmiot, UmowaAneksy.OkresOd, UmowaAneksy.OkresDo, UmowaAneksy.Wartosc, UmowaAneksy.Uwagi, 
                        dbo.AneksPodmiot(UmowaAneksy.Id) as Podmiot,UmowaAneksy.Archiwalna,UmowaAneksy.MPK, UmowaAneksy.Rejon, UmowaAneksy.Wojewodztwo, UmowaAneksy.Miasto, UmowaAneksy.OkresWypowiedzenia,
                    UmowaAneksy.Przedmiot, UmowaAneksy.Kontrahent as KontrahentId, UmowaAneksy.Umowa as UmowaId
                    FROM dbo.UmowaAneksy
					where (UmowaAneksy.Data BETWEEN '" + new DateTime(RokOd, MiesiacOd, 1).ToString("yyyy-MM-dd") + "' AND '" + new DateTime(RokDo, MiesiacDo, 1).AddMonths(1).AddDays(-1).ToString("yyyy-MM-dd") + @"') And
                    UmowaAneksy.Umowa in (Select Umowa.Id FROM        Umowa where Umowa.Sprawa in (Select dbo.SprawyPrawa.Sprawa from dbo.SprawyPrawa where dostepna=1 and operator=" + IdOperatora.ToString() + " ))";

            }
            _view = _dc.ExecuteQuery<AneksDate>(query).ToList();
        }
        /// <summary>
        /// Uses the whole-day inclusive range from okresOd 00:00:00 to okresDo 23:59:59 with the
        /// same two access rules. Both branches prefix SET DATEFORMAT ymd so the literals are read
        /// year first.
        /// </summary>
        public void WczytajAneksyOperatora(int IdOperatora, DateTime okresOd,DateTime okresDo)
        {
            var query = "";
            if (konfiguracja.UmowyUprawnieniaWg == Sekretariat.Base.Enum.Administracja.UmowyUprawnieniaWg.Uprawnień.ToString())
            {
                query = "SET DATEFORMAT ymd" + @"	Select UmowaAneksy.Id as Id,UmowaAneksy.Guid, UmowaAneksy.Numer, UmowaAneksy.NumerPelny, UmowaAneksy.Maska, UmowaAneksy.Data, UmowaAneksy.Pracownik as PracownikId, 
                      UmowaAneksy.Przedmiot, UmowaAneksy.OkresOd, UmowaAneksy.OkresDo, UmowaAneksy.Wartosc, UmowaAneksy.Uwagi, 
                        dbo.AneksPodmiot(UmowaAneksy.Id) as Podmiot,UmowaAneksy.Archiwalna,UmowaAneksy.MPK, UmowaAneksy.Rejon, UmowaAneksy.Wojewodztwo, UmowaAneksy.Miasto, UmowaAneksy.OkresWypowiedzenia,
                    UmowaAneksy.Przedmiot, UmowaAneksy.Kontrahent as KontrahentId, UmowaAneksy.Umowa as UmowaId
                    FROM dbo.UmowaAneksy
					where (UmowaAneksy.Data BETWEEN '" + okresOd.ToString("yyyy-MM-dd 00:00:00") + "' AND '" +okresDo.ToString("yyyy-MM-dd 23:59:59") + @"') And
                    UmowaAneksy.Umowa in (Select Umowa.Id FROM        Umowa INNER JOIN     UmowyPrawa ON Umowa.Id = UmowyPrawa.Umowa where UmowyPrawa.dostepna=1 and UmowyPrawa.Operator =" + IdOperatora.ToString() + ") ";
            }
            else
            {
                query = "SET DATEFORMAT ymd" + @"	Select UmowaAneksy.Id as Id,UmowaAneksy.Guid, UmowaAneksy.Numer, UmowaAneksy.NumerPelny, UmowaAneksy.Maska, UmowaAneksy.Data, UmowaAneksy.Pracownik as PracownikId, 
                      UmowaAneksy.Przedmiot, UmowaAneksy.OkresOd, UmowaAneksy.OkresDo, UmowaAneksy.Wartosc, UmowaAneksy.Uwagi, 
                        dbo.AneksPodmiot(UmowaAneksy.Id) as Podmiot,UmowaAneksy.Archiwalna,UmowaAneksy.MPK, UmowaAneksy.Rejon, UmowaAneksy.Wojewodztwo, UmowaAneksy.Miasto, UmowaAneksy.OkresWypowiedzenia,
                    UmowaAneksy.Przedmiot, UmowaAneksy.Kontrahent as KontrahentId, UmowaAneksy.Umowa as UmowaId
                    FROM dbo.UmowaAneksy
					where (UmowaAneksy.Data BETWEEN '" + okresOd.ToString("yyyy-MM-dd 00:00:00") + "' AND '" + okresDo.ToString("yyyy-MM-dd 23:59:59") + @"') And
                    UmowaAneksy.Umowa in (Select Umowa.Id FROM        Umowa where Umowa.Sprawa in (Select dbo.SprawyPrawa.Sprawa from dbo.SprawyPrawa where dostepna=1 and operator=" + IdOperatora.ToString() + " ))";
            }
            // View is assigned only after ToList completes; if the query throws, the previous list
            // stays.
            _view = _dc.ExecuteQuery<AneksDate>(query).ToList();
        }
        /// <summary>
        /// The database delete runs first, so if it throws, View keeps the item. Remove then drops
        /// the first element equal to aneks and leaves the list unchanged when none matches.
        /// </summary>
        public void UsunAneksView(AneksDate aneks)
        {
            UsunAneks(aneks);
            _view.Remove(aneks);
        }

    }
}
