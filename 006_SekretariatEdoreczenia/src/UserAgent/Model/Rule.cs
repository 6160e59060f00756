/*
 * Stored rule as the API returns it: an id, a name, an on/off flag, the full Directory object
 * instead of a bare directory id, and its conditions.
 */
using Newtonsoft.Json;
using System.Collections.Generic;

namespace Sekretariat.Edoreczenia.UserAgent.Model
{
    public class Rule
    {
        [JsonProperty("ruleId")]
        public string RuleId { get; set; }

        [JsonProperty("ruleName")]
        public string RuleName { get; set; }

        [JsonProperty("enableRule")]
        public bool EnableRule { get; set; }

        [JsonProperty("directory")]
        public Directory Directory { get; set; }

        [JsonProperty("conditions")]
        public List<Conditions> Conditions { get; set; }
    }
}
