/*
 * Loads, searches, deletes and imports received correspondence (Otrzymana rows) for one operator,
 * and keeps the loaded rows in an in-memory list that the other methods read and edit. The list
 * loads build raw SQL that picks rows by entry date and by what the operator may see. A
 * secretariat operator sees everything; otherwise configuration and rights decide between
 * department, creator, forwarding and granted cases. Edits made through the shared data context
 * stay pending until Save submits them, and a reload swaps in a fresh context. The import methods
 * turn e-mails, or files in a folder, into new records with attachments, match or create the
 * sender as a contractor, and report progress as they go.
 */
using Sekretariat.Base;
using Sekretariat.Base.DataBase;
using Sekretariat.Base.Enum.Administracja;
using Sekretariat.Base.Enum.Slowniki;
using Sekretariat.Słowniki;
using Sekretariat.Administracja;
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Text;
using System.Threading;
using System.Xml.XPath;

namespace Sekretariat.Korespondencja
{
    /// <summary>
    /// Holds one BazaDataContext and one result list per instance, both tied to the operator given
    /// to the constructor. The queries and permission checks below read that operator's ID,
    /// department and secretariat flag.
    /// </summary>
    public class KorespondencjaOtrzymanaClass
    {
        /// <summary>
        /// Shared by ZmianaStatusu, UsunKorespondencje, ZnajdzRekord, Save and the imports. The
        /// list loads replace it, so changes tracked by the previous context and not yet saved are
        /// dropped with it.
        /// </summary>
        private BazaDataContext dc;
        /// <summary>
        /// Current result set. The list loads replace it with a new List, ZnajdzRekord appends to
        /// it and UsunKorespondencje removes from it, so a caller holding an earlier View reference
        /// stops seeing reloads.
        /// </summary>
        private List<KorespondencjaData> view;
        /// <summary>
        /// Read only by ListaKorespondencji to pick the visibility rule. The import methods take
        /// their own Konfiguracja argument of the same name, which hides this field inside them.
        /// </summary>
        Sekretariat.Administracja.Konfiguracja konfiguracja = new Sekretariat.Administracja.Konfiguracja();

        /// <summary>
        /// Operator whose identity and rights shape the queries. ObslugujeSekretariat is nullable,
        /// and the methods below handle a null in different ways.
        /// </summary>
        private Operatorzy Operator;
        public List<KorespondencjaData> View { get => view; set => view = value; }

