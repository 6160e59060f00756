/*
 * Wraps one stored e-delivery message record and keeps it in step with the remote mailbox API. The
 * constructor reloads the record by Id in its own data context. Changes made through it, including
 * those from AktualizujDokument, are written only when Save is called. The two ZIP methods store
 * the downloaded file as an attachment row in a second, separate context and commit it at once.
 * Each API-using method first calls CheckApiConnection, which rejects inactive mailboxes and
 * creates the API client once per instance.
 */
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
    public class WiadomoscClass
    {
        /// <summary>
        /// This context owns the message entity and its evidences, and Save commits it.
        /// </summary>
        private Base.Database.BazaDataContext dcEdoreczenia;
        /// <summary>
        /// This separate context holds only the attachment rows, which the ZIP methods commit
        /// themselves.
        /// </summary>
        private Sekretariat.Base.DataBase.BazaDataContext dcMain;
        private Sekretariat.Edoreczenia.Base.Database.EdoreczeniaMessage _edoreczeniaMessage;
        /// <summary>
        /// Created on the first CheckApiConnection and reused by later calls.
        /// </summary>
        private UserAgentApi userAgentApi;

        public EdoreczeniaMessage EdoreczeniaMessage { 
            get 
            { 
                return _edoreczeniaMessage; 
            } 
            set 
            { 
                _edoreczeniaMessage = value; 
            } 
        }

        public WiadomoscClass(Sekretariat.Edoreczenia.Base.Database.EdoreczeniaMessage edoreczeniaMessage)
        {
            dcEdoreczenia = new Base.Database.BazaDataContext();
            dcMain = new Sekretariat.Base.DataBase.BazaDataContext();

            // Only the Id of the argument is used; the row is fetched again so that it is tracked
            // by dcEdoreczenia. If no row matches, the field stays null.
            _edoreczeniaMessage = dcEdoreczenia.EdoreczeniaMessages.Where(w => w.Id == edoreczeniaMessage.Id).FirstOrDefault();
        }
        public void Save()
        {
            dcEdoreczenia.SubmitChanges();
        }

        private void CheckApiConnection()
        {
            // A null mailbox reference is passed on as 0.
            var skrzynkaEdoreczeniaData = new SkrzynkaEdoreczeniaData(_edoreczeniaMessage.Skrzynka ?? 0);
            // Stops the calling method before any API request when the mailbox is inactive.
            if (!skrzynkaEdoreczeniaData.Aktywana) throw new InfoException("Skrzynka nie jest aktywna");

            EdoreczeniaConfiguration configuration = EdoreczeniaConfiguration.GetFromSkrzynka(skrzynkaEdoreczeniaData);
            // The configuration is rebuilt on every call, but only the first call uses it to
            // create the client.
            if (userAgentApi == null) userAgentApi = new UserAgentApi(configuration);
        }

        public void AktualizujDokument()
        {
            CheckApiConnection();
            // Looks the message up by its stored MessageId. An empty result raises InfoException,
            // and only the first element returned is used.
            List<Model.Message> messages = userAgentApi.GetMessage(_edoreczeniaMessage.EdoreczeniaMessageMetadata.MessageId);
            if (messages.Count==0) throw new InfoException("Nie odnaleziono wiadomości w skrzynce");
            
            Model.Message message= messages[0];

            // The stored dates and status are overwritten with the remote values.
            _edoreczeniaMessage.EdoreczeniaMessageMetadata.EventDate = message.MessageMetadata.EventDate;
            _edoreczeniaMessage.EdoreczeniaMessageMetadata.ReceiptDate = message.MessageMetadata.ReceiptDate;
            _edoreczeniaMessage.EdoreczeniaMessageMetadata.SubmissionDate = message.MessageMetadata.SubmissionDate;
            _edoreczeniaMessage.EdoreczeniaMessageControlData.Status = message.MessageControlData.Status;

            if (message.Evidences != null)
            {
                foreach (Model.Evidence evidence in message.Evidences)
                {
                    // Evidences are matched by EvidenceIdentifier. Existing ones are left
                    // unchanged and only unknown ones are added, so repeating the call adds no
                    // duplicates.
                    Base.Database.EdoreczeniaEvidence edoreczeniaEvidence = _edoreczeniaMessage.EdoreczeniaEvidences.Where(w=>w.EvidenceIdentifier==evidence.EvidenceId).FirstOrDefault();

                    // Dodawanie nowych dowodów
                    if (edoreczeniaEvidence==null)
                    {
                        edoreczeniaEvidence = new Base.Database.EdoreczeniaEvidence()
                        {
                            EvidenceIdentifier = evidence.EvidenceId,
                            MessageId = evidence.MessageId,
                            CreateDate = evidence.CreateDate,
                            EventDate = evidence.EventDate,
                            ReasonId = evidence.ReasonId,
                            ExternalData = evidence.ExternalData,
                            Downloaded = evidence.Downloaded,
                            Type = evidence.Type
                        };

                        // Reason details are joined into one string, e.g. ["A","B"] becomes "A,
                        // B".
                        if (evidence.ReasonDetails != null) edoreczeniaEvidence.ReasonDetail = string.Join(", ", evidence.ReasonDetails);

                        // The sender goes to EdoreczeniaMessageAddressData and the recipient to
                        // EdoreczeniaMessageAddressData1.
                        if (evidence.From != null)
                        {
                            Base.Database.EdoreczeniaMessageAddressData edoreczeniaMessageAddressData=MapperClass.ConvertToEdoreczeniaMessageAddressData(evidence.From);
                            edoreczeniaEvidence.EdoreczeniaMessageAddressData = edoreczeniaMessageAddressData;
                        }

                        if (evidence.To != null)
                        {
                            Base.Database.EdoreczeniaMessageAddressData edoreczeniaMessageAddressData = MapperClass.ConvertToEdoreczeniaMessageAddressData(evidence.To);
                            edoreczeniaEvidence.EdoreczeniaMessageAddressData1 = edoreczeniaMessageAddressData;
                        }

                        // Adding to the entity set queues the evidence for insertion at the next
                        // Save.
                        _edoreczeniaMessage.EdoreczeniaEvidences.Add(edoreczeniaEvidence);
                    }
                }
            }
        }

        /// <summary>
        /// Pobiera plik ZIP z archiwum wiadomości edoręczenia 
        /// i zapisuje go w bazie danych w postaci BLOB.
        /// </summary>
        public void GetArchiwumZip()
        {
            CheckApiConnection();

                using (MemoryStream ms = new MemoryStream())
                {
                    // The whole remote stream is copied into memory and stored as one byte array.
                    Stream stream = userAgentApi.GetArchiwumZip(_edoreczeniaMessage.EdoreczeniaMessageMetadata.MessageId);
                    Sekretariat.Base.DataBase.Zalaczniki zalacznik = new Sekretariat.Base.DataBase.Zalaczniki();
                    // The runtime type name, together with Obiekt set to the message Id, links the
                    // attachment row to this message.
                    zalacznik.Typ = _edoreczeniaMessage.GetType().Name;
                    stream.CopyTo(ms);
                    zalacznik.Zalacznik = ms.ToArray();
                    // The local-time stamp down to milliseconds gives repeated downloads different
                    // file names.
                    zalacznik.Nazwa = $"archiwum_{DateTime.Now:yyyyMMdd_HHmmssfff}.zip";
                    zalacznik.Obiekt = _edoreczeniaMessage.Id;
                    dcMain.Zalacznikis.InsertOnSubmit(zalacznik);
                }
                // The commit happens here, independently of Save.
                dcMain.SubmitChanges();
        }

        /// <summary>
        /// Pobiera ZIP z dowodami doręczenia i dodaje go jako załącznik do wiadomości w bazie danych.
        /// </summary>
        public void GetEvidenceZip()
        {
            CheckApiConnection();
            using (MemoryStream ms = new MemoryStream())
            {
                // Follows the same flow as GetArchiwumZip but fetches the evidence archive and
                // names the file with the dowody_ prefix.
                Stream stream = userAgentApi.GetDowodyZip(_edoreczeniaMessage.EdoreczeniaMessageMetadata.MessageId);
                Sekretariat.Base.DataBase.Zalaczniki zalacznik = new Sekretariat.Base.DataBase.Zalaczniki();
                zalacznik.Typ = _edoreczeniaMessage.GetType().Name;
                stream.CopyTo(ms);
                zalacznik.Zalacznik = ms.ToArray();
                zalacznik.Nazwa = $"dowody_{DateTime.Now:yyyyMMdd_HHmmssfff}.zip";
                zalacznik.Obiekt = _edoreczeniaMessage.Id;
                dcMain.Zalacznikis.InsertOnSubmit(zalacznik);
            }
            dcMain.SubmitChanges();
        }
    }
}
