using System.Collections.Generic;
using Newtonsoft.Json;

namespace Sekretariat.Edoreczenia.UserAgent.Model
{
    /// <summary>
    /// Incoming notification about created messages, grouped per message task.
    /// </summary>
    public class MessageCreatedStatement
    {
        /// <summary>
        /// Adres e-Doręczeń
        /// </summary>
        [JsonProperty("eDeliveryAddress")]
        public string EDeliveryAddress { get; set; }

        /// <summary>
        /// Typ powiadomienia przychodzącego do PA
        /// </summary>
        [JsonProperty("notificationType")]
        public string NotificationType { get; set; }

        /// <summary>
        /// Tablica obiektów wplychających dla aktualnego powiadomienia
        /// </summary>
        [JsonProperty("notification")]
        public List<NotificationMessageCreatedCallback> Notification { get; set; }
    }
}
