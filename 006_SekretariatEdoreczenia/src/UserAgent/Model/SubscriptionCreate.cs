/*
 * Request body with five callback URL strings, one for each notification kind named in its JSON
 * keys: message, message created, archive created, evidence and inbox.
 */
using Newtonsoft.Json;

namespace Sekretariat.Edoreczenia.UserAgent.Model
{
    public class SubscriptionCreate
    {
        [JsonProperty("messageCallbackUrl")]
        public string MessageCallbackUrl { get; set; }

        [JsonProperty("messageCreatedCallbackUrl")]
        public string MessageCreatedCallbackUrl { get; set; }

        [JsonProperty("archiveCreatedCallbackUrl")]
        public string ArchiveCreatedCallbackUrl { get; set; }

        [JsonProperty("evidenceCallbackUrl")]
        public string EvidenceCallbackUrl { get; set; }

        [JsonProperty("inboxCallbackUrl")]
        public string InboxCallbackUrl { get; set; }
    }
}