        /// <summary>
        /// Starts with a context of its own and an empty list, so View is an empty list rather than
        /// null before the first load.
        /// </summary>
        public KorespondencjaOtrzymanaClass(Operatorzy Operator)
        {
            dc = new BazaDataContext();
            this.Operator = Operator;
            view = new List<KorespondencjaData>();
        }
        /// <summary>
        /// Month-and-year variant of the list load. The range runs from day 1 of MiesiacOd/RokOd to
        /// the last day of MiesiacDo/RokDo; for example, MiesiacDo=2 gives new DateTime(RokDo, 2,
        /// 1).AddMonths(1).AddDays(-1), which is 28 or 29 February depending on RokDo. It picks the
        /// same visibility branch as the DateTime overload and replaces View with the result.
        /// </summary>
        [System.Obsolete]
        public void ListaKorespondencji(int MiesiacOd, int MiesiacDo, int RokOd, int RokDo)
        {
           
            // Each load starts a new context, so edits pending on the previous one can no longer
            // be reached by Save.
            dc = new BazaDataContext();
            // A null flag skips every branch: no query runs and View keeps its old rows.
            if (Operator.ObslugujeSekretariat != null)
            {
                if (Operator.ObslugujeSekretariat.Value)
                {
                    // Secretariat operators see every row entered in the range, and here the upper
                    // bound carries 23:59:59. {2} is the operator ID passed to OdczytanoOtrzymana,
                    // so Odczytano is per operator. DataWykonania is the latest ZmianyObiektow
                    // date for the document GUID with Info ending in ':Zatwierdzona'. Archiwum is
                    // true when ArchiwizacjaDokumentId is set, and Notatka and Zalacznik are 1
                    // when a note or an attachment row exists. SET DATEFORMAT ymd makes SQL Server
                    // read the literal bounds as year-month-day.
                    var readCommand = string.Format(@"SET DATEFORMAT ymd SELECT Otrzymana.Id, Otrzymana.Guid, Otrzymana.Numer, Otrzymana.NumerPelny, Otrzymana.DataWprowadzenia, Otrzymana.DataDokumentu, Otrzymana.Status, Otrzymana.Uwagi, Otrzymana.NumerDokumentu,
                      Dotyczy.Nazwa AS Dotyczy, Rodzaj.Nazwa AS RodzajPrzesylkiNazwa, Kontrahenci.Kod + ' - ' + Kontrahenci.Nazwa AS KontrahentNazwa, dbo.otrzymanaDzialy(Otrzymana.Id) as DzialNazwa,Otrzymana.Temat,
                       dbo.adresFormat(Kontrahenci.id) AS KontrahentAdres, Sprawy.Nazwa as SprawaNazwa,case when Otrzymana.ArchiwizacjaDokumentId is null then cast('False' as bit) else cast('True' as bit) end as Archiwum,
                      Otrzymana.DataPrzesylki, Otrzymana.SygnaturaCzasu,Otrzymana.Wartosc, Otrzymana.Waga, Otrzymana.KwotaPobrania, Otrzymana.Oplata, Otrzymana.NrNadawczy,Otrzymana.PismoTyp,
                    (Select  MAX( ZmianyObiektow.Data) FROM    ZmianyObiektow   where ZmianyObiektow.TypObiektu='Otrzymana' and ZmianyObiektow.Info like '%:Zatwierdzona' and
                    Otrzymana.GUID = ZmianyObiektow.Obiekt) as DataWykonania, dbo.OdczytanoOtrzymana(Otrzymana.Id,{2}) as Odczytano, Otrzymana.Spolka,Kontrahenci.Id as KontrahentId,
                    CASE WHEN EXISTS(SELECT id FROM dbo.Notatki where guid=Otrzymana.Guid) THEN 1   ELSE 0 END AS Notatka,
                       CASE WHEN EXISTS(SELECT id FROM dbo.ZalacznikiOtrzymane where Obiekt=Otrzymana.Id) THEN 1   ELSE 0 END AS Zalacznik,Otrzymana.WartoscNetto, Otrzymana.WartoscBrutto, Otrzymana.WartoscVAT, 
                      Otrzymana.TerminPlatnosci, Kontrahenci.Pesel as KontrahentPesel
                        FROM         Otrzymana INNER JOIN
                                              Kontrahenci ON Otrzymana.Kontrahent = Kontrahenci.Id LEFT OUTER JOIN
                                              Slowniki AS Sprawy ON Otrzymana.Sprawa = Sprawy.Id LEFT OUTER JOIN
                                              Slowniki AS Rodzaj ON Otrzymana.RodzajPrzesylki = Rodzaj.Id LEFT OUTER JOIN
                                              Slowniki AS Dotyczy ON Otrzymana.Rodzaj = Dotyczy.Id
                        WHERE     (Otrzymana.DataWprowadzenia BETWEEN '{0}' AND '{1}') order by Otrzymana.Numer DESC",
                        new DateTime(RokOd, MiesiacOd, 1).ToString("yyyy-MM-dd"),
                        new DateTime(RokDo, MiesiacDo, 1).AddMonths(1).AddDays(-1).ToString("yyyy-MM-dd 23:59:59"), Operator.ID.ToString());
                    // ExecuteQuery maps result columns to KorespondencjaData properties by name,
                    // so column aliases must keep matching property names. Its sequence can be
                    // enumerated only once, which ToList does here.
                    var result = dc.ExecuteQuery<KorespondencjaData>(readCommand);                    

                    // Replaces View rather than appending to it.
                    view = new List<KorespondencjaData>(result.ToList());
                }
                else
                {
                    // The configured rule is stored as text and compared with the enum member's
                    // name. Any other value falls through to the case-rights query in the else
                    // branch.
                    if (konfiguracja.KorespondencjaUprawnieniaWg == KorespondencjaUprawnieniaWg.Uprawnień.ToString())
                    {
                        // Rights is built for this operator and answers, by right name, whether a
                        // right is granted.
                        Rights uprawnienia = new Rights(Operator);


                        // With this right the operator sees the department's correspondence;
                        // without it, only rows logged under the operator's ID. Both variants add
                        // documents forwarded to the operator or the department.
                        if (uprawnienia.IsAvailable("[Z] Widzi kor. założoną przez dział"))
                        {

                            // Placeholders are {0}/{1} for the date bounds, {2} for the operator's
                            // department (0 when Dzial is null) and {3} for the operator ID. A row
                            // qualifies when it was entered in the range with Dzial or
                            // DzialZalozyl equal to the department. It also qualifies when a
                            // Przekazano row of type 'Otrzymana' forwards it to the operator, or
                            // to the department as Grupa, with its own entry date in range. The
                            // GROUP BY merges rows that agree on all of its columns.
                            var readCommand = string.Format(@"SET DATEFORMAT ymd SELECT Otrzymana.Id,Otrzymana.Guid,    Otrzymana.Numer, Otrzymana.NumerPelny, Otrzymana.DataWprowadzenia, Otrzymana.DataDokumentu, Otrzymana.Status, Otrzymana.Uwagi, Otrzymana.NumerDokumentu,
                      Dotyczy.Nazwa AS Dotyczy, Rodzaj.Nazwa AS RodzajPrzesylkiNazwa, Kontrahenci.Kod + ' - ' + Kontrahenci.Nazwa AS KontrahentNazwa, dbo.otrzymanaDzialy(Otrzymana.Id) as DzialNazwa,Otrzymana.Temat,
                       dbo.adresFormat(Kontrahenci.id) AS KontrahentAdres, Sprawy.Nazwa as SprawaNazwa,case when Otrzymana.ArchiwizacjaDokumentId is null then cast('False' as bit) else cast('True' as bit) end as Archiwum,
                      Otrzymana.DataPrzesylki, Otrzymana.SygnaturaCzasu,Otrzymana.Wartosc, Otrzymana.Waga, Otrzymana.KwotaPobrania, Otrzymana.Oplata, Otrzymana.NrNadawczy,Otrzymana.PismoTyp,
                    (Select  MAX( ZmianyObiektow.Data)   FROM    ZmianyObiektow   where ZmianyObiektow.TypObiektu='Otrzymana' and ZmianyObiektow.Info like '%:Zatwierdzona' and
                    Otrzymana.GUID = ZmianyObiektow.Obiekt) as DataWykonania,  dbo.OdczytanoOtrzymana(Otrzymana.Id,{3}) as Odczytano, Otrzymana.Spolka,Kontrahenci.Id as KontrahentId,
                    CASE WHEN EXISTS(SELECT id FROM dbo.Notatki where guid=Otrzymana.Guid) THEN 1   ELSE 0 END AS Notatka,
                       CASE WHEN EXISTS(SELECT id FROM dbo.ZalacznikiOtrzymane where Obiekt=Otrzymana.Id) THEN 1   ELSE 0 END AS Zalacznik,Otrzymana.WartoscNetto, Otrzymana.WartoscBrutto, Otrzymana.WartoscVAT, 
                      Otrzymana.TerminPlatnosci, Kontrahenci.Pesel as KontrahentPesel
                        FROM         Otrzymana INNER JOIN
                                              Kontrahenci ON Otrzymana.Kontrahent = Kontrahenci.Id LEFT OUTER JOIN
                                              Slowniki AS Sprawy ON Otrzymana.Sprawa = Sprawy.Id LEFT OUTER JOIN
                                              Slowniki AS Rodzaj ON Otrzymana.RodzajPrzesylki = Rodzaj.Id LEFT OUTER JOIN
                                              Slowniki AS Dotyczy ON Otrzymana.Rodzaj = Dotyczy.Id
                        WHERE     ((Otrzymana.DataWprowadzenia BETWEEN '{0}' AND '{1}') AND (Otrzymana.Dzial = {2} OR Otrzymana.DzialZalozyl = {2}))
                        or(
                        otrzymana.id in (Select ot.id FROM         Otrzymana as ot INNER JOIN
                                              Przekazano ON ot.Id = Przekazano.Dokument
                        where (ot.DataWprowadzenia BETWEEN '{0}' AND '{1}') and Przekazano.Typ='Otrzymana' AND (Operator={3} or Grupa={2})))
                        GROUP BY Otrzymana.Id,Otrzymana.Guid, Otrzymana.Numer, Otrzymana.NumerPelny, Otrzymana.DataWprowadzenia, Otrzymana.DataDokumentu, Otrzymana.Status, Otrzymana.Uwagi, 
                    Dotyczy.Nazwa, Otrzymana.NumerDokumentu,dbo.otrzymanaDzialy(Otrzymana.Id),Otrzymana.Temat,
                      Rodzaj.Nazwa, Kontrahenci.Kod + ' - ' + Kontrahenci.Nazwa, 
                      Kontrahenci.AdresKodpocztowy + ' ' + Kontrahenci.AdresMiejscowosc + ' ul. ' + Kontrahenci.AdresUlica + ' ' + Kontrahenci.AdresNumerdomu + ' ' + Kontrahenci.AdresNumerlokalu,
                       Sprawy.Nazwa,case when Otrzymana.ArchiwizacjaDokumentId is null then cast('False' as bit) else cast('True' as bit) end,
                    Otrzymana.DataPrzesylki, Otrzymana.SygnaturaCzasu,Otrzymana.Wartosc, Otrzymana.Waga, Otrzymana.KwotaPobrania, Otrzymana.Oplata, Otrzymana.NrNadawczy,Kontrahenci.id,Otrzymana.PismoTyp, Otrzymana.Spolka,
                    Otrzymana.WartoscNetto, Otrzymana.WartoscBrutto, Otrzymana.WartoscVAT,  Otrzymana.TerminPlatnosci,Kontrahenci.Pesel  order by Otrzymana.Numer DESC",
                                new DateTime(RokOd, MiesiacOd, 1).ToString("yyyy-MM-dd"),
                                new DateTime(RokDo, MiesiacDo, 1).AddMonths(1).AddDays(-1).ToString("yyyy-MM-dd"), Operator.Dzial ?? 0, Operator.ID.ToString());

                            // Runs once; the rows are copied into the new View below.
                            var result = dc.ExecuteQuery<KorespondencjaData>(readCommand);

                            view = new List<KorespondencjaData>(result.ToList());
                        }
                        else
                        {
                            // Same shape as the department query, but the first half keeps only
                            // documents whose ZmianyObiektow history has an entry with Info
                            // starting 'Nowa' and OperatorId equal to {3}. The forwarding half is
                            // unchanged, so {2} (the department, 0 when unset) still matches
                            // Przekazano.Grupa.
                            var readCommand = string.Format(@"SET DATEFORMAT ymd SELECT Otrzymana.Id,Otrzymana.Guid,    Otrzymana.Numer, Otrzymana.NumerPelny, Otrzymana.DataWprowadzenia, Otrzymana.DataDokumentu, Otrzymana.Status, Otrzymana.Uwagi, Otrzymana.NumerDokumentu,
                      Dotyczy.Nazwa AS Dotyczy, Rodzaj.Nazwa AS RodzajPrzesylkiNazwa, Kontrahenci.Kod + ' - ' + Kontrahenci.Nazwa AS KontrahentNazwa, dbo.otrzymanaDzialy(Otrzymana.Id) as DzialNazwa,Otrzymana.Temat,
                       dbo.adresFormat(Kontrahenci.id) AS KontrahentAdres, Sprawy.Nazwa as SprawaNazwa,case when Otrzymana.ArchiwizacjaDokumentId is null then cast('False' as bit) else cast('True' as bit) end as Archiwum,
                      Otrzymana.DataPrzesylki, Otrzymana.SygnaturaCzasu,Otrzymana.Wartosc, Otrzymana.Waga, Otrzymana.KwotaPobrania, Otrzymana.Oplata, Otrzymana.NrNadawczy,Otrzymana.PismoTyp,
                    (Select  MAX( ZmianyObiektow.Data)   FROM    ZmianyObiektow   where ZmianyObiektow.TypObiektu='Otrzymana' and ZmianyObiektow.Info like '%:Zatwierdzona' and
                    Otrzymana.GUID = ZmianyObiektow.Obiekt) as DataWykonania,  dbo.OdczytanoOtrzymana(Otrzymana.Id,{3}) as Odczytano, Otrzymana.Spolka,Kontrahenci.Id as KontrahentId,
                    CASE WHEN EXISTS(SELECT id FROM dbo.Notatki where guid=Otrzymana.Guid) THEN 1   ELSE 0 END AS Notatka,
                       CASE WHEN EXISTS(SELECT id FROM dbo.ZalacznikiOtrzymane where Obiekt=Otrzymana.Id) THEN 1   ELSE 0 END AS Zalacznik,Otrzymana.WartoscNetto, Otrzymana.WartoscBrutto, Otrzymana.WartoscVAT, 
                      Otrzymana.TerminPlatnosci, Kontrahenci.Pesel as KontrahentPesel
                        FROM         Otrzymana INNER JOIN
                                              Kontrahenci ON Otrzymana.Kontrahent = Kontrahenci.Id LEFT OUTER JOIN
                                              Slowniki AS Sprawy ON Otrzymana.Sprawa = Sprawy.Id LEFT OUTER JOIN
                                              Slowniki AS Rodzaj ON Otrzymana.RodzajPrzesylki = Rodzaj.Id LEFT OUTER JOIN
                                              Slowniki AS Dotyczy ON Otrzymana.Rodzaj = Dotyczy.Id
                        WHERE     ((Otrzymana.DataWprowadzenia BETWEEN '{0}' AND '{1}') AND (Otrzymana.Id in (Select ot.Id FROM         ZmianyObiektow INNER JOIN
                      Otrzymana AS ot ON ZmianyObiektow.Obiekt = ot.GUID  where TypObiektu='Otrzymana' and Info like 'Nowa%' and  OperatorId={3})))
                        or(
                        otrzymana.id in (Select ot.id FROM         Otrzymana as ot INNER JOIN
                                              Przekazano ON ot.Id = Przekazano.Dokument
                        where (ot.DataWprowadzenia BETWEEN '{0}' AND '{1}') and Przekazano.Typ='Otrzymana' AND (Operator={3} or Grupa={2})))
                        GROUP BY Otrzymana.Id,Otrzymana.Guid, Otrzymana.Numer, Otrzymana.NumerPelny, Otrzymana.DataWprowadzenia, Otrzymana.DataDokumentu, Otrzymana.Status, Otrzymana.Uwagi, 
                    Dotyczy.Nazwa, Otrzymana.NumerDokumentu,dbo.otrzymanaDzialy(Otrzymana.Id),Otrzymana.Temat,
                      Rodzaj.Nazwa, Kontrahenci.Kod + ' - ' + Kontrahenci.Nazwa, 
                      Kontrahenci.AdresKodpocztowy + ' ' + Kontrahenci.AdresMiejscowosc + ' ul. ' + Kontrahenci.AdresUlica + ' ' + Kontrahenci.AdresNumerdomu + ' ' + Kontrahenci.AdresNumerlokalu,
                       Sprawy.Nazwa,case when Otrzymana.ArchiwizacjaDokumentId is null then cast('False' as bit) else cast('True' as bit) end,
                    Otrzymana.DataPrzesylki, Otrzymana.SygnaturaCzasu,Otrzymana.Wartosc, Otrzymana.Waga, Otrzymana.KwotaPobrania, Otrzymana.Oplata, Otrzymana.NrNadawczy,Kontrahenci.id,Otrzymana.PismoTyp, Otrzymana.Spolka,
                    Otrzymana.WartoscNetto, Otrzymana.WartoscBrutto, Otrzymana.WartoscVAT,  Otrzymana.TerminPlatnosci, Kontrahenci.Pesel order by Otrzymana.Numer DESC",
                                new DateTime(RokOd, MiesiacOd, 1).ToString("yyyy-MM-dd"),
                                new DateTime(RokDo, MiesiacDo, 1).AddMonths(1).AddDays(-1).ToString("yyyy-MM-dd"), Operator.Dzial ?? 0, Operator.ID.ToString());

                            var result = dc.ExecuteQuery<KorespondencjaData>(readCommand);

                            view = new List<KorespondencjaData>(result.ToList());
                        }
                    }
                    else
                    {
                        // When visibility is not by rights, a row is shown only if its Sprawa is
                        // listed in SprawyPrawa for this operator with dostepna=1. A row with no
                        // Sprawa fails the IN test and is not returned. Here {2} is the operator
                        // ID, and there is neither a department filter nor forwarding.
                        var readCommand = string.Format(@"SET DATEFORMAT ymd SELECT Otrzymana.Id, Otrzymana.Guid, Otrzymana.Numer, Otrzymana.NumerPelny, Otrzymana.DataWprowadzenia, Otrzymana.DataDokumentu, Otrzymana.Status, Otrzymana.Uwagi, Otrzymana.NumerDokumentu,
                      Dotyczy.Nazwa AS Dotyczy, Rodzaj.Nazwa AS RodzajPrzesylkiNazwa, Kontrahenci.Kod + ' - ' + Kontrahenci.Nazwa AS KontrahentNazwa, dbo.otrzymanaDzialy(Otrzymana.Id) as DzialNazwa,Otrzymana.Temat,
                       dbo.adresFormat(Kontrahenci.id) AS KontrahentAdres, Sprawy.Nazwa as SprawaNazwa,case when Otrzymana.ArchiwizacjaDokumentId is null then cast('False' as bit) else cast('True' as bit) end as Archiwum,
                      Otrzymana.DataPrzesylki, Otrzymana.SygnaturaCzasu,Otrzymana.Wartosc, Otrzymana.Waga, Otrzymana.KwotaPobrania, Otrzymana.Oplata, Otrzymana.NrNadawczy,Otrzymana.PismoTyp,
                    (Select  MAX( ZmianyObiektow.Data) FROM    ZmianyObiektow   where ZmianyObiektow.TypObiektu='Otrzymana' and ZmianyObiektow.Info like '%:Zatwierdzona' and
                    Otrzymana.GUID = ZmianyObiektow.Obiekt) as DataWykonania, dbo.OdczytanoOtrzymana(Otrzymana.Id,{2}) as Odczytano, Otrzymana.Spolka,Kontrahenci.Id as KontrahentId,
                    CASE WHEN EXISTS(SELECT id FROM dbo.Notatki where guid=Otrzymana.Guid) THEN 1   ELSE 0 END AS Notatka,
                       CASE WHEN EXISTS(SELECT id FROM dbo.ZalacznikiOtrzymane where Obiekt=Otrzymana.Id) THEN 1   ELSE 0 END AS Zalacznik,Otrzymana.WartoscNetto, Otrzymana.WartoscBrutto, Otrzymana.WartoscVAT, 
                      Otrzymana.TerminPlatnosci, Kontrahenci.Pesel as KontrahentPesel
                        FROM         Otrzymana INNER JOIN
                                              Kontrahenci ON Otrzymana.Kontrahent = Kontrahenci.Id LEFT OUTER JOIN
                                              Slowniki AS Sprawy ON Otrzymana.Sprawa = Sprawy.Id LEFT OUTER JOIN
                                              Slowniki AS Rodzaj ON Otrzymana.RodzajPrzesylki = Rodzaj.Id LEFT OUTER JOIN
                                              Slowniki AS Dotyczy ON Otrzymana.Rodzaj = Dotyczy.Id
                        WHERE     (Otrzymana.DataWprowadzenia BETWEEN '{0}' AND '{1}')
                        AND Otrzymana.Sprawa  in (Select dbo.SprawyPrawa.Sprawa from dbo.SprawyPrawa where dostepna=1 and operator={2} )
                        order by Otrzymana.Numer DESC",
                            new DateTime(RokOd, MiesiacOd, 1).ToString("yyyy-MM-dd"),
                            new DateTime(RokDo, MiesiacDo, 1).AddMonths(1).AddDays(-1).ToString("yyyy-MM-dd"), Operator.ID.ToString());

                        var result = dc.ExecuteQuery<KorespondencjaData>(readCommand);
                        view = new List<KorespondencjaData>(result.ToList());
                    }
                }
            }
        }
        /// <summary>
        /// Same branches and SQL as the month-based overload, but the range is the whole days
        /// given. In every branch okresOd's time becomes 00:00:00 and okresDo's becomes 23:59:59;
        /// for example, an okresOd at 14:30 still includes rows entered at 08:00 that day. As in
        /// the other overload, a null ObslugujeSekretariat leaves View untouched.
        /// </summary>
        public void ListaKorespondencji(DateTime okresOd, DateTime okresDo)
        {

            // New context per load. Anything pending on the previous dc is left behind, so call
            // Save before reloading.
            dc = new BazaDataContext();
            if (Operator.ObslugujeSekretariat != null)
            {
                if (Operator.ObslugujeSekretariat.Value)
                {
                    // Placeholder {2} is the operator ID here. In the department and creator
                    // branches the ID moves to {3} and {2} becomes the department, so the
                    // arguments must follow each string's own numbering.
                    var readCommand = string.Format(@"SET DATEFORMAT ymd SELECT Otrzymana.Id, Otrzymana.Guid, Otrzymana.Numer, Otrzymana.NumerPelny, Otrzymana.DataWprowadzenia, Otrzymana.DataDokumentu, Otrzymana.Status, Otrzymana.Uwagi, Otrzymana.NumerDokumentu,
                      Dotyczy.Nazwa AS Dotyczy, Rodzaj.Nazwa AS RodzajPrzesylkiNazwa, Kontrahenci.Kod + ' - ' + Kontrahenci.Nazwa AS KontrahentNazwa, dbo.otrzymanaDzialy(Otrzymana.Id) as DzialNazwa,Otrzymana.Temat,
                       dbo.adresFormat(Kontrahenci.id) AS KontrahentAdres, Sprawy.Nazwa as SprawaNazwa,case when Otrzymana.ArchiwizacjaDokumentId is null then cast('False' as bit) else cast('True' as bit) end as Archiwum,
                      Otrzymana.DataPrzesylki, Otrzymana.SygnaturaCzasu,Otrzymana.Wartosc, Otrzymana.Waga, Otrzymana.KwotaPobrania, Otrzymana.Oplata, Otrzymana.NrNadawczy,Otrzymana.PismoTyp,
                    (Select  MAX( ZmianyObiektow.Data) FROM    ZmianyObiektow   where ZmianyObiektow.TypObiektu='Otrzymana' and ZmianyObiektow.Info like '%:Zatwierdzona' and
                    Otrzymana.GUID = ZmianyObiektow.Obiekt) as DataWykonania, dbo.OdczytanoOtrzymana(Otrzymana.Id,{2}) as Odczytano, Otrzymana.Spolka,Kontrahenci.Id as KontrahentId,
                    CASE WHEN EXISTS(SELECT id FROM dbo.Notatki where guid=Otrzymana.Guid) THEN 1   ELSE 0 END AS Notatka,
                       CASE WHEN EXISTS(SELECT id FROM dbo.ZalacznikiOtrzymane where Obiekt=Otrzymana.Id) THEN 1   ELSE 0 END AS Zalacznik,Otrzymana.WartoscNetto, Otrzymana.WartoscBrutto, Otrzymana.WartoscVAT, 
                      Otrzymana.TerminPlatnosci, Kontrahenci.Pesel as KontrahentPesel
                        FROM         Otrzymana INNER JOIN
                                              Kontrahenci ON Otrzymana.Kontrahent = Kontrahenci.Id LEFT OUTER JOIN
                                              Slowniki AS Sprawy ON Otrzymana.Sprawa = Sprawy.Id LEFT OUTER JOIN
                                              Slowniki AS Rodzaj ON Otrzymana.RodzajPrzesylki = Rodzaj.Id LEFT OUTER JOIN
                                              Slowniki AS Dotyczy ON Otrzymana.Rodzaj = Dotyczy.Id
                        WHERE     (Otrzymana.DataWprowadzenia BETWEEN '{0}' AND '{1}') order by Otrzymana.Numer DESC",
                        okresOd.ToString("yyyy-MM-dd 00:00:00"),
                        okresDo.ToString("yyyy-MM-dd 23:59:59"), Operator.ID.ToString());
                    // Executed once and copied into a new list that becomes View.
                    var result = dc.ExecuteQuery<KorespondencjaData>(readCommand);

                    view = new List<KorespondencjaData>(result.ToList());
                }
                else
                {
                    // The same string-against-enum-name test as in the other overload chooses
                    // between rights-based and case-based visibility.
                    if (konfiguracja.KorespondencjaUprawnieniaWg == KorespondencjaUprawnieniaWg.Uprawnień.ToString())
                    {
                        Rights uprawnienia = new Rights(Operator);


                        // Chooses department-wide visibility or the operator's own logged entries;
                        // each one adds forwarded documents.
                        if (uprawnienia.IsAvailable("[Z] Widzi kor. założoną przez dział"))
                        {

                            // {2} receives Operator.Dzial ?? 0, so an operator without a
                            // department matches rows whose Dzial, DzialZalozyl or
                            // Przekazano.Grupa is 0.
                            var readCommand = string.Format(@"SET DATEFORMAT ymd SELECT Otrzymana.Id,Otrzymana.Guid,    Otrzymana.Numer, Otrzymana.NumerPelny, Otrzymana.DataWprowadzenia, Otrzymana.DataDokumentu, Otrzymana.Status, Otrzymana.Uwagi, Otrzymana.NumerDokumentu,
                      Dotyczy.Nazwa AS Dotyczy, Rodzaj.Nazwa AS RodzajPrzesylkiNazwa, Kontrahenci.Kod + ' - ' + Kontrahenci.Nazwa AS KontrahentNazwa, dbo.otrzymanaDzialy(Otrzymana.Id) as DzialNazwa,Otrzymana.Temat,
                       dbo.adresFormat(Kontrahenci.id) AS KontrahentAdres, Sprawy.Nazwa as SprawaNazwa,case when Otrzymana.ArchiwizacjaDokumentId is null then cast('False' as bit) else cast('True' as bit) end as Archiwum,
                      Otrzymana.DataPrzesylki, Otrzymana.SygnaturaCzasu,Otrzymana.Wartosc, Otrzymana.Waga, Otrzymana.KwotaPobrania, Otrzymana.Oplata, Otrzymana.NrNadawczy,Otrzymana.PismoTyp,
                    (Select  MAX( ZmianyObiektow.Data)   FROM    ZmianyObiektow   where ZmianyObiektow.TypObiektu='Otrzymana' and ZmianyObiektow.Info like '%:Zatwierdzona' and
                    Otrzymana.GUID = ZmianyObiektow.Obiekt) as DataWykonania,  dbo.OdczytanoOtrzymana(Otrzymana.Id,{3}) as Odczytano, Otrzymana.Spolka,Kontrahenci.Id as KontrahentId,
                    CASE WHEN EXISTS(SELECT id FROM dbo.Notatki where guid=Otrzymana.Guid) THEN 1   ELSE 0 END AS Notatka,
                       CASE WHEN EXISTS(SELECT id FROM dbo.ZalacznikiOtrzymane where Obiekt=Otrzymana.Id) THEN 1   ELSE 0 END AS Zalacznik,Otrzymana.WartoscNetto, Otrzymana.WartoscBrutto, Otrzymana.WartoscVAT, 
                      Otrzymana.TerminPlatnosci, Kontrahenci.Pesel as KontrahentPesel
                        FROM         Otrzymana INNER JOIN
                                              Kontrahenci ON Otrzymana.Kontrahent = Kontrahenci.Id LEFT OUTER JOIN
                                              Slowniki AS Sprawy ON Otrzymana.Sprawa = Sprawy.Id LEFT OUTER JOIN
                                              Slowniki AS Rodzaj ON Otrzymana.RodzajPrzesylki = Rodzaj.Id LEFT OUTER JOIN
                                              Slowniki AS Dotyczy ON Otrzymana.Rodzaj = Dotyczy.Id
                        WHERE     ((Otrzymana.DataWprowadzenia BETWEEN '{0}' AND '{1}') AND (Otrzymana.Dzial = {2} OR Otrzymana.DzialZalozyl = {2}))
                        or(
                        otrzymana.id in (Select ot.id FROM         Otrzymana as ot INNER JOIN
                                              Przekazano ON ot.Id = Przekazano.Dokument
                        where (ot.DataWprowadzenia BETWEEN '{0}' AND '{1}') and Przekazano.Typ='Otrzymana' AND (Operator={3} or Grupa={2})))
                        GROUP BY Otrzymana.Id,Otrzymana.Guid, Otrzymana.Numer, Otrzymana.NumerPelny, Otrzymana.DataWprowadzenia, Otrzymana.DataDokumentu, Otrzymana.Status, Otrzymana.Uwagi, 
                    Dotyczy.Nazwa, Otrzymana.NumerDokumentu,dbo.otrzymanaDzialy(Otrzymana.Id),Otrzymana.Temat,
                      Rodzaj.Nazwa, Kontrahenci.Kod + ' - ' + Kontrahenci.Nazwa, 
                      Kontrahenci.AdresKodpocztowy + ' ' + Kontrahenci.AdresMiejscowosc + ' ul. ' + Kontrahenci.AdresUlica + ' ' + Kontrahenci.AdresNumerdomu + ' ' + Kontrahenci.AdresNumerlokalu,
                       Sprawy.Nazwa,case when Otrzymana.ArchiwizacjaDokumentId is null then cast('False' as bit) else cast('True' as bit) end,
                    Otrzymana.DataPrzesylki, Otrzymana.SygnaturaCzasu,Otrzymana.Wartosc, Otrzymana.Waga, Otrzymana.KwotaPobrania, Otrzymana.Oplata, Otrzymana.NrNadawczy,Kontrahenci.id,Otrzymana.PismoTyp, Otrzymana.Spolka,
                    Otrzymana.WartoscNetto, Otrzymana.WartoscBrutto, Otrzymana.WartoscVAT,  Otrzymana.TerminPlatnosci,Kontrahenci.Pesel  order by Otrzymana.Numer DESC",
                                           okresOd.ToString("yyyy-MM-dd 00:00:00"),
                                okresDo.ToString("yyyy-MM-dd 23:59:59"), Operator.Dzial ?? 0, Operator.ID.ToString());

                            var result = dc.ExecuteQuery<KorespondencjaData>(readCommand);

                            view = new List<KorespondencjaData>(result.ToList());
                        }
                        else
                        {
                            // Creator-based variant: a document counts as the operator's own when
                            // any ZmianyObiektow row for its GUID has Info beginning 'Nowa' and
                            // OperatorId equal to {3}. That inner query has no date filter; the
                            // outer BETWEEN supplies it.
                            var readCommand = string.Format(@"SET DATEFORMAT ymd SELECT Otrzymana.Id,Otrzymana.Guid,    Otrzymana.Numer, Otrzymana.NumerPelny, Otrzymana.DataWprowadzenia, Otrzymana.DataDokumentu, Otrzymana.Status, Otrzymana.Uwagi, Otrzymana.NumerDokumentu,
                      Dotyczy.Nazwa AS Dotyczy, Rodzaj.Nazwa AS RodzajPrzesylkiNazwa, Kontrahenci.Kod + ' - ' + Kontrahenci.Nazwa AS KontrahentNazwa, dbo.otrzymanaDzialy(Otrzymana.Id) as DzialNazwa,Otrzymana.Temat,
                       dbo.adresFormat(Kontrahenci.id) AS KontrahentAdres, Sprawy.Nazwa as SprawaNazwa,case when Otrzymana.ArchiwizacjaDokumentId is null then cast('False' as bit) else cast('True' as bit) end as Archiwum,
                      Otrzymana.DataPrzesylki, Otrzymana.SygnaturaCzasu,Otrzymana.Wartosc, Otrzymana.Waga, Otrzymana.KwotaPobrania, Otrzymana.Oplata, Otrzymana.NrNadawczy,Otrzymana.PismoTyp,
                    (Select  MAX( ZmianyObiektow.Data)   FROM    ZmianyObiektow   where ZmianyObiektow.TypObiektu='Otrzymana' and ZmianyObiektow.Info like '%:Zatwierdzona' and
                    Otrzymana.GUID = ZmianyObiektow.Obiekt) as DataWykonania,  dbo.OdczytanoOtrzymana(Otrzymana.Id,{3}) as Odczytano, Otrzymana.Spolka,Kontrahenci.Id as KontrahentId,
                    CASE WHEN EXISTS(SELECT id FROM dbo.Notatki where guid=Otrzymana.Guid) THEN 1   ELSE 0 END AS Notatka,
                       CASE WHEN EXISTS(SELECT id FROM dbo.ZalacznikiOtrzymane where Obiekt=Otrzymana.Id) THEN 1   ELSE 0 END AS Zalacznik,Otrzymana.WartoscNetto, Otrzymana.WartoscBrutto, Otrzymana.WartoscVAT, 
                      Otrzymana.TerminPlatnosci, Kontrahenci.Pesel as KontrahentPesel
                        FROM         Otrzymana INNER JOIN
                                              Kontrahenci ON Otrzymana.Kontrahent = Kontrahenci.Id LEFT OUTER JOIN
                                              Slowniki AS Sprawy ON Otrzymana.Sprawa = Sprawy.Id LEFT OUTER JOIN
                                              Slowniki AS Rodzaj ON Otrzymana.RodzajPrzesylki = Rodzaj.Id LEFT OUTER JOIN
                                              Slowniki AS Dotyczy ON Otrzymana.Rodzaj = Dotyczy.Id
                        WHERE     ((Otrzymana.DataWprowadzenia BETWEEN '{0}' AND '{1}') AND (Otrzymana.Id in (Select ot.Id FROM         ZmianyObiektow INNER JOIN
                      Otrzymana AS ot ON ZmianyObiektow.Obiekt = ot.GUID  where TypObiektu='Otrzymana' and Info like 'Nowa%' and  OperatorId={3})))
                        or(
                        otrzymana.id in (Select ot.id FROM         Otrzymana as ot INNER JOIN
                                              Przekazano ON ot.Id = Przekazano.Dokument
                        where (ot.DataWprowadzenia BETWEEN '{0}' AND '{1}') and Przekazano.Typ='Otrzymana' AND (Operator={3} or Grupa={2})))
                        GROUP BY Otrzymana.Id,Otrzymana.Guid, Otrzymana.Numer, Otrzymana.NumerPelny, Otrzymana.DataWprowadzenia, Otrzymana.DataDokumentu, Otrzymana.Status, Otrzymana.Uwagi, 
                    Dotyczy.Nazwa, Otrzymana.NumerDokumentu,dbo.otrzymanaDzialy(Otrzymana.Id),Otrzymana.Temat,
                      Rodzaj.Nazwa, Kontrahenci.Kod + ' - ' + Kontrahenci.Nazwa, 
                      Kontrahenci.AdresKodpocztowy + ' ' + Kontrahenci.AdresMiejscowosc + ' ul. ' + Kontrahenci.AdresUlica + ' ' + Kontrahenci.AdresNumerdomu + ' ' + Kontrahenci.AdresNumerlokalu,
                       Sprawy.Nazwa,case when Otrzymana.ArchiwizacjaDokumentId is null then cast('False' as bit) else cast('True' as bit) end,
                    Otrzymana.DataPrzesylki, Otrzymana.SygnaturaCzasu,Otrzymana.Wartosc, Otrzymana.Waga, Otrzymana.KwotaPobrania, Otrzymana.Oplata, Otrzymana.NrNadawczy,Kontrahenci.id,Otrzymana.PismoTyp, Otrzymana.Spolka,
                    Otrzymana.WartoscNetto, Otrzymana.WartoscBrutto, Otrzymana.WartoscVAT,  Otrzymana.TerminPlatnosci, Kontrahenci.Pesel order by Otrzymana.Numer DESC",
                                           okresOd.ToString("yyyy-MM-dd 00:00:00"),
                              okresDo.ToString("yyyy-MM-dd 23:59:59"), Operator.Dzial ?? 0, Operator.ID.ToString());

                            var result = dc.ExecuteQuery<KorespondencjaData>(readCommand);

                            view = new List<KorespondencjaData>(result.ToList());
                        }
                    }
                    else
                    {
                        // Case-based visibility, the same as the month overload's else branch
                        // apart from the time-stamped bounds.
                        var readCommand = string.Format(@"SET DATEFORMAT ymd SELECT Otrzymana.Id, Otrzymana.Guid, Otrzymana.Numer, Otrzymana.NumerPelny, Otrzymana.DataWprowadzenia, Otrzymana.DataDokumentu, Otrzymana.Status, Otrzymana.Uwagi, Otrzymana.NumerDokumentu,
                      Dotyczy.Nazwa AS Dotyczy, Rodzaj.Nazwa AS RodzajPrzesylkiNazwa, Kontrahenci.Kod + ' - ' + Kontrahenci.Nazwa AS KontrahentNazwa, dbo.otrzymanaDzialy(Otrzymana.Id) as DzialNazwa,Otrzymana.Temat,
                       dbo.adresFormat(Kontrahenci.id) AS KontrahentAdres, Sprawy.Nazwa as SprawaNazwa,case when Otrzymana.ArchiwizacjaDokumentId is null then cast('False' as bit) else cast('True' as bit) end as Archiwum,
                      Otrzymana.DataPrzesylki, Otrzymana.SygnaturaCzasu,Otrzymana.Wartosc, Otrzymana.Waga, Otrzymana.KwotaPobrania, Otrzymana.Oplata, Otrzymana.NrNadawczy,Otrzymana.PismoTyp,
                    (Select  MAX( ZmianyObiektow.Data) FROM    ZmianyObiektow   where ZmianyObiektow.TypObiektu='Otrzymana' and ZmianyObiektow.Info like '%:Zatwierdzona' and
                    Otrzymana.GUID = ZmianyObiektow.Obiekt) as DataWykonania, dbo.OdczytanoOtrzymana(Otrzymana.Id,{2}) as Odczytano, Otrzymana.Spolka,Kontrahenci.Id as KontrahentId,
                    CASE WHEN EXISTS(SELECT id FROM dbo.Notatki where guid=Otrzymana.Guid) THEN 1   ELSE 0 END AS Notatka,
                       CASE WHEN EXISTS(SELECT id FROM dbo.ZalacznikiOtrzymane where Obiekt=Otrzymana.Id) THEN 1   ELSE 0 END AS Zalacznik,Otrzymana.WartoscNetto, Otrzymana.WartoscBrutto, Otrzymana.WartoscVAT, 
                      Otrzymana.TerminPlatnosci, Kontrahenci.Pesel as KontrahentPesel
                        FROM         Otrzymana INNER JOIN
                                              Kontrahenci ON Otrzymana.Kontrahent = Kontrahenci.Id LEFT OUTER JOIN
                                              Slowniki AS Sprawy ON Otrzymana.Sprawa = Sprawy.Id LEFT OUTER JOIN
                                              Slowniki AS Rodzaj ON Otrzymana.RodzajPrzesylki = Rodzaj.Id LEFT OUTER JOIN
                                              Slowniki AS Dotyczy ON Otrzymana.Rodzaj = Dotyczy.Id
                        WHERE     (Otrzymana.DataWprowadzenia BETWEEN '{0}' AND '{1}')
                        AND Otrzymana.Sprawa  in (Select dbo.SprawyPrawa.Sprawa from dbo.SprawyPrawa where dostepna=1 and operator={2} )
                        order by Otrzymana.Numer DESC",
                            okresOd.ToString("yyyy-MM-dd 00:00:00"),
                            okresDo.ToString("yyyy-MM-dd 23:59:59"), Operator.ID.ToString());

                        var result = dc.ExecuteQuery<KorespondencjaData>(readCommand);
                        view = new List<KorespondencjaData>(result.ToList());
                    }
                }
            }
        }

