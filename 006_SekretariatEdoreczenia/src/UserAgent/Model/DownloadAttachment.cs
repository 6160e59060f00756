/*
 * JSON body that picks one attachment within one message by their two identifiers, both plain
 * strings that nothing here checks are set.
 */
using Newtonsoft.Json;
namespace Sekretariat.Edoreczenia.UserAgent.Model
{
    public class DownloadAttachment
    {
        /// <summary>
        /// Identyfikator komunikatu
        /// </summary>
        [JsonProperty("messageId")]
        public string MessageId { get; set; }

        /// <summary>
        /// Identyfikator załącznika
        /// </summary>
        [JsonProperty("attachmentId")]
        public string AttachmentId { get; set; }
    }
}
