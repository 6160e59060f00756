/*
 * Lists, deletes, updates and imports records of sent correspondence (the Wyslana table) through
 * one data context held by the instance. Each ListaKorespondencji overload builds a raw SQL
 * string, and the rows it keeps depend on the operator. Secretariat operators see everything in
 * the date range. Otherwise a configuration switch chooses between a rights-based filter
 * (department, or own creations, plus handovers) and a filter by accessible cases. The mapped rows
 * are stored in View. Deleting, status changes and Save all go through the same context, so
 * calling a listing in between replaces it and leaves earlier pending changes behind. The folder
 * import turns each file into a new record with one attachment, then moves the file to the recycle
 * bin and reports progress.
 */
using Sekretariat.Base;
using Sekretariat.Base.DataBase;
using Sekretariat.Słowniki;
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;

namespace Sekretariat.Korespondencja
{
    /// <summary>
    /// Each instance is bound to one operator for its whole life; that operator decides which rows
    /// the listings return and who may delete, and is handed on to the items created for e-mail and
    /// import.
    /// </summary>
    public class KorespondencjaWyslanaClass
    {
        /// <summary>
        /// Shared by listing, deleting, ZmianaStatusu and Save; every ListaKorespondencji call
        /// swaps in a new context, so entities tracked by the previous one are no longer written by
        /// Save.
        /// </summary>
        BazaDataContext dc;
        /// <summary>
        /// Holds the rows of the last listing. It stays null until a listing runs with a non-null
        /// ObslugujeSekretariat, and UsunKorespondencje removes deleted items from it, so a listing
        /// has to come first.
        /// </summary>
        private List<KorespondencjaData> view;
        public List<KorespondencjaData> View { get => view; set => view = value; }
        /// <summary>
        /// Created with the instance; its KorespondencjaUprawnieniaWg value picks the rights-based
        /// or the case-based filter for operators without secretariat access.
        /// </summary>
        Administracja.Konfiguracja konfiguracja = new Administracja.Konfiguracja();
        /// <summary>
        /// Its ID, Dzial and ObslugujeSekretariat values are inserted into every query and also
        /// decide whether deletion is allowed.
        /// </summary>
        Operatorzy Operator;
        /// <summary>
        /// A context is opened here so Save, ZmianaStatusu and GetDodatkoweStatusy can be used
        /// before any listing; View stays null until then.
        /// </summary>
        public KorespondencjaWyslanaClass(Operatorzy Operator)
        {
            dc = new BazaDataContext();
            this.Operator = Operator;
        }
        #region "lista korespondencji"
        /// <summary>
        /// Month-based listing. The range starts on day 1 of MiesiacOd in RokOd and ends on day 1
        /// of the month after MiesiacDo, minus one day. For months 2 to 3 of one year that is day 1
        /// of month 2 to day 31 of month 3. A month outside 1..12 makes the DateTime constructor
        /// throw before any query runs.
        /// </summary>
        [Obsolete]
        public void ListaKorespondencji(int MiesiacOd, int MiesiacDo, int RokOd, int RokDo)
        {
            // A new context for each listing; changes that were pending on the previous context
            // are not carried over.
            dc = new BazaDataContext();
            // With a null ObslugujeSekretariat no branch runs and View keeps whatever it held
            // before.
            if (Operator.ObslugujeSekretariat != null)
            {
                // Secretariat operators get every record entered in the range, with no department,
                // handover or case filter.
                if (Operator.ObslugujeSekretariat.Value)
                {
                    // Only the end bound carries 23:59:59 here, so the whole last day is included.
                    // {2} is the operator ID passed to dbo.OdczytanoWyslana to fill Odczytano for
                    // this operator.
                    string sql = string.Format(@"SET DATEFORMAT ymd SELECT Wyslana.Id, Wyslana.Guid, Wyslana.Numer, Wyslana.NumerPelny, Wyslana.DataWprowadzenia, Wyslana.DataDokumentu, Wyslana.Status, Wyslana.Uwagi, Wyslana.NumerDokumentu,
                      Dotyczy.Nazwa AS Dotyczy, Rodzaj.Nazwa AS RodzajPrzesylkiNazwa, Kontrahenci.Kod + ' - ' + Kontrahenci.Nazwa AS KontrahentNazwa, dbo.wyslanaDzialy(Wyslana.Id) as DzialNazwa,Wyslana.Temat,
                       dbo.adresFormat(Kontrahenci.id) AS KontrahentAdres, Sprawy.Nazwa as SprawaNazwa,case when Wyslana.ArchiwizacjaDokumentId is null then cast('False' as bit) else cast('True' as bit) end as Archiwum,
                        Wyslana.DataPrzesylki, Wyslana.SygnaturaCzasu, Wyslana.Wartosc, Wyslana.Waga, Wyslana.KwotaPobrania, Wyslana.Oplata, Wyslana.NrNadawczy,Wyslana.PismoTyp,  dbo.OdczytanoWyslana(Wyslana.Id,{2}) as Odczytano, Wyslana.Spolka,Kontrahenci.Id as KontrahentId,
                        CASE WHEN EXISTS(SELECT id FROM dbo.Notatki where guid=Wyslana.Guid) THEN 1   ELSE 0 END AS Notatka,
                       CASE WHEN EXISTS(SELECT id FROM dbo.ZalacznikiWyslane where Obiekt=Wyslana.Id) THEN 1   ELSE 0 END AS Zalacznik ,Wyslana.WartoscNetto, Wyslana.WartoscBrutto, Wyslana.WartoscVAT, 
                      Wyslana.TerminPlatnosci, Kontrahenci.Pesel as KontrahentPesel, Wyslana.Osoba
                        FROM         Wyslana INNER JOIN
                                              Kontrahenci ON Wyslana.Kontrahent = Kontrahenci.Id LEFT OUTER JOIN
                                              Slowniki AS Sprawy ON Wyslana.Sprawa = Sprawy.Id LEFT OUTER JOIN
                                              Slowniki AS Rodzaj ON Wyslana.RodzajPrzesylki = Rodzaj.Id LEFT OUTER JOIN
                                              Slowniki AS Dotyczy ON Wyslana.Rodzaj = Dotyczy.Id
                        WHERE     (Wyslana.DataWprowadzenia BETWEEN '{0}' AND '{1}') order by Wyslana.Numer DESC",
                       new DateTime(RokOd , MiesiacOd, 1).ToString("yyyy-MM-dd"),
                       new DateTime(RokDo, MiesiacDo, 1).AddMonths(1).AddDays(-1).ToString("yyyy-MM-dd 23:59:59"),
                       Operator.ID.ToString()
                    );

                    // ExecuteQuery maps result columns to KorespondencjaData members by name, so
                    // every alias in the SELECT must match a member name.
                    var kore = dc.ExecuteQuery<KorespondencjaData>(sql);

                    // ToList runs the query once; View receives a new list built from those
                    // results.
                    view = new List<KorespondencjaData>(kore.ToList());
                }  //for sekretariat
                else
                {
                    // The configured value is compared as a string with the enum member name
                    // Uprawnień; any other value falls through to the case-based filter.
                    if (konfiguracja.KorespondencjaUprawnieniaWg == Base.Enum.Administracja.KorespondencjaUprawnieniaWg.Uprawnień.ToString())
                    {
                        Administracja.Rights rights = new Administracja.Rights(Operator);
                        // With this right the operator sees records whose Dzial or DzialZalozyl is
                        // their department. The handover branch applies to all operators in rights
                        // mode.
                        if (rights.IsAvailable("[Z] Widzi kor. założoną przez dział"))
                        {
                            // {2} is the operator's department, or 0 when Dzial is null, and {3}
                            // is the operator ID. The handover branch is ORed outside the
                            // date-and-department condition but repeats the date check in its
                            // subquery. GROUP BY names the selected columns, so a new SELECT
                            // column must be added there or be built only from grouped columns.
                            string sql = string.Format(@"SET DATEFORMAT ymd SELECT Wyslana.Id,Wyslana.Guid,    Wyslana.Numer, Wyslana.NumerPelny, Wyslana.DataWprowadzenia, Wyslana.DataDokumentu, Wyslana.Status, Wyslana.Uwagi,Wyslana.NumerDokumentu, 
                      Dotyczy.Nazwa AS Dotyczy, Rodzaj.Nazwa AS RodzajPrzesylkiNazwa, Kontrahenci.Kod + ' - ' + Kontrahenci.Nazwa AS KontrahentNazwa, dbo.wyslanaDzialy(Wyslana.Id) as DzialNazwa,Wyslana.Temat,
                                            dbo.adresFormat(Kontrahenci.id)
                       AS KontrahentAdres, Sprawy.Nazwa as SprawaNazwa,case when Wyslana.ArchiwizacjaDokumentId is null then cast('False' as bit) else cast('True' as bit) end as Archiwum,
                        Wyslana.DataPrzesylki, Wyslana.SygnaturaCzasu, Wyslana.Wartosc, Wyslana.Waga, Wyslana.KwotaPobrania, Wyslana.Oplata, Wyslana.NrNadawczy,Wyslana.PismoTyp,  dbo.OdczytanoWyslana(Wyslana.Id,{3}) as Odczytano, Wyslana.Spolka,Kontrahenci.Id as KontrahentId,
                       CASE WHEN EXISTS(SELECT id FROM dbo.Notatki where guid=Wyslana.Guid) THEN 1   ELSE 0 END AS Notatka,
                       CASE WHEN EXISTS(SELECT id FROM dbo.ZalacznikiWyslane where Obiekt=Wyslana.Id) THEN 1   ELSE 0 END AS Zalacznik ,Wyslana.WartoscNetto, Wyslana.WartoscBrutto, Wyslana.WartoscVAT, 
                      Wyslana.TerminPlatnosci, Kontrahenci.Pesel as KontrahentPesel, Wyslana.Osoba
                        FROM         Wyslana INNER JOIN
                                              Kontrahenci ON Wyslana.Kontrahent = Kontrahenci.Id LEFT OUTER JOIN
                                              Slowniki AS Sprawy ON Wyslana.Sprawa = Sprawy.Id LEFT OUTER JOIN
                                              Slowniki AS Rodzaj ON Wyslana.RodzajPrzesylki = Rodzaj.Id LEFT OUTER JOIN
                                              Slowniki AS Dotyczy ON Wyslana.Rodzaj = Dotyczy.Id
                        WHERE     ((Wyslana.DataWprowadzenia BETWEEN '{0}' AND '{1}') AND (Wyslana.Dzial = {2} OR Wyslana.DzialZalozyl = {2}))
                        or(
                        Wyslana.id in (Select ot.id FROM         Wyslana as ot INNER JOIN
                                              Przekazano ON ot.Id = Przekazano.Dokument
                        where (ot.DataWprowadzenia BETWEEN '{0}' AND '{1}') and Przekazano.Typ='Wyslana' AND (Operator={3} or Grupa={2})))
                        GROUP BY Wyslana.Id,Wyslana.Guid, Wyslana.Numer, Wyslana.NumerPelny, Wyslana.DataWprowadzenia, Wyslana.DataDokumentu, Wyslana.Status, Wyslana.Uwagi, Dotyczy.Nazwa, Wyslana.NumerDokumentu,Wyslana.Temat,
                        dbo.wyslanaDzialy(Wyslana.Id),
                      Rodzaj.Nazwa, Kontrahenci.Kod + ' - ' + Kontrahenci.Nazwa, 
                      Kontrahenci.AdresKodpocztowy + ' ' + Kontrahenci.AdresMiejscowosc + ' ul. ' + Kontrahenci.AdresUlica + ' ' + Kontrahenci.AdresNumerdomu + ' ' + Kontrahenci.AdresNumerlokalu,
                       Sprawy.Nazwa,case when Wyslana.ArchiwizacjaDokumentId is null then cast('False' as bit) else cast('True' as bit) end , Wyslana.DataPrzesylki, Wyslana.SygnaturaCzasu, Wyslana.Wartosc, Wyslana.Waga, Wyslana.KwotaPobrania, Wyslana.Oplata, Wyslana.NrNadawczy,
                    Kontrahenci.id,Wyslana.PismoTyp, Wyslana.Spolka,Wyslana.WartoscNetto, Wyslana.WartoscBrutto, Wyslana.WartoscVAT, 
                      Wyslana.TerminPlatnosci, Kontrahenci.Pesel, Wyslana.Osoba  order by Wyslana.Numer DESC",
                       new DateTime(RokOd, MiesiacOd, 1).ToString("yyyy-MM-dd"),
                       new DateTime(RokDo, MiesiacDo, 1).AddMonths(1).AddDays(-1).ToString("yyyy-MM-dd"),
                       Operator.Dzial.GetValueOrDefault(0).ToString(),
                       Operator.ID.ToString());
                            // Same column-to-member mapping as in the secretariat branch.
                            var kore = dc.ExecuteQuery<KorespondencjaData>(sql);

                            view = new List<KorespondencjaData>(kore.ToList());
                        }//for widzi założoną przez dział
                        else
                        {
                            // Without the right, the operator sees records whose creation was
                            // logged in ZmianyObiektow under their ID with Info starting with
                            // 'Nowa', plus records handed over to them or their department. This
                            // SELECT has no PismoTyp column, so that member keeps its default
                            // value in these rows.
                            string sql = string.Format(@"SET DATEFORMAT ymd SELECT Wyslana.Id,Wyslana.Guid,    Wyslana.Numer, Wyslana.NumerPelny, Wyslana.DataWprowadzenia, Wyslana.DataDokumentu, Wyslana.Status, Wyslana.Uwagi,Wyslana.NumerDokumentu, 
                      Dotyczy.Nazwa AS Dotyczy, Rodzaj.Nazwa AS RodzajPrzesylkiNazwa, Kontrahenci.Kod + ' - ' + Kontrahenci.Nazwa AS KontrahentNazwa, dbo.wyslanaDzialy(Wyslana.Id) as DzialNazwa,Wyslana.Temat,
                      dbo.adresFormat(Kontrahenci.id)
                       AS KontrahentAdres, Sprawy.Nazwa as SprawaNazwa,case when Wyslana.ArchiwizacjaDokumentId is null then cast('False' as bit) else cast('True' as bit) end as Archiwum,
                        Wyslana.DataPrzesylki, Wyslana.SygnaturaCzasu, Wyslana.Wartosc, Wyslana.Waga, Wyslana.KwotaPobrania, Wyslana.Oplata, Wyslana.NrNadawczy,  dbo.OdczytanoWyslana(Wyslana.Id,{3}) as Odczytano, Wyslana.Spolka,Kontrahenci.Id as KontrahentId,
                        CASE WHEN EXISTS(SELECT id FROM dbo.Notatki where guid=Wyslana.Guid) THEN 1   ELSE 0 END AS Notatka,
                       CASE WHEN EXISTS(SELECT id FROM dbo.ZalacznikiWyslane where Obiekt=Wyslana.Id) THEN 1   ELSE 0 END AS Zalacznik,Wyslana.WartoscNetto, Wyslana.WartoscBrutto, Wyslana.WartoscVAT, 
                      Wyslana.TerminPlatnosci, Kontrahenci.Pesel as KontrahentPesel, Wyslana.Osoba
                        FROM         Wyslana INNER JOIN
                                              Kontrahenci ON Wyslana.Kontrahent = Kontrahenci.Id LEFT OUTER JOIN
                                              Slowniki AS Sprawy ON Wyslana.Sprawa = Sprawy.Id LEFT OUTER JOIN
                                              Slowniki AS Rodzaj ON Wyslana.RodzajPrzesylki = Rodzaj.Id LEFT OUTER JOIN
                                              Slowniki AS Dotyczy ON Wyslana.Rodzaj = Dotyczy.Id
                        WHERE     ((Wyslana.DataWprowadzenia BETWEEN '{0}' AND '{1}') AND (Wyslana.Id in (Select wys.Id FROM         ZmianyObiektow INNER JOIN
                      Wyslana AS wys ON ZmianyObiektow.Obiekt = wys.GUID  where TypObiektu='Wyslana' and Info like 'Nowa%' and  OperatorId={3})))
                        or(
                        Wyslana.id in (Select ot.id FROM         Wyslana as ot INNER JOIN
                                              Przekazano ON ot.Id = Przekazano.Dokument
                        where (ot.DataWprowadzenia BETWEEN '{0}' AND '{1}') and Przekazano.Typ='Wyslana' AND (Operator={3} or Grupa={2})))
                        GROUP BY Wyslana.Id,Wyslana.Guid, Wyslana.Numer, Wyslana.NumerPelny, Wyslana.DataWprowadzenia, Wyslana.DataDokumentu, Wyslana.Status, Wyslana.Uwagi, Dotyczy.Nazwa, Wyslana.NumerDokumentu,Wyslana.Temat,
                        dbo.wyslanaDzialy(Wyslana.Id),
                      Rodzaj.Nazwa, Kontrahenci.Kod + ' - ' + Kontrahenci.Nazwa, 
                      Kontrahenci.AdresKodpocztowy + ' ' + Kontrahenci.AdresMiejscowosc + ' ul. ' + Kontrahenci.AdresUlica + ' ' + Kontrahenci.AdresNumerdomu + ' ' + Kontrahenci.AdresNumerlokalu,
                       Sprawy.Nazwa,case when Wyslana.ArchiwizacjaDokumentId is null then cast('False' as bit) else cast('True' as bit) end , Wyslana.DataPrzesylki, Wyslana.SygnaturaCzasu,
                    Wyslana.Wartosc, Wyslana.Waga, Wyslana.KwotaPobrania, Wyslana.Oplata, Wyslana.NrNadawczy,Kontrahenci.id, Wyslana.Spolka,Wyslana.WartoscNetto, Wyslana.WartoscBrutto, Wyslana.WartoscVAT, 
                      Wyslana.TerminPlatnosci, Kontrahenci.Pesel, Wyslana.Osoba  order by Wyslana.Numer DESC", new DateTime(RokOd, MiesiacOd, 1).ToString("yyyy-MM-dd"),
                       new DateTime(RokDo, MiesiacDo, 1).AddMonths(1).AddDays(-1).ToString("yyyy-MM-dd"),
                       Operator.Dzial.GetValueOrDefault(0).ToString(),
                       Operator.ID.ToString());
                            // The query runs here; it is built from the same Operator values as
                            // the other branches.
                            var kore = dc.ExecuteQuery<KorespondencjaData>(sql);

                            view = new List<KorespondencjaData>(kore.ToList());
                        }
                    }//else
                    else
                    {
                        // Case mode keeps only records whose Sprawa is marked dostepna=1 for this
                        // operator in SprawyPrawa. A record with no case gives a NULL in the IN
                        // test and is therefore left out.
                        string sql = string.Format(@"SET DATEFORMAT ymd SELECT Wyslana.Id, Wyslana.Guid, Wyslana.Numer, Wyslana.NumerPelny, Wyslana.DataWprowadzenia, Wyslana.DataDokumentu, Wyslana.Status, Wyslana.Uwagi, Wyslana.NumerDokumentu,
                      Dotyczy.Nazwa AS Dotyczy, Rodzaj.Nazwa AS RodzajPrzesylkiNazwa, Kontrahenci.Kod + ' - ' + Kontrahenci.Nazwa AS KontrahentNazwa, dbo.wyslanaDzialy(Wyslana.Id) as DzialNazwa,Wyslana.Temat,
                       dbo.adresFormat(Kontrahenci.id) AS KontrahentAdres, Sprawy.Nazwa as SprawaNazwa,case when Wyslana.ArchiwizacjaDokumentId is null then cast('False' as bit) else cast('True' as bit) end as Archiwum,
                        Wyslana.DataPrzesylki, Wyslana.SygnaturaCzasu, Wyslana.Wartosc, Wyslana.Waga, Wyslana.KwotaPobrania, Wyslana.Oplata, Wyslana.NrNadawczy,Wyslana.PismoTyp,  dbo.OdczytanoWyslana(Wyslana.Id,{2}) as Odczytano, Wyslana.Spolka,Kontrahenci.Id as KontrahentId,
                        CASE WHEN EXISTS(SELECT id FROM dbo.Notatki where guid=Wyslana.Guid) THEN 1   ELSE 0 END AS Notatka,
                       CASE WHEN EXISTS(SELECT id FROM dbo.ZalacznikiWyslane where Obiekt=Wyslana.Id) THEN 1   ELSE 0 END AS Zalacznik ,Wyslana.WartoscNetto, Wyslana.WartoscBrutto, Wyslana.WartoscVAT, 
                      Wyslana.TerminPlatnosci, Kontrahenci.Pesel as KontrahentPesel, Wyslana.Osoba
                        FROM         Wyslana INNER JOIN
                                              Kontrahenci ON Wyslana.Kontrahent = Kontrahenci.Id LEFT OUTER JOIN
                                              Slowniki AS Sprawy ON Wyslana.Sprawa = Sprawy.Id LEFT OUTER JOIN
                                              Slowniki AS Rodzaj ON Wyslana.RodzajPrzesylki = Rodzaj.Id LEFT OUTER JOIN
                                              Slowniki AS Dotyczy ON Wyslana.Rodzaj = Dotyczy.Id
                        WHERE     (Wyslana.DataWprowadzenia BETWEEN '{0}' AND '{1}')
                        AND Wyslana.Sprawa  in (Select dbo.SprawyPrawa.Sprawa from dbo.SprawyPrawa where dostepna=1 and operator={2} )
                        order by Wyslana.Numer DESC",
                       new DateTime(RokOd, MiesiacOd, 1).ToString("yyyy-MM-dd"),
                       new DateTime(RokDo, MiesiacDo, 1).AddMonths(1).AddDays(-1).ToString("yyyy-MM-dd"),
                       Operator.ID.ToString()
                    );

                        // Results replace View whole; nothing from an earlier listing is merged
                        // in.
                        var kore = dc.ExecuteQuery<KorespondencjaData>(sql);

                        view = new List<KorespondencjaData>(kore.ToList());
                    }
                }

            }

        }//lista korespondencji
        /// <summary>
        /// Same four branches as the month variant, but the range comes from two dates. okresOd is
        /// formatted at 00:00:00 and okresDo at 23:59:59, so any time part in the arguments is
        /// ignored and both end days are fully included in every branch.
        /// </summary>
        public void ListaKorespondencji(DateTime okresOd, DateTime okresDo)
        {
            // Replaces the context as in the month variant, with the same effect on pending
            // changes.
            dc = new BazaDataContext();
            // A null ObslugujeSekretariat again leaves View untouched.
            if (Operator.ObslugujeSekretariat != null)
            {
                if (Operator.ObslugujeSekretariat.Value)
                {
                    // Unfiltered secretariat query; {2} only feeds the per-operator Odczytano
                    // column.
                    string sql = string.Format(@"SET DATEFORMAT ymd SELECT Wyslana.Id, Wyslana.Guid, Wyslana.Numer, Wyslana.NumerPelny, Wyslana.DataWprowadzenia, Wyslana.DataDokumentu, Wyslana.Status, Wyslana.Uwagi, Wyslana.NumerDokumentu,
                      Dotyczy.Nazwa AS Dotyczy, Rodzaj.Nazwa AS RodzajPrzesylkiNazwa, Kontrahenci.Kod + ' - ' + Kontrahenci.Nazwa AS KontrahentNazwa, dbo.wyslanaDzialy(Wyslana.Id) as DzialNazwa,Wyslana.Temat,
                       dbo.adresFormat(Kontrahenci.id) AS KontrahentAdres, Sprawy.Nazwa as SprawaNazwa,case when Wyslana.ArchiwizacjaDokumentId is null then cast('False' as bit) else cast('True' as bit) end as Archiwum,
                        Wyslana.DataPrzesylki, Wyslana.SygnaturaCzasu, Wyslana.Wartosc, Wyslana.Waga, Wyslana.KwotaPobrania, Wyslana.Oplata, Wyslana.NrNadawczy,Wyslana.PismoTyp,  dbo.OdczytanoWyslana(Wyslana.Id,{2}) as Odczytano, Wyslana.Spolka,Kontrahenci.Id as KontrahentId,
                        CASE WHEN EXISTS(SELECT id FROM dbo.Notatki where guid=Wyslana.Guid) THEN 1   ELSE 0 END AS Notatka,
                       CASE WHEN EXISTS(SELECT id FROM dbo.ZalacznikiWyslane where Obiekt=Wyslana.Id) THEN 1   ELSE 0 END AS Zalacznik ,Wyslana.WartoscNetto, Wyslana.WartoscBrutto, Wyslana.WartoscVAT, 
                      Wyslana.TerminPlatnosci, Kontrahenci.Pesel as KontrahentPesel, Wyslana.Osoba
                        FROM         Wyslana INNER JOIN
                                              Kontrahenci ON Wyslana.Kontrahent = Kontrahenci.Id LEFT OUTER JOIN
                                              Slowniki AS Sprawy ON Wyslana.Sprawa = Sprawy.Id LEFT OUTER JOIN
                                              Slowniki AS Rodzaj ON Wyslana.RodzajPrzesylki = Rodzaj.Id LEFT OUTER JOIN
                                              Slowniki AS Dotyczy ON Wyslana.Rodzaj = Dotyczy.Id
                        WHERE     (Wyslana.DataWprowadzenia BETWEEN '{0}' AND '{1}') order by Wyslana.Numer DESC",
                       okresOd.ToString("yyyy-MM-dd 00:00:00"),
                       okresDo.ToString("yyyy-MM-dd 23:59:59"),
                       Operator.ID.ToString()
                    );

                    // Mapped by column name onto KorespondencjaData.
                    var kore = dc.ExecuteQuery<KorespondencjaData>(sql);

                    view = new List<KorespondencjaData>(kore.ToList());
                }  //for sekretariat
                else
                {
                    // The same string comparison with the enum name decides between rights mode
                    // and case mode.
                    if (konfiguracja.KorespondencjaUprawnieniaWg == Base.Enum.Administracja.KorespondencjaUprawnieniaWg.Uprawnień.ToString())
                    {
                        Administracja.Rights rights = new Administracja.Rights(Operator);
                        // The right is looked up by its exact text, so renaming the right breaks
                        // this check.
                        if (rights.IsAvailable("[Z] Widzi kor. założoną przez dział"))
                        {
                            // Department filter plus handovers. Here both bounds carry explicit
                            // times, unlike the month variant's rights branches.
                            string sql = string.Format(@"SET DATEFORMAT ymd SELECT Wyslana.Id,Wyslana.Guid,    Wyslana.Numer, Wyslana.NumerPelny, Wyslana.DataWprowadzenia, Wyslana.DataDokumentu, Wyslana.Status, Wyslana.Uwagi,Wyslana.NumerDokumentu, 
                      Dotyczy.Nazwa AS Dotyczy, Rodzaj.Nazwa AS RodzajPrzesylkiNazwa, Kontrahenci.Kod + ' - ' + Kontrahenci.Nazwa AS KontrahentNazwa, dbo.wyslanaDzialy(Wyslana.Id) as DzialNazwa,Wyslana.Temat,
                                            dbo.adresFormat(Kontrahenci.id)
                       AS KontrahentAdres, Sprawy.Nazwa as SprawaNazwa,case when Wyslana.ArchiwizacjaDokumentId is null then cast('False' as bit) else cast('True' as bit) end as Archiwum,
                        Wyslana.DataPrzesylki, Wyslana.SygnaturaCzasu, Wyslana.Wartosc, Wyslana.Waga, Wyslana.KwotaPobrania, Wyslana.Oplata, Wyslana.NrNadawczy,Wyslana.PismoTyp,  dbo.OdczytanoWyslana(Wyslana.Id,{3}) as Odczytano, Wyslana.Spolka,Kontrahenci.Id as KontrahentId,
                       CASE WHEN EXISTS(SELECT id FROM dbo.Notatki where guid=Wyslana.Guid) THEN 1   ELSE 0 END AS Notatka,
                       CASE WHEN EXISTS(SELECT id FROM dbo.ZalacznikiWyslane where Obiekt=Wyslana.Id) THEN 1   ELSE 0 END AS Zalacznik ,Wyslana.WartoscNetto, Wyslana.WartoscBrutto, Wyslana.WartoscVAT, 
                      Wyslana.TerminPlatnosci, Kontrahenci.Pesel as KontrahentPesel, Wyslana.Osoba
                        FROM         Wyslana INNER JOIN
                                              Kontrahenci ON Wyslana.Kontrahent = Kontrahenci.Id LEFT OUTER JOIN
                                              Slowniki AS Sprawy ON Wyslana.Sprawa = Sprawy.Id LEFT OUTER JOIN
                                              Slowniki AS Rodzaj ON Wyslana.RodzajPrzesylki = Rodzaj.Id LEFT OUTER JOIN
                                              Slowniki AS Dotyczy ON Wyslana.Rodzaj = Dotyczy.Id
                        WHERE     ((Wyslana.DataWprowadzenia BETWEEN '{0}' AND '{1}') AND (Wyslana.Dzial = {2} OR Wyslana.DzialZalozyl = {2}))
                        or(
                        Wyslana.id in (Select ot.id FROM         Wyslana as ot INNER JOIN
                                              Przekazano ON ot.Id = Przekazano.Dokument
                        where (ot.DataWprowadzenia BETWEEN '{0}' AND '{1}') and Przekazano.Typ='Wyslana' AND (Operator={3} or Grupa={2})))
                        GROUP BY Wyslana.Id,Wyslana.Guid, Wyslana.Numer, Wyslana.NumerPelny, Wyslana.DataWprowadzenia, Wyslana.DataDokumentu, Wyslana.Status, Wyslana.Uwagi, Dotyczy.Nazwa, Wyslana.NumerDokumentu,Wyslana.Temat,
                        dbo.wyslanaDzialy(Wyslana.Id),
                      Rodzaj.Nazwa, Kontrahenci.Kod + ' - ' + Kontrahenci.Nazwa, 
                      Kontrahenci.AdresKodpocztowy + ' ' + Kontrahenci.AdresMiejscowosc + ' ul. ' + Kontrahenci.AdresUlica + ' ' + Kontrahenci.AdresNumerdomu + ' ' + Kontrahenci.AdresNumerlokalu,
                       Sprawy.Nazwa,case when Wyslana.ArchiwizacjaDokumentId is null then cast('False' as bit) else cast('True' as bit) end , Wyslana.DataPrzesylki, Wyslana.SygnaturaCzasu, Wyslana.Wartosc, Wyslana.Waga, Wyslana.KwotaPobrania, Wyslana.Oplata, Wyslana.NrNadawczy,
                    Kontrahenci.id,Wyslana.PismoTyp, Wyslana.Spolka,Wyslana.WartoscNetto, Wyslana.WartoscBrutto, Wyslana.WartoscVAT, 
                      Wyslana.TerminPlatnosci, Kontrahenci.Pesel, Wyslana.Osoba  order by Wyslana.Numer DESC",
                       okresOd.ToString("yyyy-MM-dd 00:00:00"),
                       okresDo.ToString("yyyy-MM-dd 23:59:59"),
                       Operator.Dzial.GetValueOrDefault(0).ToString(),
                       Operator.ID.ToString());
                            // The grouped query still returns one row per record, ordered by Numer
                            // descending.
                            var kore = dc.ExecuteQuery<KorespondencjaData>(sql);

                            view = new List<KorespondencjaData>(kore.ToList());
                        }//for widzi założoną przez dział
                        else
                        {
                            // Creator-log filter plus handovers, again without a PismoTyp column.
                            string sql = string.Format(@"SET DATEFORMAT ymd SELECT Wyslana.Id,Wyslana.Guid,    Wyslana.Numer, Wyslana.NumerPelny, Wyslana.DataWprowadzenia, Wyslana.DataDokumentu, Wyslana.Status, Wyslana.Uwagi,Wyslana.NumerDokumentu, 
                      Dotyczy.Nazwa AS Dotyczy, Rodzaj.Nazwa AS RodzajPrzesylkiNazwa, Kontrahenci.Kod + ' - ' + Kontrahenci.Nazwa AS KontrahentNazwa, dbo.wyslanaDzialy(Wyslana.Id) as DzialNazwa,Wyslana.Temat,
                      dbo.adresFormat(Kontrahenci.id)
                       AS KontrahentAdres, Sprawy.Nazwa as SprawaNazwa,case when Wyslana.ArchiwizacjaDokumentId is null then cast('False' as bit) else cast('True' as bit) end as Archiwum,
                        Wyslana.DataPrzesylki, Wyslana.SygnaturaCzasu, Wyslana.Wartosc, Wyslana.Waga, Wyslana.KwotaPobrania, Wyslana.Oplata, Wyslana.NrNadawczy,  dbo.OdczytanoWyslana(Wyslana.Id,{3}) as Odczytano, Wyslana.Spolka,Kontrahenci.Id as KontrahentId,
                        CASE WHEN EXISTS(SELECT id FROM dbo.Notatki where guid=Wyslana.Guid) THEN 1   ELSE 0 END AS Notatka,
                       CASE WHEN EXISTS(SELECT id FROM dbo.ZalacznikiWyslane where Obiekt=Wyslana.Id) THEN 1   ELSE 0 END AS Zalacznik,Wyslana.WartoscNetto, Wyslana.WartoscBrutto, Wyslana.WartoscVAT, 
                      Wyslana.TerminPlatnosci, Kontrahenci.Pesel as KontrahentPesel, Wyslana.Osoba
                        FROM         Wyslana INNER JOIN
                                              Kontrahenci ON Wyslana.Kontrahent = Kontrahenci.Id LEFT OUTER JOIN
                                              Slowniki AS Sprawy ON Wyslana.Sprawa = Sprawy.Id LEFT OUTER JOIN
                                              Slowniki AS Rodzaj ON Wyslana.RodzajPrzesylki = Rodzaj.Id LEFT OUTER JOIN
                                              Slowniki AS Dotyczy ON Wyslana.Rodzaj = Dotyczy.Id
                        WHERE     ((Wyslana.DataWprowadzenia BETWEEN '{0}' AND '{1}') AND (Wyslana.Id in (Select wys.Id FROM         ZmianyObiektow INNER JOIN
                      Wyslana AS wys ON ZmianyObiektow.Obiekt = wys.GUID  where TypObiektu='Wyslana' and Info like 'Nowa%' and  OperatorId={3})))
                        or(
                        Wyslana.id in (Select ot.id FROM         Wyslana as ot INNER JOIN
                                              Przekazano ON ot.Id = Przekazano.Dokument
                        where (ot.DataWprowadzenia BETWEEN '{0}' AND '{1}') and Przekazano.Typ='Wyslana' AND (Operator={3} or Grupa={2})))
                        GROUP BY Wyslana.Id,Wyslana.Guid, Wyslana.Numer, Wyslana.NumerPelny, Wyslana.DataWprowadzenia, Wyslana.DataDokumentu, Wyslana.Status, Wyslana.Uwagi, Dotyczy.Nazwa, Wyslana.NumerDokumentu,Wyslana.Temat,
                        dbo.wyslanaDzialy(Wyslana.Id),
                      Rodzaj.Nazwa, Kontrahenci.Kod + ' - ' + Kontrahenci.Nazwa, 
                      Kontrahenci.AdresKodpocztowy + ' ' + Kontrahenci.AdresMiejscowosc + ' ul. ' + Kontrahenci.AdresUlica + ' ' + Kontrahenci.AdresNumerdomu + ' ' + Kontrahenci.AdresNumerlokalu,
                       Sprawy.Nazwa,case when Wyslana.ArchiwizacjaDokumentId is null then cast('False' as bit) else cast('True' as bit) end , Wyslana.DataPrzesylki, Wyslana.SygnaturaCzasu,
                    Wyslana.Wartosc, Wyslana.Waga, Wyslana.KwotaPobrania, Wyslana.Oplata, Wyslana.NrNadawczy,Kontrahenci.id, Wyslana.Spolka,Wyslana.WartoscNetto, Wyslana.WartoscBrutto, Wyslana.WartoscVAT, 
                      Wyslana.TerminPlatnosci, Kontrahenci.Pesel, Wyslana.Osoba  order by Wyslana.Numer DESC", okresOd.ToString("yyyy-MM-dd 00:00:00"),
                     okresDo.ToString("yyyy-MM-dd 23:59:59"),
                       Operator.Dzial.GetValueOrDefault(0).ToString(),
                       Operator.ID.ToString());
                            // Executed and copied into View the same way as the other branches.
                            var kore = dc.ExecuteQuery<KorespondencjaData>(sql);

                            view = new List<KorespondencjaData>(kore.ToList());
                        }
                    }//else
                    else
                    {
                        // Case-based filter; records without a case are excluded as in the month
                        // variant.
                        string sql = string.Format(@"SET DATEFORMAT ymd SELECT Wyslana.Id, Wyslana.Guid, Wyslana.Numer, Wyslana.NumerPelny, Wyslana.DataWprowadzenia, Wyslana.DataDokumentu, Wyslana.Status, Wyslana.Uwagi, Wyslana.NumerDokumentu,
                      Dotyczy.Nazwa AS Dotyczy, Rodzaj.Nazwa AS RodzajPrzesylkiNazwa, Kontrahenci.Kod + ' - ' + Kontrahenci.Nazwa AS KontrahentNazwa, dbo.wyslanaDzialy(Wyslana.Id) as DzialNazwa,Wyslana.Temat,
                       dbo.adresFormat(Kontrahenci.id) AS KontrahentAdres, Sprawy.Nazwa as SprawaNazwa,case when Wyslana.ArchiwizacjaDokumentId is null then cast('False' as bit) else cast('True' as bit) end as Archiwum,
                        Wyslana.DataPrzesylki, Wyslana.SygnaturaCzasu, Wyslana.Wartosc, Wyslana.Waga, Wyslana.KwotaPobrania, Wyslana.Oplata, Wyslana.NrNadawczy,Wyslana.PismoTyp,  dbo.OdczytanoWyslana(Wyslana.Id,{2}) as Odczytano, Wyslana.Spolka,Kontrahenci.Id as KontrahentId,
                        CASE WHEN EXISTS(SELECT id FROM dbo.Notatki where guid=Wyslana.Guid) THEN 1   ELSE 0 END AS Notatka,
                       CASE WHEN EXISTS(SELECT id FROM dbo.ZalacznikiWyslane where Obiekt=Wyslana.Id) THEN 1   ELSE 0 END AS Zalacznik ,Wyslana.WartoscNetto, Wyslana.WartoscBrutto, Wyslana.WartoscVAT, 
                      Wyslana.TerminPlatnosci, Kontrahenci.Pesel as KontrahentPesel, Wyslana.Osoba
                        FROM         Wyslana INNER JOIN
                                              Kontrahenci ON Wyslana.Kontrahent = Kontrahenci.Id LEFT OUTER JOIN
                                              Slowniki AS Sprawy ON Wyslana.Sprawa = Sprawy.Id LEFT OUTER JOIN
                                              Slowniki AS Rodzaj ON Wyslana.RodzajPrzesylki = Rodzaj.Id LEFT OUTER JOIN
                                              Slowniki AS Dotyczy ON Wyslana.Rodzaj = Dotyczy.Id
                        WHERE     (Wyslana.DataWprowadzenia BETWEEN '{0}' AND '{1}')
                        AND Wyslana.Sprawa  in (Select dbo.SprawyPrawa.Sprawa from dbo.SprawyPrawa where dostepna=1 and operator={2} )
                        order by Wyslana.Numer DESC",
                       okresOd.ToString("yyyy-MM-dd 00:00:00"),
                       okresDo.ToString("yyyy-MM-dd 23:59:59"),
                       Operator.ID.ToString()
                    );

                        // Last branch; every branch that runs replaces View.
                        var kore = dc.ExecuteQuery<KorespondencjaData>(sql);

                        view = new List<KorespondencjaData>(kore.ToList());
                    }
                }
            }

                #endregion
            
            

        }//lista korespondencji

