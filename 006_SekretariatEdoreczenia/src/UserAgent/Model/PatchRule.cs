/*
 * Update body for a rule. Unlike CreateRule it adds MoveOrder and uses ConditionsPatch entries,
 * and the non-nullable EnableRule and MoveOrder are serialized as false and 0 when unset.
 */
using Newtonsoft.Json;
using System.Collections.Generic;

namespace Sekretariat.Edoreczenia.UserAgent.Model
{
    public class PatchRule
    {
        [JsonProperty("ruleName")]
        public string RuleName { get; set; }

        [JsonProperty("enableRule")]
        public bool EnableRule { get; set; }

        [JsonProperty("directoryId")]
        public string DirectoryId { get; set; }

        [JsonProperty("moveOrder")]
        public double MoveOrder { get; set; }

        [JsonProperty("conditions")]
        public List<ConditionsPatch> Conditions { get; set; }
    }
}
