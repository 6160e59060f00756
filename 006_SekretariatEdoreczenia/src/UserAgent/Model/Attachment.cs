/*
 * JSON shape of one message attachment: its order, its identifier and the file data under "file".
 */
using Newtonsoft.Json;

namespace Sekretariat.Edoreczenia.UserAgent.Model
{
    public class Attachment 
    {
        [JsonProperty("order")] 
        public int Order { get; set; }

        [JsonProperty("attachmentId")] 
        public string AttachmentId { get; set; }

        [JsonProperty("file")]
        public FileData File { get; set; }
    }
}
