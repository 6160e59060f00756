using System.Collections.Generic;
using Newtonsoft.Json;

namespace Sekretariat.Edoreczenia.UserAgent.Model
{
    /// <summary>
    /// Incoming inbox notification. The entries identify messages and threads, not full messages.
    /// </summary>
    public class MessageStatement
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
        ///  Liczba nadpisanych komunikatów w Skrzynce PA
        /// </summary>
        [JsonProperty("electronicCount")]
        public int ElectronicCount { get; set; }

        /// <summary>
        /// Tablica obiektów wplychających dla aktualnego powiadomienia
        /// </summary>
        [JsonProperty("notification")]
        public List<NotificationInboxCallback> Notification { get; set; }
    }
}
