using System.Collections.Generic;
using Newtonsoft.Json;

namespace Sekretariat.Edoreczenia.UserAgent.Model
{
    /// <summary>
    /// Creates an archiving task for the listed message ids.
    /// </summary>
    public class MessageArchiveTaskPostBody
    {
        /// <summary>
        /// Tablica dla Id komunikatu
        /// </summary>
        [JsonProperty("messageId")]
        public List<string> MessageId { get; set; }

        /// <summary>
        /// Opcjonalny opis zadania
        /// </summary>
        [JsonProperty("taskDescription")]
        public string TaskDescription { get; set; }
    }
}
