/*
 * Response shape that pairs a list of evidences with a warning string.
 */
using Newtonsoft.Json;
using System.Collections.Generic;

namespace Sekretariat.Edoreczenia.UserAgent.Model
{
    public class EvidenceWrapper
    {
        [JsonProperty("evidences")]
        public List<Evidence> Evidences { get; set; }

        [JsonProperty("warning")]
        public string Warning { get; set; }
    }
}
