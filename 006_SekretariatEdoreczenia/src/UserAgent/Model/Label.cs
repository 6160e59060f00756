/*
 * Links a label name, held under the JSON key "label", with a message location string.
 */
using Newtonsoft.Json;

namespace Sekretariat.Edoreczenia.UserAgent.Model
{
    public class Label
    {
        [JsonProperty("label")]
        public string LabelName { get; set; }

        [JsonProperty("messageLocation")]
        public string MessageLocation { get; set; }
    }
}
