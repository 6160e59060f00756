using Sekretariat.Base;
using Sekretariat.Base.DataBase;
using Sekretariat.Edoreczenia.Base.Database;
using Sekretariat.Edoreczenia.UserAgent.Api;
using Sekretariat.Edoreczenia.UserAgent.Client;
using Sekretariat.Słowniki;
using System;
using System.Collections.Generic;
using System.Data.Linq;
using System.IO;
using System.Linq;

namespace Sekretariat.Edoreczenia.UserAgent
{
    /// <summary>
    /// Loads, imports and marks e-delivery messages for one operator. The database contexts are
    /// created only in WczytajWiadomosci, so it has to run before UsunWiadomosc, OznaczJako or
    /// PobierzWiadomosci; otherwise those methods hit null contexts.
    /// </summary>
    public class WiadomosciClass
    {
        /// <summary>
        /// Holds the message tables and per-operator read flags. Entities in View are attached to
        /// this context, so deleting or marking them must go through this same instance.
        /// </summary>
        private Base.Database.BazaDataContext dcEdoreczenia;
        /// <summary>
        /// Holds the shared attachment table. Attachments for imported messages are inserted and
        /// submitted here, separately from the message insert.
        /// </summary>
        private Sekretariat.Base.DataBase.BazaDataContext dcMain;
        private List<EdoreczeniaMessage> view;
        private UserAgentApi api;
        private SkrzynkiEdoreczeniaClass skrzynkiEdoreczenia;
        private Operatorzy pracownik;

        /// <summary>
        /// The list loaded by WczytajWiadomosci, newest first. UsunWiadomosc removes entries from
        /// it in place.
        /// </summary>
        public List<EdoreczeniaMessage> View
        {
            get
            {
                return view;
            }

            set
            {
                view = value;
            }
        }

        /// <summary>
        /// The operator's ID keys every read-status row, so each operator keeps separate read flags
        /// for the same message.
        /// </summary>
        public WiadomosciClass(Operatorzy pracownik)
        {
            this.pracownik = pracownik;
        }

        /// <summary>
        /// Wczytuje wiadomości z bazy danych dla określonego zakresu dat.
        /// Pobiera listę wiadomości oraz informację czy poszczególne wiadomości zostały odczytane przez operatora.
        /// </summary>
        /// <param name="okresOd">Data początkowa zakresu wiadomości</param>
        /// <param name="okresDo">Data końcowa zakresu wiadomości</param>
        public void WczytajWiadomosci(DateTime okresOd, DateTime okresDo)
        {
            // Inicjalizacja kontekstów bazodanowych
            dcEdoreczenia = new Base.Database.BazaDataContext();
            // PobierzWiadomosci reuses this context to read mailbox settings and save attachments,
            // so import depends on this method having run at least once.
            dcMain = new Sekretariat.Base.DataBase.BazaDataContext();

            // Utworzenie klasy ze słownikami skrzynek
            skrzynkiEdoreczenia = new SkrzynkiEdoreczeniaClass();

            // Pobranie wiadomości z bazy danych sortując od najnowszych
            view = dcEdoreczenia.EdoreczeniaMessages.Where(w => 
                w.EdoreczeniaMessageMetadata.Timestamp.Value.Date.Date >= okresOd && 
                w.EdoreczeniaMessageMetadata.Timestamp.Value.Date.Date <= okresDo)
            .OrderByDescending(o => o.EdoreczeniaMessageMetadata.Timestamp).ToList();

            // Dla każdej wiadomości pobranie informacji czy operator ją odczytał
            foreach (EdoreczeniaMessage message in view)
            {
                // With no read-status row for this operator, the message shows as unread. A stored
                // null also counts as unread.
                message.Odczytano = dcEdoreczenia.OdczytanoKorespondencjes.Where(ok => ok.Korespondencja == message.Id && ok.Typ == "Edoreczen" && ok.Operator == pracownik.ID).Select(ok => ok.Odczytano).FirstOrDefault() ?? false;
            }
        }

