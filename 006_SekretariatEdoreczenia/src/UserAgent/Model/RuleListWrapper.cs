/*
 * List of rules with a total, which is read into a double rather than an integer.
 */
using Newtonsoft.Json;
using System.Collections.Generic;

namespace Sekretariat.Edoreczenia.UserAgent.Model
{
    public class RuleListWrapper
    {
        [JsonProperty("total")]
        public double Total { get; set; }

        [JsonProperty("rules")]
        public List<Rule> Rules { get; set; }
    }
}
