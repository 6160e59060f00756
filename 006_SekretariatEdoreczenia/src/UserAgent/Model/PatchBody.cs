/*
 * One patch operation of op, path and value; Value is an object, so a bool or a label list
 * serializes as given.
 */
using Newtonsoft.Json;


namespace Sekretariat.Edoreczenia.UserAgent.Model
{
    public class PatchBody
    {
        [JsonProperty("op")] 
        public string Op { get; set; } // ="replace"

        [JsonProperty("path")]
        public string Path { get; set; } // "/messageControlData/labels",

        [JsonProperty("value")]
        public object Value { get; set; } // true | [{"name": "new label"}]
    }
}