        /// <summary>
        /// Usuwa wiadomość z bazy danych wraz z powiązanymi metadanymi, danymi kontrolnymi i załącznikami.
        /// </summary>
        /// <param name="wiadomosc">Obiekt wiadomości do usunięcia</param>
        public void UsunWiadomosc(EdoreczeniaMessage wiadomosc)
        {
            // Pobranie identyfikatorów metadanych i danych kontrolnych
            int? metadataId = wiadomosc.MessageMetadataId;
            // Both IDs are copied before the delete is queued, because the related rows are looked
            // up separately and removed in the same SubmitChanges.
            int? controlId = wiadomosc.MessageControlDataId;

            // Usunięcie wiadomości z bazy danych
            dcEdoreczenia.EdoreczeniaMessages.DeleteOnSubmit(wiadomosc);
            // Removal from View happens before the database submit, so if SubmitChanges throws,
            // the list and the database disagree.
            view.Remove(wiadomosc);

            // Pobranie metadanych i danych kontrolnych
            var metadata = dcEdoreczenia.EdoreczeniaMessageMetadatas.Where(m => m.Id == metadataId).SingleOrDefault();
            // SingleOrDefault throws if more than one row matches. A null ID matches nothing and
            // skips the delete.
            var controlData = dcEdoreczenia.EdoreczeniaMessageControlDatas.Where(m => m.Id == controlId).SingleOrDefault();

            // Usunięcie metadanych i danych kontrolnych jeśli istnieją
            if (metadata != null) dcEdoreczenia.EdoreczeniaMessageMetadatas.DeleteOnSubmit(metadata);
            if (controlData != null) dcEdoreczenia.EdoreczeniaMessageControlDatas.DeleteOnSubmit(controlData);

            // Zatwierdzenie zmian w bazie danych
            dcEdoreczenia.SubmitChanges();

            // Usunięcie wszystkich załączników powiązanych z wiadomością
            ZalacznikClass.UsunZalaczniki(wiadomosc);
        }

