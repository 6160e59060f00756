/*
 * Carries only a message's status string.
 */
using Newtonsoft.Json;

namespace Sekretariat.Edoreczenia.UserAgent.Model
{
    public class MessagePending
    {
        [JsonProperty("status")]
        public string Status { get; set; }
    }
}
