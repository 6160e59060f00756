using System;
using System.Collections.Generic;
using Newtonsoft.Json;

namespace Sekretariat.Edoreczenia.UserAgent.Model
{
    /// <summary>
    /// One delivery evidence entry. Which fields are filled depends on whether the caller is the
    /// sender or the recipient.
    /// </summary>
    public class Evidence
    {
        [JsonProperty("evidenceId")] 
        public String EvidenceId { get; set; }

        [JsonProperty("messageId")] 
        public String MessageId { get; set; }

        /// <summary>
        /// Nullable, so a missing or null date stays null instead of failing deserialization.
        /// </summary>
        [JsonProperty("createDate")] 
        public DateTime? CreateDate { get; set; }

        [JsonProperty("eventDate")] 
        public DateTime? EventDate { get; set; }

        /// <summary>
        /// Dostępne tylko dla nadawcy
        /// </summary>
        [JsonProperty("reasonDetails")] 
        public List<String> ReasonDetails { get; set; }  // requires access to self mailbox as sender

        /// <summary>
        /// The reason code is kept as an opaque string.
        /// </summary>
        [JsonProperty("reasonId")] 
        public string ReasonId { get; set; }

        /// <summary>
        /// Passed through unparsed as a string.
        /// </summary>
        [JsonProperty("externalData")]
        public string ExternalData { get; set; }

        /// <summary>
        /// Dostępne tylko dla adresata
        /// </summary>
        [JsonProperty("downloaded")] 
        public bool? Downloaded { get; set; }   // requires access to self mailbox as recipient
    
        /// <summary>
        /// Evidence type kept as a string so new types still deserialize.
        /// </summary>
        [JsonProperty("type")]
        public String Type { get; set; }

        [JsonProperty("from")] 
        public MessageAddressData From { get; set; }

        [JsonProperty("to")]
        public MessageAddressData To { get; set; }
    }
}
