/*
 * Wraps the e-delivery mailbox API for one mailbox. Each constructor first makes sure the
 * configuration holds a current access token, then builds an API client and a search client from
 * that token and the configured base URLs. Every call passes the configured mailbox address
 * (conf.AdresADE) to the client and turns the returned JSON into model objects with
 * Newtonsoft.Json. Listing messages takes two phases: one request for metadata, then one request
 * per message for its full record. The token check must run before the clients are built, because
 * each client receives the token string as it is at that moment.
 */
using Newtonsoft.Json;
using Org.BouncyCastle.Crypto.Digests;
using Sekretariat.Edoreczenia.SearchEngineModel.Model;
using Sekretariat.Edoreczenia.UserAgent.Client;
using Sekretariat.Edoreczenia.UserAgent.Model;
using System;
using System.Collections.Generic;
using System.IO;
using System.Net.Http;
using System.Threading.Tasks;
using Directory = Sekretariat.Edoreczenia.UserAgent.Model.Directory;

namespace Sekretariat.Edoreczenia.UserAgent.Api
{
    public class UserAgentApi
    {

        /// <summary>
        /// Shared configuration that supplies the mailbox address and base URLs to every call;
        /// CheckToken writes AccessToken back into it.
        /// </summary>
        private EdoreczeniaConfiguration conf;
        /// <summary>
        /// Built once in the constructor from the token string held at that moment; a later
        /// CheckToken call changes conf.AccessToken but does not rebuild this client.
        /// </summary>
        private EDoreczeniaClient client { get; set; }
        /// <summary>
        /// Built like client but pointed at conf.SearchBaseUrl.
        /// </summary>
        private EdoreczeniaSearchClient edoreczeniaSearchClient { get; set; }

        /// <summary>
        /// Checks or refreshes the token before creating the clients, so both clients start with
        /// the token that CheckToken leaves in conf.
        /// </summary>
        public UserAgentApi(EdoreczeniaConfiguration conf)
        {
            this.conf = conf;
            CheckToken();
            client = new EDoreczeniaClient(conf.AccessToken, conf.ApiBaseUrl);
            edoreczeniaSearchClient = new EdoreczeniaSearchClient(conf.AccessToken, conf.SearchBaseUrl);
        }

        /// <summary>
        /// With ForceGenerateNewToken true, GenerateToken runs without any expiry check; with
        /// false, this does exactly what the one-argument constructor does.
        /// </summary>
        public UserAgentApi(EdoreczeniaConfiguration conf, bool ForceGenerateNewToken)
        {
            if (ForceGenerateNewToken)
            {
                this.conf = conf;
                EdoreczeniaAuthorization.GenerateToken(conf);
                client = new EDoreczeniaClient(conf.AccessToken, conf.ApiBaseUrl);
                edoreczeniaSearchClient = new EdoreczeniaSearchClient(conf.AccessToken, conf.SearchBaseUrl);
            }
            else
            {
                this.conf = conf;
                CheckToken();
                client = new EDoreczeniaClient(conf.AccessToken, conf.ApiBaseUrl);
                edoreczeniaSearchClient = new EdoreczeniaSearchClient(conf.AccessToken, conf.SearchBaseUrl);
            }
        }

        /// <summary>
        /// Asks the authorization helper whether this mailbox's token has expired. If it has,
        /// GenerateToken(conf) runs; if it has not, the token returned through the out parameter is
        /// copied into conf.AccessToken.
        /// </summary>
        public void CheckToken()
        {
            string TokenToUpdateInClientAPI;
            // The out value is used only on the not-expired branch; on the expired branch it is
            // ignored.
            var isExpired = EdoreczeniaAuthorization.IsExpired(conf.AdresADE, out TokenToUpdateInClientAPI);
            if (isExpired)
            {
                EdoreczeniaAuthorization.GenerateToken(conf);
            }
            else
                conf.AccessToken = TokenToUpdateInClientAPI;
        }

