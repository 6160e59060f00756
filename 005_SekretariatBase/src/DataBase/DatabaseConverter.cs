/*
 * Upgrades a SQL Server schema step by step by sending embedded T-SQL scripts through a LINQ to
 * SQL data context. Creating an instance does the whole job: the constructor raises the command
 * timeout and passes the stored version string to Converse, whose first three characters choose
 * one switch case. Every case opens a single transaction scope and runs its scripts in a fixed
 * ascending order. Most scripts are cut on '~' so that each batch goes to the server as its own
 * command, and the scope is completed only after the last one returns. Each script ends by writing
 * its own number into the Conf row named Wersja, so the stored version advances with every script
 * of the chain. A separate method builds a maintenance script from the configured database name.
 */
namespace Sekretariat.Base.DataBase{
    using System;
    using System.Data.SqlClient;
    using System.Linq;
    using System.Transactions;

    /// <summary>
    /// The constructor is the only public member, so a conversion is started by constructing the
    /// class with the current version string. All the work, and any exception from it, happens
    /// inside that constructor call. The scripts are static read-only properties, so every instance
    /// sends exactly the same text. The only per-instance state is the two fields below.
    /// </summary>
    public class DatabaseConverter
    {
        /// <summary>
        /// Field initializers run before the constructor body, so this object exists before any
        /// conversion starts. Within the class it is read only by OptymalizacjaSQL, which takes its
        /// _BazaSQL value as the database name written into the maintenance script.
        /// </summary>
        readonly Sekretariat.Base.Conf conf = new Sekretariat.Base.Conf();
        /// <summary>
        /// Every conversion command goes through this context. The field initializer creates it
        /// before the constructor sets CommandTimeout, so the raised timeout applies to every
        /// ExecuteCommand issued by Converse. A connection opened while a TransactionScope is
        /// active enlists in that ambient transaction. That is what lets one scope commit or undo
        /// all scripts of a case together.
        /// </summary>
        readonly BazaDataContext dc = new BazaDataContext();

        /// <summary>
        /// Konstruktor konwertera. Jest on wywoływany z procedury która decyduje o potrzebie konwersji.
        /// </summary>
        /// <param name="wersja">Wersja bazy.</param>
        public DatabaseConverter(String wersja)
        {
            // Zmiana timeout'u w DataContext'cie.
            dc.CommandTimeout = 2200;
            // Wołamy procedurę konwersji bazy danych.
            Converse(wersja);
        }

        /// <summary>
        /// Metoda tworzy transakcję z maksymalnym dopuszczalnym czasem życia.
        /// </summary>
        private static TransactionScope NowaTransakcja() {
            // Required joins a transaction the caller already has open and starts a new one
            // otherwise. The timeout is TransactionManager.MaximumTimeout, the largest value the
            // machine permits. Case 1.3 runs seventeen scripts in one scope, and a shorter scope
            // timeout could abort that chain part way through. The caller owns the returned scope
            // and must dispose it; the work commits only if Complete was called before disposal.
            return new TransactionScope(TransactionScopeOption.Required, TransactionManager.MaximumTimeout);
        }