        /// <summary>
        /// Deletes a record only for a secretariat operator or when its status is exactly
        /// "Wprowadzona"; otherwise it throws InfoException. A null ObslugujeSekretariat makes
        /// .Value throw before the status is checked. The record, its change-log rows (matched by
        /// GUID) and its handover rows (matched by Id) are queued and written in one SubmitChanges.
        /// </summary>
        public void UsunKorespondencje(KorespondencjaData korespondencja)
        {
            if (Operator.ObslugujeSekretariat.Value || korespondencja.Status=="Wprowadzona")
            {
                // Reloaded through the current context so DeleteOnSubmit can track it. The row
                // must exist and have a GUID, because the next lines use tmp and tmp.GUID.Value.
                var tmp = dc.Wyslanas.Where(w => w.Id == korespondencja.Id).FirstOrDefault();
                dc.Wyslanas.DeleteOnSubmit(tmp);
                var zmiany = dc.ZmianyObiektows.Where(w => w.Obiekt == tmp.GUID.Value);
                dc.ZmianyObiektows.DeleteAllOnSubmit(zmiany);
                var przekaz = dc.Przekazanos.Where(w => w.Dokument == korespondencja.Id);
                dc.Przekazanos.DeleteAllOnSubmit(przekaz);
                // All three deletions go to the database together here.
                dc.SubmitChanges();
                // View changes only if it holds this item by the type's equality, and it must not
                // be null.
                view.Remove(korespondencja);
            }
            else
            {
                throw new InfoException("Nie można usunąć korespondecji wysłanej");
            }
        }
        /// <summary>
        /// Writes everything the current context tracks, such as status changes from ZmianaStatusu
        /// made since the last listing call.
        /// </summary>
        public void Save()
        {
            dc.SubmitChanges();
        }
        /// <summary>
        /// Updates the in-memory item at once but only marks the database row; the change is
        /// written at the next Save. If the row is not found, only the in-memory item is changed.
        /// </summary>
        public void ZmianaStatusu(string status, KorespondencjaData korespondencja)
        {
            korespondencja.Status = status;
            var tmp = dc.Wyslanas.Where(w => w.Id == korespondencja.Id).FirstOrDefault();

            if (tmp != null) { 
                tmp.Status = status;
            }
        }
        /// <summary>
        /// Sends the entries one by one through a new WyslanaItem each. An exception from one entry
        /// ends the loop, so later entries are not sent.
        /// </summary>
        public void WyslijEmailem(List<KorespondencjaData> Lista)
        {
            foreach (var item in Lista)
            {
                Wyslana wyslana = (Wyslana)item;
                WyslanaItem wyslanaOne = new WyslanaItem(wyslana, Operator);
                wyslanaOne.WyslijEmail();
            }//foreach
        }//wyślij emailem
        /// <summary>
        /// Sets Odczytano on each in-memory item and passes the type name "Wyslana", the record Id,
        /// the operator ID and the flag to a new KorespondencjaItem for each entry.
        /// </summary>
        public void OznaczJako(bool status, List<KorespondencjaData> lista)
        {
            foreach (var item in lista)
            {
                KorespondencjaItem ki = new KorespondencjaItem();
                item.Odczytano = status;
                ki.OznaczJako("Wyslana", item.Id, Operator.ID, status);
            }
        }//oznacz jako ow.
        /// <summary>
        /// Returns the dictionary entries of type StatusDodatkowy as a new list. Changing the list does not
        /// touch the context's table.
        /// </summary>
        public List<Slowniki> GetDodatkoweStatusy()
        {
            // Typ is compared with the enum member name StatusDodatkowy as a string.
            var i = new List<Slowniki>(dc.Slownikis.Where(w => w.Typ == Base.Enum.Slowniki.SlownikTyp.StatusDodatkowy.ToString()));
            return new List<Slowniki>(i.ToList());
        }
        #region Importowanie załączników
        /// <summary>
        /// Imports each file found directly in folder (GetFiles does not search subfolders) as a
        /// new sent record under the "!Incydentalny" contractor, one file per record. A failure
        /// rethrows after cleanup, so files handled earlier stay imported and recycled, while the
        /// failing file and any later ones remain in the folder.
        /// </summary>
        public void importujZfolderu(Administracja.Konfiguracja konfiguracja, IProgress<ProgressClass> progress, string folder)
        {
            // Target folder for attachment files. When it is null, the attachment bytes stay in
            // the attachment's Zalacznik field instead of being written to disk.
            string folderDocelowy = ImportFolderZalacznikow.FolderDocelowy(konfiguracja);
            var listaPlikow = new List<string>(Directory.GetFiles(folder).ToList());
            // Divisor for the percentage; an empty folder skips the loop, so no division by zero
            // occurs.
            int liczbaPlikow = listaPlikow.Count;
            // Starts at 1 so the report after the first file is already above zero: with 4 files
            // the reports go 25, 50, 75, 100.
            int licznik = 1;
            // Progress is optional; a first report gives only the file count, at 0 percent.
            if (progress != null)
            {
                ProgressClass progressClass = new ProgressClass();
                progressClass.Percent = 0;
                progressClass.Message = string.Format("Ilość plików: {0}", liczbaPlikow);
                progressClass.Status = true;
                progress.Report(progressClass);
            }
            foreach (var item in listaPlikow)
            {
                var file = new FileInfo(item);
                // The contractor is looked up by name for every file. If it is absent it is
                // created through KontrahenciClass, and a null result aborts the import with
                // ErrorException naming the current file.
                Kontrahenci kontrahent = dc.Kontrahencis.Where(w => w.Nazwa == "!Incydentalny").FirstOrDefault();
                Int32 kont = 0;
                if (kontrahent == null)
                {
                    kontrahent = KontrahenciClass.DodajNowegoKontrahenta("!Incydentalny", "", Operator, konfiguracja.CzlonAutonumeracjiKontrahenta);
                    if (kontrahent == null)
                    {
                        throw new ErrorException("Nie udało się dodać !Incydentalnego kontrahenta " + file.Name);
                    }
                }
                kont = kontrahent.Id;
                // Built with null, so the WyslanaItem starts a new record; the contractor Id is
                // set on its Korespondencja after the attachment is added.
                WyslanaItem wyslana = new WyslanaItem(null, Operator);
                ZalacznikiWyslane zalacznikiWyslane = new ZalacznikiWyslane();
                zalacznikiWyslane.Nazwa = file.Name;
                // The whole file is read into memory as the attachment content.
                zalacznikiWyslane.Zalacznik = File.ReadAllBytes(item);
                wyslana.DodajZalacznik(zalacznikiWyslane);
                wyslana.Korespondencja.Kontrahent = kont;
                // Paths written to the target folder for this file, handed to the cleanup if
                // saving fails.
                List<string> filesToDelete = new List<string>();

                try
                {
                    if (folderDocelowy != null)
                    {
                        foreach (ZalacznikiWyslane zalacznik in wyslana.ZalacznikiLista)
                        {
                            // Zapisz returns the stored path. The attachment then keeps that path
                            // as its name and drops its bytes, so the record points to the file
                            // rather than containing it.
                            var doUsuniecia = ImportFolderZalacznikow.Zapisz(folderDocelowy, zalacznik.Nazwa, zalacznik.Zalacznik);
                            filesToDelete.Add(doUsuniecia);
                            zalacznik.Nazwa = doUsuniecia;
                            zalacznik.Zalacznik = null;

                        }
                    }
                    // Saves the new record with its attachment; any exception from here or from
                    // writing files goes to the catch below.
                    wyslana.Save();

                    
                }
                catch
                {
                    {
                        // The GUID is captured for the callback, which reports whether a record
                        // with it reached the database; UsunNiezapisane gets both the written
                        // paths and that check.
                        var guid = wyslana.Korespondencja.GUID;

                        ImportFolderZalacznikow.UsunNiezapisane(filesToDelete, () =>
                        {

                            // The check uses its own context, disposed right after, rather than
                            // the class context or the item's state.
                            using (var dc = new BazaDataContext())
                            {

                                return dc.Wyslanas.Any(w => w.GUID == guid);
                            }

                        }

                        );
                    }
                    // Rethrows the original exception after the cleanup call, keeping its stack
                    // trace.
                    throw;
                }
                // The source file is moved to the recycle bin only after a successful save; on
                // failure the rethrow skips this, so the file stays where it was.
                FileOperationAPIWrapper.MoveToRecycleBin(item);
                if (progress != null)
                {
                    ProgressClass progressClass = new ProgressClass();
                    // Integer percentage: with 3 files the reports are 33, 66 and 100.
                    progressClass.Percent = (licznik * 100 / liczbaPlikow);
                    progressClass.Message = string.Format("Dodano plik {0} {1} z {2})", file.Name, licznik, liczbaPlikow);
                    progressClass.Status = true;
                    progress.Report(progressClass);
                }
                // Advances only after a file has been fully imported and reported.
                licznik++;
            }
        }
        #endregion
    }//class klasa korespondencji wysłanej
}//namespace
