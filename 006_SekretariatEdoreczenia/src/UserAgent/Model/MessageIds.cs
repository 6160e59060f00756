using System.Collections.Generic;
using Newtonsoft.Json;

namespace Sekretariat.Edoreczenia.UserAgent.Model
{
    /// <summary>
    /// Nested wrapper; the JSON has an object holding a "messageIds" array.
    /// </summary>
    public class MessageIds
    {
        /// <summary>
        /// Lista identyfikatorów typu: komunikaty masowe, dla POST bez patch wypełniane jest pozytywne tylko w komunikacji masowej. 
        /// </summary>
        [JsonProperty("messageIds")]
        public List<string> MessageIdsValues { get; set; }
    }
}