        /// <summary>
        /// Procedura wykonuje konwersję bazy danych. Absolutnie nie wolno
        ///  zmienić kolejności wykonywania poszczególnych instrukcji!!
        /// </summary>
        /// <param name="wersja">Wersja bazy.</param>
        void Converse(String wersja) {
            switch (wersja.Substring(0, 3)) {
                case "1.0": // konwersja 1.2
                    // The using block disposes the scope at its closing brace. If ExecuteCommand
                    // throws, control leaves the block without reaching Complete. Disposal then
                    // rolls the transaction back, and the exception propagates out of the
                    // constructor to whoever created the converter.
                    using (var scope = NowaTransakcja()) {
                        // Convert12 holds no '~' markers, so it travels to the server as one
                        // batch. That works because none of its statements has to begin a batch of
                        // its own.
                        dc.ExecuteCommand(Convert12);
                        // Records that the work may commit when the scope is disposed; without
                        // this call every command executed above would be rolled back on disposal.
                        scope.Complete();
                    }
                    break;
                case "1.3":
                    // One scope spans all seventeen scripts. An error in, for example, the
                    // eleventh script also rolls back the ten before it, so the database keeps its
                    // 1.3 schema and its 1.3 version entry.
                    using (var scope = NowaTransakcja()) {
                        // Convert14 is executed whole, without splitting. It contains only table
                        // creation, indexes, constraints and column changes separated by
                        // semicolons, and none of these must open its own batch.
                        dc.ExecuteCommand(Convert14);
                        // Wykonanie drugiej konwersji. Skrypt jest wieelkoblokowy - został podzielony na mniejsze fragmenty celem lepszego zarządzania wykonaniem.
                        var convert15 = Convert15.Replace("go", "~");
                        // Convert15 marks its batch boundaries with go lines rather than '~', so
                        // Replace turns them into '~' before the shared Split runs. Replace is
                        // case-sensitive and matches the two letters anywhere in the text, so
                        // every lowercase "go" in Convert15 becomes a cut point. Text added to
                        // that script must therefore contain those two letters only as separators.
                        var script15 = convert15.Split('~');
                        // Each piece goes to the server as a separate command, in script order.
                        // The cut is needed because CREATE FUNCTION has to be the only statement
                        // in its batch. Sent together with the CREATE TABLE statements, the four
                        // function definitions in Convert15 would be rejected. Pieces are passed
                        // on exactly as Split returns them, neither trimmed nor filtered.
                        foreach (var item in script15)
                            dc.ExecuteCommand(item);

                        // Wykonanie trzeciej konwersji. Skrypt jest wieelkoblokowy - został podzielony na mniejsze fragmenty celem lepszego zarządzania wykonaniem.
                        var script20 = Convert20.Split('~');
                        // Convert20 is already written with '~' separators, so no rewrite is
                        // needed. Its pieces drop the Status indexes of Otrzymana and Wyslana,
                        // change the column type and then recreate the indexes, in that order. SQL
                        // Server will not alter the type of a column that an index uses.
                        foreach (var item in script20)
                            dc.ExecuteCommand(item);

                        // Wykonanie czwartej konwersji. Skrypt jest wieelkoblokowy - został podzielony na mniejsze fragmenty celem lepszego zarządzania wykonaniem.
                        var script30 = Convert30.Split('~');
                        // Convert30 puts the UmowaPodmiot definition in a piece of its own so that
                        // CREATE FUNCTION begins a batch. The function reads the Umowa table that
                        // Convert15 created earlier in this chain.
                        foreach (var item in script30)
                            dc.ExecuteCommand(item);

                        // Wykonanie piątej konwersji. Skrypt jest wieelkoblokowy - został podzielony na mniejsze fragmenty celem lepszego zarządzania wykonaniem.
                        var script31 = Convert31.Split('~');
                        // Convert31 creates Zasoby with foreign keys to Operatorzy and
                        // Kontrahenci, then ZasobyHistoria with a cascading key to Zasoby. It also
                        // seeds dictionary and Conf rows, with each INSERT in its own piece.
                        foreach (var item in script31)
                            dc.ExecuteCommand(item);

                        // Wykonanie szóstej konwersji. Skrypt jest wieelkoblokowy - został podzielony na mniejsze fragmenty celem lepszego zarządzania wykonaniem.
                        var script32 = Convert32.Split('~');
                        // Convert32 redefines Podmiot and UmowaPodmiot with ALTER FUNCTION, so it
                        // depends on Convert15 and Convert30 having created them. Moving it before
                        // either script would make those ALTERs fail on an object that does not
                        // yet exist.
                        foreach (var item in script32)
                            dc.ExecuteCommand(item);

                        // Wykonanie siódmej konwersji. Skrypt jest wieelkoblokowy - został podzielony na mniejsze fragmenty celem lepszego zarządzania wykonaniem.
                        var script33 = Convert33.Split('~');
                        // Convert33 alters CreateSession and replaces the bodies of
                        // OtrzymanaDzialy and WyslanaDzialy from Convert15. Each ALTER sits in its
                        // own piece because the body of a procedure or function extends to the end
                        // of its batch.
                        foreach (var item in script33)
                            dc.ExecuteCommand(item);

                        // Wykonanie ósmej konwersji. Skrypt jest wieelkoblokowy - został podzielony na mniejsze fragmenty celem lepszego zarządzania wykonaniem.
                        var script34 = Convert34.Split('~');
                        // Convert34 contributes only the Notatki table and an index on its Guid
                        // column before writing 3.4.0.0.
                        foreach (var item in script34)
                            dc.ExecuteCommand(item);

                        // Wykonanie dziewiątej konwersji. Skrypt jest wieelkoblokowy - został podzielony na mniejsze fragmenty celem lepszego zarządzania wykonaniem.
                        var script35 = Convert35.Split('~');
                        // Convert35 creates WiadomosciEmail, which Convert40 then extends with two
                        // columns. Convert35 must therefore stay ahead of Convert40 in every case
                        // that runs both.
                        foreach (var item in script35)
                            dc.ExecuteCommand(item);

                        // Wykonanie dziesiątej konwersji. Skrypt jest wieelkoblokowy - został podzielony na mniejsze fragmenty celem lepszego zarządzania wykonaniem.
                        var script40 = Convert40.Split('~');
                        // Convert40 adds a Guid column to Kontrahenci and two nvarchar(max)
                        // columns to WiadomosciEmail, then writes 4.0.0.0.
                        foreach (var item in script40)
                            dc.ExecuteCommand(item);

                        // Wykonanie jedenastej konwersji. Skrypt jest wieelkoblokowy - został podzielony na mniejsze fragmenty celem lepszego zarządzania wykonaniem.
                        var script41 = Convert41.Split('~');
                        // Convert41 builds UmowyPrawa in three separate commands: the table, its
                        // primary key and its cascading key to Umowa. Each constraint is added
                        // only after the table exists.
                        foreach (var item in script41)
                            dc.ExecuteCommand(item);

                        // Wykonanie dwunastej konwersji. Skrypt jest wieelkoblokowy - został podzielony na mniejsze fragmenty celem lepszego zarządzania wykonaniem.
                        var script42 = Convert42.Split('~');
                        // Convert42 rewrites AdresFormat from Convert32. Podmiot, UmowaPodmiot and
                        // AneksPodmiot call it by name, so they return the new address layout
                        // without being altered themselves.
                        foreach (var item in script42)
                            dc.ExecuteCommand(item);

                        // Wykonanie trzynastej konwersji. Skrypt jest wieelkoblokowy - został podzielony na mniejsze fragmenty celem lepszego zarządzania wykonaniem.
                        var script43 = Convert43.Split('~');
                        // Convert43 adds Delegacja.Status. Between its two separators lies only
                        // whitespace, and Split returns that as a piece like any other.
                        foreach (var item in script43)
                            dc.ExecuteCommand(item);

                        // Wykonanie czternastej konwersji. Skrypt jest wieelkoblokowy - został podzielony na mniejsze fragmenty celem lepszego zarządzania wykonaniem.
                        var script44 = Convert44.Split('~');
                        // Convert44 adds a Guid column to six tables, each addition guarded by a
                        // sys.columns lookup. Those six pieces skip their ALTER when the column is
                        // already present.
                        foreach (var item in script44)
                            dc.ExecuteCommand(item);

                        // Wykonanie piętnastej konwersji. Skrypt jest wieelkoblokowy - został podzielony na mniejsze fragmenty celem lepszego zarządzania wykonaniem.
                        var script5 = Convert5.Split('~');
                        foreach (var item in script5)
                            dc.ExecuteCommand(item);

                        // Wykonanie szesnastej konwersji. Skrypt jest wieelkoblokowy - został podzielony na mniejsze fragmenty celem lepszego zarządzania wykonaniem.
                        var script51 = Convert51.Split('~');
                        // Convert51 wraps its first piece in its own TRY/CATCH with BEGIN
                        // TRANSACTION. An error there is rethrown by THROW, so ExecuteCommand
                        // raises an exception and the surrounding scope is never completed.
                        foreach (var item in script51)
                            dc.ExecuteCommand(item);

                        // Wykonanie siedemnastej konwersji. Skrypt jest wieelkoblokowy - został podzielony na mniejsze fragmenty celem lepszego zarządzania wykonaniem.
                        var script52 = Convert52.Split('~');
                        // Convert52 is the last script of every case except 1.0, so each of those
                        // paths leaves Conf.Wersja at 5.2.0.0. A version string beginning with 5.2
                        // matches no case and reaches the default branch.
                        foreach (var item in script52)
                            dc.ExecuteCommand(item);

                        // Reached only after all seventeen scripts returned without an exception.
                        // The commit itself happens when the using block disposes the scope.
                        scope.Complete();
                    }
                    break;
                case "1.4":
                    // As in every case, one scope covers the whole list, so either all sixteen
                    // scripts take effect or none does.
                    using (var scope = NowaTransakcja()) {
                        // Wykonanie drugiej konwersji. Skrypt jest wieelkoblokowy - został podzielony na mniejsze fragmenty celem lepszego zarządzania wykonaniem.
                        var convert15 = Convert15.Replace("go", "~");
                        // The same go-to-'~' rewrite as in case 1.3. If the separators inside
                        // Convert15 ever change, both copies need the same change.
                        var script15 = convert15.Split('~');
                        foreach (var item in script15)
                            dc.ExecuteCommand(item);

                        // Wykonanie trzeciej konwersji. Skrypt jest wieelkoblokowy - został podzielony na mniejsze fragmenty celem lepszego zarządzania wykonaniem.
                        var script20 = Convert20.Split('~');
                        // From Convert20 onward this list repeats the tail of case 1.3 piece for
                        // piece. A script inserted into one chain has to appear at the same
                        // position in every case that reaches it.
                        foreach (var item in script20)
                            dc.ExecuteCommand(item);

                        // Wykonanie czwartej konwersji. Skrypt jest wieelkoblokowy - został podzielony na mniejsze fragmenty celem lepszego zarządzania wykonaniem.
                        var script30 = Convert30.Split('~');
                        foreach (var item in script30)
                            dc.ExecuteCommand(item);

                        // Wykonanie piątej konwersji. Skrypt jest wieelkoblokowy - został podzielony na mniejsze fragmenty celem lepszego zarządzania wykonaniem.
                        var script31 = Convert31.Split('~');
                        foreach (var item in script31)
                            dc.ExecuteCommand(item);

                        // Wykonanie szóstej konwersji. Skrypt jest wieelkoblokowy - został podzielony na mniejsze fragmenty celem lepszego zarządzania wykonaniem.
                        var script32 = Convert32.Split('~');
                        foreach (var item in script32)
                            dc.ExecuteCommand(item);

                        // Wykonanie siódmej konwersji. Skrypt jest wieelkoblokowy - został podzielony na mniejsze fragmenty celem lepszego zarządzania wykonaniem.
                        var script33 = Convert33.Split('~');
                        foreach (var item in script33)
                            dc.ExecuteCommand(item);

                        // Wykonanie ósmej konwersji. Skrypt jest wieelkoblokowy - został podzielony na mniejsze fragmenty celem lepszego zarządzania wykonaniem.
                        var script34 = Convert34.Split('~');
                        foreach (var item in script34)
                            dc.ExecuteCommand(item);

                        // Wykonanie dziewiątej konwersji. Skrypt jest wieelkoblokowy - został podzielony na mniejsze fragmenty celem lepszego zarządzania wykonaniem.
                        var script35 = Convert35.Split('~');
                        foreach (var item in script35)
                            dc.ExecuteCommand(item);

                        // Wykonanie dziesiątej konwersji. Skrypt jest wieelkoblokowy - został podzielony na mniejsze fragmenty celem lepszego zarządzania wykonaniem.
                        var script40 = Convert40.Split('~');
                        foreach (var item in script40)
                            dc.ExecuteCommand(item);

                        // Wykonanie jedenastej konwersji. Skrypt jest wieelkoblokowy - został podzielony na mniejsze fragmenty celem lepszego zarządzania wykonaniem.
                        var script41 = Convert41.Split('~');
                        foreach (var item in script41)
                            dc.ExecuteCommand(item);

                        // Wykonanie dwunastej konwersji. Skrypt jest wieelkoblokowy - został podzielony na mniejsze fragmenty celem lepszego zarządzania wykonaniem.
                        var script42 = Convert42.Split('~');
                        foreach (var item in script42)
                            dc.ExecuteCommand(item);

                        // Wykonanie trzynastej konwersji. Skrypt jest wieelkoblokowy - został podzielony na mniejsze fragmenty celem lepszego zarządzania wykonaniem.
                        var script43 = Convert43.Split('~');
                        foreach (var item in script43)
                            dc.ExecuteCommand(item);

                        // Wykonanie czternastej konwersji. Skrypt jest wieelkoblokowy - został podzielony na mniejsze fragmenty celem lepszego zarządzania wykonaniem.
                        var script44 = Convert44.Split('~');
                        foreach (var item in script44)
                            dc.ExecuteCommand(item);

                        // Wykonanie piętnastej konwersji. Skrypt jest wieelkoblokowy - został podzielony na mniejsze fragmenty celem lepszego zarządzania wykonaniem.
                        var script5 = Convert5.Split('~');
                        foreach (var item in script5)
                            dc.ExecuteCommand(item);

                        // Wykonanie szesnastej konwersji. Skrypt jest wieelkoblokowy - został podzielony na mniejsze fragmenty celem lepszego zarządzania wykonaniem.
                        var script51 = Convert51.Split('~');
                        foreach (var item in script51)
                            dc.ExecuteCommand(item);

                        // Wykonanie siedemnastej konwersji. Skrypt jest wieelkoblokowy - został podzielony na mniejsze fragmenty celem lepszego zarządzania wykonaniem.
                        var script52 = Convert52.Split('~');
                        foreach (var item in script52)
                            dc.ExecuteCommand(item);
                        // Complete stays after the final loop, so it is reached only when all
                        // sixteen scripts have succeeded.
                        scope.Complete();
                    }
                    break;
                case "1.5":
                    using (var scope = NowaTransakcja()) {
                        // Wykonanie trzeciej konwersji. Skrypt jest wieelkoblokowy - został podzielony na mniejsze fragmenty celem lepszego zarządzania wykonaniem.
                        var script20 = Convert20.Split('~');
                        foreach (var item in script20)
                            dc.ExecuteCommand(item);
                        // Wykonanie czwartej konwersji. Skrypt jest wieelkoblokowy - został podzielony na mniejsze fragmenty celem lepszego zarządzania wykonaniem.
                        var script30 = Convert30.Split('~');
                        foreach (var item in script30)
                            dc.ExecuteCommand(item);

                        // Wykonanie piątej konwersji. Skrypt jest wieelkoblokowy - został podzielony na mniejsze fragmenty celem lepszego zarządzania wykonaniem.
                        var script31 = Convert31.Split('~');
                        foreach (var item in script31)
                            dc.ExecuteCommand(item);

                        // Wykonanie szóstej konwersji. Skrypt jest wieelkoblokowy - został podzielony na mniejsze fragmenty celem lepszego zarządzania wykonaniem.
                        var script32 = Convert32.Split('~');
                        foreach (var item in script32)
                            dc.ExecuteCommand(item);

                        // Wykonanie siódmej konwersji. Skrypt jest wieelkoblokowy - został podzielony na mniejsze fragmenty celem lepszego zarządzania wykonaniem.
                        var script33 = Convert33.Split('~');
                        foreach (var item in script33)
                            dc.ExecuteCommand(item);

                        // Wykonanie ósmej konwersji. Skrypt jest wieelkoblokowy - został podzielony na mniejsze fragmenty celem lepszego zarządzania wykonaniem.
                        var script34 = Convert34.Split('~');
                        foreach (var item in script34)
                            dc.ExecuteCommand(item);

                        // Wykonanie dziewiątej konwersji. Skrypt jest wieelkoblokowy - został podzielony na mniejsze fragmenty celem lepszego zarządzania wykonaniem.
                        var script35 = Convert35.Split('~');
                        foreach (var item in script35)
                            dc.ExecuteCommand(item);

                        // Wykonanie dziesiątej konwersji. Skrypt jest wieelkoblokowy - został podzielony na mniejsze fragmenty celem lepszego zarządzania wykonaniem.
                        var script40 = Convert40.Split('~');
                        foreach (var item in script40)
                            dc.ExecuteCommand(item);

                        // Wykonanie jedenastej konwersji. Skrypt jest wieelkoblokowy - został podzielony na mniejsze fragmenty celem lepszego zarządzania wykonaniem.
                        var script41 = Convert41.Split('~');
                        foreach (var item in script41)
                            dc.ExecuteCommand(item);

                        // Wykonanie dwunastej konwersji. Skrypt jest wieelkoblokowy - został podzielony na mniejsze fragmenty celem lepszego zarządzania wykonaniem.
                        var script42 = Convert42.Split('~');
                        foreach (var item in script42)
                            dc.ExecuteCommand(item);

                        // Wykonanie trzynastej konwersji. Skrypt jest wieelkoblokowy - został podzielony na mniejsze fragmenty celem lepszego zarządzania wykonaniem.
                        var script43 = Convert43.Split('~');
                        foreach (var item in script43)
                            dc.ExecuteCommand(item);

                        // Wykonanie czternastej konwersji. Skrypt jest wieelkoblokowy - został podzielony na mniejsze fragmenty celem lepszego zarządzania wykonaniem.
                        var script44 = Convert44.Split('~');
                        foreach (var item in script44)
                            dc.ExecuteCommand(item);

                        // Wykonanie piętnastej konwersji. Skrypt jest wieelkoblokowy - został podzielony na mniejsze fragmenty celem lepszego zarządzania wykonaniem.
                        var script5 = Convert5.Split('~');
                        foreach (var item in script5)
                            dc.ExecuteCommand(item);

                        // Wykonanie szesnastej konwersji. Skrypt jest wieelkoblokowy - został podzielony na mniejsze fragmenty celem lepszego zarządzania wykonaniem.
                        var script51 = Convert51.Split('~');
                        foreach (var item in script51)
                            dc.ExecuteCommand(item);

                        // Wykonanie siedemnastej konwersji. Skrypt jest wieelkoblokowy - został podzielony na mniejsze fragmenty celem lepszego zarządzania wykonaniem.
                        var script52 = Convert52.Split('~');
                        foreach (var item in script52)
                            dc.ExecuteCommand(item);
                        scope.Complete();
                    }
                    break;
                case "2.0":
                    using (var scope = NowaTransakcja()) {
                        // Wykonanie czwartej konwersji. Skrypt jest wieelkoblokowy - został podzielony na mniejsze fragmenty celem lepszego zarządzania wykonaniem.
                        var script30 = Convert30.Split('~');
                        foreach (var item in script30)
                            dc.ExecuteCommand(item);

                        // Wykonanie piątej konwersji. Skrypt jest wieelkoblokowy - został podzielony na mniejsze fragmenty celem lepszego zarządzania wykonaniem.
                        var script31 = Convert31.Split('~');
                        foreach (var item in script31)
                            dc.ExecuteCommand(item);

                        // Wykonanie szóstej konwersji. Skrypt jest wieelkoblokowy - został podzielony na mniejsze fragmenty celem lepszego zarządzania wykonaniem.
                        var script32 = Convert32.Split('~');
                        foreach (var item in script32)
                            dc.ExecuteCommand(item);

                        // Wykonanie siódmej konwersji. Skrypt jest wieelkoblokowy - został podzielony na mniejsze fragmenty celem lepszego zarządzania wykonaniem.
                        var script33 = Convert33.Split('~');
                        foreach (var item in script33)
                            dc.ExecuteCommand(item);

                        // Wykonanie ósmej konwersji. Skrypt jest wieelkoblokowy - został podzielony na mniejsze fragmenty celem lepszego zarządzania wykonaniem.
                        var script34 = Convert34.Split('~');
                        foreach (var item in script34)
                            dc.ExecuteCommand(item);

                        // Wykonanie dziewiątej konwersji. Skrypt jest wieelkoblokowy - został podzielony na mniejsze fragmenty celem lepszego zarządzania wykonaniem.
                        var script35 = Convert35.Split('~');
                        foreach (var item in script35)
                            dc.ExecuteCommand(item);

                        // Wykonanie dziesiątej konwersji. Skrypt jest wieelkoblokowy - został podzielony na mniejsze fragmenty celem lepszego zarządzania wykonaniem.
                        var script40 = Convert40.Split('~');
                        foreach (var item in script40)
                            dc.ExecuteCommand(item);

                        // Wykonanie jedenastej konwersji. Skrypt jest wieelkoblokowy - został podzielony na mniejsze fragmenty celem lepszego zarządzania wykonaniem.
                        var script41 = Convert41.Split('~');
                        foreach (var item in script41)
                            dc.ExecuteCommand(item);

                        // Wykonanie dwunastej konwersji. Skrypt jest wieelkoblokowy - został podzielony na mniejsze fragmenty celem lepszego zarządzania wykonaniem.
                        var script42 = Convert42.Split('~');
                        foreach (var item in script42)
                            dc.ExecuteCommand(item);

                        // Wykonanie trzynastej konwersji. Skrypt jest wieelkoblokowy - został podzielony na mniejsze fragmenty celem lepszego zarządzania wykonaniem.
                        var script43 = Convert43.Split('~');
                        foreach (var item in script43)
                            dc.ExecuteCommand(item);

                        // Wykonanie czternastej konwersji. Skrypt jest wieelkoblokowy - został podzielony na mniejsze fragmenty celem lepszego zarządzania wykonaniem.
                        var script44 = Convert44.Split('~');
                        foreach (var item in script44)
                            dc.ExecuteCommand(item);

                        // Wykonanie piętnastej konwersji. Skrypt jest wieelkoblokowy - został podzielony na mniejsze fragmenty celem lepszego zarządzania wykonaniem.
                        var script5 = Convert5.Split('~');
                        foreach (var item in script5)
                            dc.ExecuteCommand(item);

                        // Wykonanie szesnastej konwersji. Skrypt jest wieelkoblokowy - został podzielony na mniejsze fragmenty celem lepszego zarządzania wykonaniem.
                        var script51 = Convert51.Split('~');
                        foreach (var item in script51)
                            dc.ExecuteCommand(item);

                        // Wykonanie siedemnastej konwersji. Skrypt jest wieelkoblokowy - został podzielony na mniejsze fragmenty celem lepszego zarządzania wykonaniem.
                        var script52 = Convert52.Split('~');
                        foreach (var item in script52)
                            dc.ExecuteCommand(item);
                        scope.Complete();
                    }
                    break;
                case "3.0":
                    using (var scope = NowaTransakcja()) {
                        // Wykonanie piątej konwersji. Skrypt jest wieelkoblokowy - został podzielony na mniejsze fragmenty celem lepszego zarządzania wykonaniem.
                        var script31 = Convert31.Split('~');
                        foreach (var item in script31)
                        {
                            // Each ExecuteCommand blocks until the server finishes the piece, so
                            // pieces never overlap. A single piece may run up to the 2200 seconds
                            // set as CommandTimeout before the timeout raises an exception.
                            dc.ExecuteCommand(item);
                        }
                        // Wykonanie szóstej konwersji. Skrypt jest wieelkoblokowy - został podzielony na mniejsze fragmenty celem lepszego zarządzania wykonaniem.
                        var script32 = Convert32.Split('~');
                        foreach (var item in script32)
                        {
                            dc.ExecuteCommand(item);
                        }
                        // Wykonanie siódmej konwersji. Skrypt jest wieelkoblokowy - został podzielony na mniejsze fragmenty celem lepszego zarządzania wykonaniem.
                        var script33 = Convert33.Split('~');
                        foreach (var item in script33)
                        {
                            dc.ExecuteCommand(item);
                        }
                        // Wykonanie ósmej konwersji. Skrypt jest wieelkoblokowy - został podzielony na mniejsze fragmenty celem lepszego zarządzania wykonaniem.
                        var script34 = Convert34.Split('~');
                        foreach (var item in script34)
                        {
                            dc.ExecuteCommand(item);
                        }
                        // Wykonanie dziewiątej konwersji. Skrypt jest wieelkoblokowy - został podzielony na mniejsze fragmenty celem lepszego zarządzania wykonaniem.
                        var script35 = Convert35.Split('~');
                        foreach (var item in script35)
                        {
                            dc.ExecuteCommand(item);
                        }
                        // Wykonanie dziesiątej konwersji. Skrypt jest wieelkoblokowy - został podzielony na mniejsze fragmenty celem lepszego zarządzania wykonaniem.
                        var script40 = Convert40.Split('~');
                        foreach (var item in script40)
                        {
                            dc.ExecuteCommand(item);
                        }
                        // Wykonanie jedenastej konwersji. Skrypt jest wieelkoblokowy - został podzielony na mniejsze fragmenty celem lepszego zarządzania wykonaniem.
                        var script41 = Convert41.Split('~');
                        foreach (var item in script41)
                        {
                            dc.ExecuteCommand(item);
                        }
                        // Wykonanie dwunastej konwersji. Skrypt jest wieelkoblokowy - został podzielony na mniejsze fragmenty celem lepszego zarządzania wykonaniem.
                        var script42 = Convert42.Split('~');
                        foreach (var item in script42)
                        {
                            dc.ExecuteCommand(item);
                        }
                        // Wykonanie trzynastej konwersji. Skrypt jest wieelkoblokowy - został podzielony na mniejsze fragmenty celem lepszego zarządzania wykonaniem.
                        var script43 = Convert43.Split('~');
                        foreach (var item in script43)
                        {
                            dc.ExecuteCommand(item);
                        }
                        // Wykonanie czternastej konwersji. Skrypt jest wieelkoblokowy - został podzielony na mniejsze fragmenty celem lepszego zarządzania wykonaniem.
                        var script44 = Convert44.Split('~');
                        foreach (var item in script44)
                        {
                            dc.ExecuteCommand(item);
                        }
                        // Wykonanie piętnastej konwersji. Skrypt jest wieelkoblokowy - został podzielony na mniejsze fragmenty celem lepszego zarządzania wykonaniem.
                        var script5 = Convert5.Split('~');
                        foreach (var item in script5)
                        {
                            dc.ExecuteCommand(item);
                        }
                        // Wykonanie szesnastej konwersji. Skrypt jest wieelkoblokowy - został podzielony na mniejsze fragmenty celem lepszego zarządzania wykonaniem.
                        var script51 = Convert51.Split('~');
                        foreach (var item in script51)
                        {
                            dc.ExecuteCommand(item);
                        }
                        // Wykonanie siedemnastej konwersji. Skrypt jest wieelkoblokowy - został podzielony na mniejsze fragmenty celem lepszego zarządzania wykonaniem.
                        var script52 = Convert52.Split('~');
                        foreach (var item in script52)
                        {
                            dc.ExecuteCommand(item);
                        }
                        // Completes the thirteen-script chain of case 3.0; disposal at the closing
                        // brace then commits it.
                        scope.Complete();
                    }

                    break;
                case "3.1":
                    using (var scope = NowaTransakcja()) {
                        // Wykonanie szóstej konwersji. Skrypt jest wieelkoblokowy - został podzielony na mniejsze fragmenty celem lepszego zarządzania wykonaniem.
                        var script32 = Convert32.Split('~');
                        foreach (var item in script32)
                        {
                            dc.ExecuteCommand(item);
                        }
                        // Wykonanie siódmej konwersji. Skrypt jest wieelkoblokowy - został podzielony na mniejsze fragmenty celem lepszego zarządzania wykonaniem.
                        var script33 = Convert33.Split('~');
                        foreach (var item in script33)
                        {
                            dc.ExecuteCommand(item);
                        }
                        // Wykonanie ósmej konwersji. Skrypt jest wieelkoblokowy - został podzielony na mniejsze fragmenty celem lepszego zarządzania wykonaniem.
                        var script34 = Convert34.Split('~');
                        foreach (var item in script34)
                        {
                            dc.ExecuteCommand(item);
                        }
                        // Wykonanie dziewiątej konwersji. Skrypt jest wieelkoblokowy - został podzielony na mniejsze fragmenty celem lepszego zarządzania wykonaniem.
                        var script35 = Convert35.Split('~');
                        foreach (var item in script35)
                        {
                            dc.ExecuteCommand(item);
                        }
                        // Wykonanie dziesiątej konwersji. Skrypt jest wieelkoblokowy - został podzielony na mniejsze fragmenty celem lepszego zarządzania wykonaniem.
                        var script40 = Convert40.Split('~');
                        foreach (var item in script40)
                        {
                            dc.ExecuteCommand(item);
                        }
                        // Wykonanie jedenastej konwersji. Skrypt jest wieelkoblokowy - został podzielony na mniejsze fragmenty celem lepszego zarządzania wykonaniem.
                        var script41 = Convert41.Split('~');
                        foreach (var item in script41)
                        {
                            dc.ExecuteCommand(item);
                        }
                        // Wykonanie dwunastej konwersji. Skrypt jest wieelkoblokowy - został podzielony na mniejsze fragmenty celem lepszego zarządzania wykonaniem.
                        var script42 = Convert42.Split('~');
                        foreach (var item in script42)
                        {
                            dc.ExecuteCommand(item);
                        }
                        // Wykonanie trzynastej konwersji. Skrypt jest wieelkoblokowy - został podzielony na mniejsze fragmenty celem lepszego zarządzania wykonaniem.
                        var script43 = Convert43.Split('~');
                        foreach (var item in script43)
                        {
                            dc.ExecuteCommand(item);
                        }
                        // Wykonanie czternastej konwersji. Skrypt jest wieelkoblokowy - został podzielony na mniejsze fragmenty celem lepszego zarządzania wykonaniem.
                        var script44 = Convert44.Split('~');
                        foreach (var item in script44)
                        {
                            dc.ExecuteCommand(item);
                        }
                        // Wykonanie piętnastej konwersji. Skrypt jest wieelkoblokowy - został podzielony na mniejsze fragmenty celem lepszego zarządzania wykonaniem.
                        var script5 = Convert5.Split('~');
                        foreach (var item in script5)
                        {
                            dc.ExecuteCommand(item);
                        }
                        // Wykonanie szesnastej konwersji. Skrypt jest wieelkoblokowy - został podzielony na mniejsze fragmenty celem lepszego zarządzania wykonaniem.
                        var script51 = Convert51.Split('~');
                        foreach (var item in script51)
                        {
                            dc.ExecuteCommand(item);
                        }
                        // Wykonanie siedemnastej konwersji. Skrypt jest wieelkoblokowy - został podzielony na mniejsze fragmenty celem lepszego zarządzania wykonaniem.
                        var script52 = Convert52.Split('~');
                        foreach (var item in script52)
                        {
                            dc.ExecuteCommand(item);
                        }
                        scope.Complete();
                    }

                    break;
                case "3.2":
                    using (var scope = NowaTransakcja()) {
                        // Wykonanie siódmej konwersji. Skrypt jest wieelkoblokowy - został podzielony na mniejsze fragmenty celem lepszego zarządzania wykonaniem.
                        var script33 = Convert33.Split('~');
                        foreach (var item in script33)
                        {
                            dc.ExecuteCommand(item);
                        }
                        // Wykonanie ósmej konwersji. Skrypt jest wieelkoblokowy - został podzielony na mniejsze fragmenty celem lepszego zarządzania wykonaniem.
                        var script34 = Convert34.Split('~');
                        foreach (var item in script34)
                        {
                            dc.ExecuteCommand(item);
                        }
                        // Wykonanie dziewiątej konwersji. Skrypt jest wieelkoblokowy - został podzielony na mniejsze fragmenty celem lepszego zarządzania wykonaniem.
                        var script35 = Convert35.Split('~');
                        foreach (var item in script35)
                        {
                            dc.ExecuteCommand(item);
                        }
                        // Wykonanie dziesiątej konwersji. Skrypt jest wieelkoblokowy - został podzielony na mniejsze fragmenty celem lepszego zarządzania wykonaniem.
                        var script40 = Convert40.Split('~');
                        foreach (var item in script40)
                        {
                            dc.ExecuteCommand(item);
                        }
                        // Wykonanie jedenastej konwersji. Skrypt jest wieelkoblokowy - został podzielony na mniejsze fragmenty celem lepszego zarządzania wykonaniem.
                        var script41 = Convert41.Split('~');
                        foreach (var item in script41)
                        {
                            dc.ExecuteCommand(item);
                        }
                        // Wykonanie dwunastej konwersji. Skrypt jest wieelkoblokowy - został podzielony na mniejsze fragmenty celem lepszego zarządzania wykonaniem.
                        var script42 = Convert42.Split('~');
                        foreach (var item in script42)
                        {
                            dc.ExecuteCommand(item);
                        }
                        // Wykonanie trzynastej konwersji. Skrypt jest wieelkoblokowy - został podzielony na mniejsze fragmenty celem lepszego zarządzania wykonaniem.
                        var script43 = Convert43.Split('~');
                        foreach (var item in script43)
                        {
                            dc.ExecuteCommand(item);
                        }
                        // Wykonanie czternastej konwersji. Skrypt jest wieelkoblokowy - został podzielony na mniejsze fragmenty celem lepszego zarządzania wykonaniem.
                        var script44 = Convert44.Split('~');
                        foreach (var item in script44)
                        {
                            dc.ExecuteCommand(item);
                        }
                        // Wykonanie piętnastej konwersji. Skrypt jest wieelkoblokowy - został podzielony na mniejsze fragmenty celem lepszego zarządzania wykonaniem.
                        var script5 = Convert5.Split('~');
                        foreach (var item in script5)
                        {
                            dc.ExecuteCommand(item);
                        }
                        // Wykonanie szesnastej konwersji. Skrypt jest wieelkoblokowy - został podzielony na mniejsze fragmenty celem lepszego zarządzania wykonaniem.
                        var script51 = Convert51.Split('~');
                        foreach (var item in script51)
                        {
                            dc.ExecuteCommand(item);
                        }
                        // Wykonanie siedemnastej konwersji. Skrypt jest wieelkoblokowy - został podzielony na mniejsze fragmenty celem lepszego zarządzania wykonaniem.
                        var script52 = Convert52.Split('~');
                        foreach (var item in script52)
                        {
                            dc.ExecuteCommand(item);
                        }
                        scope.Complete();
                    }

                    break;
                case "3.3":
                    using (var scope = NowaTransakcja()) {
                        // Wykonanie ósmej konwersji. Skrypt jest wieelkoblokowy - został podzielony na mniejsze fragmenty celem lepszego zarządzania wykonaniem.
                        var script34 = Convert34.Split('~');
                        foreach (var item in script34)
                        {
                            dc.ExecuteCommand(item);
                        }
                        // Wykonanie dziewiątej konwersji. Skrypt jest wieelkoblokowy - został podzielony na mniejsze fragmenty celem lepszego zarządzania wykonaniem.
                        var script35 = Convert35.Split('~');
                        foreach (var item in script35)
                        {
                            dc.ExecuteCommand(item);
                        }
                        // Wykonanie dziesiątej konwersji. Skrypt jest wieelkoblokowy - został podzielony na mniejsze fragmenty celem lepszego zarządzania wykonaniem.
                        var script40 = Convert40.Split('~');
                        foreach (var item in script40)
                        {
                            dc.ExecuteCommand(item);
                        }
                        // Wykonanie jedenastej konwersji. Skrypt jest wieelkoblokowy - został podzielony na mniejsze fragmenty celem lepszego zarządzania wykonaniem.
                        var script41 = Convert41.Split('~');
                        foreach (var item in script41)
                        {
                            dc.ExecuteCommand(item);
                        }
                        // Wykonanie dwunastej konwersji. Skrypt jest wieelkoblokowy - został podzielony na mniejsze fragmenty celem lepszego zarządzania wykonaniem.
                        var script42 = Convert42.Split('~');
                        foreach (var item in script42)
                        {
                            dc.ExecuteCommand(item);
                        }
                        // Wykonanie trzynastej konwersji. Skrypt jest wieelkoblokowy - został podzielony na mniejsze fragmenty celem lepszego zarządzania wykonaniem.
                        var script43 = Convert43.Split('~');
                        foreach (var item in script43)
                        {
                            dc.ExecuteCommand(item);
                        }
                        // Wykonanie czternastej konwersji. Skrypt jest wieelkoblokowy - został podzielony na mniejsze fragmenty celem lepszego zarządzania wykonaniem.
                        var script44 = Convert44.Split('~');
                        foreach (var item in script44)
                        {
                            dc.ExecuteCommand(item);
                        }
                        // Wykonanie piętnastej konwersji. Skrypt jest wieelkoblokowy - został podzielony na mniejsze fragmenty celem lepszego zarządzania wykonaniem.
                        var script5 = Convert5.Split('~');
                        foreach (var item in script5)
                        {
                            dc.ExecuteCommand(item);
                        }
                        // Wykonanie szesnastej konwersji. Skrypt jest wieelkoblokowy - został podzielony na mniejsze fragmenty celem lepszego zarządzania wykonaniem.
                        var script51 = Convert51.Split('~');
                        foreach (var item in script51)
                        {
                            dc.ExecuteCommand(item);
                        }
                        // Wykonanie siedemnastej konwersji. Skrypt jest wieelkoblokowy - został podzielony na mniejsze fragmenty celem lepszego zarządzania wykonaniem.
                        var script52 = Convert52.Split('~');
                        foreach (var item in script52)
                        {
                            dc.ExecuteCommand(item);
                        }
                        scope.Complete();
                    }

                    break;
                case "3.4":
                    using (var scope = NowaTransakcja()) {
                        // Wykonanie dziewiątej konwersji. Skrypt jest wieelkoblokowy - został podzielony na mniejsze fragmenty celem lepszego zarządzania wykonaniem.
                        var script35 = Convert35.Split('~');
                        foreach (var item in script35)
                        {
                            dc.ExecuteCommand(item);
                        }
                        // Wykonanie dziesiątej konwersji. Skrypt jest wieelkoblokowy - został podzielony na mniejsze fragmenty celem lepszego zarządzania wykonaniem.
                        var script40 = Convert40.Split('~');
                        foreach (var item in script40)
                        {
                            dc.ExecuteCommand(item);
                        }
                        // Wykonanie jedenastej konwersji. Skrypt jest wieelkoblokowy - został podzielony na mniejsze fragmenty celem lepszego zarządzania wykonaniem.
                        var script41 = Convert41.Split('~');
                        foreach (var item in script41)
                        {
                            dc.ExecuteCommand(item);
                        }
                        // Wykonanie dwunastej konwersji. Skrypt jest wieelkoblokowy - został podzielony na mniejsze fragmenty celem lepszego zarządzania wykonaniem.
                        var script42 = Convert42.Split('~');
                        foreach (var item in script42)
                        {
                            dc.ExecuteCommand(item);
                        }
                        // Wykonanie trzynastej konwersji. Skrypt jest wieelkoblokowy - został podzielony na mniejsze fragmenty celem lepszego zarządzania wykonaniem.
                        var script43 = Convert43.Split('~');
                        foreach (var item in script43)
                        {
                            dc.ExecuteCommand(item);
                        }
                        // Wykonanie czternastej konwersji. Skrypt jest wieelkoblokowy - został podzielony na mniejsze fragmenty celem lepszego zarządzania wykonaniem.
                        var script44 = Convert44.Split('~');
                        foreach (var item in script44)
                        {
                            dc.ExecuteCommand(item);
                        }
                        // Wykonanie piętnastej konwersji. Skrypt jest wieelkoblokowy - został podzielony na mniejsze fragmenty celem lepszego zarządzania wykonaniem.
                        var script5 = Convert5.Split('~');
                        foreach (var item in script5)
                        {
                            dc.ExecuteCommand(item);
                        }
                        // Wykonanie szesnastej konwersji. Skrypt jest wieelkoblokowy - został podzielony na mniejsze fragmenty celem lepszego zarządzania wykonaniem.
                        var script51 = Convert51.Split('~');
                        foreach (var item in script51)
                        {
                            dc.ExecuteCommand(item);
                        }
                        // Wykonanie siedemnastej konwersji. Skrypt jest wieelkoblokowy - został podzielony na mniejsze fragmenty celem lepszego zarządzania wykonaniem.
                        var script52 = Convert52.Split('~');
                        foreach (var item in script52)
                        {
                            dc.ExecuteCommand(item);
                        }
                        scope.Complete();
                    }

                    break;
                case "3.5":
                    using (var scope = NowaTransakcja()) {
                        // Wykonanie dziesiątej konwersji. Skrypt jest wieelkoblokowy - został podzielony na mniejsze fragmenty celem lepszego zarządzania wykonaniem.
                        var script40 = Convert40.Split('~');
                        foreach (var item in script40)
                        {
                            dc.ExecuteCommand(item);
                        }
                        // Wykonanie jedenastej konwersji. Skrypt jest wieelkoblokowy - został podzielony na mniejsze fragmenty celem lepszego zarządzania wykonaniem.
                        var script41 = Convert41.Split('~');
                        foreach (var item in script41)
                        {
                            dc.ExecuteCommand(item);
                        }
                        // Wykonanie dwunastej konwersji. Skrypt jest wieelkoblokowy - został podzielony na mniejsze fragmenty celem lepszego zarządzania wykonaniem.
                        var script42 = Convert42.Split('~');
                        foreach (var item in script42)
                        {
                            dc.ExecuteCommand(item);
                        }
                        // Wykonanie trzynastej konwersji. Skrypt jest wieelkoblokowy - został podzielony na mniejsze fragmenty celem lepszego zarządzania wykonaniem.
                        var script43 = Convert43.Split('~');
                        foreach (var item in script43)
                        {
                            dc.ExecuteCommand(item);
                        }
                        // Wykonanie czternastej konwersji. Skrypt jest wieelkoblokowy - został podzielony na mniejsze fragmenty celem lepszego zarządzania wykonaniem.
                        var script44 = Convert44.Split('~');
                        foreach (var item in script44)
                        {
                            dc.ExecuteCommand(item);
                        }
                        // Wykonanie piętnastej konwersji. Skrypt jest wieelkoblokowy - został podzielony na mniejsze fragmenty celem lepszego zarządzania wykonaniem.
                        var script5 = Convert5.Split('~');
                        foreach (var item in script5)
                        {
                            dc.ExecuteCommand(item);
                        }
                        // Wykonanie szesnastej konwersji. Skrypt jest wieelkoblokowy - został podzielony na mniejsze fragmenty celem lepszego zarządzania wykonaniem.
                        var script51 = Convert51.Split('~');
                        foreach (var item in script51)
                        {
                            dc.ExecuteCommand(item);
                        }
                        // Wykonanie siedemnastej konwersji. Skrypt jest wieelkoblokowy - został podzielony na mniejsze fragmenty celem lepszego zarządzania wykonaniem.
                        var script52 = Convert52.Split('~');
                        foreach (var item in script52)
                        {
                            dc.ExecuteCommand(item);
                        }
                        scope.Complete();
                    }

                    break;
                case "4.0":
                    using (var scope = NowaTransakcja()) {
                        // Wykonanie jedenastej konwersji. Skrypt jest wieelkoblokowy - został podzielony na mniejsze fragmenty celem lepszego zarządzania wykonaniem.
                        var script41 = Convert41.Split('~');
                        foreach (var item in script41)
                        {
                            dc.ExecuteCommand(item);
                        }
                        // Wykonanie dwunastej konwersji. Skrypt jest wieelkoblokowy - został podzielony na mniejsze fragmenty celem lepszego zarządzania wykonaniem.
                        var script42 = Convert42.Split('~');
                        foreach (var item in script42)
                        {
                            dc.ExecuteCommand(item);
                        }
                        // Wykonanie trzynastej konwersji. Skrypt jest wieelkoblokowy - został podzielony na mniejsze fragmenty celem lepszego zarządzania wykonaniem.
                        var script43 = Convert43.Split('~');
                        foreach (var item in script43)
                        {
                            dc.ExecuteCommand(item);
                        }
                        // Wykonanie czternastej konwersji. Skrypt jest wieelkoblokowy - został podzielony na mniejsze fragmenty celem lepszego zarządzania wykonaniem.
                        var script44 = Convert44.Split('~');
                        foreach (var item in script44)
                        {
                            dc.ExecuteCommand(item);
                        }
                        // Wykonanie piętnastej konwersji. Skrypt jest wieelkoblokowy - został podzielony na mniejsze fragmenty celem lepszego zarządzania wykonaniem.
                        var script5 = Convert5.Split('~');
                        foreach (var item in script5)
                        {
                            dc.ExecuteCommand(item);
                        }
                        // Wykonanie szesnastej konwersji. Skrypt jest wieelkoblokowy - został podzielony na mniejsze fragmenty celem lepszego zarządzania wykonaniem.
                        var script51 = Convert51.Split('~');
                        foreach (var item in script51)
                        {
                            dc.ExecuteCommand(item);
                        }
                        // Wykonanie siedemnastej konwersji. Skrypt jest wieelkoblokowy - został podzielony na mniejsze fragmenty celem lepszego zarządzania wykonaniem.
                        var script52 = Convert52.Split('~');
                        foreach (var item in script52)
                        {
                            dc.ExecuteCommand(item);
                        }
                        scope.Complete();
                    }

                    break;
                case "4.1":
                    using (var scope = NowaTransakcja()) {
                        // Wykonanie dwunastej konwersji. Skrypt jest wieelkoblokowy - został podzielony na mniejsze fragmenty celem lepszego zarządzania wykonaniem.
                        var script42 = Convert42.Split('~');
                        foreach (var item in script42)
                        {
                            dc.ExecuteCommand(item);
                        }
                        // Wykonanie trzynastej konwersji. Skrypt jest wieelkoblokowy - został podzielony na mniejsze fragmenty celem lepszego zarządzania wykonaniem.
                        var script43 = Convert43.Split('~');
                        foreach (var item in script43)
                        {
                            dc.ExecuteCommand(item);
                        }
                        // Wykonanie czternastej konwersji. Skrypt jest wieelkoblokowy - został podzielony na mniejsze fragmenty celem lepszego zarządzania wykonaniem.
                        var script44 = Convert44.Split('~');
                        foreach (var item in script44)
                        {
                            dc.ExecuteCommand(item);
                        }
                        // Wykonanie piętnastej konwersji. Skrypt jest wieelkoblokowy - został podzielony na mniejsze fragmenty celem lepszego zarządzania wykonaniem.
                        var script5 = Convert5.Split('~');
                        foreach (var item in script5)
                        {
                            dc.ExecuteCommand(item);
                        }
                        // Wykonanie szesnastej konwersji. Skrypt jest wieelkoblokowy - został podzielony na mniejsze fragmenty celem lepszego zarządzania wykonaniem.
                        var script51 = Convert51.Split('~');
                        foreach (var item in script51)
                        {
                            dc.ExecuteCommand(item);
                        }
                        // Wykonanie siedemnastej konwersji. Skrypt jest wieelkoblokowy - został podzielony na mniejsze fragmenty celem lepszego zarządzania wykonaniem.
                        var script52 = Convert52.Split('~');
                        foreach (var item in script52)
                        {
                            dc.ExecuteCommand(item);
                        }
                        scope.Complete();
                    }

                    break;

                case "4.2":
                    using (var scope = NowaTransakcja()) {
                        // Wykonanie trzynastej konwersji. Skrypt jest wieelkoblokowy - został podzielony na mniejsze fragmenty celem lepszego zarządzania wykonaniem.
                        var script43 = Convert43.Split('~');
                        foreach (var item in script43)
                        {
                            dc.ExecuteCommand(item);
                        }
                        // Wykonanie czternastej konwersji. Skrypt jest wieelkoblokowy - został podzielony na mniejsze fragmenty celem lepszego zarządzania wykonaniem.
                        var script44 = Convert44.Split('~');
                        foreach (var item in script44)
                        {
                            dc.ExecuteCommand(item);
                        }
                        // Wykonanie piętnastej konwersji. Skrypt jest wieelkoblokowy - został podzielony na mniejsze fragmenty celem lepszego zarządzania wykonaniem.
                        var script5 = Convert5.Split('~');
                        foreach (var item in script5)
                        {
                            dc.ExecuteCommand(item);
                        }
                        // Wykonanie szesnastej konwersji. Skrypt jest wieelkoblokowy - został podzielony na mniejsze fragmenty celem lepszego zarządzania wykonaniem.
                        var script51 = Convert51.Split('~');
                        foreach (var item in script51)
                        {
                            dc.ExecuteCommand(item);
                        }
                        // Wykonanie siedemnastej konwersji. Skrypt jest wieelkoblokowy - został podzielony na mniejsze fragmenty celem lepszego zarządzania wykonaniem.
                        var script52 = Convert52.Split('~');
                        foreach (var item in script52)
                        {
                            dc.ExecuteCommand(item);
                        }
                        scope.Complete();
                    }

                    break;

                case "4.3":
                    using (var scope = NowaTransakcja()) {
                        // Wykonanie czternastej konwersji. Skrypt jest wieelkoblokowy - został podzielony na mniejsze fragmenty celem lepszego zarządzania wykonaniem.
                        var script44 = Convert44.Split('~');
                        foreach (var item in script44)
                        {
                            dc.ExecuteCommand(item);
                        }
                        // Wykonanie piętnastej konwersji. Skrypt jest wieelkoblokowy - został podzielony na mniejsze fragmenty celem lepszego zarządzania wykonaniem.
                        var script5 = Convert5.Split('~');
                        foreach (var item in script5)
                        {
                            dc.ExecuteCommand(item);
                        }
                        // Wykonanie szesnastej konwersji. Skrypt jest wieelkoblokowy - został podzielony na mniejsze fragmenty celem lepszego zarządzania wykonaniem.
                        var script51 = Convert51.Split('~');
                        foreach (var item in script51)
                        {
                            dc.ExecuteCommand(item);
                        }
                        // Wykonanie siedemnastej konwersji. Skrypt jest wieelkoblokowy - został podzielony na mniejsze fragmenty celem lepszego zarządzania wykonaniem.
                        var script52 = Convert52.Split('~');
                        foreach (var item in script52)
                        {
                            dc.ExecuteCommand(item);
                        }
                        scope.Complete();
                    }

                    break;

                case "4.4":
                    using (var scope = NowaTransakcja()) {
                        // Wykonanie piętnastej konwersji. Skrypt jest wieelkoblokowy - został podzielony na mniejsze fragmenty celem lepszego zarządzania wykonaniem.
                        var script5 = Convert5.Split('~');
                        foreach (var item in script5)
                        {
                            dc.ExecuteCommand(item);
                        }
                        // Wykonanie szesnastej konwersji. Skrypt jest wieelkoblokowy - został podzielony na mniejsze fragmenty celem lepszego zarządzania wykonaniem.
                        var script51 = Convert51.Split('~');
                        foreach (var item in script51)
                        {
                            dc.ExecuteCommand(item);
                        }
                        // Wykonanie siedemnastej konwersji. Skrypt jest wieelkoblokowy - został podzielony na mniejsze fragmenty celem lepszego zarządzania wykonaniem.
                        var script52 = Convert52.Split('~');
                        foreach (var item in script52)
                        {
                            dc.ExecuteCommand(item);
                        }
                        scope.Complete();
                    }

                    break;

                // A 5.0 database runs only Convert51 and Convert52.
                case "5.0":
                    using (var scope = NowaTransakcja()) {
                        // Wykonanie szesnastej konwersji. Skrypt jest wieelkoblokowy - został podzielony na mniejsze fragmenty celem lepszego zarządzania wykonaniem.
                        var script51 = Convert51.Split('~');
                        foreach (var item in script51)
                        {
                            dc.ExecuteCommand(item);
                        }
                        // Wykonanie siedemnastej konwersji. Skrypt jest wieelkoblokowy - został podzielony na mniejsze fragmenty celem lepszego zarządzania wykonaniem.
                        var script52 = Convert52.Split('~');
                        foreach (var item in script52)
                        {
                            dc.ExecuteCommand(item);
                        }
                        scope.Complete();
                    }

                    break;

                // A 5.1 database runs Convert52 alone, the shortest chain.
                case "5.1":
                    using (var scope = NowaTransakcja()) {
                        // Wykonanie siedemnastej konwersji. Skrypt jest wieelkoblokowy - został podzielony na mniejsze fragmenty celem lepszego zarządzania wykonaniem.
                        var script52 = Convert52.Split('~');
                        foreach (var item in script52)
                        {
                            dc.ExecuteCommand(item);
                        }
                        scope.Complete();
                    }

                    break;

                // Any other prefix, such as "5.2" or "2.5", lands here before a scope is opened.
                // Nothing in the database has been touched when the exception leaves the
                // constructor.
                default:
                    throw new ErrorException("Zainstalowana wersja nie może przeprowadzić konwersji bazy. Wersja bazy " + wersja.Substring(0, 3));
            }
        }

