/*
 * Cross-border identifiers of a message party, stored under the crossborderId and
 * crossborderInternalAddress keys.
 */
using Newtonsoft.Json;

namespace Sekretariat.Edoreczenia.UserAgent.Model
{
    public class CrossborderInformation
    {
        [JsonProperty("crossborderId")]
        public string CrossborderId { get; set; }

        [JsonProperty("crossborderInternalAddress")]
        public string CrossborderInternalAddress { get; set; }
    }
}
