using System;
using System.Collections.Generic;
using Newtonsoft.Json;

namespace Sekretariat.Edoreczenia.UserAgent.Model
{
    /// <summary>
    /// Summary of one thread. The dates are nullable, so absent keys leave them null.
    /// </summary>
    public class ThreadWrapper
    {
        /// <summary>
        /// Null when the service does not report whether the thread was opened.
        /// </summary>
        [JsonProperty("opened")]
        public bool? Opened { get; set; }
        
        [JsonProperty("threadId")]
        public string ThreadId { get; set; }

        /// <summary>
        /// Dodatkowy identyfikator spraw.
        /// </summary>
        [JsonProperty("caseIDs")]
        public List<string> CaseIDs { get; set; }

        /// <summary>
        /// Lista odbiorców
        /// </summary>
        [JsonProperty("recipients")]
        public List<Contributor> Recipients { get; set; }

        /// <summary>
        /// Lista nadawców
        /// </summary>
        [JsonProperty("senders")]
        public List<Contributor> Senders { get; set; }

        /// <summary>
        /// Tytuł pierwszego komunikatu.
        /// </summary>
        [JsonProperty("firstMessageTitle")]
        public String FirstMessageTitle { get; set; }

        /// <summary>
        /// Data nadania pierwszej wiadomości.
        /// </summary>
        [JsonProperty("firstMessageSubmissionDate")]
        public DateTime? FirstMessageSubmissionDate { get; set; }

        /// <summary>
        /// Data pierwszego zdarzenia.
        /// </summary>
        [JsonProperty("firstMessagEventDate")]
        public DateTime? FirstMessagEventDate { get; set; }

        /// <summary>
        /// Data nadania ostatniej wiadomości
        /// </summary>
        [JsonProperty("lastMessageSubmissionDate")]
        public DateTime? LastMessageSubmissionDate { get; set; }

        /// <summary>
        /// Data ostatniego zdarzenia
        /// </summary>
        [JsonProperty("lastMessagEventDate")]
        public DateTime? LastMessagEventDate { get; set; }

        /// <summary>
        /// Liczba wiadomości w wątku.
        /// </summary>
        [JsonProperty("messagesCount")]
        public double MessagesCount { get; set; }
    }
}
