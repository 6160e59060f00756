/*
 * JSON shape pairing an attachment's order and identifier with file metadata in place of the file
 * content itself.
 */
using Newtonsoft.Json;

namespace Sekretariat.Edoreczenia.UserAgent.Model
{
    public class AttachmentUploadMetadata
    {
        [JsonProperty("order")]
        public int Order { get; set; }

        [JsonProperty("attachmentId")]
        public string AttachmentId { get; set; }

        [JsonProperty("fileMetadata")]
        public FileMetadata FileMetadata { get; set; }

    }
}
