using Newtonsoft.Json;

namespace Sekretariat.Edoreczenia.UserAgent.Model
{
    /// <summary>
    /// Acknowledgement of a received notification.
    /// </summary>
    public class SuccessInfo
    {
        /// <summary>
        /// Status obsługi
        /// </summary>
        [JsonProperty("status")]
        public string Status { get; set; }

        /// <summary>
        /// Identyfikator otrzymanego przez PA powiadomienia
        /// </summary>
        [JsonProperty("notificationId")]
        public string NotificationId { get; set; }

        /// <summary>
        /// Identyfikator adresata
        /// </summary>
        [JsonProperty("eDeliveryAddress")]
        public string EDeliveryAddress { get; set; }

        /// <summary>
        /// Opis
        /// </summary>
        [JsonProperty("notification")]
        public string Notification { get; set; }
    }
}
