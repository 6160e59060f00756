/*
 * Attachment response that holds its id, a warning string and the stored file's metadata.
 */
using Newtonsoft.Json;

namespace Sekretariat.Edoreczenia.UserAgent.Model
{
    public class FileWrapper
    {
        [JsonProperty("attachmentId")]
        public string AttachmentId { get; set; }

        [JsonProperty("warning")]
        public string Warning { get; set; }

        [JsonProperty("fileMetadata")]
        public FileMetadata FileMetadata { get; set; }
    }
}