        public void AddKorespondencja(Otrzymana kor)
        {          

        }

        /// <summary>
        /// Deletes one document from the database and from View. Secretariat operators may delete
        /// any status; others may delete only rows whose Status is exactly 'Wprowadzona', and
        /// otherwise an InfoException is thrown. The check reads ObslugujeSekretariat.Value, so the
        /// flag must be set before calling.
        /// </summary>
        public void UsunKorespondencje(KorespondencjaData korespondencja)
        {
            if (Operator.ObslugujeSekretariat.Value || korespondencja.Status == "Wprowadzona")
            {
                // Finds the row in dc by Id. It must exist and have a GUID, because that GUID
                // selects the history rows deleted next.
                var dokToDel = dc.Otrzymanas.Where(w => w.Id == korespondencja.Id).FirstOrDefault();
                dc.Otrzymanas.DeleteOnSubmit(dokToDel);
                // History rows in ZmianyObiektow are keyed by the document GUID, and forwarding
                // rows in Przekazano by its Id. Both are queued with the document, so a single
                // SubmitChanges removes all three kinds together.
                var zmiany = dc.ZmianyObiektows.Where(w => w.Obiekt == dokToDel.GUID.Value);
                dc.ZmianyObiektows.DeleteAllOnSubmit(zmiany);
                var przesłania = dc.Przekazanos.Where(w => w.Dokument == korespondencja.Id);
                dc.Przekazanos.DeleteAllOnSubmit(przesłania);
                dc.SubmitChanges();
                // Reached only after SubmitChanges returns, so a failed submit leaves the item in
                // View.
                view.Remove(korespondencja);

            }
            else
            {
                throw new InfoException("Nie można usunąć korespondecji zatwierdzonej");
            }
        }

