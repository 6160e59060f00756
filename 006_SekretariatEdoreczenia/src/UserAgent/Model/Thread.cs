/*
 * JSON shape for one thread: its identifier plus a MessagesWrapper with its messages and counts.
 */
using Newtonsoft.Json;

namespace Sekretariat.Edoreczenia.UserAgent.Model
{
    public class Thread
    {
        [JsonProperty("threadId")]
        public string ThreadId { get; set; }

        [JsonProperty("messages")]
        public MessagesWrapper Messages { get; set; }
    }
}