        #region Konwersja
        private static string Convert12
        {
            // ON DELETE CASCADE on the KontrahenciPrawa key means that deleting a Kontrahenci row
            // also deletes its KontrahenciPrawa rows. The five columns added to Otrzymana and
            // Wyslana are all nullable, so existing rows receive NULL in them.
            get
            {
                // Statements are separated only by whitespace. One batch accepts that because none
                // of them must open a batch of its own. KontrahenciPrawa is created before the
                // ALTER that adds its key, and that key needs Kontrahenci to exist already. The
                // CHECK CONSTRAINT line then enables the key that WITH CHECK has just validated.
                // The final UPDATE matches by Name, so it changes only the Wersja row.
                return @"CREATE TABLE [dbo].[KontrahenciPrawa](
	                    [Id] [int] IDENTITY(1,1) NOT NULL,
	                    [Kontrahent] [int] NULL,
	                    [Operator] [int] NULL,
	                    [Dostepna] [bit] NULL,
                     CONSTRAINT [PK_KontrahenciPrawa] PRIMARY KEY CLUSTERED 
                    (
	                    [Id] ASC
                    )WITH (PAD_INDEX  = OFF, STATISTICS_NORECOMPUTE  = OFF, IGNORE_DUP_KEY = OFF, ALLOW_ROW_LOCKS  = ON, ALLOW_PAGE_LOCKS  = ON) ON [PRIMARY]
                    ) ON [PRIMARY]


                    ALTER TABLE [dbo].[KontrahenciPrawa]  WITH CHECK ADD  CONSTRAINT [FK_KontrahenciPrawa_Kontrahenci] FOREIGN KEY([Kontrahent])
                    REFERENCES [dbo].[Kontrahenci] ([Id])
                    ON DELETE CASCADE


                    ALTER TABLE [dbo].[KontrahenciPrawa] CHECK CONSTRAINT [FK_KontrahenciPrawa_Kontrahenci]






                    ALTER TABLE [dbo].[Otrzymana]
                    ADD [Sprawa] [int] NULL,
                    [PismoPowiazanie] [int] NULL,
                    [PismoTyp] [varchar](20) NULL,
                    [PowiazaneTyp] [varchar](20) NULL,
                    [DzialZalozyl] [int] NULL

                    ALTER TABLE [dbo].[Wyslana]
                    ADD [Sprawa] [int] NULL,
                    [PismoPowiazanie] [int] NULL,
                    [PismoTyp] [varchar](20) NULL,
                    [PowiazaneTyp] [varchar](20) NULL,
                    [DzialZalozyl] [int] NULL

                    alter table operatorzy 
                    alter  column Kod varchar(80) 

                    Update dbo.Conf set value='1.2.0.0'
                    where Name='Wersja'";
            }
        }

