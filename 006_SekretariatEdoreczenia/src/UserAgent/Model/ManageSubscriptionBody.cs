/*
 * JSON body that sets the status of one subscription, named by its identifier.
 */
using Newtonsoft.Json;

namespace Sekretariat.Edoreczenia.UserAgent.Model
{
    /// <summary>
    /// Status is a non-nullable bool, so with default serializer settings an unset body still sends
    /// false.
    /// </summary>
    public class ManageSubscriptionBody
    {
        /// <summary>
        /// Identyfikator subskypcji
        /// </summary>
        [JsonProperty("subscriptionId")]
        public string SubscriptionId { get; set; }

        /// <summary>
        /// Status subskrypcji
        /// </summary>
        [JsonProperty("status")]
        public bool Status { get; set; }
    }
}