        /// <summary>
        /// Asks the authorization helper again on every read and does not refresh the token; call
        /// CheckToken to renew it.
        /// </summary>
        public bool IsExpierd
        {
            get
            {
                var isExpired = EdoreczeniaAuthorization.IsExpired(conf.AdresADE);
                return isExpired;
            }
        }
        /// <summary>
        /// Recomputed from the authorization helper on every read; nothing is cached here.
        /// </summary>
        public TimeSpan TokenActivityTime
        {
            get
            {
                var tokenActivity = EdoreczeniaAuthorization.GetTokenActivityTime(conf.AdresADE);
                return tokenActivity;
            }
        }
        /// <summary>
        /// First fetches message metadata, newest first, optionally limited and filtered by folder.
        /// It then fetches each message again as "fullExtended", one awaited request at a time. For
        /// 3 metadata entries that makes 4 requests, and the result is the flattened union of the
        /// per-message lists.
        /// </summary>
        public async Task<List<Message>> GetMessagesAsync(int? limit = null, string folder = null)
        {
            var listaWiadomosci = new List<Message>();
            // The arguments are positional: limit goes third, the "metadata" view fourth, folder
            // seventeenth and the "desc" order twentieth. Each null leaves that option unset.
            var jsonResponse = await client.GetMessagesAsync(conf.AdresADE, null, limit, "metadata", null, null, null, null, null, null, null, null, null, null, null, null, folder, null, null, "desc", null);
            var wrapper = JsonConvert.DeserializeObject<MessagesWrapper>(jsonResponse);

            // If the JSON holds no messages, the loop is skipped and an empty list is returned.
            if (wrapper?.Messages != null && wrapper.Messages.Count > 0)
            {
                foreach (var message in wrapper.Messages)
                {
                    // Pobranie pelnych danych wiadomości
                    var messageJson = await client.GetMessageByIdAsync(conf.AdresADE, message.MessageMetadata.MessageId, "fullExtended");
                    // A message whose full fetch returns null is skipped, so the result can be
                    // shorter than the metadata list.
                    if (messageJson != null)
                    {
                        // Each by-id response is an array, so its entries are appended rather than
                        // added as one item.
                        var messages = JsonConvert.DeserializeObject<List<Message>>(messageJson);
                        listaWiadomosci.AddRange(messages);
                    }
                }
            }
            return listaWiadomosci;
        }
        /// <summary>
        /// Blocking twin of GetMessagesAsync with the same request order and the same skipping of
        /// null responses.
        /// </summary>
        public List<Message> GetMessages(int? limit = null, string folder = null)
        {
            var listaWiadomosci = new List<Message>();
            var jsonResponse = client.GetMessages(conf.AdresADE, null, limit, "metadata", null, null, null, null, null, null, null, null, null, null, null, null, folder, null, null, "desc", null);
            var wrapper = JsonConvert.DeserializeObject<MessagesWrapper>(jsonResponse);


            if (wrapper?.Messages != null && wrapper.Messages.Count > 0)
            {
                foreach (var message in wrapper.Messages)
                {
                    // Pobranie pelnych danych wiadomości
                    var messageJson = client.GetMessageById(conf.AdresADE, message.MessageMetadata.MessageId, "fullExtended");
                    if (messageJson != null)
                    {
                        var messages = JsonConvert.DeserializeObject<List<Message>>(messageJson);
                        listaWiadomosci.AddRange(messages);
                    }
                }
            }
            return listaWiadomosci;
        }
        /// <summary>
        /// Returns the parsed array for one id, or an empty list when the client returns null.
        /// </summary>
        public List<Message> GetMessage(string messageId)
        {
            var messageJson = client.GetMessageById(conf.AdresADE, messageId, "fullExtended");
            if (messageJson != null)
            {
                var messages = JsonConvert.DeserializeObject<List<Message>>(messageJson);
                return messages;
            }
            else return new List<Message>();
        }
        /// <summary>
        /// Returns the mailbox settings parsed from the response.
        /// </summary>
        public async Task<Settings> GetSettingsAsync()
        {
            var jsonResponse = await client.GetMailboxSettingsAsync(conf.AdresADE);
            var wrapper = JsonConvert.DeserializeObject<Settings>(jsonResponse);
            return wrapper;
        }
        /// <summary>
        /// Returns the parsed threads object for the mailbox.
        /// </summary>
        public async Task<Threads> GetThreadsAsync()
        {
            var jsonResponse = await client.GetThreadsAsync(conf.AdresADE);
            var wrapper = JsonConvert.DeserializeObject<Threads>(jsonResponse);
            return wrapper;
        }
        /// <summary>
        /// The response is parsed as a JSON array of directories.
        /// </summary>
        public async Task<List<Directory>> GetDirectoriesAsync()
        {
            var jsonResponse = await client.GetDirectoriesAsync(conf.AdresADE);
            var directory = JsonConvert.DeserializeObject<List<Directory>>(jsonResponse);
            return directory;
        }

