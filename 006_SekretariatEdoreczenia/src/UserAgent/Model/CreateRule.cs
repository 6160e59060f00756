/*
 * Request body for a new mailbox rule: a name, an on/off flag, a target directory id and a list of
 * conditions.
 */
using Newtonsoft.Json;
using System.Collections.Generic;

namespace Sekretariat.Edoreczenia.UserAgent.Model
{
    public class CreateRule
    {
        [JsonProperty("ruleName")]
        public string RuleName { get; set; }

        [JsonProperty("enableRule")]
        public bool EnableRule { get; set; }

        [JsonProperty("directoryId")]
        public string DirectoryId { get; set; }

        [JsonProperty("conditions")]
        public List<Conditions> Conditions { get; set; }
    }
}
