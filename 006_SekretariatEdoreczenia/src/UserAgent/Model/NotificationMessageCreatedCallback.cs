using System.Collections.Generic;
using Newtonsoft.Json;

namespace Sekretariat.Edoreczenia.UserAgent.Model
{
    /// <summary>
    /// Created-messages notification for one message task, with the status of each message in it.
    /// </summary>
    public class NotificationMessageCreatedCallback
    {
        /// <summary>
        /// Identyfikator zadania wyideksowania komunikatów
        /// </summary>
        [JsonProperty("messageTaskId")]
        public string MessageTaskId { get; set; }

        /// <summary>
        /// Tablica obiektów wplychających dla aktualnego powiadomienia
        /// </summary>
        [JsonProperty("messages")]
        public List<MessageOperationResponseWrapperStatus> Messages { get; set; }
    }
}
