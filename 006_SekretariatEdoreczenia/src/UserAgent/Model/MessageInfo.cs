/*
 * JSON shape holding a warning text alongside a message task identifier, both plain strings.
 */
using Newtonsoft.Json;

namespace Sekretariat.Edoreczenia.UserAgent.Model
{
    public class MessageInfo
    {
        [JsonProperty("warning")] 
        public string Warning { get; set; }

        [JsonProperty("messageTaskId")] 
        public string MessageTaskId { get; set; }

    }
}
