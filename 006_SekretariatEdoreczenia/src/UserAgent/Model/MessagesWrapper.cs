/*
 * JSON container for a list of messages together with counts, a warning text and a nested block of
 * mass-message counters; Thread embeds it to carry a thread's messages.
 */
using System.Collections.Generic;
using Newtonsoft.Json;

namespace Sekretariat.Edoreczenia.UserAgent.Model
{
    public class MessagesWrapper
    {

        [JsonProperty("messages")] 
        public List<Message> Messages { get; set; }

        [JsonProperty("massMessageInfo")] 
        public MassMessageInfo MassMessageInfo { get; set; }

        /// <summary>
        /// Total and ElectronicCount are non-nullable ints, so a missing field deserializes as 0.
        /// </summary>
        [JsonProperty("total")] 
        public int Total { get; set; }

        [JsonProperty("electronicCount")]
        public int ElectronicCount { get; set; }

        [JsonProperty("warning")]
        public string Warning { get; set; }
    }

    /// <summary>
    /// Counters for a mass send plus a new draft identifier; each counter is 0 when its field is
    /// absent.
    /// </summary>
    public class MassMessageInfo
    {
        [JsonProperty("newDraftId")]
        public string NewDraftId { get; set; }

        [JsonProperty("massMessageSentCorrectly")]
        public int MassMessageSentCorrectly { get; set; }

        [JsonProperty("massMessageEndedWithError")]
        public int MassMessageEndedWithError { get; set; }

        [JsonProperty("massMessageRejected")]
        public int MassMessageRejected { get; set; }

        [JsonProperty("massMessageWaitingToSent")]
        public int MassMessageWaitingToSent { get; set; }

        [JsonProperty("massMessageTotal")]
        public int MassMessageTotal { get; set; }

    }
}
