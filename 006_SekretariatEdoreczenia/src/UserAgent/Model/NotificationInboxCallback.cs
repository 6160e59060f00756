using System;
using Newtonsoft.Json;

namespace Sekretariat.Edoreczenia.UserAgent.Model
{
    /// <summary>
    /// One entry of an inbox notification.
    /// </summary>
    public class NotificationInboxCallback
    {
        /// <summary>
        /// Id komunikatu dla typu: MT/MTNP (Message to normal mailbox) komunikaty trafiające do Skrzynki PA lub MTB/MTBNP (message to blocked mailbox).
        /// </summary>
        [JsonProperty("id")]
        public string Id { get; set; }

        /// <summary>
        /// threadId dla komunikatu.
        /// </summary>
        [JsonProperty("threadId")]
        public string ThreadId { get; set; }

        /// <summary>
        /// Typ powiadomienia przychodzącego do PA
        /// </summary>
        [JsonProperty("type")]
        public string Type { get; set; }
    }
}