        /// <summary>
        /// Creates the Procesy tables, DokumentyISO with DokumentyISOPrawa, ZalacznikiDokumentyISO
        /// and DokumentyISOPotwierdzenia, the KsiegaJakosci tables, RezerwacjeKontrahenci and
        /// UstawieniaList. It adds a column each to Polki, Operatorzy and Kontrahenci, widens Nazwa
        /// in ZalacznikiOtrzymane and ZalacznikiWyslane, and creates many indexes before storing
        /// 1.4.0.0. Case 1.3 runs it unsplit.
        /// </summary>
        private static string Convert14
        {
            // Through the cascading keys, deleting a Procesy row removes its ProcesyPozycje and
            // ProcesyPolaczenia rows. Through ProcesyPozycje the cascade also removes their
            // ProcesyPracownicy, ProcesyPozycjeDokumenty and ProcesyPozycjeZalaczniki rows.
            // Deleting a DokumentyISO row likewise removes its DokumentyISOPrawa,
            // ZalacznikiDokumentyISO and DokumentyISOPotwierdzenia rows.
            get
            {
                // Foreign keys are attached by separate ALTER statements once both tables exist.
                // ProcesyPracownicy, for instance, is created before ProcesyPozycje, and its key
                // to ProcesyPozycje is added only after that table appears. Several indexes target
                // tables this script does not create, among them Wyjscia, MailKontrahenci,
                // Segregatory, Rezerwacje and ZmianyObiektow. The index on KontrahenciPrawa needs
                // Convert12's table, so all of these must already exist in a 1.3 database.
                return @"

               
                create index Ind_KontrahentWyjscia on Wyjscia(Kontrahent);
                create table Procesy(
                  Id              int              not null identity constraint PK_Diagramy primary key,
                  Guid            uniqueidentifier,
                  Nazwa           varchar(50),
                  Opis            varchar(500),
                  DataZalozenia   datetime,
                  OperatorZalozyl int,
                  Definicja       text
                );
                create index Ind_NazwaProcesy on Procesy(Nazwa);
                create index Ind_NaglowekMailKontrahenci on MailKontrahenci(Naglowek);
                create table ProcesyPracownicy(
                  Id            int          not null identity constraint PK_DiagramyPozycjePracownicy primary key,
                  ProcesPozycja int,
                  Nazwa         varchar(100),
                  Telefon       varchar(20)
                );
                create index Ind_procesPozycjaPracownicy on ProcesyPracownicy(ProcesPozycja);
                create index Ind_NazwaSegregatory on Segregatory(Nazwa);
                create index Ind_PolkaSegregatory on Segregatory(Polka);
                create table ProcesyPozycje(
                  Id                    int          not null identity constraint PK_DiagramyPozycje primary key,
                  Proces                int,
                  Guid                  varchar(120),
                  Nazwa                 varchar(200),
                  SubNazwa              varchar(200),
                  LocationX             int,
                  LocationY             int,
                  Width                 int,
                  Height                int,
                  TableFontName         varchar(30),
                  TableFontSize         float,
                  TableFontColor        int,
                  TableKolorElementu    int,
                  TableKolorObramowania int,
                  RowsFontName          varchar(50),
                  RowsFontSize          float,
                  RowsFontColor         int,
                  ToolTip               varchar(200)
                );
                alter table ProcesyPozycje add
                  constraint FK_DiagramyPozycje_Diagramy foreign key(Proces) references Procesy(Id) on delete cascade;
                create index Ind_ProcesProcesyPozycje on ProcesyPozycje(Proces);
                create index Ind_NazwaProcesyPozycje on ProcesyPozycje(Nazwa);
                create index Ind_ZalacznikMailNaglowek on MailZalaczniki(Naglowek);
                alter table ProcesyPracownicy add
                  constraint FK_DiagramyPracownicy_DiagramyPozycje foreign key(ProcesPozycja) references ProcesyPozycje(Id) on delete cascade;
                alter table Polki add
                  Polozenie int;
                create table ProcesyPolaczenia(
                  Id     int          not null identity constraint PK_DiagramyPolaczenia primary key,
                  Proces int,
                  Start  varchar(120),
                  Stop   varchar(120)
                );
                alter table ProcesyPolaczenia add
                  constraint FK_DiagramyPolaczenia_Diagramy foreign key(Proces) references Procesy(Id) on delete cascade;
                create index Ind_procesProcesyPolaczenia on ProcesyPolaczenia(Proces);
                create index Ind_PolkaPolkiPrawa on PolkiPrawa(Polka);
                create index Ind_NazwaTeczki on Teczki(Nazwa);
                create table DokumentyISO(
                  Id           int              not null identity constraint PK_DokumentyISO primary key,
                  Guid         uniqueidentifier,
                  Kod          varchar(50),
                  Nazwa        varchar(150),
                  Rodzaj       int,
                  DataWydania  datetime,
                  ObowiazujeOd datetime,
                  Wersja       int,
                  Archiwalna   bit,
                  Nadrzedna    int,
                  Definicja    text
                );
                create index PK_KodDokumentISO on DokumentyISO(Kod);
                create index Ind_NazwaDokumentyISO on DokumentyISO(Nazwa);
                create index Ind_SegreatorSegragtoryprawa on SegregatorPrawa(Segregator);
                create table DokumentyISOPrawa(
                  Id          int not null identity constraint PK_DokumentyISOPrawa primary key,
                  DokumentISO int,
                  Operator    int,
                  Dostepny    bit
                );
                alter table DokumentyISOPrawa add
                  constraint FK_DokumentyISOPrawa_DokumentyISO foreign key(DokumentISO) references DokumentyISO(Id) on delete cascade;
                create index Ind_OperatoeDokIsoPrawa on DokumentyISOPrawa(Operator);
                create index Ind_DokumentIsoPrawa on DokumentyISOPrawa(DokumentISO);
                create index Ind_TeczkaTeczkiPrawa on TeczkiPrawa(Teczka);
                create table ZalacznikiDokumentyISO(
                  Id        int            not null identity constraint PK_ZalacznikiDokumentyISO primary key,
                  Dokument  int,
                  Zalacznik varbinary(max),
                  Nazwa     varchar(250)
                );
                alter table ZalacznikiDokumentyISO add
                 constraint FK_ZalacznikiDokumentyISO_DokumentyISO foreign key(Dokument) references DokumentyISO(Id) on delete cascade;
                create index Ind_DokumentZalacznikDokIso on ZalacznikiDokumentyISO(Dokument);
                alter table ZalacznikiOtrzymane alter column
                  Nazwa varchar(250);
                alter table ZalacznikiWyslane alter column
                  Nazwa varchar(250);
                create table DokumentyISOPotwierdzenia(
                  Id          int      not null identity constraint PK_DokumentyISOPotwierdzenia primary key,
                  Operator    int,
                  DokumentISO int,
                  Data        datetime
                );
                alter table DokumentyISOPotwierdzenia add
                  constraint FK_DokumentyISOPotwierdzenia_DokumentyISO foreign key(DokumentISO) references DokumentyISO(Id) on delete cascade;
                create index Ind_OperatorDokIsoPotw on DokumentyISOPotwierdzenia(Operator);
                create index Ind_DokumentIsoPotwierdzenia on DokumentyISOPotwierdzenia(DokumentISO);
                create table ProcesyPozycjeDokumenty(
                  Id            int not null identity constraint PK_DiagramyPozycjeDokumenty primary key,
                  ProcesPozycja int,
                  Dokument      int
                );


                alter table ProcesyPozycjeDokumenty add
                  constraint FK_DiagramyPozycjeDokumenty_DiagramyPozycje foreign key(ProcesPozycja) references ProcesyPozycje(Id) on delete cascade;


                create index Ind_ProcespozycjaProcesy on ProcesyPozycjeDokumenty(ProcesPozycja);


                create index Ind_KontrahentKontrahenciPrawa on KontrahenciPrawa(Kontrahent);


                alter table Operatorzy add
                  DzialNumeracja int;


                create table ProcesyPozycjeZalaczniki(
                  Id             int            not null identity constraint PK_ProcesyPozycjeZalaczniki primary key,
                  ProcesyPozycja int,
                  Zalacznik      varbinary(max),
                  Nazwa          varchar(250)
                );


                alter table ProcesyPozycjeZalaczniki add
                  constraint FK_ProcesyPozycjeZalaczniki_ProcesyPozycje foreign key(ProcesyPozycja) references ProcesyPozycje(Id) on delete cascade;


                create index Ind_ProcesPozycjaZalaczniki on ProcesyPozycjeZalaczniki(ProcesyPozycja);


                create table KsiegaJakosci(
                  Id                    int          not null identity constraint PK_KsiegaJakosci primary key,
                  Nazwa                 varchar(400),
                  Opracowal             varchar(150),
                  OpracowalStanowisko   varchar(70),
                  Zatwierdzil           varchar(150),
                  ZatwierdzilStanowisko varchar(70),
                  Wydanie               varchar(3),
                  ObowiazujeOd          datetime,
                  Edycja                datetime,
                  Zatwierdzono          datetime
                );


                create index Ind_TerminarzPrawa on TerminarzPrawa(Terminarz);


                create table KsiegaJakosciZmiany(
                  Id          int          not null identity constraint PK_KsiegaJakosciZmiany primary key,
                  Nr          int,
                  Data        datetime,
                  Dotyczy     varchar(500),
                  AutorZmian  varchar(50),
                  Zatwierdzil varchar(50)
                );


                create table KsiegaJakosciStruktura(
                  Id            int          not null identity constraint PK_KsiegaJakosciStruktura primary key,
                  Nazwa         varchar(500),
                  IdNadrzednego int
                );


                create index Ind_NazwaTerminarz on Terminarz(Nazwa);


                create table KsiegaJakosciStrukturaObiekty(
                  Id        int         not null identity constraint PK_KsiegaJakosciStrukturaDokumenty primary key,
                  Struktura int,
                  Rodzaj    varchar(10),
                  Obiekt    int
                );


                alter table KsiegaJakosciStrukturaObiekty add
                  constraint FK_KsiegaJakosciStrukturaDokumenty_KsiegaJakosciStruktura foreign key(Struktura) references KsiegaJakosciStruktura(Id) on delete cascade;


                create index Ind_TerminarzWlasciwosci on TerminarzWlasciwosci(Terminarz);


                create index Ind_TerminarzIdCechyTerminarzy on CechyTerminarzy(TerminarzId);


                alter table Kontrahenci add
                  Autonumer int;


                create table RezerwacjeKontrahenci(
                  Id               int not null identity constraint PK_RezerwacjeKontrahenci primary key,
                  Rezerwacja       int,
                  Kontrahent       int,
                  WyslanoSMS       bit,
                  PotwierdzenieSMS bit
                );


                alter table RezerwacjeKontrahenci add
                  constraint FK_RezerwacjeKontrahenci_Rezerwacje foreign key(Rezerwacja) references Rezerwacje(Id) on delete cascade;


                create index Ind_RezerwacjaCechyTerWartosci on CechyTerminarzyWartosci(Rezerwacja);


                create table UstawieniaList(
                  Id       int            not null identity constraint PK_UstawieniaList primary key,
                  Operator int,
                  GridView varchar(200),
                  Layout   varbinary(max)
                );


                create index Ind_TerminarzRezerwacje on Rezerwacje(Terminarz);


                create index Ind_OperatorZmianyObiektow on ZmianyObiektow(OperatorId);
                
                 Update dbo.Conf set value='1.4.0.0'
                          where Name='Wersja'

               

           
                    ";
            }
        }

        /// <summary>
        /// Creates the Cechy, CechyDefs, Zalaczniki, DefinicjeDokumentow, DefinicjeDokumentowPrawa,
        /// Przekazano, Umowa, Dokumenty, ObiegDokumentow and ZmianyDokumentow tables, and adds
        /// columns to Prawa, Wyslana, Otrzymana and Operatorzy. It defines the StatusDokumentu,
        /// Podmiot, OtrzymanaDzialy and WyslanaDzialy functions, attaches cascading foreign keys
        /// and stores 1.5.0.0. Unlike the later scripts, its batches end with go lines.
        /// </summary>
        private static string Convert15
        {
            // StatusDokumentu maps 1 to 'W obiegu', 2 to 'Zamknięty' and every other value to an
            // empty string. NULL also gives an empty string, because a NULL status matches no WHEN
            // and takes the ELSE.
            get
            {
                // Podmiot tests Kontrahent first and Pracownik second, so for a Dokumenty row with
                // both set, the operator's name overwrites the contractor's; with neither it
                // returns NULL. OtrzymanaDzialy and WyslanaDzialy walk a cursor over Slowniki
                // names and operator names, each ending in ';', and prepend a space to each. Items
                // 'A;' and 'B;' build ' A; B;', held in a varchar(360). The three trailing foreign
                // keys come last because they need both DefinicjeDokumentow and Dokumenty to
                // exist.
                return @" 
              

create table Cechy(
  Id       int          not null identity constraint PK_Cechy primary key,
  Dokument int,
  CechaDef int,
  Value    varchar(255)
);
go

create table CechyDefs(
  Id        int              not null identity constraint PK_CechyDefs primary key,
  Guid      uniqueidentifier,
  Definicja int,
  Typ       varchar(20),
  Sekcja    varchar(10),
  Nazwa     varchar(30),
  Opis      varchar(50),
  Value     varchar(255),
  Kolejnosc int,
  Width     int
);
go

create table Zalaczniki(
  Id        int            not null identity constraint PK_ZalacznikiD primary key,
  Obiekt    int,
  Zalacznik varbinary(max),
  Nazwa     varchar(250)
);
go

alter table Prawa add
  Typ varchar(40);
go

create table DefinicjeDokumentowPrawa(
  Id        int not null identity constraint PK_DefinicjePrawa primary key,
  Definicja int,
  Operator  int,
  Dostepna  bit
);
go

create table Przekazano(
  Id       int         not null identity constraint PK_Przekazano primary key,
  Dokument int,
  Operator int,
  Grupa    int,
  Typ      varchar(10)
);
go

create index Idx_Przekazano_Dokument on Przekazano(Dokument);
go

alter table Wyslana add
  WyslanoEmail bit,
  Temat varchar(150);
go

alter table Operatorzy add
  WorkFlowAdministrator bit;
go

alter table Otrzymana add
  WyslanoEmail bit,
  Temat varchar(150);
go

create table Umowa(
  Id         int              not null identity constraint PK_Umowy primary key,
  Guid       uniqueidentifier,
  Rodzaj     int,
  Numer      int,
  NumerPelny varchar(60),
  Maska      varchar(50),
  Data       datetime,
  Pracownik  int,
  Kontrahent int,
  Przedmiot  varchar(350),
  OkresOd    datetime,
  OkresDo    datetime,
  Wartosc    decimal(18,2),
  Uwagi      text,
  Archiwalna bit
);
go

create table DefinicjeDokumentow(
  Id              int              not null identity constraint PK_DefinicjaDokumentow primary key,
  Guid            uniqueidentifier,
  Nazwa           varchar(50),
  Symbol          varchar(10),
  Zablokowana     bit,
  MaskaNumeracji  varchar(50),
  DlaKontrahentow bit,
  DlaPracownikow  bit,
  Separator       varchar(1),
  DokumentSekcja  varbinary(max),
  OpisSekcja      varbinary(max)
);
go

create table Dokumenty(
  Id               int              not null identity constraint PK_Dokumenty primary key,
  Guid             uniqueidentifier,
  Kontrahent       int,
  Pracownik        int,
  DataWystawienia  datetime,
  DataWprowadzenia datetime,
  SygnaturaCzasu   int,
  Definicja        int,
  Numer            int,
  NumerPelny       varchar(70),
  Maska            varchar(50),
  OperatorUtworzyl int,
  Status           int
);
go

create table ObiegDokumentow(
  Id              int              not null identity constraint PK_ObiegDokumentow primary key,
  Guid            uniqueidentifier,
  Dokument        int,
  Pracownik       int,
  Przekazano      bit,
  DataPrzekazania datetime,
  Opis            varchar(200),
  Krok            int,
  Opisany         bit
);
go

alter table ObiegDokumentow add
  constraint FK_ObiegDokumentow_Dokumenty foreign key(Dokument) references Dokumenty(Id) on delete cascade;
go

create table ZmianyDokumentow(
  Id        int          not null identity constraint PK_ZmianyDokumentow primary key,
  Dokument  int,
  CechaDef  int,
  Pracownik int,
  Zmiana    varchar(300),
  Data      datetime
);
go

alter table ZmianyDokumentow add
  constraint FK_ZmianyDokumentow_Dokumenty foreign key(Dokument) references Dokumenty(Id) on delete cascade;
go

create FUNCTION StatusDokumentu
(
	@Status int
)
RETURNS varchar(20)
AS
BEGIN
	--BEGIN
	DECLARE @segment VARCHAR(20)
	
	SET @segment = case @Status 
	when 1 	then 'W obiegu'
	when 2 then 'Zamknięty'
	else ''	
	END
	
	return @segment
END
go

create FUNCTION Podmiot
(
	@Dokument int
)
RETURNS varchar(250)
AS
BEGIN
	declare @podmiot varchar(250)
	
	if (select Kontrahent from dokumenty where id=@Dokument) is not null
	set @podmiot= (select nazwa from kontrahenci where id =( select Kontrahent from dokumenty where id=@Dokument))
	
	if  (select Pracownik from dokumenty where id=@Dokument) is not null
    set @podmiot= (Select Imie + ' ' + Nazwisko from dbo.operatorzy where id =( select pracownik from dokumenty where id=@Dokument))
    
	return @podmiot
	
		
	

END
go

create FUNCTION OtrzymanaDzialy
(
	@Dokument int
)
RETURNS VARCHAR(360)
AS
BEGIN

DECLARE @dzialy VARCHAR(360)
DECLARE @dzial VARCHAR(60)
set @dzialy=''
declare tabela cursor
for
select Nazwa+';'
from slowniki
where id in (
SELECT     Slowniki.Id
FROM         Otrzymana LEFT OUTER JOIN
                      Slowniki ON Otrzymana.Dzial = Slowniki.Id
WHERE     (Otrzymana.Id = @Dokument)
)
or
id in ( SELECT      Slowniki.Id
FROM         Slowniki INNER JOIN
                      Przekazano ON Slowniki.Id = Przekazano.Grupa RIGHT OUTER JOIN
                      Otrzymana ON Przekazano.Dokument = Otrzymana.Id
WHERE    Otrzymana.Id = @Dokument and Przekazano.Typ='Otrzymana' )
Union all
SELECT  Operatorzy.Imie + ' ' +  Operatorzy.Nazwisko+';' as Nazwa
FROM         Otrzymana INNER JOIN
                      Przekazano ON Otrzymana.Id = Przekazano.Dokument INNER JOIN
                      Operatorzy ON Przekazano.Operator = Operatorzy.ID
WHERE     (Otrzymana.Id = @Dokument and Przekazano.Typ='Otrzymana' )


OPEN tabela
 FETCH  tabela INTO @dzial;

WHILE (@@FETCH_STATUS = 0) 

  BEGIN

	set @dzialy = @dzialy+ ' ' + @dzial
     FETCH  tabela   INTO @dzial

  END 
CLOSE tabela
DEALLOCATE tabela
return  @dzialy

END
go

create FUNCTION WyslanaDzialy
(
	@Dokument int
)
RETURNS VARCHAR(360)
AS
BEGIN

DECLARE @dzialy VARCHAR(360)
DECLARE @dzial VARCHAR(60)
set @dzialy=''
declare tabela cursor
for
select Nazwa+';'
from slowniki
where id in (
SELECT     Slowniki.Id
FROM         Wyslana LEFT OUTER JOIN
                      Slowniki ON Wyslana.Dzial = Slowniki.Id
WHERE     (Wyslana.Id = @Dokument)
)
or
id in ( SELECT      Slowniki.Id
FROM         Slowniki INNER JOIN
                      Przekazano ON Slowniki.Id = Przekazano.Grupa RIGHT OUTER JOIN
                      Wyslana ON Przekazano.Dokument = Wyslana.Id
WHERE    Wyslana.Id = @Dokument and Przekazano.Typ='Wyslana'  )
Union all
SELECT   Operatorzy.Imie + ' ' +  Operatorzy.Nazwisko+';' as Nazwa
FROM         Wyslana INNER JOIN
                      Przekazano ON Wyslana.Id = Przekazano.Dokument INNER JOIN
                      Operatorzy ON Przekazano.Operator = Operatorzy.ID
WHERE     (Wyslana.Id = @Dokument and Przekazano.Typ='Wyslana' )


OPEN tabela
 FETCH  tabela INTO @dzial;

WHILE (@@FETCH_STATUS = 0) 

  BEGIN

	set @dzialy = @dzialy+ ' ' + @dzial
     FETCH  tabela   INTO @dzial

  END 
CLOSE tabela
DEALLOCATE tabela
return  @dzialy

END
go



alter table DefinicjeDokumentowPrawa add
  constraint FK_DefinicjePrawa_DefinicjeDokumentow foreign key(Definicja) references DefinicjeDokumentow(Id) on delete cascade;
go

alter table CechyDefs add
  constraint FK_CechyDefs_DefinicjeDokumentow foreign key(Definicja) references DefinicjeDokumentow(Id) on delete cascade;
go

alter table Cechy add
  constraint FK_Cechy_Dokumenty foreign key(Dokument) references Dokumenty(Id) on delete cascade;
go
  Update dbo.Conf set value='1.5.0.0'
    where Name='Wersja'
    go




  
            

";
            }
        }

