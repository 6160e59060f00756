using Newtonsoft.Json;

namespace Sekretariat.Edoreczenia.UserAgent.Model
{
    /// <summary>
    /// A callback subscription. Status reads false when the key is absent.
    /// </summary>
    public class Subscription
    {
        /// <summary>
        /// Identyfikator subskypcji
        /// </summary>
        [JsonProperty("id")]
        public string Id { get; set; }

        /// <summary>
        /// Nazwa subskrypcji
        /// </summary>
        [JsonProperty("name")]
        public string Name { get; set; }

        /// <summary>
        /// Url callback
        /// </summary>
        [JsonProperty("url")]
        public string Url { get; set; }

        /// <summary>
        /// Znacznik określający status
        /// </summary>
        [JsonProperty("status")]
        public bool Status { get; set; }
    }
}
