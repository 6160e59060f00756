/*
 * Loads, holds and deletes the documents one employee may see, reading them from the database with
 * raw SQL through one shared data context. WczytajDokumenty picks a query from the employee's
 * administrator right and the requested view name, runs it for a date range and stores the rows in
 * View. DeleteDokument then removes a row from both the database and that list, so a load has to
 * happen first. Two helper methods return document definitions and document groups by delegating
 * to other classes.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Sekretariat.Base.DataBase;
using Sekretariat.Base.Enum.Slowniki;
using Sekretariat.Base.Enum.WorkFlow;
using Sekretariat.Administracja;
using Sekretariat.Słowniki;

namespace Sekretariat.WorkFlow
{
    public class ListaDokumentowClass
    {
        /// <summary>
        /// Rows from the latest WczytajDokumenty call; null until that method has run.
        /// </summary>
        private List<DokumentData> _view;

        public List<DokumentData> View
        {
            get { return _view; }
            set { _view = value; }
        }

        /// <summary>
        /// One data context serves the instance's whole life, for both the queries and the delete,
        /// so the SubmitChanges in DeleteDokument commits whatever this context is tracking.
        /// </summary>
        private BazaDataContext _dc = new BazaDataContext();
        /// <summary>
        /// Employee whose rights and operator ID choose and filter the queries; set once in the
        /// constructor.
        /// </summary>
        private Pracownik _pracownik;

        public ListaDokumentowClass(Pracownik _pracownik)
        {
             this._pracownik = _pracownik; 
        }
        public void WczytajDokumenty(FromTo okres, string widok)
        {
            string s = "";
            object[] p = new object[0];

            // Administrators see every document entered in the range whatever view is asked for;
            // widok is ignored in this branch.
            if (_pracownik.Prawa.AdministratorWorkFlow)
            {
                // Plain join without ObiegDokumentow, so each document yields one row and no GROUP
                // BY is needed.
                s = "SET DATEFORMAT ymd SELECT     Dokumenty.Id, Dokumenty.Guid, Dokumenty.DataWystawienia, \r\n" +
                    "                    Dokumenty.DataWprowadzenia, Dokumenty.Numer,     Dokumenty.SygnaturaCzasu,\r\n" +
                    "                          Dokumenty.NumerPelny, \r\n" +
                    "                          DefinicjeDokumentow.Symbol + '-' + DefinicjeDokumentow.Nazwa AS Definicja\r\n" +
                    "                          , dbo.Podmiot( Dokumenty.Id)as Podmiot , dbo.StatusDokumentu(Dokumenty.Status) as Status,Dokumenty.ArchiwizacjaTyp,Dokumenty.Temat\r\n" +
                    "                    FROM         Dokumenty INNER JOIN\r\n" +
                    "                          DefinicjeDokumentow ON Dokumenty.Definicja = DefinicjeDokumentow.Id\r\n" +
                    "                    where DataWprowadzenia >= {0} and DataWprowadzenia < {1}";
                // Only two values here, so the bounds fill {0} and {1} rather than {1} and {2} as
                // in the employee queries.
                p = new object[] { okres.From.Date.ToString("yyyy-MM-dd"), okres.To.Date.AddDays(1).ToString("yyyy-MM-dd") };


            }

            else
            { 
                // The view name is compared with the enum member's name as text; the three checks
                // are separate ifs, but as the names differ at most one of them sets the query.
                if (widok == WidokDokumentow.DoOpisania.ToString())
            {
                // The LEFT JOIN can give one row per flow entry of a document, so GROUP BY over
                // every selected column folds them into one row; the date filter sits in HAVING,
                // which works because DataWprowadzenia is a grouped column. SET DATEFORMAT ymd and
                // CONVERT style 102 make the yyyy-MM-dd strings read as year, month, day.
                s = "SET DATEFORMAT ymd " +
                                                "SELECT     Dokumenty.Id, Dokumenty.Guid, Dokumenty.DataWystawienia,  Dokumenty.DataWprowadzenia, Dokumenty.Numer, \r\n" +
                    "                      Dokumenty.SygnaturaCzasu, Dokumenty.NumerPelny, DefinicjeDokumentow.Symbol + '-' + DefinicjeDokumentow.Nazwa AS Definicja, dbo.Podmiot(Dokumenty.Id) \r\n" +
                    "                      AS Podmiot, dbo.StatusDokumentu(Dokumenty.Status) AS Status,Dokumenty.ArchiwizacjaTyp,Dokumenty.Temat\r\n" +
                    "                  FROM         Dokumenty INNER JOIN\r\n" +
                    "                      DefinicjeDokumentow ON Dokumenty.Definicja = DefinicjeDokumentow.Id LEFT OUTER JOIN\r\n" +
                    "                      ObiegDokumentow ON Dokumenty.Id = ObiegDokumentow.Dokument\r\n" +
                    "                  WHERE     (ObiegDokumentow.Opisany = 'false') AND (ObiegDokumentow.Pracownik = {0}" +
                    ")   GROUP BY Dokumenty.Id, Dokumenty.Guid, Dokumenty.DataWystawienia,  Dokumenty.DataWprowadzenia, Dokumenty.Numer, \r\n                      Dokumenty.SygnaturaCzasu, Dokumenty.NumerPelny, DefinicjeDokumentow.Symbol + '-' + DefinicjeDokumentow.Nazwa, dbo.Podmiot(Dokumenty.Id), \r\n                      dbo.StatusDokumentu(Dokumenty.Status),Dokumenty.ArchiwizacjaTyp,Dokumenty.Temat\r\n                  HAVING (Dokumenty.DataWprowadzenia >= CONVERT(DATETIME, {1}, 102) AND Dokumenty.DataWprowadzenia < CONVERT(DATETIME, {2}, 102))";
                // {0} is the operator ID of the employee, and {1} and {2} are the range bounds
                // with the time of day cut off. The lower bound is included; the upper one is
                // midnight after the last day and is excluded, so a document entered at any time
                // on the last day stays inside the range.
                p = new object[] { _pracownik.Opert.ID, okres.From.Date.ToString("yyyy-MM-dd"), okres.To.Date.AddDays(1).ToString("yyyy-MM-dd") };
            }

                // Same query as the previous view except that it keeps flow entries already marked
                // Opisany = 'true'.
                if (widok ==WidokDokumentow.Opisane.ToString()  )
            {
                s = "SET DATEFORMAT ymd " +
                                                "SELECT     Dokumenty.Id, Dokumenty.Guid, Dokumenty.DataWystawienia,  Dokumenty.DataWprowadzenia, Dokumenty.Numer, \r\n" +
                    "                      Dokumenty.SygnaturaCzasu, Dokumenty.NumerPelny, DefinicjeDokumentow.Symbol + '-' + DefinicjeDokumentow.Nazwa AS Definicja, dbo.Podmiot(Dokumenty.Id) \r\n" +
                    "                      AS Podmiot, dbo.StatusDokumentu(Dokumenty.Status) AS Status,Dokumenty.ArchiwizacjaTyp,Dokumenty.Temat\r\n" +
                    "                  FROM         Dokumenty INNER JOIN\r\n" +
                    "                      DefinicjeDokumentow ON Dokumenty.Definicja = DefinicjeDokumentow.Id LEFT OUTER JOIN\r\n" +
                    "                      ObiegDokumentow ON Dokumenty.Id = ObiegDokumentow.Dokument\r\n" +
                    "                  WHERE     (ObiegDokumentow.Opisany = 'true') AND (ObiegDokumentow.Pracownik = {0}" +
                    ")   GROUP BY Dokumenty.Id, Dokumenty.Guid, Dokumenty.DataWystawienia,  Dokumenty.DataWprowadzenia, Dokumenty.Numer, \r\n                      Dokumenty.SygnaturaCzasu, Dokumenty.NumerPelny, DefinicjeDokumentow.Symbol + '-' + DefinicjeDokumentow.Nazwa, dbo.Podmiot(Dokumenty.Id), \r\n                      dbo.StatusDokumentu(Dokumenty.Status),Dokumenty.ArchiwizacjaTyp,Dokumenty.Temat\r\n                  HAVING  (Dokumenty.DataWprowadzenia >= CONVERT(DATETIME, {1}, 102) AND Dokumenty.DataWprowadzenia < CONVERT(DATETIME, {2}, 102))";
                p = new object[] { _pracownik.Opert.ID, okres.From.Date.ToString("yyyy-MM-dd"), okres.To.Date.AddDays(1).ToString("yyyy-MM-dd") };
            }
                // Widest employee view: a document qualifies if the employee has any flow entry
                // for it or created it, so the OR keeps documents with no flow rows, which the
                // LEFT JOIN lets through with null flow columns.
                if (widok ==WidokDokumentow.Wszystkie.ToString()  )
            {
                s = "SET DATEFORMAT ymd " +
                                                "SELECT     Dokumenty.Id, Dokumenty.Guid, Dokumenty.DataWystawienia,  Dokumenty.DataWprowadzenia, Dokumenty.Numer, \r\n" +
                    "                      Dokumenty.SygnaturaCzasu, Dokumenty.NumerPelny, DefinicjeDokumentow.Symbol + '-' + DefinicjeDokumentow.Nazwa AS Definicja, dbo.Podmiot(Dokumenty.Id) \r\n" +
                    "                      AS Podmiot, dbo.StatusDokumentu(Dokumenty.Status) AS Status,Dokumenty.ArchiwizacjaTyp,Dokumenty.Temat\r\n" +
                    "                  FROM         Dokumenty INNER JOIN\r\n" +
                    "                      DefinicjeDokumentow ON Dokumenty.Definicja = DefinicjeDokumentow.Id LEFT OUTER JOIN\r\n" +
                    "                      ObiegDokumentow ON Dokumenty.Id = ObiegDokumentow.Dokument\r\n" +
                    "                  WHERE     (ObiegDokumentow.Pracownik = {0}" +
                    ")" +
                    " OR   (Dokumenty.OperatorUtworzyl = {0}) GROUP BY Dokumenty.Id, Dokumenty.Guid, Dokumenty.DataWystawienia,  Dokumenty.DataWprowadzenia, Dokumenty.Numer, \r\n                      Dokumenty.SygnaturaCzasu, Dokumenty.NumerPelny, DefinicjeDokumentow.Symbol + '-' + DefinicjeDokumentow.Nazwa, dbo.Podmiot(Dokumenty.Id), \r\n                      dbo.StatusDokumentu(Dokumenty.Status),Dokumenty.ArchiwizacjaTyp,Dokumenty.Temat\r\n                  HAVING  (Dokumenty.DataWprowadzenia >= CONVERT(DATETIME, {1}, 102) AND Dokumenty.DataWprowadzenia < CONVERT(DATETIME, {2}, 102))";
                p = new object[] { _pracownik.Opert.ID, okres.From.Date.ToString("yyyy-MM-dd"), okres.To.Date.AddDays(1).ToString("yyyy-MM-dd") };
            }
            }

            // DataContext.ExecuteQuery turns the {n} placeholders into SQL parameters taken from p
            // in order and maps result columns to DokumentData by name; its result can be
            // enumerated only once, so it is copied into a list straight away.
            var v = _dc.ExecuteQuery< DokumentData>(s, p);
            // Each load replaces the whole list, so a list taken from View earlier keeps the old
            // rows.
            _view = new List<DokumentData>(v);
        }
        /// <summary>
        /// Builds a fresh definitions loader for the same employee on every call and reads its View
        /// only after WczytajDefinicje has filled it.
        /// </summary>
        public List<DefinicjeDokumentow> GetDefinicjeDokumentow()
        {
            var definicje = new DefinicjeDokumentuClass(_pracownik);
            definicje.WczytajDefinicje();
                return definicje.View;
        }

        /// <summary>
        /// Unlike the definitions, no load method is called here; the result is whatever
        /// SlownikClass.View holds right after construction for the GrupyDokumentow type.
        /// </summary>
        public List<Slowniki> GetGrupyDokumentow()
        {
           var slownik = new SlownikClass(SlownikTyp.GrupyDokumentow);
            return slownik.View;
        }

        /// <summary>
        /// Deletes by Id through the shared context, then drops the same object from View;
        /// WczytajDokumenty must have filled _view first, because Remove is called on it
        /// unconditionally.
        /// </summary>
        public void DeleteDokument(DokumentData Dokument)
        {
            var dok = _dc.Dokumenties.Where(w => w.Id == Dokument.Id).FirstOrDefault();
            // A row missing from the database is skipped, yet the entry is still removed from View
            // below.
            if (dok != null) _dc.Dokumenties.DeleteOnSubmit(dok);
           
            _view.Remove(Dokument);
            // SubmitChanges runs after the list update, so if the database delete throws, View
            // already lacks the entry.
            _dc.SubmitChanges();
        }
    
    
    }
}