        /// <summary>
        /// Widens Uwagi to varchar(3000) and Status to varchar(30) on both Otrzymana and Wyslana,
        /// and adds five archiving and date columns to each. It recreates Otrzymana's key to
        /// Kontrahenci with ON UPDATE SET NULL, adds a unique clustered constraint on
        /// Kontrahenci.Id when none exists, and stores 2.0.0.0.
        /// </summary>
        private static string Convert20
        {
            // The added columns are nullable and have no defaults. Existing rows therefore get
            // NULL in ArchiwizacjaTyp, ArchiwizacjaTypId, ArchiwizacjaDokumentId, DataPrzesylki
            // and SygnaturaCzasu.
            get
            {
                // FK_Otrzymana_Kontrahenci is dropped before it is re-added because a constraint
                // name can exist only once. The guard for IX_kontrahenci_id joins sys.indexes to
                // its columns and skips the ALTER when an index of that name already covers a
                // column named Id. That piece can therefore run on a database that already has the
                // constraint.
                return @" 

alter table Otrzymana alter column
  Uwagi varchar(3000);
~

drop index OtrzymanaStatus on Otrzymana;
~

alter table Otrzymana alter column
  Status varchar(30);
~

alter table Otrzymana add
  ArchiwizacjaTyp nvarchar(10),
  ArchiwizacjaTypId int,
  ArchiwizacjaDokumentId int,
  DataPrzesylki datetime,
  SygnaturaCzasu datetime;
~

alter table Otrzymana drop
  constraint FK_Otrzymana_Kontrahenci ;
~

alter table Otrzymana add
  constraint FK_Otrzymana_Kontrahenci foreign key(Kontrahent) references Kontrahenci(Id) on update set null;
~

create index OtrzymanaStatus on Otrzymana(Status);
~

alter table Wyslana alter column
  Uwagi varchar(3000);
~

drop index WyslanaStatus on Wyslana;
~

alter table Wyslana alter column
  Status varchar(30);
~

alter table Wyslana add
  ArchiwizacjaTyp nvarchar(10),
  ArchiwizacjaTypId int,
  ArchiwizacjaDokumentId int,
  DataPrzesylki datetime,
  SygnaturaCzasu datetime;
~

create index WyslanaStatus on Wyslana(Status);
~

IF not EXISTS
(
    SELECT i.Name AS IndexName, c.Name AS ColumnName
    FROM sys.indexes i
        JOIN sys.index_columns ic
                ON i.object_id = ic.object_id AND i.index_id = ic.index_id
        JOIN sys.columns c
                ON ic.object_id = c.object_id AND c.column_id = ic.column_id
    WHERE c.Name = 'Id' AND i.Name='IX_kontrahenci_id'
)  alter table Kontrahenci add constraint IX_kontrahenci_id unique clustered(Id)

~
Update dbo.Conf set value='2.0.0.0'
    where Name='Wersja'

   

   
            

";
            }
        }

        /// <summary>
        /// Adds Grupa to DefinicjeDokumentow, lic_K to Licencje and Typ to Zalaczniki, creates the
        /// Wydruki table and the UmowaPodmiot function, then stores 3.0.0.0.
        /// </summary>
        private static string Convert30
        {
            // Wydruki gets its Guid and Zrodlo columns only later, from Convert31, so Convert30
            // must precede that script.
            get
            {
                // UmowaPodmiot follows Podmiot's pattern on the Umowa table: the contractor name
                // is set first and the operator's 'Imie Nazwisko' second. The operator therefore
                // wins when both ids are present, and a missing Umowa row or two NULL ids leave
                // the result NULL.
                return @"
                alter table DefinicjeDokumentow add
                Grupa int;
                ~

                alter table Licencje add
                lic_K varchar(max);
                ~

                create table Wydruki(
                Id            int            not null identity constraint PK_Wydruki primary key,
                Nazwa         varchar(80),
                Definicja     varbinary(max),
                DefinicjaHTML text
                );
                ~

                alter table Zalaczniki add
                Typ varchar(50);
                ~
                create FUNCTION UmowaPodmiot
                (
	                @Dokument int
                )
                RETURNS varchar(250)
                AS
                BEGIN
	                declare @podmiot varchar(250)
                	
	                if (select Kontrahent from umowa where id=@Dokument) is not null
	                set @podmiot= (select nazwa from kontrahenci where id =( select Kontrahent from umowa where id=@Dokument))
                	
	                if  (select Pracownik from umowa where id=@Dokument) is not null
                    set @podmiot= (Select Imie + ' ' + Nazwisko from dbo.operatorzy where id =( select pracownik from umowa where id=@Dokument))
                    
	                return @podmiot
                	
                	
                	

                END
                ~
                Update dbo.Conf set value='3.0.0.0'
                where Name='Wersja'
                ";
            }
        }

