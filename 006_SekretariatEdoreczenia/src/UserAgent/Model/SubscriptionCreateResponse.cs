/*
 * JSON response holding a single subscription identifier under "subscriptionId".
 */
using System;
using Newtonsoft.Json;

namespace Sekretariat.Edoreczenia.UserAgent.Model
{
    public class SubscriptionCreateResponse
    {
        [JsonProperty("subscriptionId")]
        public String SubscriptionId { get; set; }
    }
}