        /// <summary>
        /// Pobiera wiadomości z skrzynek edoreczeniowych dla zdefiniowanych folderów
        /// </summary>
        /// <param name="progress">Interfejs do raportowania postępu operacji</param>
        public void PobierzWiadomosci(IProgress<ProgressClass> progress)
        {
            // Utworzenie klasy ze słownikami skrzynek
            skrzynkiEdoreczenia = new SkrzynkiEdoreczeniaClass();

            // Iteracja przez wszystkie skrzynki edoreczenia
            foreach (var s in skrzynkiEdoreczenia.Skrzynki)
            {
                // Pobranie danych skrzynki edoreczenia
                var skrzynka = new SkrzynkaEdoreczeniaData(s, dcMain);

                // Pobranie wiadomości tylko dla aktywnych skrzynek
                if (skrzynka.Aktywana)
                {
                    // Konfiguracja API dla skrzynki edoreczenia
                    EdoreczeniaConfiguration configuration = EdoreczeniaConfiguration.GetFromSkrzynka(skrzynka);
                    // A new API client is built for each active mailbox, so each folder loop below
                    // uses that mailbox's configuration.
                    api = new UserAgentApi(configuration);
                    // Iteracja przez wszystkie foldery skrzynki edoreczenia dla bieżącego operatora
                    foreach (string folder in skrzynka.FolderyView)
                    {
                        if (progress!=null)
                        {
                            ProgressClass progressClass = new ProgressClass();
                            progressClass.Percent = 0;
                            // Percent 0 marks the start of each folder. The per-message reports
                            // that follow restart the scale for that folder.
                            progressClass.Message = String.Format("Pobieranie wiadomości z skrzynki: {0} Folder: {1} ", skrzynka.NazwaSkrzynki,folder);
                            progressClass.Status = true;
                            progress.Report(progressClass);
                        }

                        // Pobranie wiadomości z danego folderu
                        List<Model.Message> messages = api.GetMessages(50, folder);
                        // The progress division below runs only inside the loop, so an empty
                        // folder never divides by zero.
                        int messagesCount = messages.Count;
                        int licznik = 1;
                        
                        // Zapisanie wiadomości do bazy danych        
                        foreach (Model.Message message in messages)
                        {
                            if (progress != null)
                            {
                                ProgressClass progressClass = new ProgressClass();
                                // Integer percent of messages handled so far; for example, message
                                // 3 of 8 gives 300/8 = 37.
                                progressClass.Percent = (licznik*100)/messagesCount;
                                progressClass.Message = String.Format("Import wiadomości {0} z {1} ", licznik, messagesCount);
                                progressClass.Status = true ;
                                progress.Report(progressClass);
                            }

                            // A message already stored returns early without error. The move below
                            // still runs, so duplicates are also cleared from the source folder.
                            DodajEdoreczenieDoBazy(message, progress, configuration.AdresADE, folder, skrzynka);

                            // The move happens after the save, so a failed save throws before the
                            // message leaves its folder and it is picked up again next run.
                            PrzeniesWiadomosc(message, skrzynka.PrzesunDoFolderu);
                            licznik++;
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Oznacza listę wiadomości jako przeczytane lub nieprzeczytane dla aktualnego operatora.
        /// </summary>
        /// <param name="status">True - oznacza jako przeczytane, False - oznacza jako nieprzeczytane</param>
        /// <param name="lista">Lista wiadomości do oznaczenia</param>
        public void OznaczJako(bool status, List<EdoreczeniaMessage> lista)
        {
            foreach (EdoreczeniaMessage korespondencja in lista)
            {
                korespondencja.Odczytano = status;

                // Looks up this operator's existing read-status row for the message, so repeat
                // marking updates it instead of adding a duplicate.
                var odczytanoKorespondencje = dcEdoreczenia.OdczytanoKorespondencjes.Where(w=>w.Korespondencja==korespondencja.Id && w.Typ=="Edoreczen" && w.Operator==pracownik.ID).FirstOrDefault();

                if (odczytanoKorespondencje==null)
                {
                    odczytanoKorespondencje = new Base.Database.OdczytanoKorespondencje();
                    odczytanoKorespondencje.Typ = "Edoreczen";
                    odczytanoKorespondencje.Korespondencja = korespondencja.Id;
                    odczytanoKorespondencje.Operator= pracownik.ID;
                    dcEdoreczenia.OdczytanoKorespondencjes.InsertOnSubmit(odczytanoKorespondencje);
                }
                odczytanoKorespondencje.Odczytano = status;
                // Changes are submitted per message, so if one fails partway through, the earlier
                // messages stay marked.
                dcEdoreczenia.SubmitChanges();
            }
        }


        /// <summary>
        /// Dodaje wiadomość edoreczeń do bazy danych
        /// </summary>
        /// <param name="message">Obiekt wiadomości edoreczeń</param>
        /// <param name="progress">Interfejs do raportowania postępu operacji</param>
        /// <param name="AdresADE">Adres ADE</param>
        /// <param name="Folder">Nazwa folderu</param>
        /// <param name="skrzynka">Dane skrzynki edoreczeniowej</param>
        private void DodajEdoreczenieDoBazy(Model.Message message, IProgress<ProgressClass> progress, String AdresADE, String Folder, SkrzynkaEdoreczeniaData skrzynka)
        {
            // Sprawdzanie czy wiadomość już istnieje
            EdoreczeniaMessage edoreczenieSprawdz = dcEdoreczenia.EdoreczeniaMessages
                        .Where(w =>  w.EdoreczeniaMessageMetadata.MessageId == message.MessageMetadata.MessageId)
                        .FirstOrDefault();

            // Duplicates are matched on the remote MessageId, not on the local key. Reaching this
            // point reports Status false but is not an error.
            if (edoreczenieSprawdz != null)
            {
                if (progress != null)
                {
                    ProgressClass progressClass = new ProgressClass();
                    progressClass.Percent = 100;
                    progressClass.Message = string.Format("Wiadomość o id " + message.MessageMetadata.MessageId + " istnieje w bazie danych");
                    progressClass.Status = false;
                    progress.Report(progressClass);
                }
                return;
            }

            // Mapowanie wiadomości na encję bazy danych
            EdoreczeniaMessage edoreczenie = MapperClass.ConvertToEdoreczeniaMessage(message);
            edoreczenie.AdresADE = AdresADE;
            edoreczenie.Folder = Folder;
            // Takes the ID from the mailbox record rather than from SkrzynkaEdoreczeniaData
            // itself.
            edoreczenie.Skrzynka = skrzynka.Skrzynka.Id;
            // Utworzenie unikalnego identyfikatora
            edoreczenie.Guid = Guid.NewGuid();

            // Zapisanie wiadomości do bazy danych
            dcEdoreczenia.EdoreczeniaMessages.InsertOnSubmit(edoreczenie);
            // The message is submitted first so that the generated Id exists before attachments
            // are linked to it through Obiekt.
            dcEdoreczenia.SubmitChanges();

            // Dodawanie załączników
            AddZalaczniki(message, edoreczenie, skrzynka, progress);
        }


        /// <summary>
        /// Dodaje załączniki do wiadomości edoreczeń brane z api i zapisuje je w bazie danych.
        /// </summary>
        /// <param name="message">Obiekt wiadomości edoreczeń</param>
        /// <param name="edoreczeniaMessage">Encja wiadomości edoreczeń z bazy danych</param>
        /// <param name="skrzynka">Dane skrzynki edoreczeniowej</param>
        /// <param name="progress">Interfejs do raportowania postępu operacji</param>
        private void AddZalaczniki(Model.Message message,
            EdoreczeniaMessage edoreczeniaMessage,
            SkrzynkaEdoreczeniaData skrzynka,
            IProgress<ProgressClass> progress)
        {
            // With no attachments list, the evidence and archive ZIPs are not downloaded either,
            // even when the mailbox enables them.
            if (message.Attachments != null)
            {
                // Iteracja przez wszystkie załączniki wiadomości
                try
                {
                    // One failing attachment stops the loop, but attachments already queued are
                    // still saved by the submit at the end.
                    foreach (Model.Attachment attachment in message.Attachments)
                    {
                        Sekretariat.Base.DataBase.Zalaczniki zalacznik = new Sekretariat.Base.DataBase.Zalaczniki();
                        // Określenie typu obiektu załącznika
                        zalacznik.Typ = edoreczeniaMessage.GetType().Name;
                        // Zapisanie treści załącznika
                        byte[] fileBytes = Convert.FromBase64String(attachment.File.File);
                        zalacznik.Zalacznik = fileBytes;
                        // Zapisanie nazwy załącznika
                        zalacznik.Nazwa = attachment.File.FileMetadata.Filename;
                        // Powiązanie załącznika z wiadomością
                        zalacznik.Obiekt = edoreczeniaMessage.Id;
                        // Attachments are only queued here. Nothing reaches the database until
                        // dcMain.SubmitChanges at the end of the method.
                        dcMain.Zalacznikis.InsertOnSubmit(zalacznik);
                    }
                } catch (Exception ex) {
                    ProgressClass progressClass = new ProgressClass
                    {
                        Percent = 100,
                        Status = false,
                        Message = "Błąd podczas dodawania załącznika: " + ex.Message
                    };
                    // The error is reported only when a progress sink was given; otherwise it is
                    // swallowed and processing continues.
                    progress?.Report(progressClass);
                }

                // Dowody doręczenia pobierane jako plik ZIP
                if (skrzynka.PobierajDowodyZIP)
                {
                    try
                    {
                        using (MemoryStream ms = new MemoryStream())
                        {
                            // The whole response is buffered in memory before it is stored as a
                            // single byte array.
                            Stream stream = api.GetDowodyZip(message.MessageMetadata.MessageId);
                            Sekretariat.Base.DataBase.Zalaczniki zalacznik = new Sekretariat.Base.DataBase.Zalaczniki();
                            zalacznik.Typ = edoreczeniaMessage.GetType().Name;
                            stream.CopyTo(ms);
                            zalacznik.Zalacznik = ms.ToArray();
                            zalacznik.Nazwa = "dowody.zip";
                            // Powiązanie załącznika z wiadomością
                            zalacznik.Obiekt = edoreczeniaMessage.Id;
                            dcMain.Zalacznikis.InsertOnSubmit(zalacznik);
                        }
                    }
                    catch (Exception ex)
                    {
                        // A ZIP download failure does not block the message import; it is only
                        // reported.
                        ProgressClass progressClass = new ProgressClass
                        {
                            Percent = 100,
                            Status = false,
                            Message = "Błąd podczas pobierania dowodów ZIP dla wiadomości " + message.MessageMetadata.MessageId + ": " + ex.Message
                        };
                        progress?.Report(progressClass);
                    }
                }

                // Archiwum wiadomości pobierane jako plik ZIP
                if (skrzynka.PobierajArchiwumZIP)
                {
                    try
                    {
                        using (MemoryStream ms = new MemoryStream())
                        {
                            Stream stream = api.GetArchiwumZip(message.MessageMetadata.MessageId);
                            Sekretariat.Base.DataBase.Zalaczniki zalacznik = new Sekretariat.Base.DataBase.Zalaczniki();
                            zalacznik.Typ = edoreczeniaMessage.GetType().Name;
                            stream.CopyTo(ms);
                            zalacznik.Zalacznik = ms.ToArray();
                            zalacznik.Nazwa = "archiwum.zip";
                            // Powiązanie załącznika z wiadomością
                            zalacznik.Obiekt = edoreczeniaMessage.Id;
                            dcMain.Zalacznikis.InsertOnSubmit(zalacznik);
                        }
                    }
                    catch (Exception ex)
                    {
                        ProgressClass progressClass = new ProgressClass
                        {
                            Percent = 100,
                            Status = false,
                            Message = "Błąd podczas pobierania archiwum ZIP dla wiadomości " + message.MessageMetadata.MessageId + ": " + ex.Message
                        };
                        progress?.Report(progressClass);
                    }
                }

                // Zatwierdzenie zmian w bazie danych
                dcMain.SubmitChanges();
            }
        }



        /// <summary>
        /// Przenosi wiadomość do określonego folderu skrzynki edoreczeniowej.
        /// </summary>
        /// <param name="message">Obiekt wiadomości edoreczeń do przeniesienia</param>
        /// <param name="destinationFolder">Nazwa folderu docelowego</param>
        private void PrzeniesWiadomosc(Model.Message message, String destinationFolder)
        {
            // Przeniesienie wiadomości do folderu docelowego
            if (!String.IsNullOrEmpty(destinationFolder))
                api.MoveToFolder(message, destinationFolder);
        }

    }

}