        /// <summary>
        /// Changes the status on the list item and on the tracked Otrzymana row, but nothing is
        /// written until Save. If the row is not found, only the list item changes.
        /// </summary>
        public void ZmianaStatusu(string status, KorespondencjaData korespondencja)
        {
            korespondencja.Status = status;
            var record = dc.Otrzymanas.Where(w => w.Id == korespondencja.Id).FirstOrDefault();
            if (record != null) record.Status = status;
        }

        /// <summary>
        /// Submits every change pending on the current dc, such as statuses set by ZmianaStatusu. A
        /// list reload replaces dc, so Save must come first.
        /// </summary>
        public void Save()
        {
            dc.SubmitChanges();
        }

        /// <summary>
        /// Sends each listed item on its own through OtrzymanaItem.WyslijEmail, using an Otrzymana
        /// obtained by an explicit cast of the list item. An exception stops the loop: earlier
        /// items have been sent and later ones have not.
        /// </summary>
        public void WyslijEmailem(List<KorespondencjaData> Lista)
        {
            foreach (var koresp in Lista)
            {
                Otrzymana otrzymana = (Otrzymana)koresp;
                OtrzymanaItem otrzymanaItem = new OtrzymanaItem(otrzymana, Operator);
                otrzymanaItem.WyslijEmail();

            }

        }