        /// <summary>
        /// Blocking twin of GetDirectoriesAsync.
        /// </summary>
        public List<Directory> GetDirectories()
        {
            var jsonResponse = client.GetDirectories(conf.AdresADE);
            var directory = JsonConvert.DeserializeObject<List<Directory>>(jsonResponse);
            return directory;
        }
        /// <summary>
        /// Sends the new directory data and parses the response as a list of directories.
        /// </summary>
        public async Task<List<Directory>> CreateDirectory(DirectoryAdd di)
        {
            var jsonResponse = await client.CreateDirectoryAsync(conf.AdresADE, di);
            var directory = JsonConvert.DeserializeObject<List<Directory>>(jsonResponse);
            return directory;
        }
        // Metoda do przenoszenia wielu wiadomości
        public async Task<string> MoveToFolder(List<Message> messages, string destinationFolder)
        {
            // Both checks run before any request is sent. After that, one label update goes out
            // per message, in list order, and the responses are discarded. If a call throws, the
            // loop stops, and messages earlier in the list have already had their update sent. The
            // method returns an empty string.
            if (messages == null) throw new ArgumentNullException("messages", "Dane są wymagane");
            if (string.IsNullOrEmpty(destinationFolder)) throw new ArgumentException("Podaj nazwę katalogu", "destinationFolder");
            // Builds a one-element patch array that adds the folder to "label". For "Archiwum" it
            // gives [{"op":"add","path":"label","value" :["Archiwum"]}].
            var patchBodyInner = "[{\"op\":\"add\",\"path\":\"label\",\"value\" :[\"" + destinationFolder + "\"]}]";
            foreach (var message in messages)
            {
                var jsonResponse = await client.UpdateMessageControlDataAsync(conf.AdresADE, message.MessageMetadata.MessageId, patchBodyInner);
            }
            return "";
        }
        /// <summary>
        /// Single-message, blocking form of MoveToFolder; it uses the same patch body and ignores
        /// the response.
        /// </summary>
        public void MoveToFolder(Message message, string destinationFolder)
        {
            if (message == null) throw new ArgumentNullException("message", "Dane są wymagane");
            if (string.IsNullOrEmpty(destinationFolder)) throw new ArgumentException("Podaj nazwę katalogu", "destinationFolder");
            var patchBodyInner = "[{\"op\":\"add\",\"path\":\"label\",\"value\" :[\"" + destinationFolder + "\"]}]";
            string jsonResponse = client.UpdateMessageControlData(conf.AdresADE, message.MessageMetadata.MessageId, patchBodyInner);
        }
        /// <summary>
        /// The response is an array of results. Only the first one is returned, or null when the
        /// array is empty or the JSON is null.
        /// </summary>
        public async Task<MessageOperationResponseSingleWrapper> DeleteMessageAsync(string messageId)
        {
            var jsonResponse = await client.DeleteMessageAsync(conf.AdresADE, messageId);
            var result = JsonConvert.DeserializeObject<List<MessageOperationResponseSingleWrapper>>(jsonResponse);
            return result?.Count > 0 ? result[0] : null;
        }
        /// <summary>
        /// Returns the client's stream as it is; this method neither reads nor disposes it.
        /// </summary>
        public Stream GetDowodyZip(string messageId)
        {
            var zipStream = client.GetTechnicalEvidencesFile(conf.AdresADE, messageId);
            return zipStream;
        }
        /// <summary>
        /// Like GetDowodyZip, but for the message archive file.
        /// </summary>
        public Stream GetArchiwumZip(string messageId)
        {
            var zipStream = client.GetMessageArchiveFile(conf.AdresADE, messageId);
            return zipStream;
        }
        /// <summary>
        /// Serializes the message with null properties left out, so unset optional fields are not
        /// sent, and returns the raw response text unparsed.
        /// </summary>
        public async Task<string> SendMessage(Message message)
        {
            //format json, jako obsługiwane !!! - wersja bez załączników
            var settings = new JsonSerializerSettings
            {
                NullValueHandling = NullValueHandling.Ignore, // Ignorowanie wartości null
                Formatting = Formatting.Indented // Ładne formatowanie (nieobowiązkowe)
            };
            string jsonContent = JsonConvert.SerializeObject(message, settings);

            // Sends the indented JSON text built above for the configured mailbox.
            var jsonResponse = await client.SendMessageAsync(conf.AdresADE, jsonContent);
            return jsonResponse;
        }
        /// <summary>
        /// Builds its own search client from conf and runs a search with a fixed identifier and
        /// this mailbox's address, then returns the parsed response.
        /// </summary>
        public async Task<SearchResponse> Test()
        {
            #region (test) 4.2.14. Wyszukanie użytkowników e-Doręczeń po numerze EDA lub NIP lub REGON

            //Stworzenie zapytania dla wyszukiwania adresu instytucji po NIP
            var clienttest = new EdoreczeniaSearchClient(conf.AccessToken, conf.SearchBaseUrl);
            // First argument is the identifier to look up, second the mailbox address, third left
            // null.
            BaeSearch search = EdoreczeniaQueryBuilderExtended.SearchByNipRegonOrEda(
                "1111111111",
                conf.AdresADE, // Electronic Delivery Address
                null
                );
            SearchResponse results = await clienttest.AdvancedSearchAsync(search);

            #endregion

            return results;
        }
    }
}