        /// <summary>
        /// Widens two Delegacja columns and creates Formularze, Zasoby and ZasobyHistoria. It moves
        /// Wartosc, KwotaPobrania and Oplata of Otrzymana and Wyslana to decimal(18,2), adds six
        /// columns to Umowa and two to Wydruki, seeds Slowniki and Conf, then stores 3.1.0.0.
        /// </summary>
        private static string Convert31
        {
            // ZasobyHistoria rows are removed together with their Zasoby row through ON DELETE
            // CASCADE. Zasoby's own keys to Operatorzy and Kontrahenci have no cascade, so an
            // operator or contractor still referenced by Zasoby cannot be deleted.
            get
            {
                // Zasoby.Zestaw is declared NOT NULL, so every insert into that table must supply
                // it. The Slowniki pieces add three WyposazenieGrupy, six WyposazenieTypy and
                // three WyposazenieStatusy rows. In the ZasobyMaska value, the tripled quote opens
                // the literal and adds one escaped quote. The stored text is therefore
                // 'ZAS'/Numer/Miesiac2/Rok4/ with the quotes around ZAS kept, and ZasobySeparator
                // stores '/'.
                return @"
                                alter table Delegacja alter column
                  KrajDocelowy varchar(40);
                ~

                alter table Delegacja alter column
                  SrodekTransportu varchar(40);
                ~

                create table Formularze(
                  Id        int              not null identity constraint PK_Formularze primary key,
                  Guid      uniqueidentifier,
                  Nazwa     nvarchar(50),
                  Formatka1 varbinary(max)
                );
                ~

                alter table Otrzymana alter column
                  Wartosc decimal(18,2);
                ~

                alter table Otrzymana alter column
                  KwotaPobrania decimal(18,2);
                ~

                alter table Otrzymana alter column
                  Oplata decimal(18,2);
                ~

                alter table Umowa add
                  MPK nvarchar(40),
                  Rejon nvarchar(40),
                  Wojewodztwo nvarchar(40),
                  Miasto nvarchar(40),
                  IdZrodlowy int,
                  OkresWypowiedzenia nvarchar(40);
                ~

                alter table Wydruki add
                  Guid uniqueidentifier,
                  Zrodlo nvarchar(80);
                ~

                alter table Wyslana alter column
                  Wartosc decimal(18,2);
                ~

                alter table Wyslana alter column
                  KwotaPobrania decimal(18,2);
                ~

                alter table Wyslana alter column
                  Oplata decimal(18,2);
                ~

                create table Zasoby(
                  Id                 int              not null identity constraint PK_Zasoby primary key,
                  Guid               uniqueidentifier,
                  Pracownik          int,
                  Kontrahent         int,
                  Numer              int,
                  NumerPelny         nvarchar(60),
                  Maska              nvarchar(50),
                  NrEwidencyjny      nvarchar(25),
                  NrSeryjny          nvarchar(25),
                  Ean                nvarchar(18),
                  Nazwa              nvarchar(100),
                  NrKatalogowy       nvarchar(25),
                  Producent          nvarchar(20),
                  Grupa              nvarchar(40),
                  DataProdukcji      datetime,
                  Status             nvarchar(40),
                  Typ                nvarchar(40),
                  SrodekTrwaly       bit,
                  DataZakupu         datetime,
                  NumerFaktury       nvarchar(20),
                  WartoscNetto       decimal(18,2),
                  WartoscBrutto      decimal(18,2),
                  WartoscVat         decimal(18,2),
                  PrzyjetyNaStan     datetime,
                  DataLikwidacji     datetime,
                  DokumentLikwidacji nvarchar(20),
                  Zestaw             int              not null,
                  Uwagi              nvarchar(500),
                  Data               datetime
                );
                ~

                alter table Zasoby add
                  constraint FK_Zasoby_Operatorzy foreign key(Pracownik) references Operatorzy(ID),
                  constraint FK_Zasoby_Kontrahenci foreign key(Kontrahent) references Kontrahenci(Id);
                ~

                create table ZasobyHistoria(
                  Id      int           not null identity constraint PK_ZasobyHistoria primary key,
                  Zasob   int,
                  Status  nvarchar(20),
                  Data    datetime,
                  Uwagi   nvarchar(50),
                  Podmiot nvarchar(240)
                );
                ~

                alter table ZasobyHistoria add
                  constraint FK_ZasobyHistoria_Zasoby foreign key(Zasob) references Zasoby(Id) on delete cascade;

                ~
                INSERT INTO [dbo].[Slowniki] ( [Typ], [Nazwa], [Value])
                 VALUES 
              ( 'WyposazenieGrupy', 'Zarząd', NULL)
                ~
               INSERT INTO [dbo].[Slowniki] ( [Typ], [Nazwa], [Value])
                 VALUES 
              ( 'WyposazenieGrupy', 'Administracja', NULL)
                ~
              INSERT INTO [dbo].[Slowniki] ( [Typ], [Nazwa], [Value])
                 VALUES 
              ( 'WyposazenieGrupy', 'Kadry', NULL)
                ~
              INSERT INTO [dbo].[Slowniki] ( [Typ], [Nazwa], [Value])
                 VALUES 
              ( 'WyposazenieTypy', 'Telefon', '<Wartosc>TEL</Wartosc>')
                ~
                INSERT INTO [dbo].[Slowniki] ( [Typ], [Nazwa], [Value])
                 VALUES 
              ( 'WyposazenieTypy', 'Komputer', '<Wartosc>KP</Wartosc>')
                ~
                INSERT INTO [dbo].[Slowniki] ( [Typ], [Nazwa], [Value])
                 VALUES 
              ( 'WyposazenieTypy', 'Samochód', '<Wartosc>SAM</Wartosc>')
                ~
                INSERT INTO [dbo].[Slowniki] ( [Typ], [Nazwa], [Value])
                 VALUES 
              ( 'WyposazenieTypy', 'Projektor', '<Wartosc>PR</Wartosc>')
                ~
              INSERT INTO [dbo].[Slowniki] ( [Typ], [Nazwa], [Value])
                 VALUES 
              ( 'WyposazenieTypy', 'Aparat fotograficzny', '<Wartosc>AF</Wartosc>')
                ~
              INSERT INTO [dbo].[Slowniki] ( [Typ], [Nazwa], [Value])
                 VALUES 
              ( 'WyposazenieTypy', 'Laptop', '<Wartosc>LP</Wartosc>')
                ~
            INSERT INTO [dbo].[Slowniki] ( [Typ], [Nazwa], [Value])
                 VALUES 
              ( 'WyposazenieStatusy', 'Nowy', NULL)
                ~
            INSERT INTO [dbo].[Slowniki] ( [Typ], [Nazwa], [Value])
                 VALUES 
              ( 'WyposazenieStatusy', 'Uszkodzony', NULL)
                ~
            INSERT INTO [dbo].[Slowniki] ( [Typ], [Nazwa], [Value])
                 VALUES 
              ( 'WyposazenieStatusy', 'Wypożyczony', NULL)
                ~
            INSERT INTO [dbo].[Conf] ( [Name], [Value])
            VALUES 
              ( 'ZasobyMaska', '''ZAS''/Numer/Miesiac2/Rok4/')
            ~
            INSERT INTO [dbo].[Conf] ( [Name], [Value])
            VALUES 
              ( 'ZasobySeparator', '/')
            ~
                Update dbo.Conf set value='3.1.0.0'
                where Name='Wersja'
                ";
            }
        }

        /// <summary>
        /// Creates UmowaOsobyKontaktowe, UmowaPlatnicy and UmowaAneksy, each with a cascading key
        /// to Umowa, and adds five columns to Umowa. It redefines Podmiot and UmowaPodmiot to
        /// append an address, creates AneksPodmiot and AdresFormat, adds the AneksyMaska and
        /// AneksySeparator settings and stores 3.2.0.0.
        /// </summary>
        private static string Convert32
        {
            // AneksPodmiot repeats the Podmiot pattern on UmowaAneksy, where the operator's name
            // likewise wins when both Kontrahent and Pracownik are set. AneksyMaska is quoted the
            // same way as ZasobyMaska, so it stores 'ANK'/Numer/Miesiac2/Rok4/ with the quotes
            // kept.
            get
            {
                // Podmiot, UmowaPodmiot and AneksPodmiot now return the name plus ' ' plus
                // dbo.adresFormat for the contractor. AdresFormat builds ' ul.' + street + ' ' +
                // house number, adds '/' + flat only when the flat is non-empty, then appends ' '
                // + postcode + '-' + town. Street Polna, number 5, flat 3, postcode 00-001 and
                // town Warszawa give ' ul.Polna 5/3 00-001-Warszawa'; an empty flat gives '
                // ul.Polna 5 00-001-Warszawa'. Under the default null concatenation setting, a
                // NULL column makes the whole result NULL.
                return @"
                  create table UmowaOsobyKontaktowe(
  Id           int              not null identity constraint PK_UmowaOsobyKontaktowe primary key,
  Guid         uniqueidentifier,
  Umowa        int,
  ImieNazwisko nvarchar(80),
  Telefon      nvarchar(20),
  Email        nvarchar(50),
  Rodzaj       nvarchar(10)
);
 ~

alter table UmowaOsobyKontaktowe add
  constraint FK_UmowaOsobyKontaktowe_Umowa foreign key(Umowa) references Umowa(Id) on delete cascade;
 ~

create table UmowaPlatnicy(
  Id         int              not null identity constraint PK_UmowaPlatnicy primary key,
  Guid       uniqueidentifier,
  Umowa      int,
  Kontrahent int
);
 ~

alter table UmowaPlatnicy add
  constraint FK_UmowaPlatnicy_Umowa foreign key(Umowa) references Umowa(Id) on delete cascade;
 ~

create table UmowaAneksy(
  Id                 int              not null identity constraint PK_UmowyAneksy primary key,
  Guid               uniqueidentifier,
  Umowa              int,
  Numer              int,
  NumerPelny         varchar(60),
  Maska              varchar(50),
  Data               datetime,
  Pracownik          int,
  Kontrahent         int,
  Przedmiot          varchar(350),
  OkresOd            datetime,
  OkresDo            datetime,
  Wartosc            decimal(18,2),
  Uwagi              text,
  Archiwalna         bit,
  MPK                nvarchar(40),
  Rejon              nvarchar(40),
  Wojewodztwo        nvarchar(40),
  Miasto             nvarchar(40),
  IdZrodlowy         int,
  OkresWypowiedzenia nvarchar(40),
  Lokalizacja        int,
  Waloryzacja        decimal(18,2),
  DataWaloryzacji    datetime
);
 ~

alter table UmowaAneksy add
  constraint FK_UmowaAneksy_Umowa foreign key(Umowa) references Umowa(Id) on delete cascade;
 ~

alter table Umowa add
  Lokalizacja int,
  Waloryzacja decimal(18,2),
  DataWaloryzacji datetime,
  Spolka nvarchar(40),
  NrUmowyDodatkowy nvarchar(25);
 ~

alter FUNCTION Podmiot
(
	@Dokument int
)
RETURNS varchar(250)
AS
BEGIN
	declare @podmiot varchar(250)
	
	if (select Kontrahent from dokumenty where id=@Dokument) is not null
	set @podmiot= (select nazwa + ' ' + dbo.adresFormat(Kontrahenci.id)  from kontrahenci where id =( select Kontrahent from dokumenty where id=@Dokument))
	
	if  (select Pracownik from dokumenty where id=@Dokument) is not null
    set @podmiot= (Select Imie + ' ' + Nazwisko from dbo.operatorzy where id =( select pracownik from dokumenty where id=@Dokument))
    
	return @podmiot
	
		
	

END
 ~

alter FUNCTION UmowaPodmiot
(
	@Dokument int
)
RETURNS varchar(250)
AS
BEGIN
	declare @podmiot varchar(250)
	
	if (select Kontrahent from umowa where id=@Dokument) is not null
	set @podmiot= (select  nazwa + ' ' + dbo.adresFormat(Kontrahenci.id)  from kontrahenci where id =( select Kontrahent from umowa where id=@Dokument))
	
	if  (select Pracownik from umowa where id=@Dokument) is not null
    set @podmiot= (Select Imie + ' ' + Nazwisko from dbo.operatorzy where id =( select pracownik from umowa where id=@Dokument))
    
	return @podmiot
	
		
	

END
 ~


create FUNCTION AneksPodmiot
(
	@Dokument int
)
RETURNS varchar(250)
AS
BEGIN
	declare @podmiot varchar(250)
	
	if (select Kontrahent from umowaAneksy where id=@Dokument) is not null
	set @podmiot= (select  nazwa + ' ' + dbo.adresFormat(Kontrahenci.id)  from kontrahenci where id =( select Kontrahent from umowaAneksy where id=@Dokument))
	
	if  (select Pracownik from umowaAneksy where id=@Dokument) is not null
    set @podmiot= (Select Imie + ' ' + Nazwisko from dbo.operatorzy where id =( select pracownik from umowaAneksy where id=@Dokument))
    
	return @podmiot
	
		
	

END

 ~
CREATE FUNCTION [dbo].[AdresFormat]
(
	@Kontrahent int
)
RETURNS varchar(250)
AS
BEGIN
	declare @podmiot varchar(250)
	
	
	set @podmiot= (select ' ul.' + AdresUlica + ' ' + AdresNumerdomu + case when LEN(AdresNumerlokalu)=0 then AdresNumerlokalu else '/'+AdresNumerlokalu end  + ' ' + AdresKodpocztowy + '-' + AdresMiejscowosc  
		from kontrahenci where id =@Kontrahent)
	
	
    
	return @podmiot
	
		
	

END

 ~
             INSERT INTO [dbo].[Conf] ( [Name], [Value])
            VALUES 
              ( 'AneksyMaska', '''ANK''/Numer/Miesiac2/Rok4/')
            ~
            INSERT INTO [dbo].[Conf] ( [Name], [Value])
            VALUES 
              ( 'AneksySeparator', '/')


            
            ~
                Update dbo.Conf set value='3.2.0.0'
                where Name='Wersja'
                ";
            }
        }

        /// <summary>
        /// Adds archiving and Temat columns to Dokumenty and creates OdczytanoKorespondencje and
        /// SessionHistory. It adds Spolka to Otrzymana and Wyslana, PilnujRezerwacji to Terminarz
        /// and several indexes. It also alters CreateSession, creates OdczytanoOtrzymana and
        /// OdczytanoWyslana, rewrites OtrzymanaDzialy and WyslanaDzialy, then stores 3.3.0.0.
        /// </summary>
        private static string Convert33
        {
            // CreateSession must already exist, since this piece uses ALTER. For a login that
            // already has a Session row, it deletes that session's SessionObiekt rows and the
            // session itself, then inserts a fresh session and a SessionHistory row; a new login
            // only gets the inserts. Either way it returns the new identity. The else branch uses
            // @data, whose DECLARE sits in the if branch; T-SQL variables are visible from their
            // declaration to the end of the batch, so this resolves.
            get
            {
                // OtrzymanaDzialy and WyslanaDzialy now build the list with COALESCE instead of a
                // cursor. The first name A gives 'A', the next name B gives 'A, B', and the
                // operators' 'Imie Nazwisko' values are then appended the same way. Each query
                // orders by the name, and '' is returned when nothing matches. OdczytanoOtrzymana
                // and OdczytanoWyslana return the Odczytano bit of one matching
                // OdczytanoKorespondencje row, or 0 through isnull(...,'False') when there is
                // none.
                return @"
                  alter table Dokumenty add
  ArchiwizacjaTyp nvarchar(10),
  ArchiwizacjaTypId int,
  ArchiwizacjaDokumentId int,
  Temat nvarchar(150);
~
create table OdczytanoKorespondencje(
  Id             int          not null identity constraint PK_OdczytanoKorespondencje primary key
  on [PRIMARY],
  Korespondencja int,
  Typ            nvarchar(10),
  Odczytano      bit,
  Operator       int
)
on [PRIMARY];
~

create index Idx_OdczytanoKor_Korespondencja on OdczytanoKorespondencje(Korespondencja)
  on [PRIMARY];
~

create index Idx_OdczytanoKor_Operator on OdczytanoKorespondencje(Operator)
  on [PRIMARY];
~

alter table Otrzymana add
  Spolka nvarchar(40);
~

create index idx_OtrzymanaDzial on Otrzymana(Dzial)
  on [PRIMARY];
~

create index OtrzymanaNumerDokumentuIdx on Otrzymana(NumerDokumentu)
  on [PRIMARY];
~

create index idx_Przekazano_typ on Przekazano(Typ)
  on [PRIMARY];
~

create index idx_Przekazano_Operator on Przekazano(Operator)
  on [PRIMARY];
~

create index idx_Przekazano_Grupa on Przekazano(Grupa)
  on [PRIMARY];
~
create table SessionHistory(
  Id      int          not null identity constraint PK_SessionHistory primary key
  on [PRIMARY],
  Data    datetime,
  [Login] nvarchar(50)
)
on [PRIMARY];
~
alter table Terminarz add
  PilnujRezerwacji bit;
~
alter table Wyslana add
  Spolka nvarchar(40);
~
alter PROCEDURE CreateSession (@login varchar(30), @sekretariat int, @archiwum int)
AS
BEGIN
	Declare @id int
	SET NOCOUNT ON;
 if exists (select ses_Login from dbo.Session where ses_login = @login)  
     begin  
	 set @Id = (select ses_Id from dbo.session where ses_login = @login)
	-- usuwam obiekty 
	 delete from dbo.SessionObiekt where sob_SesId = @Id
	 delete from dbo.Session where ses_login = @login --usuwam sesje zabezpieczenie przed 2 logowaniem
     --update dbo.Session set ses_Data = getdate() where ses_login = @login
	 declare @data varchar(20)  
     set @data = getdate()  
     insert into dbo.Session (ses_login, ses_Data,ses_Sekretariat,ses_Archiwum) values (@login,@data,@sekretariat,@archiwum)  
     set @Id = (select @@Identity)
     --Session History
	 insert into dbo.SessionHistory values (getdate(),@login)
	 return @Id
	
	 return @Id
     end  
     else  
     begin  
     --declare @data varchar(20)  
     set @data = getdate()  
     insert into dbo.Session (ses_login, ses_Data,ses_Sekretariat,ses_Archiwum) values (@login,@data,@sekretariat,@archiwum)  
     set @Id = (select @@Identity)
     --Session History
     insert into dbo.SessionHistory values (getdate(),@login)
	 return @Id
     end 
  
END
~

create FUNCTION OdczytanoOtrzymana
(
	@Dokument int, @Operator int
)
RETURNS bit
AS
BEGIN
DECLARE @Names bit

set  @Names = (SELECT top 1 Odczytano
FROM         OdczytanoKorespondencje
where  Typ='Otrzymana' and  Korespondencja=@Dokument and Operator=@Operator)


return  isnull(@Names,'False')
END
~

create FUNCTION OdczytanoWyslana
(
	@Dokument int, @Operator int
)
RETURNS bit
AS
BEGIN
DECLARE @Names bit

set  @Names = (SELECT top 1 Odczytano
FROM         OdczytanoKorespondencje
where  Typ='Wyslana' and  Korespondencja=@Dokument and Operator=@Operator)


return  isnull(@Names,'False')
END
~

alter FUNCTION OtrzymanaDzialy
(
	@Dokument int
)
RETURNS VARCHAR(3600)
AS
BEGIN
DECLARE @Names VARCHAR(3600) 

SELECT @Names = COALESCE(@Names + ', ', '') + Nazwa
from slowniki
where id in (
SELECT     Slowniki.Id
FROM         Otrzymana LEFT OUTER JOIN
                      Slowniki ON Otrzymana.Dzial = Slowniki.Id
WHERE     (Otrzymana.Id =  @Dokument)
)
or
id in ( SELECT      Slowniki.Id
FROM         Slowniki INNER JOIN
                      Przekazano ON Slowniki.Id = Przekazano.Grupa RIGHT OUTER JOIN
                      Otrzymana ON Przekazano.Dokument = Otrzymana.Id
WHERE    Otrzymana.Id =  @Dokument and Przekazano.Typ='Otrzymana' )
order by Nazwa

SELECT @Names = COALESCE(@Names + ', ', '') +  Operatorzy.Imie + ' ' +  Operatorzy.Nazwisko
FROM         Otrzymana INNER JOIN
                      Przekazano ON Otrzymana.Id = Przekazano.Dokument INNER JOIN
                      Operatorzy ON Przekazano.Operator = Operatorzy.ID
WHERE     (Otrzymana.Id =  @Dokument and Przekazano.Typ='Otrzymana' )
order by Operatorzy.Imie + ' ' +  Operatorzy.Nazwisko
return  isnull(@Names,'')
END
~

alter FUNCTION WyslanaDzialy
(
	@Dokument int
)
RETURNS VARCHAR(3600)
AS
BEGIN
DECLARE @Names VARCHAR(3600) 
SELECT @Names = COALESCE(@Names + ', ', '') + Nazwa
from slowniki
where id in (
SELECT     Slowniki.Id
FROM         Wyslana LEFT OUTER JOIN
                      Slowniki ON Wyslana.Dzial = Slowniki.Id
WHERE     (Wyslana.Id = @Dokument)
)
or
id in ( SELECT      Slowniki.Id
FROM         Slowniki INNER JOIN
                      Przekazano ON Slowniki.Id = Przekazano.Grupa RIGHT OUTER JOIN
                      Wyslana ON Przekazano.Dokument = Wyslana.Id
WHERE    Wyslana.Id = @Dokument and Przekazano.Typ='Wyslana'  )
order by Nazwa

SELECT @Names = COALESCE(@Names + ', ', '') +  Operatorzy.Imie + ' ' +  Operatorzy.Nazwisko
FROM         Wyslana INNER JOIN
                      Przekazano ON Wyslana.Id = Przekazano.Dokument INNER JOIN
                      Operatorzy ON Przekazano.Operator = Operatorzy.ID
WHERE     (Wyslana.Id = @Dokument and Przekazano.Typ='Wyslana' )
order by Operatorzy.Imie + ' ' +  Operatorzy.Nazwisko
return  isnull(@Names,'')

END
~
                Update dbo.Conf set value='3.3.0.0'
                where Name='Wersja'
                ";
            }
        }
        /// <summary>
        /// Creates Notatki with a text column and an index on Guid, then stores 3.4.0.0.
        /// </summary>
        private static string Convert34
        {
            get
            {
                // The on [PRIMARY] and textimage_on [PRIMARY] clauses place both the rows and the
                // large text data of Tekst on the PRIMARY filegroup. The Guid index lets a note be
                // found by its Guid rather than only by its identity Id.
                return @"
                create table Notatki(
  Id          int              not null identity constraint PK_Notatki primary key
  on [PRIMARY],
  Guid        uniqueidentifier,
  Tekst       text,
  Operator    int,
  DataDodania datetime
)
on [PRIMARY]
textimage_on [PRIMARY];
~

create index Idx_Notatki_Guid on Notatki(Guid)
  on [PRIMARY];
~
  
                
                Update dbo.Conf set value='3.4.0.0'
                where Name='Wersja'
                ";
            }
        }
        /// <summary>
        /// Creates OsobyKontaktowe with a cascading key to Kontrahenci, adds Sprawa to Umowa,
        /// creates WiadomosciEmail and stores 3.5.0.0.
        /// </summary>
        private static string Convert35
        {
            get
            {
                // Deleting a Kontrahenci row also deletes its OsobyKontaktowe rows through ON
                // DELETE CASCADE. WiadomosciEmail holds its sender, recipient and body columns as
                // nvarchar(max). Temat, MessageId and Folder keep bounded varchar lengths of 500,
                // 300 and 255.
                return @"
              
create table OsobyKontaktowe(
  Id           int         not null identity constraint PK_OsobyKontraktowe primary key
  on [PRIMARY],
  Kontrahent   int,
  Stanowisko   varchar(30),
  ImieNazwisko varchar(70),
  Email1       varchar(50),
  Email2       varchar(50),
  Telefon      varchar(30),
  TelKom       varchar(30)
)
on [PRIMARY];
~

alter table OsobyKontaktowe add
  constraint FK_OsobyKontaktowe_Kontrahenci foreign key(Kontrahent) references Kontrahenci(Id) on delete cascade;
~
alter table Umowa add
  Sprawa int;
~
  create table WiadomosciEmail(
  Id               int              not null identity constraint PK_WiadomosciEmail primary key
  on [PRIMARY],
  Guid             uniqueidentifier,
  KontoPocztowe    int,
  Data             datetime,
  OdNazwa          nvarchar(max),
  OdEmail          nvarchar(max),
  Do               nvarchar(max),
  Dw               nvarchar(max),
  UDW              nvarchar(max),
  Temat            varchar(500),
  TrescHtml        nvarchar(max),
  TrescTekst       nvarchar(max),
  UID              int,
  MessageId        varchar(300),
  StatusWiadomosci int,
  DostepnyHTML     bit,
  Folder           varchar(255),
  IloscZalacznikow int
)
on [PRIMARY]
textimage_on [PRIMARY];
~

                
                Update dbo.Conf set value='3.5.0.0'
                where Name='Wersja'
                ";
            }
        }

        /// <summary>
        /// Adds a nullable Guid to Kontrahenci and the Wodpowiedzi and Referencje columns to
        /// WiadomosciEmail, then stores 4.0.0.0.
        /// </summary>
        private static string Convert40
        {
            get
            {
                // The two new WiadomosciEmail columns name Polish_CI_AS explicitly. Comparisons on
                // them are therefore case-insensitive and accent-sensitive whatever the database
                // default collation is. The Kontrahenci Guid starts as NULL for existing rows,
                // since no default is given.
                return @"
              
                ALTER TABLE [dbo].[Kontrahenci] ADD
                [Guid] [uniqueidentifier] NULL
                ~
              ALTER TABLE [dbo].[WiadomosciEmail] ADD
[Wodpowiedzi] [nvarchar] (max) COLLATE Polish_CI_AS NULL,
[Referencje] [nvarchar] (max) COLLATE Polish_CI_AS NULL
                ~
                Update dbo.Conf set value='4.0.0.0'
                where Name='Wersja'
                ";
            }
        }

        /// <summary>
        /// Widens Slowniki.Nazwa to varchar(150), creates UmowyPrawa with its primary key and a
        /// cascading key to Umowa, then stores 4.1.0.0.
        /// </summary>
        private static string Convert41
        {
            get
            {
                // The table is created without constraints, and the keys are added by later ALTERs
                // in separate commands. Deleting a Umowa row removes its UmowyPrawa rows through
                // the cascade.
                return @"
              
              ALTER TABLE [dbo].[Slowniki] ALTER COLUMN [Nazwa] [varchar] (150)
                ~
             CREATE TABLE [dbo].[UmowyPrawa]
(
[Id] [int] NOT NULL IDENTITY(1, 1),
[Umowa] [int] NULL,
[Operator] [int] NULL,
[Dostepna] [bit] NULL
)
                ~
ALTER TABLE [dbo].[UmowyPrawa] ADD CONSTRAINT [PK_UmowyPrawa] PRIMARY KEY CLUSTERED  ([Id])
 ~
ALTER TABLE [dbo].[UmowyPrawa] ADD CONSTRAINT [FK_UmowyPrawa_Umowy] FOREIGN KEY ([Umowa]) REFERENCES [dbo].[Umowa] ([Id]) ON DELETE CASCADE
 ~
                Update dbo.Conf set value='4.1.0.0'
                where Name='Wersja'
                ";
            }
        }

        /// <summary>
        /// Adds WartoscNetto, WartoscBrutto, WartoscVAT and TerminPlatnosci to both Otrzymana and
        /// Wyslana and replaces AdresFormat, then stores 4.2.0.0.
        /// </summary>
        private static string Convert42
        {
            // The four new columns on each table are nullable, so existing rows hold NULL in them
            // until something writes a value.
            get
            {
                // The new AdresFormat reads each address column into its own variable. With a
                // street, a post office different from the town gives 'Town, postcode Post',
                // otherwise 'postcode Town'; without a street it gives 'postcode Post' or
                // 'postcode Town'. The street part is 'ul.' + street, or the town when the street
                // is empty, then ' ' + house number, with '/' only when house and flat are both
                // non-empty. Street Polna, house 5, flat 3, postcode 05-500, town Zalesie and post
                // Piaseczno yield 'ul.Polna 5/3 Zalesie, 05-500 Piaseczno'.
                return @"
              
              
ALTER TABLE [dbo].[Otrzymana]
    ADD [WartoscNetto]    DECIMAL (18, 2) NULL,
        [WartoscBrutto]   DECIMAL (18, 2) NULL,
        [WartoscVAT]      DECIMAL (18, 2) NULL,
        [TerminPlatnosci] DATETIME        NULL;
 ~

ALTER TABLE [dbo].[Wyslana]
    ADD [WartoscNetto]    DECIMAL (18, 2) NULL,
        [WartoscBrutto]   DECIMAL (18, 2) NULL,
        [WartoscVAT]      DECIMAL (18, 2) NULL,
        [TerminPlatnosci] DATETIME        NULL;
 ~

ALTER FUNCTION [dbo].[AdresFormat]
(
	@Kontrahent int
)
RETURNS varchar(250)
AS
BEGIN
	declare @podmiot varchar(250)
	declare @kodPocztowyS varchar(250)= (select AdresKodpocztowy from kontrahenci where id =@Kontrahent)
    declare @AdresUlica varchar(100) = (select AdresUlica from kontrahenci where id =@Kontrahent)
	declare @AdresPoczta varchar(100) = (select AdresPoczta from kontrahenci where id =@Kontrahent)
	declare @AdresMiejscowosc varchar(100) = (select AdresMiejscowosc from kontrahenci where id =@Kontrahent)
	declare @AdresNumerdomu varchar(20) = (select AdresNumerdomu from kontrahenci where id =@Kontrahent)
	declare @AdresNumerlokalu varchar(20) = (select AdresNumerlokalu from kontrahenci where id =@Kontrahent)

	if (@AdresUlica != '')
           if ((@AdresPoczta != '') and (Upper(@AdresPoczta) != Upper(@AdresMiejscowosc)))
              set @kodPocztowyS = @AdresMiejscowosc+ ', '+ @kodPocztowyS+ ' '+ @AdresPoczta
           else
              set @kodPocztowyS = @kodPocztowyS + ' '  + @AdresMiejscowosc;
           else if (@AdresPoczta != '')
              set @kodPocztowyS = @kodPocztowyS + ' ' + @AdresPoczta;
           else
              set @kodPocztowyS = @kodPocztowyS + ' ' + @AdresMiejscowosc;
   
    declare @ulica varchar(250) =@AdresUlica  
	if (@ulica = '') set @ulica = @AdresMiejscowosc
	else set @ulica = 'ul.'+@ulica
	set @ulica = @ulica + ' ' + @AdresNumerdomu
                if ((@AdresNumerdomu != '') and (@AdresNumerlokalu != ''))
                set @ulica = @ulica + '/'
                
		        
	set @podmiot= @ulica + @AdresNumerlokalu + ' ' + @kodPocztowyS  
		
	
	--set @podmiot= (select ' ul.' + AdresUlica + ' ' + AdresNumerdomu + case when LEN(AdresNumerlokalu)=0 then AdresNumerlokalu else '/'+AdresNumerlokalu end  + ' ' + AdresKodpocztowy + '-' + AdresMiejscowosc  
	--	from kontrahenci where id =@Kontrahent)
	
	
    
	return @podmiot
	
		
	

END


~
                Update dbo.Conf set value='4.2.0.0' where Name='Wersja'
                ";
            }
        }
        /// <summary>
        /// Adds a Status column to Delegacja and stores 4.3.0.0.
        /// </summary>
        private static string Convert43
        {
            get
            {
                // The text splits into three pieces: the ALTER, a whitespace-only piece between
                // two separators, and the version UPDATE. Split keeps the middle piece, so
                // ExecuteCommand receives it as well.
                return @"
              
              
ALTER TABLE [dbo].[Delegacja]
    ADD [Status]    VARCHAR (50);
      
 ~




~
                Update dbo.Conf set value='4.3.0.0' where Name='Wersja'
                ";
            }
        }

        /// <summary>
        /// Adds Pesel and seven UrzadSkarbowy columns to Kontrahenci and creates SprawyPrawa and
        /// UmowaRachunki with their keys. It adds a Guid column to six tables where none exists,
        /// then stores 4.4.0.0.
        /// </summary>
        private static string Convert44
        {
            // UmowaRachunki rows cascade away with their Umowa row. Its keys to Kontrahenci and
            // Operatorzy have no cascade, so a referenced contractor or operator cannot be deleted
            // while such rows remain.
            get
            {
                // SprawyPrawa rows cascade away with either their Operatorzy row or their Slowniki
                // row. Each Guid column is added as ROWGUIDCOL NOT NULL UNIQUE with DEFAULT
                // NEWID(), so SQL Server fills existing rows with fresh values while adding it.
                // The sys.columns check looks only for a column named Guid, so a table that
                // already has one keeps it unchanged. UmowaRachunki's keys are added WITH CHECK,
                // which validates existing rows, and are then enabled by CHECK CONSTRAINT.
                return @"
              
              
                ALTER TABLE [dbo].[Kontrahenci]
                     ADD [Pesel] VARCHAR (11) NULL,
	                 [UrzadSkarbowyKod] [varchar](20) NULL,
	                 [UrzadSkarbowyNazwa] [varchar](240) NULL,
	                 [UrzadSkarbowyUlica] [varchar](40) NULL,
	                 [UrzadSkarbowyNumerdomu] [varchar](10) NULL,
	                 [UrzadSkarbowyNumerlokalu] [varchar](10) NULL,
	                 [UrzadSkarbowyMiejscowosc] [varchar](40) NULL,
	                 [UrzadSkarbowyKodPocztowy] [varchar](10) NULL
      
                ~
                CREATE TABLE [dbo].[SprawyPrawa] (
                    [Id]       INT              IDENTITY (1, 1), 
                    [Guid]     UNIQUEIDENTIFIER NULL,
                    [Sprawa]   INT              NULL,
                    [Operator] INT              NULL,
                    [Dostepna] BIT              NULL,
                    CONSTRAINT [PK_SprawyPrawa] PRIMARY KEY CLUSTERED ([Id] ASC),
                    CONSTRAINT [FK_SprawyPrawa_Operatorzy] FOREIGN KEY ([Operator]) REFERENCES [dbo].[Operatorzy] ([ID]) ON DELETE CASCADE,
                    CONSTRAINT [FK_SprawyPrawa_Slowniki] FOREIGN KEY ([Sprawa]) REFERENCES [dbo].[Slowniki] ([Id]) ON DELETE CASCADE
                );
                ~
                CREATE TABLE [dbo].[UmowaRachunki](
	                [Id] [int] IDENTITY(1,1) NOT NULL,
	                [Guid] [uniqueidentifier] NULL,
	                [Umowa] [int] NULL,
	                [Numer] [int] NULL,
	                [NumerPelny] [varchar](60) NULL,
	                [Maska] [varchar](50) NULL,
	                [Data] [datetime] NULL,
	                [Pracownik] [int] NULL,
	                [Kontrahent] [int] NULL,
	                [ProtokolOdbioruZalacznikNazwa] [varchar](120) NULL,
	                [ProtokolOdbioruZalacznik] [varbinary](max) NULL,
	                [OswiadczeniePodatkoweNazwa] [varchar](120) NULL,
	                [OswiadczeniePodatkoweZalacznik] [varbinary](max) NULL,
	                [NaleznoscWykonawcy] [datetime] NULL,
	                [NaleznoscZUS] [datetime] NULL,
	                [NaleznoscPodatek] [datetime] NULL,
	                [NaleznoscWykonawcyZalacznikNazwa] [varchar](120) NULL,
	                [NaleznoscWykonawcyZalacznik] [varbinary](max) NULL,
	                [NaleznoscZUSZalcznikNazwa] [varchar](120) NULL,
	                [NaleznoscZUSZalacznik] [varbinary](max) NULL,
	                [NaleznoscPodatekZalcznikNazwa] [varchar](120) NULL,
	                [NaleznoscPodatekZalacznik] [varbinary](max) NULL,
	                [RozliczonoWprojekcie] [bit] NULL,
	                [DataRozliczeniaOd] [datetime] NULL,
	                [DataRozliczeniaDo] [datetime] NULL,
	                [NaleznoscWykonawcyKwota] [decimal](18, 2) NULL,
	                [NaleznoscZUSKwota] [decimal](18, 2) NULL,
	                [NaleznoscPodatekKwota] [decimal](18, 2) NULL,
	                [WartoscRachunku] [decimal](18, 2) NULL,
	                [UbezpieczenieEmerytalneRentowe] [bit] NULL,
	                [UbezpieczenieWypadkowe] [bit] NULL,
	                [UbezpieczenieChorobowe] [bit] NULL,
	                [UbezpieczenieZdrowotne] [bit] NULL,
	                [KwotaWynagrodzenia] [decimal](18, 2) NULL,
	                [KPracownikaSkladkaUbezpieczenieSpoleczne] [decimal](18, 2) NULL,
	                [KPracownikaSkladkaUbezpieczenieEmerytalne] [decimal](18, 2) NULL,
	                [KPracownikaSkladkaUbezpieczenieRentowe] [decimal](18, 2) NULL,
	                [KPracownikaSkladkaUbezpieczenieChorobowe] [decimal](18, 2) NULL,
	                [KPracownikaKosztyUzyskaniaPrzychodu] [decimal](18, 2) NULL,
	                [KPracownikaPodstawaOpodatkowania] [decimal](18, 2) NULL,
	                [KPracownikaZaliczkaNaPodatekDochodowy] [decimal](18, 2) NULL,
	                [KPracownikaSkladkaUbezpieczenieZdrowotne] [decimal](18, 2) NULL,
	                [KPracownikaSkladkaUbezpieczenieZdrowotnePodlegajaceOdliczeniu] [decimal](18, 2) NULL,
	                [KPracownikaZaliczkaNaPodatekDochodowyUrzeduSkarowego] [decimal](18, 2) NULL,
	                [KPracodawcySkladkaUbezpieczenieSpoleczne] [decimal](18, 2) NULL,
	                [KPracodawcySkladkaUbezpieczenieEmerytalne] [decimal](18, 2) NULL,
	                [KPracodawcySkladkaUbezpieczenieRentowe] [decimal](18, 2) NULL,
	                [KPracodawcySkladkaUbezpieczenieWypadkowe] [decimal](18, 2) NULL,
	                [KPracodawcySkladkaUbezpieczenieFunduszPracy] [decimal](18, 2) NULL,
	                [KPracodawcySkladkaUbezpieczenieFGSP] [decimal](18, 2) NULL,
	                [DoWyplaty] [decimal](18, 2) NULL,
	                [LacznaSumaSkladekNaIndywidualnyRachunek] [decimal](18, 2) NULL,
	                [LacznaSumaPodatkuDoUrzeduSkarbowego] [decimal](18, 2) NULL,
	                [SprawdzonoFormalnoRachunkowym] [datetime] NULL,
	                [AkceptujeDoWyplaty] [datetime] NULL,
                 CONSTRAINT [PK_UmowaRachunki] PRIMARY KEY CLUSTERED 
                (
	                [Id] ASC
                )WITH (PAD_INDEX = OFF, STATISTICS_NORECOMPUTE = OFF, IGNORE_DUP_KEY = OFF, ALLOW_ROW_LOCKS = ON, ALLOW_PAGE_LOCKS = ON) ON [PRIMARY]
                ) ON [PRIMARY] TEXTIMAGE_ON [PRIMARY]
                 ~

                ALTER TABLE [dbo].[UmowaRachunki]  WITH CHECK ADD  CONSTRAINT [FK_UmowaRachunki_Kontrahenci] FOREIGN KEY([Kontrahent])
                REFERENCES [dbo].[Kontrahenci] ([Id])
                 ~

                ALTER TABLE [dbo].[UmowaRachunki] CHECK CONSTRAINT [FK_UmowaRachunki_Kontrahenci]
                 ~

                ALTER TABLE [dbo].[UmowaRachunki]  WITH CHECK ADD  CONSTRAINT [FK_UmowaRachunki_Operatorzy] FOREIGN KEY([Pracownik])
                REFERENCES [dbo].[Operatorzy] ([ID])
                 ~

                ALTER TABLE [dbo].[UmowaRachunki] CHECK CONSTRAINT [FK_UmowaRachunki_Operatorzy]
                 ~

                ALTER TABLE [dbo].[UmowaRachunki]  WITH CHECK ADD  CONSTRAINT [FK_UmowaRachunki_Umowa] FOREIGN KEY([Umowa])
                REFERENCES [dbo].[Umowa] ([Id])
                ON DELETE CASCADE
                 ~

                ALTER TABLE [dbo].[UmowaRachunki] CHECK CONSTRAINT [FK_UmowaRachunki_Umowa]
                 ~
                IF NOT EXISTS (
                    SELECT 1
                    FROM sys.columns
                    WHERE [object_id] = OBJECT_ID('[dbo].[Zalaczniki]')
                      AND [name] = 'Guid'
                )
                BEGIN
                    ALTER TABLE [dbo].[Zalaczniki]
                    ADD [Guid] UNIQUEIDENTIFIER ROWGUIDCOL NOT NULL UNIQUE DEFAULT NEWID();
                END
	             ~
                IF NOT EXISTS (
                    SELECT 1
                    FROM sys.columns
                    WHERE [object_id] = OBJECT_ID('[dbo].[MailZalaczniki]')
                      AND [name] = 'Guid'
                )
                BEGIN
                    ALTER TABLE [dbo].[MailZalaczniki]
                    ADD [Guid] UNIQUEIDENTIFIER ROWGUIDCOL NOT NULL UNIQUE DEFAULT NEWID();
                END
                 ~
                IF NOT EXISTS (
                    SELECT 1
                    FROM sys.columns
                    WHERE [object_id] = OBJECT_ID('[dbo].[ProcesyPozycjeZalaczniki]')
                      AND [name] = 'Guid'
                )
                BEGIN
                    ALTER TABLE [dbo].[ProcesyPozycjeZalaczniki]
                    ADD [Guid] UNIQUEIDENTIFIER ROWGUIDCOL NOT NULL UNIQUE DEFAULT NEWID();
                END
                 ~
                IF NOT EXISTS (
                    SELECT 1
                    FROM sys.columns
                    WHERE [object_id] = OBJECT_ID('[dbo].[ZalacznikiDokumentyISO]')
                      AND [name] = 'Guid'
                )
                BEGIN
                    ALTER TABLE [dbo].[ZalacznikiDokumentyISO]
                    ADD [Guid] UNIQUEIDENTIFIER ROWGUIDCOL NOT NULL UNIQUE DEFAULT NEWID();
                END
                 ~
                IF NOT EXISTS (
                    SELECT 1
                    FROM sys.columns
                    WHERE [object_id] = OBJECT_ID('[dbo].[ZalacznikiOtrzymane]')
                      AND [name] = 'Guid'
                )
                BEGIN
                    ALTER TABLE [dbo].[ZalacznikiOtrzymane]
                    ADD [Guid] UNIQUEIDENTIFIER ROWGUIDCOL NOT NULL UNIQUE DEFAULT NEWID();
                END
                 ~
                IF NOT EXISTS (
                    SELECT 1
                    FROM sys.columns
                    WHERE [object_id] = OBJECT_ID('[dbo].[ZalacznikiWyslane]')
                      AND [name] = 'Guid'
                )
                BEGIN
                    ALTER TABLE [dbo].[ZalacznikiWyslane]
                    ADD [Guid] UNIQUEIDENTIFIER ROWGUIDCOL NOT NULL UNIQUE DEFAULT NEWID();
                END
                 ~
                Update dbo.Conf set value='4.4.0.0' where Name='Wersja'
                ";
            }
        }
        /// <summary>
        /// Widens NumerDokumentu to varchar(50) on Otrzymana and Wyslana, creates twelve
        /// Edoreczenia tables and their foreign keys, then stores 5.0.0.0.
        /// </summary>
        private static string Convert5
        {
            // Several constraints carry generated-looking names, and the final piece refers to
            // exactly those names. Any rename in the ADD CONSTRAINT pieces has to be repeated
            // there character for character.
            get
            {
                // OtrzymanaNumerDokumentuIdx is dropped before the column change and recreated
                // after it, because an indexed column's type cannot be altered. The foreign keys
                // are added WITH NOCHECK, which skips validating existing rows at that point. The
                // last piece re-validates seven named constraints WITH CHECK and holds several
                // statements in one batch, which is allowed since none must start its own.
                // EdoreczeniaMessageAdditionalData uses Id both in its composite key with Key and
                // as a cascading reference, so many Key rows can belong to one metadata row.
                return @"
              
                DROP INDEX [OtrzymanaNumerDokumentuIdx]
    ON [dbo].[Otrzymana];
~
ALTER TABLE [dbo].[Otrzymana] ALTER COLUMN [NumerDokumentu] VARCHAR (50) NULL;
~
CREATE NONCLUSTERED INDEX [OtrzymanaNumerDokumentuIdx]
    ON [dbo].[Otrzymana]([NumerDokumentu] ASC);
~
ALTER TABLE [dbo].[Wyslana] ALTER COLUMN [NumerDokumentu] VARCHAR (50) NULL;

~
CREATE TABLE [dbo].[EdoreczeniaAddress] (
    [Id]             INT            IDENTITY (1, 1) NOT NULL,
    [Country]        NVARCHAR (100) NULL,
    [Street]         NVARCHAR (255) NULL,
    [PostalCode]     NVARCHAR (50)  NULL,
    [City]           NVARCHAR (100) NULL,
    [BuildingNumber] NVARCHAR (50)  NULL,
    [HouseNumber]    NVARCHAR (50)  NULL,
    PRIMARY KEY CLUSTERED ([Id] ASC)
);
~
CREATE TABLE [dbo].[EdoreczeniaContributor] (
    [Id]                   INT            IDENTITY (1, 1) NOT NULL,
    [FirstName]            NVARCHAR (100) NULL,
    [LastName]             NVARCHAR (100) NULL,
    [CompanyName]          NVARCHAR (255) NULL,
    [CompanyNameContinued] NVARCHAR (255) NULL,
    PRIMARY KEY CLUSTERED ([Id] ASC)
);



~
CREATE TABLE [dbo].[EdoreczeniaCrossborderInformation] (
    [Id]                         INT            IDENTITY (1, 1) NOT NULL,
    [CrossborderId]              NVARCHAR (255) NULL,
    [CrossborderInternalAddress] NVARCHAR (255) NULL,
    PRIMARY KEY CLUSTERED ([Id] ASC)
);



~
CREATE TABLE [dbo].[EdoreczeniaEvidence] (
    [Id]                   INT            IDENTITY (1, 1) NOT NULL,
    [EvidenceIdentifier]   NVARCHAR (255) NULL,
    [MessageId]            NVARCHAR (255) NULL,
    [CreateDate]           DATETIME2 (7)  NULL,
    [EventDate]            DATETIME2 (7)  NULL,
    [ReasonId]             NVARCHAR (255) NULL,
    [ExternalData]         NVARCHAR (MAX) NULL,
    [Downloaded]           BIT            NULL,
    [Type]                 NVARCHAR (100) NULL,
    [FromId]               INT            NULL,
    [ToId]                 INT            NULL,
    [EdoreczeniaMessageId] INT            NULL,
    [ReasonDetail]         NVARCHAR (MAX) NULL,
    PRIMARY KEY CLUSTERED ([Id] ASC)
);



~
CREATE TABLE [dbo].[EdoreczeniaHybridShipment] (
    [Id]                 INT            IDENTITY (1, 1) NOT NULL,
    [ShipmentNumber]     NVARCHAR (255) NULL,
    [ProcedingType]      NVARCHAR (255) NULL,
    [SendersInformation] NVARCHAR (255) NULL,
    [CategoryService]    NVARCHAR (255) NULL,
    [FormatService]      NVARCHAR (255) NULL,
    [PrintingMode]       NVARCHAR (255) NULL,
    [OverprintMode]      NVARCHAR (255) NULL,
    [ReturnService]      NVARCHAR (255) NULL,
    [ProofOfDelivery]    BIT            NULL,
    [PosteRestante]      BIT            NULL,
    [CaseContent]        NVARCHAR (MAX) NULL,
    [ShippingMode]       NVARCHAR (255) NULL,
    PRIMARY KEY CLUSTERED ([Id] ASC)
);



~
CREATE TABLE [dbo].[EdoreczeniaLabel] (
    [Id]                   INT            IDENTITY (1, 1) NOT NULL,
    [LabelName]            NVARCHAR (255) NULL,
    [MessageLocation]      NVARCHAR (255) NULL,
    [MessageControlDataId] INT            NULL,
    PRIMARY KEY CLUSTERED ([Id] ASC)
);



~
CREATE TABLE [dbo].[EdoreczeniaMessage] (
    [Id]                   INT              IDENTITY (1, 1) NOT NULL,
    [MessageControlDataId] INT              NULL,
    [MessageMetadataId]    INT              NULL,
    [TextBody]             NVARCHAR (MAX)   NULL,
    [Skrzynka]             INT              NULL,
    [AdresADE]             NVARCHAR (50)    NULL,
    [Folder]               NVARCHAR (30)    NULL,
    [Guid]                 UNIQUEIDENTIFIER NULL,
    CONSTRAINT [PK__Edorecze__E10BA3AABE014B4D] PRIMARY KEY CLUSTERED ([Id] ASC)
);



~
CREATE TABLE [dbo].[EdoreczeniaMessageAdditionalData] (
    [Id]    INT            NOT NULL,
    [Key]   NVARCHAR (255) NOT NULL,
    [Value] NVARCHAR (MAX) NULL,
    PRIMARY KEY CLUSTERED ([Id] ASC, [Key] ASC)
);



~
CREATE TABLE [dbo].[EdoreczeniaMessageAddressData] (
    [Id]                       INT            IDENTITY (1, 1) NOT NULL,
    [EDeliveryAddress]         NVARCHAR (255) NULL,
    [AddressId]                INT            NULL,
    [CrossborderInformationId] INT            NULL,
    [ContributorId]            INT            NULL,
    PRIMARY KEY CLUSTERED ([Id] ASC)
);



~
CREATE TABLE [dbo].[EdoreczeniaMessageControlData] (
    [Id]                INT            IDENTITY (1, 1) NOT NULL,
    [MassMessageId]     NVARCHAR (255) NULL,
    [MessageTaskId]     NVARCHAR (255) NULL,
    [MassMessage]       BIT            NULL,
    [Opened]            BIT            NULL,
    [Status]            NVARCHAR (100) NULL,
    [StatusDescription] NVARCHAR (255) NULL,
    [MessageType]       NVARCHAR (100) NULL,
    [DaysToReceive]     INT            NULL,
    PRIMARY KEY CLUSTERED ([Id] ASC)
);



~
CREATE TABLE [dbo].[EdoreczeniaMessageMetadata] (
    [Id]               INT            IDENTITY (1, 1) NOT NULL,
    [FromId]           INT            NULL,
    [Subject]          NVARCHAR (255) NULL,
    [MessageId]        NVARCHAR (255) NULL,
    [RefToMessageId]   NVARCHAR (255) NULL,
    [ThreadId]         NVARCHAR (255) NULL,
    [CaseId]           NVARCHAR (255) NULL,
    [Timestamp]        DATETIME2 (7)  NULL,
    [ReceiptDate]      DATETIME2 (7)  NULL,
    [SubmissionDate]   DATETIME2 (7)  NULL,
    [EventDate]        DATETIME2 (7)  NULL,
    [ShippingService]  NVARCHAR (255) NULL,
    [HybridShipmentId] INT            NULL,
    PRIMARY KEY CLUSTERED ([Id] ASC)
);



~
CREATE TABLE [dbo].[EdoreczeniaMessageMetadataTo] (
    [MessageMetadataId]    INT NOT NULL,
    [MessageAddressDataId] INT NOT NULL,
    PRIMARY KEY CLUSTERED ([MessageMetadataId] ASC, [MessageAddressDataId] ASC)
);



~
ALTER TABLE [dbo].[EdoreczeniaEvidence] WITH NOCHECK
    ADD CONSTRAINT [FK_EdoreczeniaEvidence_EdoreczeniaMessage] FOREIGN KEY ([EdoreczeniaMessageId]) REFERENCES [dbo].[EdoreczeniaMessage] ([Id]) ON DELETE CASCADE;



~
ALTER TABLE [dbo].[EdoreczeniaLabel] WITH NOCHECK
    ADD CONSTRAINT [FK_EdoreczeniaLabel_EdoreczeniaMessageControlData] FOREIGN KEY ([MessageControlDataId]) REFERENCES [dbo].[EdoreczeniaMessageControlData] ([Id]) ON DELETE CASCADE;



~
ALTER TABLE [dbo].[EdoreczeniaMessage] WITH NOCHECK
    ADD CONSTRAINT [FK__Edoreczen__Edore__370627FE] FOREIGN KEY ([MessageMetadataId]) REFERENCES [dbo].[EdoreczeniaMessageMetadata] ([Id]) ON DELETE CASCADE;


~
ALTER TABLE [dbo].[EdoreczeniaMessage] WITH NOCHECK
    ADD CONSTRAINT [FK__Edoreczen__Edore__11D4A34F] FOREIGN KEY ([MessageControlDataId]) REFERENCES [dbo].[EdoreczeniaMessageControlData] ([Id]) ON DELETE CASCADE;



~
ALTER TABLE [dbo].[EdoreczeniaMessageAdditionalData] WITH NOCHECK
    ADD CONSTRAINT [FK__Edoreczen__Edore__0EF836A4] FOREIGN KEY ([Id]) REFERENCES [dbo].[EdoreczeniaMessageMetadata] ([Id]) ON DELETE CASCADE;


~
ALTER TABLE [dbo].[EdoreczeniaMessageAddressData] WITH NOCHECK
    ADD CONSTRAINT [FK__Edoreczen__Edore__6F7F8B4B] FOREIGN KEY ([ContributorId]) REFERENCES [dbo].[EdoreczeniaContributor] ([Id]) ON DELETE CASCADE;


~
ALTER TABLE [dbo].[EdoreczeniaMessageAddressData] WITH NOCHECK
    ADD CONSTRAINT [FK__Edoreczen__Edore__6E8B6712] FOREIGN KEY ([CrossborderInformationId]) REFERENCES [dbo].[EdoreczeniaCrossborderInformation] ([Id]) ON DELETE CASCADE;


~
ALTER TABLE [dbo].[EdoreczeniaMessageAddressData] WITH NOCHECK
    ADD FOREIGN KEY ([AddressId]) REFERENCES [dbo].[EdoreczeniaAddress] ([Id]);



~
ALTER TABLE [dbo].[EdoreczeniaMessageMetadataTo] WITH NOCHECK
    ADD CONSTRAINT [FK__Edoreczen__Edore__7814D14C] FOREIGN KEY ([MessageMetadataId]) REFERENCES [dbo].[EdoreczeniaMessageMetadata] ([Id]) ON DELETE CASCADE;



~
ALTER TABLE [dbo].[EdoreczeniaMessageMetadataTo] WITH NOCHECK
    ADD CONSTRAINT [FK__Edoreczen__Edore__7908F585] FOREIGN KEY ([MessageAddressDataId]) REFERENCES [dbo].[EdoreczeniaMessageAddressData] ([Id]) ON DELETE CASCADE;
~
ALTER TABLE [dbo].[EdoreczeniaEvidence] WITH CHECK CHECK CONSTRAINT [FK_EdoreczeniaEvidence_EdoreczeniaMessage];

ALTER TABLE [dbo].[EdoreczeniaLabel] WITH CHECK CHECK CONSTRAINT [FK_EdoreczeniaLabel_EdoreczeniaMessageControlData];

ALTER TABLE [dbo].[EdoreczeniaMessage] WITH CHECK CHECK CONSTRAINT [FK__Edoreczen__Edore__370627FE];

ALTER TABLE [dbo].[EdoreczeniaMessage] WITH CHECK CHECK CONSTRAINT [FK__Edoreczen__Edore__11D4A34F];

ALTER TABLE [dbo].[EdoreczeniaMessageAdditionalData] WITH CHECK CHECK CONSTRAINT [FK__Edoreczen__Edore__0EF836A4];

ALTER TABLE [dbo].[EdoreczeniaMessageMetadataTo] WITH CHECK CHECK CONSTRAINT [FK__Edoreczen__Edore__7814D14C];

ALTER TABLE [dbo].[EdoreczeniaMessageMetadataTo] WITH CHECK CHECK CONSTRAINT [FK__Edoreczen__Edore__7908F585];

                
                 ~
                Update dbo.Conf set value='5.0.0.0' where Name='Wersja'
                ";
            }
        }

        /// <summary>
        /// Creates UrzadzeniaMobilne with two indexes and adds WyslanoEmail and WyslanoPush to
        /// Przekazano. It marks every existing Przekazano row as pushed, adds Osoba to Wyslana,
        /// then stores 5.1.0.0.
        /// </summary>
        private static string Convert51
        {
            // The first piece runs inside TRY/CATCH with its own BEGIN TRANSACTION. In the CATCH
            // it rolls back when XACT_STATE reports an open transaction and rethrows with THROW.
            // That reaches the C# code as an exception from ExecuteCommand and leaves the
            // surrounding scope uncompleted.
            get
            {
                // Each structural step first checks with OBJECT_ID, sys.indexes or COL_LENGTH, so
                // a piece skips work already present. TokenHash is a persisted SHA2_256 hash of
                // Token, converted to BINARY(32), and the unique index on it lets one token be
                // stored only once without indexing the nvarchar(4000) token itself. The UPDATE
                // sits in its own piece because SQL Server compiles a whole batch before running
                // it, and a column added in the same batch is unknown at that point. Setting
                // WyslanoPush to 1 on every old row leaves only rows inserted afterwards at the
                // default 0.
                return @"
                BEGIN TRY
    BEGIN TRANSACTION;

    /* -------------------------------------------------------------------------
       1) Rejestr tokenów urządzeń
       ------------------------------------------------------------------------- */
    IF OBJECT_ID(N'dbo.UrzadzeniaMobilne', N'U') IS NULL
    BEGIN
        CREATE TABLE dbo.UrzadzeniaMobilne
        (
            Id              INT IDENTITY(1,1)   NOT NULL,
            OperatorId      INT                 NOT NULL,
            Token           NVARCHAR(4000)      NOT NULL,
            TokenHash       AS CONVERT(BINARY(32), HASHBYTES('SHA2_256', Token)) PERSISTED NOT NULL,
            Platforma       NVARCHAR(20)        NOT NULL,   -- 'android' | 'ios' | 'web'
            AppVersion      NVARCHAR(50)        NULL,
            DataRejestracji DATETIME            NOT NULL CONSTRAINT DF_UrzadzeniaMobilne_DataRej  DEFAULT (GETDATE()),
            OstatnioAktywne DATETIME            NULL,
            Aktywne         BIT                 NOT NULL CONSTRAINT DF_UrzadzeniaMobilne_Aktywne  DEFAULT (1),
            CONSTRAINT PK_UrzadzeniaMobilne PRIMARY KEY (Id),
            CONSTRAINT FK_UrzadzeniaMobilne_Operatorzy
                FOREIGN KEY (OperatorId) REFERENCES dbo.Operatorzy (ID)
                    ON UPDATE NO ACTION
                    ON DELETE NO ACTION
        );

        PRINT '  [+] Utworzono tabele dbo.UrzadzeniaMobilne';
    END
    ELSE
        PRINT '  [=] dbo.UrzadzeniaMobilne juz istnieje — pomijam CREATE';

    -- Indeksy (osobno, idempotentnie — gdyby tabela istniala bez nich)
    IF NOT EXISTS (SELECT 1 FROM sys.indexes WHERE name = N'UX_UrzadzeniaMobilne_TokenHash'
                   AND object_id = OBJECT_ID(N'dbo.UrzadzeniaMobilne'))
    BEGIN
        CREATE UNIQUE INDEX UX_UrzadzeniaMobilne_TokenHash
            ON dbo.UrzadzeniaMobilne (TokenHash);
        PRINT '  [+] Utworzono UX_UrzadzeniaMobilne_TokenHash';
    END

    IF NOT EXISTS (SELECT 1 FROM sys.indexes WHERE name = N'IX_UrzadzeniaMobilne_Operator'
                   AND object_id = OBJECT_ID(N'dbo.UrzadzeniaMobilne'))
    BEGIN
        CREATE INDEX IX_UrzadzeniaMobilne_Operator
            ON dbo.UrzadzeniaMobilne (OperatorId) INCLUDE (Token, Aktywne);
        PRINT '  [+] Utworzono IX_UrzadzeniaMobilne_Operator';
    END

    /* -------------------------------------------------------------------------
       2) Znaczniki wysylki per przekazanie (dbo.Przekazano)
       ------------------------------------------------------------------------- */

    -- WyslanoEmail: ZAREZERWOWANA — na razie NULL. Kod maila jej NIE uzywa
    -- (mail zostaje na fladze dokumentu korespondencja.WyslanoEmail). Bez defaultu, bez backfillu.
    IF COL_LENGTH('dbo.Przekazano', 'WyslanoEmail') IS NULL
    BEGIN
        ALTER TABLE dbo.Przekazano ADD WyslanoEmail BIT NULL;
        PRINT '  [+] Dodano kolumne dbo.Przekazano.WyslanoEmail (BIT NULL, rezerwa)';
    END
    ELSE
        PRINT '  [=] dbo.Przekazano.WyslanoEmail juz istnieje — pomijam';

    -- WyslanoPush: AKTYWNA — steruje jednorazowoscia pushu per odbiorca (wiersz przekazania).
    IF COL_LENGTH('dbo.Przekazano', 'WyslanoPush') IS NULL
    BEGIN
        ALTER TABLE dbo.Przekazano ADD WyslanoPush BIT NOT NULL
            CONSTRAINT DF_Przekazano_WyslanoPush DEFAULT (0);
        PRINT '  [+] Dodano kolumne dbo.Przekazano.WyslanoPush (BIT NOT NULL DEFAULT 0)';
    END
    ELSE
        PRINT '  [=] dbo.Przekazano.WyslanoPush juz istnieje — pomijam';

    COMMIT TRANSACTION;
END TRY
BEGIN CATCH
    IF XACT_STATE() <> 0 ROLLBACK TRANSACTION;
    PRINT '  [!] BLAD migracji (krok struktury) — wycofano transakcje:';
    THROW;
END CATCH
        ~
IF COL_LENGTH('dbo.Przekazano', 'WyslanoPush') IS NOT NULL
BEGIN
    UPDATE dbo.Przekazano
       SET WyslanoPush = 1
     WHERE WyslanoPush = 0;
    
END
                 ~
/* -------------------------------------------------------------------------
   3) Osoba w korespondencji wyslanej (dbo.Wyslana)
   ------------------------------------------------------------------------- */
IF COL_LENGTH('dbo.Wyslana', 'Osoba') IS NULL
BEGIN
    ALTER TABLE dbo.Wyslana ADD Osoba NVARCHAR(100) NULL;
    PRINT '  [+] Dodano kolumne dbo.Wyslana.Osoba (NVARCHAR(100) NULL)';
END
ELSE
    PRINT '  [=] dbo.Wyslana.Osoba juz istnieje — pomijam';
                 ~
                Update dbo.Conf set value='5.1.0.0' where Name='Wersja'
                ";
            }
        }

        /// <summary>
        /// Creates Zadania and ZadaniaOdbiorcy with their indexes, seeds the KategoriaZadania and
        /// PriorytetZadania dictionaries, then stores 5.2.0.0.
        /// </summary>
        private static string Convert52
        {
            // Uses the same TRY/CATCH pattern as Convert51: table and index creation run in a
            // script-level transaction whose errors are rethrown to the caller. Zadania fills
            // Guid, Status 'Nowe' and DataUtworzenia from defaults when an insert omits them.
            // Temat, CzasOd, CzasDo and Zlecajacy are NOT NULL without defaults and must always be
            // supplied.
            get
            {
                // The unique index on (ZadanieId, OperatorId) allows each operator at most once
                // per task. Deleting a task or an operator removes the matching ZadaniaOdbiorcy
                // rows through the cascades. Each dictionary block inserts only when no Slowniki
                // row of that Typ exists. A single existing KategoriaZadania row therefore
                // suppresses all six category inserts, and the same rule covers the three
                // priorities.
                return @"
BEGIN TRY
    BEGIN TRANSACTION;

    IF OBJECT_ID(N'dbo.Zadania', N'U') IS NULL
    BEGIN
        CREATE TABLE dbo.Zadania
        (
            Id              INT IDENTITY(1,1) NOT NULL,
            Guid            UNIQUEIDENTIFIER  NOT NULL CONSTRAINT DF_Zadania_Guid DEFAULT (NEWID()),
            Temat           NVARCHAR(250)     NOT NULL,
            Opis            NVARCHAR(MAX)     NULL,
            CzasOd          DATETIME          NOT NULL,
            CzasDo          DATETIME          NOT NULL,
            Status          NVARCHAR(20)      NOT NULL CONSTRAINT DF_Zadania_Status DEFAULT (N'Nowe'),
            DataZakonczenia DATETIME          NULL,
            Kategoria       INT               NULL,
            Priorytet       INT               NULL,
            Sprawa          INT               NULL,
            Kontrahent      INT               NULL,
            Zlecajacy       INT               NOT NULL,
            DataUtworzenia  DATETIME          NOT NULL CONSTRAINT DF_Zadania_DataUtworzenia DEFAULT (GETDATE()),
            ObiektTyp       VARCHAR(20)       NULL,
            ObiektId        INT               NULL,
            CONSTRAINT PK_Zadania PRIMARY KEY (Id)
        );
        PRINT '  [+] Utworzono tabele dbo.Zadania';
    END

    IF NOT EXISTS (SELECT 1 FROM sys.indexes WHERE name = N'IX_Zadania_CzasDo' AND object_id = OBJECT_ID(N'dbo.Zadania'))
        CREATE INDEX IX_Zadania_CzasDo ON dbo.Zadania (CzasDo) INCLUDE (CzasOd, Status);
    IF NOT EXISTS (SELECT 1 FROM sys.indexes WHERE name = N'IX_Zadania_Obiekt' AND object_id = OBJECT_ID(N'dbo.Zadania'))
        CREATE INDEX IX_Zadania_Obiekt ON dbo.Zadania (ObiektTyp, ObiektId);
    IF NOT EXISTS (SELECT 1 FROM sys.indexes WHERE name = N'IX_Zadania_Zlecajacy' AND object_id = OBJECT_ID(N'dbo.Zadania'))
        CREATE INDEX IX_Zadania_Zlecajacy ON dbo.Zadania (Zlecajacy);

    IF OBJECT_ID(N'dbo.ZadaniaOdbiorcy', N'U') IS NULL
    BEGIN
        CREATE TABLE dbo.ZadaniaOdbiorcy
        (
            Id           INT IDENTITY(1,1) NOT NULL,
            ZadanieId    INT               NOT NULL,
            OperatorId   INT               NOT NULL,
            WyslanoEmail BIT               NOT NULL CONSTRAINT DF_ZadaniaOdbiorcy_WyslanoEmail DEFAULT (0),
            CONSTRAINT PK_ZadaniaOdbiorcy PRIMARY KEY (Id),
            CONSTRAINT FK_ZadaniaOdbiorcy_Zadania FOREIGN KEY (ZadanieId)
                REFERENCES dbo.Zadania (Id) ON DELETE CASCADE,
            CONSTRAINT FK_ZadaniaOdbiorcy_Operatorzy FOREIGN KEY (OperatorId)
                REFERENCES dbo.Operatorzy (ID) ON DELETE CASCADE
        );
        PRINT '  [+] Utworzono tabele dbo.ZadaniaOdbiorcy';
    END

    IF NOT EXISTS (SELECT 1 FROM sys.indexes WHERE name = N'UX_ZadaniaOdbiorcy_Zadanie_Operator' AND object_id = OBJECT_ID(N'dbo.ZadaniaOdbiorcy'))
        CREATE UNIQUE INDEX UX_ZadaniaOdbiorcy_Zadanie_Operator ON dbo.ZadaniaOdbiorcy (ZadanieId, OperatorId);
    IF NOT EXISTS (SELECT 1 FROM sys.indexes WHERE name = N'IX_ZadaniaOdbiorcy_Operator' AND object_id = OBJECT_ID(N'dbo.ZadaniaOdbiorcy'))
        CREATE INDEX IX_ZadaniaOdbiorcy_Operator ON dbo.ZadaniaOdbiorcy (OperatorId) INCLUDE (ZadanieId);

    COMMIT TRANSACTION;
END TRY
BEGIN CATCH
    IF XACT_STATE() <> 0 ROLLBACK TRANSACTION;
    PRINT '  [!] BLAD migracji 5.2 (krok struktury) - wycofano transakcje:';
    THROW;
END CATCH
~
IF NOT EXISTS (SELECT 1 FROM dbo.Slowniki WHERE Typ = 'KategoriaZadania')
BEGIN
    INSERT INTO dbo.Slowniki (Typ, Nazwa, Value) VALUES ('KategoriaZadania', N'Deadline', NULL);
    INSERT INTO dbo.Slowniki (Typ, Nazwa, Value) VALUES ('KategoriaZadania', N'E-mail', NULL);
    INSERT INTO dbo.Slowniki (Typ, Nazwa, Value) VALUES ('KategoriaZadania', N'Spotkanie', NULL);
    INSERT INTO dbo.Slowniki (Typ, Nazwa, Value) VALUES ('KategoriaZadania', N'Telefon', NULL);
    INSERT INTO dbo.Slowniki (Typ, Nazwa, Value) VALUES ('KategoriaZadania', N'Wyjazd służbowy', NULL);
    INSERT INTO dbo.Slowniki (Typ, Nazwa, Value) VALUES ('KategoriaZadania', N'Zadanie', NULL);
END
~
IF NOT EXISTS (SELECT 1 FROM dbo.Slowniki WHERE Typ = 'PriorytetZadania')
BEGIN
    INSERT INTO dbo.Slowniki (Typ, Nazwa, Value) VALUES ('PriorytetZadania', N'1 - Wysoki', NULL);
    INSERT INTO dbo.Slowniki (Typ, Nazwa, Value) VALUES ('PriorytetZadania', N'2 - Normalny', NULL);
    INSERT INTO dbo.Slowniki (Typ, Nazwa, Value) VALUES ('PriorytetZadania', N'3 - Niski', NULL);
END
~
                Update dbo.Conf set value='5.2.0.0' where Name='Wersja'
                ";
            }
        }
        #endregion konwersja
        #region Optymalizacja

        /// <summary>
        /// Returns a T-SQL maintenance script for the database named by conf._BazaSQL. The script
        /// first runs a DBCC CHECKDB integrity check. Only when that check reports no error does it
        /// rebuild indexes and fully update statistics for every base table. The method itself only
        /// builds and returns the text.
        /// </summary>
        private string OptymalizacjaSQL()
        {
            // A null _BazaSQL becomes an empty string, and each single quote is doubled, so a name
            // a'b appears inside the T-SQL literal as 'a''b' and stays one string. The table
            // cursors are declared inside EXEC strings, so the script relies on them being global
            // in order to OPEN them afterwards. When @@VERSION contains '2000', each table goes
            // through DBCC DBREINDEX; otherwise it goes through a command such as 'ALTER INDEX ALL
            // ON db.dbo.Otrzymana REBUILD WITH (FILLFACTOR = 80)'. A CHECKDB error prints its
            // sysmessages text and skips both later steps.
            return @"
SET ARITHABORT ON 
SET QUOTED_IDENTIFIER ON 

-- Deklaracja nazwy bazy danych, która zostanie poddana optymalizacji
DECLARE @Nazwa_bazy VARCHAR(40)
SET @Nazwa_bazy = '" + (conf._BazaSQL ?? string.Empty).Replace("'", "''") + @"' -- Tu wpisz nazwę bazy danych do optymalizacji 
-- Deklaracja zmiennej cmd dla wykonywania poleceń
DECLARE @CMD NVARCHAR(500)

-- Kontrola wersji silnika SQL
DECLARE @Version varchar(500)
SET @Version = (SELECT @@VERSION)

-------------------------------------------------------
-- Krok 1. Kontrola poprawności bazy
-------------------------------------------------------

DECLARE @Error int
DECLARE @ErrorDesc nvarchar(2048)



DBCC CHECKDB (@Nazwa_Bazy) WITH NO_INFOMSGS
SET @Error = @@ERROR

IF @Error > 0 -- Po wystąpieniu błędu wyświetlane jest ostrzeżenie, dalsze operacje nie są wykonywane
	BEGIN
		SET @ErrorDesc = (SELECT description FROM master..sysmessages WHERE error = @Error AND msglangid = 1033)
		PRINT 'Kontrola DBCC CHECKDB wykazała błąd, dalsze operacje zostały przerwane. ' + CHAR(13) + 'Skontroluj poprawność bazy danych wykonując polecenie DBCC CHECKDB bez parametru WITH NO_INFOMSGS aby uzyskać dokładne wyniki.'
		PRINT 'Charakter błędu: "" ' + @ErrorDesc + ' ""'
	END
	
	ELSE BEGIN -- Wykonywane są kolejne operacje
		PRINT CHAR(13) + 'Kontrola DBCC CHECKDB nie wykazała błędów. ' + CONVERT (varchar(20) , GETDATE(), 120 )

-------------------------------------------------------
-- Krok 2. Odbudowa indeksów bazy
-------------------------------------------------------


-- Deklaracja zmiennych potrzebnych do wykonania operacji
DECLARE @Tabela VARCHAR(255)  
DECLARE @FillFactor INT 

-- Ustalenie wartości zmiennych
SET @FillFactor = 80 -- ustalamy warość Fill Factor

SET @CMD = '
DECLARE KursorTabelStatystykiIndeksy CURSOR FOR 
SELECT TABLE_CATALOG + ''.'' + TABLE_SCHEMA + ''.'' + TABLE_NAME as TableName   
FROM ' + QUOTENAME(@Nazwa_bazy) +'.INFORMATION_SCHEMA.TABLES WHERE TABLE_TYPE = ''BASE TABLE''
'

EXEC (@CMD)

OPEN KursorTabelStatystykiIndeksy 
FETCH NEXT FROM KursorTabelStatystykiIndeksy INTO @Tabela   
WHILE @@FETCH_STATUS = 0   

	BEGIN
		IF @Version LIKE '%2000%'
			BEGIN 
				DBCC DBREINDEX(@Tabela,' ',@fillfactor) WITH NO_INFOMSGS
			END   
		ELSE
		    BEGIN     
				 SET @CMD = 'ALTER INDEX ALL ON ' + @Tabela + ' REBUILD WITH (FILLFACTOR = ' + CONVERT(VARCHAR(3),@FillFactor) + ')'  
				 EXEC (@CMD)  
			END
	FETCH NEXT FROM KursorTabelStatystykiIndeksy INTO @Tabela  
	END   

CLOSE KursorTabelStatystykiIndeksy   
DEALLOCATE KursorTabelStatystykiIndeksy

PRINT CHAR(13) + 'Odbudowa indeksów bazy zakończona. ' + CONVERT (varchar(20) , GETDATE(), 120 )


-------------------------------------------------------
-- Krok 3. Odbudowa statystyk bazy
-------------------------------------------------------


SET @CMD = '
DECLARE KursorTabelStatystyki CURSOR FOR 
SELECT TABLE_CATALOG + ''.'' + TABLE_SCHEMA + ''.'' + TABLE_NAME as TableName   
FROM ' + QUOTENAME(@Nazwa_bazy) +'.INFORMATION_SCHEMA.TABLES WHERE TABLE_TYPE = ''BASE TABLE''
'

EXEC (@CMD)

OPEN KursorTabelStatystyki 
FETCH NEXT FROM KursorTabelStatystyki INTO @Tabela   
WHILE @@FETCH_STATUS = 0   

	BEGIN
		SET @CMD = 'UPDATE STATISTICS ' + @Tabela + ' WITH FULLSCAN '  
		EXEC (@CMD)  

	FETCH NEXT FROM KursorTabelStatystyki INTO @Tabela  
	END   

CLOSE KursorTabelStatystyki   
DEALLOCATE KursorTabelStatystyki

PRINT CHAR(13) + 'Odbudowa statystyk bazy zakończona. ' + CONVERT (varchar(20) , GETDATE(), 120 )
END
";
        }
        #endregion
    }
}
