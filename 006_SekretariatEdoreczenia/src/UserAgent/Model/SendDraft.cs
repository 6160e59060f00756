using Newtonsoft.Json;

namespace Sekretariat.Edoreczenia.UserAgent.Model
{
    /// <summary>
    /// Body naming the draft message to send.
    /// </summary>
    public class SendDraft
    {
        /// <summary>
        /// Identyfikator komunikatu (dotyczy właściwej wysyłki - OK pojawia się przy utworzeniu wiadomości)
        /// </summary>
        [JsonProperty("messageId")]
        public string MessageId { get; set; }
    }
}