        /// <summary>
        /// Sets the read flag on each list item and hands type 'Otrzymana', the item Id, the
        /// operator ID and the flag to KorespondencjaItem.OznaczJako, creating a new
        /// KorespondencjaItem for each item.
        /// </summary>
        public void OznaczJako(bool status, List<KorespondencjaData> lista)
        {
            foreach (var korespondencja in lista)
            {
                korespondencja.Odczytano = status;
                KorespondencjaItem item = new KorespondencjaItem();
                item.OznaczJako("Otrzymana", korespondencja.Id, Operator.ID, status);
            }
        }

        /// <summary>
        /// Additional statuses are the dictionary entries of type StatusDodatkowy. The caller
        /// gets its own list copy.
        /// </summary>
        public List<Slowniki> GetDodatkoweStatusy()
        {
            // Typ is stored as text, so the filter compares it with the enum member's name.
            List<Slowniki> statusy = new List<Slowniki>(dc.Slownikis.Where(w => w.Typ == SlownikTyp.StatusDodatkowy.ToString()));
            return new List<Slowniki>(statusy.ToList());
        }

        /// <summary>
        /// Finds rows whose column pole equals wartosc and appends them to View instead of
        /// replacing it; when nothing is found it throws InfoException. Unlike the list loads it
        /// has no date range, and a null ObslugujeSekretariat counts as false.
        /// </summary>
        public void ZnajdzRekord(string pole, string wartosc)
        {
            // pole goes into the SQL as a column name, so only word characters, dots and square
            // brackets are allowed. 'Otrzymana.NumerPelny' or '[Otrzymana].[Numer]' passes; 'Numer
            // = 1' fails on its spaces and '='. An empty or null name also throws
            // ArgumentException.
            if (string.IsNullOrEmpty(pole) || !System.Text.RegularExpressions.Regex.IsMatch(pole, @"^[\w\.\[\]]+$"))
                throw new ArgumentException("Nieprawidłowa nazwa pola", "pole");

            string readCommand = "";
            if (Operator.ObslugujeSekretariat.GetValueOrDefault(false))
            {
                // The secretariat query selects fewer columns than the list loads (no Odczytano,
                // Notatka, Zalacznik or amounts), so those KorespondencjaData members are not
                // filled from it. After string.Format, '{{0}}' becomes '{0}', which ExecuteQuery
                // binds to wartosc as a parameter.
                readCommand = string.Format(@"SET DATEFORMAT ymd SELECT Otrzymana.Id, Otrzymana.Guid, Otrzymana.Numer, Otrzymana.NumerPelny, Otrzymana.DataWprowadzenia, Otrzymana.DataDokumentu, Otrzymana.Status, Otrzymana.Uwagi, Otrzymana.NumerDokumentu,
                      Dotyczy.Nazwa AS Dotyczy, Rodzaj.Nazwa AS RodzajPrzesylkiNazwa, Kontrahenci.Kod + ' - ' + Kontrahenci.Nazwa AS KontrahentNazwa, dbo.otrzymanaDzialy(Otrzymana.Id) as DzialNazwa,Otrzymana.Temat,
                       dbo.adresFormat(Kontrahenci.id) AS KontrahentAdres, Sprawy.Nazwa as SprawaNazwa,case when Otrzymana.ArchiwizacjaDokumentId is null then cast('False' as bit) else cast('True' as bit) end as Archiwum,
                      Otrzymana.DataPrzesylki, Otrzymana.SygnaturaCzasu,Otrzymana.Wartosc, Otrzymana.Waga, Otrzymana.KwotaPobrania, Otrzymana.Oplata, Otrzymana.NrNadawczy,Otrzymana.PismoTyp,
                    (Select  MAX( ZmianyObiektow.Data) FROM    ZmianyObiektow   where ZmianyObiektow.TypObiektu='Otrzymana' and ZmianyObiektow.Info like '%:Zatwierdzona' and
                    Otrzymana.GUID = ZmianyObiektow.Obiekt) as DataWykonania, Otrzymana.Spolka,Kontrahenci.Id as KontrahentId
                        FROM         Otrzymana INNER JOIN
                                              Kontrahenci ON Otrzymana.Kontrahent = Kontrahenci.Id LEFT OUTER JOIN
                                              Slowniki AS Sprawy ON Otrzymana.Sprawa = Sprawy.Id LEFT OUTER JOIN
                                              Slowniki AS Rodzaj ON Otrzymana.RodzajPrzesylki = Rodzaj.Id LEFT OUTER JOIN
                                              Slowniki AS Dotyczy ON Otrzymana.Rodzaj = Dotyczy.Id
                        where {0} = {{0}} ", pole);
            }
            else
            {
                // Here {0} is the department (0 when unset), {1} the operator ID and {2} the
                // column name. SQL gives AND precedence over OR, so the condition reads
                // (department match AND column match) OR (forwarded AND column match), and both
                // halves require the column to equal wartosc.
                readCommand = string.Format(@"SET DATEFORMAT ymd SELECT Otrzymana.Id,Otrzymana.Guid,    Otrzymana.Numer, Otrzymana.NumerPelny, Otrzymana.DataWprowadzenia, Otrzymana.DataDokumentu, Otrzymana.Status, Otrzymana.Uwagi, Otrzymana.NumerDokumentu,
                      Dotyczy.Nazwa AS Dotyczy, Rodzaj.Nazwa AS RodzajPrzesylkiNazwa, Kontrahenci.Kod + ' - ' + Kontrahenci.Nazwa AS KontrahentNazwa, dbo.otrzymanaDzialy(Otrzymana.Id) as DzialNazwa,Otrzymana.Temat,
                       dbo.adresFormat(Kontrahenci.id) AS KontrahentAdres, Sprawy.Nazwa as SprawaNazwa,case when Otrzymana.ArchiwizacjaDokumentId is null then cast('False' as bit) else cast('True' as bit) end as Archiwum,
                      Otrzymana.DataPrzesylki, Otrzymana.SygnaturaCzasu,Otrzymana.Wartosc, Otrzymana.Waga, Otrzymana.KwotaPobrania, Otrzymana.Oplata, Otrzymana.NrNadawczy,Otrzymana.PismoTyp,
                    (Select  MAX( ZmianyObiektow.Data)   FROM    ZmianyObiektow   where ZmianyObiektow.TypObiektu='Otrzymana' and ZmianyObiektow.Info like '%:Zatwierdzona' and
                    Otrzymana.GUID = ZmianyObiektow.Obiekt) as DataWykonania,  dbo.OdczytanoOtrzymana(Otrzymana.Id,{1}) as Odczytano, Otrzymana.Spolka,Kontrahenci.Id as KontrahentId,
                    CASE WHEN EXISTS(SELECT id FROM dbo.Notatki where guid=Otrzymana.Guid) THEN 1   ELSE 0 END AS Notatka,
                       CASE WHEN EXISTS(SELECT id FROM dbo.ZalacznikiOtrzymane where Obiekt=Otrzymana.Id) THEN 1   ELSE 0 END AS Zalacznik,Otrzymana.WartoscNetto, Otrzymana.WartoscBrutto, Otrzymana.WartoscVAT, 
                      Otrzymana.TerminPlatnosci
                        FROM         Otrzymana INNER JOIN
                                              Kontrahenci ON Otrzymana.Kontrahent = Kontrahenci.Id LEFT OUTER JOIN
                                              Slowniki AS Sprawy ON Otrzymana.Sprawa = Sprawy.Id LEFT OUTER JOIN
                                              Slowniki AS Rodzaj ON Otrzymana.RodzajPrzesylki = Rodzaj.Id LEFT OUTER JOIN
                                              Slowniki AS Dotyczy ON Otrzymana.Rodzaj = Dotyczy.Id
                        WHERE    ((Otrzymana.Dzial = {0} OR Otrzymana.DzialZalozyl = {0})  AND {2} = {{0}})
                        or(
                        otrzymana.id in (Select ot.id FROM         Otrzymana as ot INNER JOIN
                                              Przekazano ON ot.Id = Przekazano.Dokument
                        where Przekazano.Typ='Otrzymana' AND (Operator={1} or Grupa={0}))) AND {2} = {{0}}
                        GROUP BY Otrzymana.Id,Otrzymana.Guid, Otrzymana.Numer, Otrzymana.NumerPelny, Otrzymana.DataWprowadzenia, Otrzymana.DataDokumentu, Otrzymana.Status, Otrzymana.Uwagi, 
                    Dotyczy.Nazwa, Otrzymana.NumerDokumentu,dbo.otrzymanaDzialy(Otrzymana.Id),Otrzymana.Temat,
                      Rodzaj.Nazwa, Kontrahenci.Kod + ' - ' + Kontrahenci.Nazwa, 
                      Kontrahenci.AdresKodpocztowy + ' ' + Kontrahenci.AdresMiejscowosc + ' ul. ' + Kontrahenci.AdresUlica + ' ' + Kontrahenci.AdresNumerdomu + ' ' + Kontrahenci.AdresNumerlokalu,
                       Sprawy.Nazwa,case when Otrzymana.ArchiwizacjaDokumentId is null then cast('False' as bit) else cast('True' as bit) end,
                    Otrzymana.DataPrzesylki, Otrzymana.SygnaturaCzasu,Otrzymana.Wartosc, Otrzymana.Waga, Otrzymana.KwotaPobrania, Otrzymana.Oplata, Otrzymana.NrNadawczy,Kontrahenci.id,Otrzymana.PismoTyp, Otrzymana.Spolka,
                    Otrzymana.WartoscNetto, Otrzymana.WartoscBrutto, Otrzymana.WartoscVAT,  Otrzymana.TerminPlatnosci order by Otrzymana.Numer DESC",
                                Operator.Dzial ?? 0, Operator.ID.ToString(), pole);
            }

            // The rows are added after those already in View; a search does not clear earlier
            // results.
            var result = dc.ExecuteQuery<KorespondencjaData>(readCommand, wartosc).ToList();
            if (result.Count != 0) view.AddRange(result); else { throw new InfoException("Nie odnaleziono korespondencji"); };
        }

        /// <summary>
        /// Fetches messages over IMAP with the configured server, port, SSL flag and login. Each
        /// message becomes one or more received records according to ImportEmailOtrzymanaJako. The
        /// sender is matched to a contractor first; when none matches, one is created or the shared
        /// '!Incydentalny' contractor is used. Records are saved one message at a time, so an
        /// exception stops the import with earlier messages already stored.
        /// </summary>
        public void ImportujKorespondencjezEmail(Administracja.Konfiguracja konfiguracja, IProgress<ProgressClass> progress)
        {
            List<MimeKit.MimeMessage> emails = new List<MimeKit.MimeMessage>(ImapMail.GetEmailsKorespondencjiOtrzymanej(konfiguracja.ImportEmailOtrzymanaServer, konfiguracja.ImportEmailOtrzymanaPort, konfiguracja.ImportEmailOtrzymanaSSL, konfiguracja.ImportEmailOtrzymanaLogin, konfiguracja.ImportEmailOtrzymanaHaslo));
            // Divisor for progress. The loop body runs only when it is above zero, so the division
            // never sees 0.
            int wiadomości = emails.Count();
            if (progress != null)
            {
                ProgressClass progressClass = new ProgressClass();
                progressClass.Percent = 0;
                progressClass.Message = string.Format("Ilość pobranych maili: {0}", wiadomości);
                progressClass.Status = true;
                progress.Report(progressClass);
                
            }
            
            // 1-based message counter for progress, advanced after each message whether or not it
            // produced a record.
            int j = 1;
            foreach (var email in emails)
            {
                // Pauses 100 ms before each message, so importing n messages takes at least n/10
                // seconds.
                Thread.Sleep(100);
                ZalacznikiOtrzymane eml = null;
                // With this option on, the full message is kept as an attachment always named
                // 'email.eml', and the same object is added to every record created from this
                // message.
                if (konfiguracja.ImportEmailOtrzymanaEml)
                {
                    eml = new ZalacznikiOtrzymane();
                    eml.Nazwa = string.Format("{0}.eml", "email");
                    eml.Zalacznik = email.ToEml();
                }
                Kontrahenci kontrahent = null;
                // The value 'email' matches on the sender's address: first the contractor's
                // KontaktEmail, then Email1 or Email2 of contact persons. Any other setting
                // matches the sender's display name against Kontrahenci.Nazwa. Only the first From
                // mailbox is used.
                if (konfiguracja.ImportEmailKontrahentWg == "email")
                {
                    kontrahent = dc.Kontrahencis.Where(w => w.KontaktEmail == email.From.Mailboxes.FirstOrDefault().Address).FirstOrDefault();
                    if (kontrahent == null)  //Jak nie ma znajdz po adresie osób kontaktowych
                    {
                        // A contact person matches on either of its two addresses, and the
                        // contractor is taken through its Kontrahenci navigation.
                        var kon = dc.OsobyKontaktowes.Where(w => w.Email1 == email.From.Mailboxes.FirstOrDefault().Address || w.Email2 == email.From.Mailboxes.FirstOrDefault().Address).FirstOrDefault();
                        if (kon != null) kontrahent = kon.Kontrahenci;
                    }
                }
                else
                {
                    kontrahent = dc.Kontrahencis.Where(w => w.Nazwa == email.From.Mailboxes.FirstOrDefault().Name).FirstOrDefault();
                }
                if (kontrahent == null) //Nie znaleziono podmiotu wynikającego z ustawień {Konfiguracja} importu 
                {
                    //Nie istnieje ... - 'Twórz nowego','!Incydentalny'
                    if (konfiguracja.ImportEmailOtrzymanaNowyKontrahent == "Twórz nowego")
                    {
                        // 'Twórz nowego' creates a contractor from the sender's display name and
                        // address. A null result aborts the whole import with ErrorException.
                        kontrahent = KontrahenciClass.DodajNowegoKontrahenta(email.From.Mailboxes.FirstOrDefault().Name, email.From.Mailboxes.FirstOrDefault().Address, Operator, konfiguracja.CzlonAutonumeracjiKontrahenta);
                        if (kontrahent == null) throw new ErrorException("Nie udało się dodać nowego kontrahenta " + email.From.Mailboxes.FirstOrDefault().Address + " " + email.Subject);
                    }
                    else
                    {
                        // Otherwise every unmatched sender goes to the single '!Incydentalny'
                        // contractor, which is created on first use with an empty address.
                        kontrahent = dc.Kontrahencis.Where(w => w.Nazwa == "!Incydentalny").FirstOrDefault();
                        if (kontrahent == null)
                        {
                            kontrahent = KontrahenciClass.DodajNowegoKontrahenta("!Incydentalny", "", Operator, konfiguracja.CzlonAutonumeracjiKontrahenta);
                            if (kontrahent == null) throw new ErrorException("Nie udało się dodać !Incydentalnego kontrahenta " + email.From.Mailboxes.FirstOrDefault().Address + " " + email.Subject);
                        }
                    }
                }

                // Three modes are handled. Any other value saves nothing for this message, though
                // progress still advances.
                switch (konfiguracja.ImportEmailOtrzymanaJako)
                {
                    // One record per message, carrying every attachment plus the optional .eml. A
                    // message without attachments still yields a record.
                    case "Wszystkie maile":
                        {
                            var attachments = new List<MimeKit.MimeEntity>(email.Attachments);
                            OtrzymanaItem otrzymana = new OtrzymanaItem(null, Operator);
                            // DataWprowadzenia takes the clock time of the message's Date offset
                            // value with the offset dropped. Temat is cut with Truncate(150).
                            otrzymana.Korespondencja.DataWprowadzenia = email.Date.DateTime;
                            otrzymana.Korespondencja.Temat = email.Subject.Truncate(150);
                            foreach (var attachment in attachments)
                            {
                                ZalacznikiOtrzymane zalOtrzymane = new ZalacznikiOtrzymane();
                                zalOtrzymane.Nazwa = attachment.AttachmentName();
                                zalOtrzymane.Zalacznik = attachment.ToByte();
                                otrzymana.DodajZalacznik(zalOtrzymane);
                            }
                            if (eml != null)
                                otrzymana.DodajZalacznik(eml);

                            // The contractor is set last. kontrahent is non-null here because
                            // every null path above either assigns a value or throws.
                            otrzymana.Korespondencja.Kontrahent = kontrahent.Id;
                            otrzymana.Save();
                        }
                        break;
                    // Messages for which ExistsPdfAttachment is false are skipped. For the rest,
                    // one record keeps only the attachments whose lowercased name contains '.pdf'.
                    case "Tylko Pdf":
                        if (email.ExistsPdfAttachment())
                        {
                            var attachments = new List<MimeKit.MimeEntity>(email.Attachments);
                            OtrzymanaItem otrzymana = new OtrzymanaItem(null, Operator);
                            otrzymana.Korespondencja.DataWprowadzenia = email.Date.DateTime;
                            otrzymana.Korespondencja.Temat = email.Subject.Truncate(150);
                            foreach (var attachment in attachments)
                            {
                                // The name is lowercased first, so 'Skan.PDF' is kept as well.
                                if (attachment.AttachmentName().ToLower().Contains(".pdf"))
                                {
                                    ZalacznikiOtrzymane zalOtrzymane = new ZalacznikiOtrzymane();
                                    zalOtrzymane.Nazwa = attachment.AttachmentName();
                                    zalOtrzymane.Zalacznik = attachment.ToByte();
                                    otrzymana.DodajZalacznik(zalOtrzymane);
                                }
                            }
                            if (eml != null)
                                otrzymana.DodajZalacznik(eml);

                            otrzymana.Korespondencja.Kontrahent = kontrahent.Id;
                            otrzymana.Save();
                        }
                        break;
                    // One record per PDF attachment: a message with three PDFs yields three
                    // records that share subject, date, contractor and the same .eml object.
                    case "Tylko Pdf załączniki osobno":
                        if (email.ExistsPdfAttachment())
                        {
                            var attachments = new List<MimeKit.MimeEntity>(email.Attachments);
                            foreach (var attachment in attachments)
                            {
                                if (attachment.AttachmentName().ToLower().Contains(".pdf"))
                                {
                                    // A new OtrzymanaItem per matching attachment gives each PDF
                                    // its own record and Save call.
                                    OtrzymanaItem otrzymana = new OtrzymanaItem(null, Operator);
                                    otrzymana.Korespondencja.DataWprowadzenia = email.Date.DateTime;
                                    otrzymana.Korespondencja.Temat = email.Subject.Truncate(150);

                                    ZalacznikiOtrzymane zalOtrzymane = new ZalacznikiOtrzymane();
                                    zalOtrzymane.Nazwa = attachment.AttachmentName();
                                    zalOtrzymane.Zalacznik = attachment.ToByte();
                                    otrzymana.DodajZalacznik(zalOtrzymane);
                                    if (eml != null)
                                        otrzymana.DodajZalacznik(eml);
                                    otrzymana.Korespondencja.Kontrahent = kontrahent.Id;
                                    otrzymana.Save();
                                }

                            }
                        }
                        break;
                }

                if (progress != null)
                {
                    ProgressClass progressClass = new ProgressClass();
                    // Integer percent: message 3 of 8 reports 3*100/8 = 37, and the last message
                    // always reports 100.
                    progressClass.Percent = j * 100 / wiadomości;
                    progressClass.Message = string.Format("Import wiadomości {0} z {1}", j, wiadomości);
                    progressClass.Status = true;
                    progress.Report(progressClass);

                }
                j++;

            }
        }

        /// <summary>
        /// Convenience overload that moves each imported file to the recycle bin.
        /// </summary>
        public void importujZfolderu(Administracja.Konfiguracja konfiguracja, IProgress<ProgressClass> progress, string folder)
        {
            importujZfolderu(konfiguracja, progress, folder, true);
        }

        /// <summary>
        /// Imports each file directly in folder as its own received record with the file attached.
        /// A KSeF invoice XML gets the seller as contractor, plus the invoice number, amounts,
        /// dates and generated previews; other files go to '!Incydentalny'. Files are saved one at
        /// a time, and a failed save rethrows, leaving the later files unprocessed.
        /// </summary>
        public void importujZfolderu(Administracja.Konfiguracja konfiguracja, IProgress<ProgressClass> progress, string folder, bool plikiDoKosza)
        {
            // Folder docelowy importu załączników — z konfiguracji.
            string folderDocelowy = ImportFolderZalacznikow.FolderDocelowy(konfiguracja);
            // Directory.GetFiles lists only the top level of folder; subfolders are not read.
            List<string> files = new List<string>(Directory.GetFiles(folder).ToList());
            int ileplików = files.Count();
            int j = 1;
            if (progress != null)
            {
                ProgressClass progressClass = new ProgressClass();
                progressClass.Percent = 0;
                progressClass.Message = string.Format("Ilość plików: {0}", ileplików);
                progressClass.Status = true;
                progress.Report(progressClass);
            }
            
            foreach (var item in files)
            {
                
                FileInfo file = new FileInfo(item);
                Kontrahenci kontrahent = null;

                KsefFakturaData ksefData = null;
                bool isKsefXml = false;
                // Only .xml files, by case-insensitive extension, are parsed, and IsKsefFaktura
                // from the parse decides whether the KSeF fields below are used.
                if (file.Extension.ToLower() == ".xml")
                {
                    ksefData = KsefFakturaData.ParseKsefXml(item);
                    isKsefXml = ksefData.IsKsefFaktura;
                }

                // A KSeF invoice with a seller NIP is matched on Kontrahenci.Nip. When none
                // matches, a contractor is created from the seller's name, address lines, country,
                // e-mail, phone and REGON. If that creation returns null, the '!Incydentalny'
                // fallback below applies.
                if (isKsefXml && !string.IsNullOrEmpty(ksefData.NipSprzedawcy))
                {
                    kontrahent = dc.Kontrahencis.Where(w => w.Nip == ksefData.NipSprzedawcy).FirstOrDefault();
                    if (kontrahent == null)
                    {
                        kontrahent = KontrahenciClass.DodajNowegoKontrahentaKsef(
                            ksefData.NazwaSprzedawcy, ksefData.NipSprzedawcy,
                            ksefData.AdresSprzedawcyL1, ksefData.AdresSprzedawcyL2,
                            ksefData.KrajSprzedawcy, ksefData.EmailSprzedawcy,
                            ksefData.TelefonSprzedawcy, ksefData.RegonSprzedawcy,
                            Operator, konfiguracja.CzlonAutonumeracjiKontrahenta);
                    }
                }

                // Non-KSeF files, KSeF files without a NIP and failed creations all end up on
                // '!Incydentalny', which is created on first use.
                if (kontrahent == null)
                {
                    kontrahent = dc.Kontrahencis.Where(w => w.Nazwa == "!Incydentalny").FirstOrDefault();
                    if (kontrahent == null)
                    {
                        kontrahent = KontrahenciClass.DodajNowegoKontrahenta("!Incydentalny", "", Operator, konfiguracja.CzlonAutonumeracjiKontrahenta);
                        if (kontrahent == null) throw new ErrorException("Nie udało się dodać !Incydentalnego kontrahenta " + file.Name);
                    }
                }

                // The source file is always the first attachment, read whole into memory.
                OtrzymanaItem otrzymana = new OtrzymanaItem(null, Operator);
                ZalacznikiOtrzymane zalOtrzymane = new ZalacznikiOtrzymane();
                zalOtrzymane.Nazwa = file.Name;
                zalOtrzymane.Zalacznik = File.ReadAllBytes(item);
                otrzymana.DodajZalacznik(zalOtrzymane);
                otrzymana.Korespondencja.Kontrahent = kontrahent.Id;

                // Faktura KSeF — numer faktury (maksymalnie 50 znaków)
                string numerKsef = isKsefXml ? ksefData.NumerFaktury : null;
                // Warning text appended to the progress message when the number is shortened.
                string komunikatDubel = "";
                // Example: a 63-character number keeps characters 0 to 49, and those 50 are stored
                // in NumerDokumentu.
                if (numerKsef != null && numerKsef.Length > 50)
                {
                    numerKsef = numerKsef.Substring(0, 50);
                    komunikatDubel = " UWAGA: numer faktury dłuższy niż 50 znaków - zapisano pierwsze 50.";
                }
                // Amounts, due date and NumerDokumentu are copied as parsed. DataDokumentu is set
                // only when the invoice date is present; otherwise it is left as OtrzymanaItem set
                // it.
                if (isKsefXml)
                {
                    otrzymana.Korespondencja.NumerDokumentu = numerKsef;
                    otrzymana.Korespondencja.WartoscNetto = ksefData.WartoscNetto;
                    otrzymana.Korespondencja.WartoscBrutto = ksefData.WartoscBrutto;
                    otrzymana.Korespondencja.WartoscVAT = ksefData.WartoscVat;
                    otrzymana.Korespondencja.TerminPlatnosci = ksefData.TerminPlatnosci;
                    if (ksefData.DataFaktury.HasValue)
                        otrzymana.Korespondencja.DataDokumentu = ksefData.DataFaktury.Value;

                    // Wygeneruj podgląd PDF / HTML
                    try
                    {
                        string htmlOut;
                        // Both configuration flags are passed straight to GenerujPodglad, which
                        // returns PDF bytes and may fill htmlOut. Each non-empty result is
                        // attached under the file's base name; for example, 'FA_1.xml' gives
                        // 'FA_1_podglad.pdf' and 'FA_1_podglad.html'.
                        byte[] pdf = KsefPdfGenerator.GenerujPodglad(item, konfiguracja.KsefWizualizacjaMF, konfiguracja.KsefPodgladHtml, out htmlOut);
                        if (pdf != null && pdf.Length > 0)
                        {
                            ZalacznikiOtrzymane zalPdf = new ZalacznikiOtrzymane();
                            zalPdf.Nazwa = Path.GetFileNameWithoutExtension(file.Name) + "_podglad.pdf";
                            zalPdf.Zalacznik = pdf;
                            otrzymana.DodajZalacznik(zalPdf);
                        }
                        if (!string.IsNullOrEmpty(htmlOut))
                        {
                            ZalacznikiOtrzymane zalHtml = new ZalacznikiOtrzymane();
                            zalHtml.Nazwa = Path.GetFileNameWithoutExtension(file.Name) + "_podglad.html";
                            zalHtml.Zalacznik = System.Text.Encoding.UTF8.GetBytes(htmlOut);
                            otrzymana.DodajZalacznik(zalHtml);
                        }
                    }
                    catch (Exception exPdf)
                    {
                        // A preview failure only goes to debug output. The record is still saved
                        // with the XML and without the failed preview.
                        System.Diagnostics.Debug.WriteLine("Błąd generowania PDF dla " + file.Name + ": " + exPdf.Message);
                    }
                }

                // Sprawdź czy numer + kontrahent pasują do istniejącego rekordu
                string komunikatDub = "";
                if (isKsefXml && !string.IsNullOrEmpty(numerKsef))
                {
                    // Duplicates are looked up by number, contractor Id and company, and a null
                    // Spolka is compared as an empty string.
                    string spolka = otrzymana.Korespondencja.Spolka ?? "";
                    var istniejace = otrzymana.IstniejeNrDokumentu(numerKsef, kontrahent.Id, spolka);
                    // A match does not stop the import: the record is saved anyway, and the
                    // earlier NumerPelny values and document dates go only into the progress
                    // message.
                    if (istniejace.Count > 0)
                    {
                        System.Text.StringBuilder sb = new System.Text.StringBuilder();
                        sb.AppendLine(string.Format(" UWAGA DUBEL! Nr {0} już istnieje w bazie:", numerKsef));
                        foreach (Otrzymana istn in istniejace)
                        {
                            // Each existing match must have DataDokumentu set, because .Value is
                            // read directly.
                            sb.AppendLine(string.Format("  Dokument:{0} z dnia: {1}", istn.NumerPelny, istn.DataDokumentu.Value.Date.ToShortDateString()));
                        }
                        komunikatDub = sb.ToString();
                    }
                }
                // Zapisz załączniki w folderze docelowym (ścieżka zamiast zawartości);
                // przy nieudanym zapisie usuń pliki, które nie trafiły do bazy.
                var zapisaneSieroty = new List<string>();
                try
                {
                    // A null target folder keeps the attachment bytes in the database. Otherwise
                    // each attachment is written to disk first, and the record stores the returned
                    // path in Nazwa with Zalacznik cleared. That is why Save has to come after
                    // this loop.
                    if (folderDocelowy != null)
                    {
                        foreach (var zalOt in otrzymana.ZalacznikiLista)
                        {
                            string sciezka = ImportFolderZalacznikow.Zapisz(folderDocelowy, zalOt.Nazwa, zalOt.Zalacznik);
                            // Each path is remembered as soon as it is written, so the catch knows
                            // which files exist if a later write or the Save throws.
                            zapisaneSieroty.Add(sciezka);
                            zalOt.Nazwa = sciezka;
                            zalOt.Zalacznik = null;
                        }
                    }
                    otrzymana.Save();
                }
                catch
                {
                    // The GUID is captured before the cleanup. The callback checks in a separate
                    // BazaDataContext, not dc, whether a row with that GUID reached the database,
                    // and UsunNiezapisane receives that check together with the written paths.
                    System.Guid? guid = otrzymana.Korespondencja.GUID;
                    ImportFolderZalacznikow.UsunNiezapisane(zapisaneSieroty, () =>
                    {
                        using (BazaDataContext dcSpr = new BazaDataContext())
                        {
                            return dcSpr.Otrzymanas.Any(o => o.GUID == guid);
                        }
                    });
                    // The rethrow ends the whole import. The current source file is not moved to
                    // the recycle bin, and files after it are not read.
                    throw;
                }

                // Runs only after a successful Save, so a source file is moved only once its
                // record exists.
                if (plikiDoKosza)
                    FileOperationAPIWrapper.MoveToRecycleBin(item);

                if (progress != null)
                {
                    ProgressClass progressClass = new ProgressClass();
                    // Percent as in the e-mail import; for example, file 2 of 5 gives 40. The
                    // message adds ' [KSEF]' and any truncation or duplicate warning.
                    progressClass.Percent = j * 100 / ileplików;
                    string dopiskaKsef = isKsefXml ? " [KSEF]" : "";
                    progressClass.Message = string.Format("Dodano plik {0}{1} ({2} z {3}){4}{5}", file.Name, dopiskaKsef, j, ileplików, komunikatDubel, komunikatDub);
                    progressClass.Status = true;
                    progress.Report(progressClass);

                }
                j++;
            }
        }
        /// <summary>
        /// Reports 0 through 99 at 100 ms intervals, about ten seconds in all, without touching any
        /// data.
        /// </summary>
        public void DoProcessing(IProgress<int> progress)
        {

            for (int j = 0; j != 100; j++)
            {
                System.Threading.Thread.Sleep(100);
                if (progress != null) progress.Report(j);
            }
        }
        /// <summary>
        /// Loads one document by Id with its own context and no visibility filter, computing
        /// Odczytano for the given operator. The list is empty when no row has that Id. It selects
        /// the same columns as the list loads except KontrahentPesel.
        /// </summary>
        public static List<KorespondencjaData> GetKorespondencjaById(int idKorespondencji, Operatorzy Operator)
        {
            BazaDataContext dc = new BazaDataContext();
            string readCommand = string.Format(@"SET DATEFORMAT ymd SELECT Otrzymana.Id, Otrzymana.Guid, Otrzymana.Numer, Otrzymana.NumerPelny, Otrzymana.DataWprowadzenia, Otrzymana.DataDokumentu, Otrzymana.Status, Otrzymana.Uwagi, Otrzymana.NumerDokumentu,
                      Dotyczy.Nazwa AS Dotyczy, Rodzaj.Nazwa AS RodzajPrzesylkiNazwa, Kontrahenci.Kod + ' - ' + Kontrahenci.Nazwa AS KontrahentNazwa, dbo.otrzymanaDzialy(Otrzymana.Id) as DzialNazwa,Otrzymana.Temat,
                       dbo.adresFormat(Kontrahenci.id) AS KontrahentAdres, Sprawy.Nazwa as SprawaNazwa,case when Otrzymana.ArchiwizacjaDokumentId is null then cast('False' as bit) else cast('True' as bit) end as Archiwum,
                      Otrzymana.DataPrzesylki, Otrzymana.SygnaturaCzasu,Otrzymana.Wartosc, Otrzymana.Waga, Otrzymana.KwotaPobrania, Otrzymana.Oplata, Otrzymana.NrNadawczy,Otrzymana.PismoTyp,
                    (Select  MAX( ZmianyObiektow.Data) FROM    ZmianyObiektow   where ZmianyObiektow.TypObiektu='Otrzymana' and ZmianyObiektow.Info like '%:Zatwierdzona' and
                    Otrzymana.GUID = ZmianyObiektow.Obiekt) as DataWykonania, dbo.OdczytanoOtrzymana(Otrzymana.Id,{1}) as Odczytano, Otrzymana.Spolka,Kontrahenci.Id as KontrahentId,
                    CASE WHEN EXISTS(SELECT id FROM dbo.Notatki where guid=Otrzymana.Guid) THEN 1   ELSE 0 END AS Notatka,
                       CASE WHEN EXISTS(SELECT id FROM dbo.ZalacznikiOtrzymane where Obiekt=Otrzymana.Id) THEN 1   ELSE 0 END AS Zalacznik,Otrzymana.WartoscNetto, Otrzymana.WartoscBrutto, Otrzymana.WartoscVAT, 
                      Otrzymana.TerminPlatnosci
                        FROM         Otrzymana INNER JOIN
                                              Kontrahenci ON Otrzymana.Kontrahent = Kontrahenci.Id LEFT OUTER JOIN
                                              Slowniki AS Sprawy ON Otrzymana.Sprawa = Sprawy.Id LEFT OUTER JOIN
                                              Slowniki AS Rodzaj ON Otrzymana.RodzajPrzesylki = Rodzaj.Id LEFT OUTER JOIN
                                              Slowniki AS Dotyczy ON Otrzymana.Rodzaj = Dotyczy.Id
                        WHERE     Otrzymana.Id={0} order by Otrzymana.Numer DESC",
                            idKorespondencji, Operator.ID.ToString());
            var result = dc.ExecuteQuery<KorespondencjaData>(readCommand);
            return new List<KorespondencjaData>(result.ToList());
        }
    }
}
