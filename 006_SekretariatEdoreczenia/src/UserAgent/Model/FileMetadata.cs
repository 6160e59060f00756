/*
 * Describes one file: its id, name, content type, size, and a hash together with the name of its
 * algorithm. Size is a non-nullable long, so a missing "size" key reads as 0.
 */
using Newtonsoft.Json;

namespace Sekretariat.Edoreczenia.UserAgent.Model
{
    public class FileMetadata
    {
        [JsonProperty("fileId")]
        public string FileId { get; set; }

        [JsonProperty("filename")]
        public string Filename { get; set; }

        [JsonProperty("contentType")]
        public string ContentType { get; set; }

        [JsonProperty("size")]
        public long Size { get; set; }

        [JsonProperty("alg")]
        public string Alg { get; set; }

        [JsonProperty("hash")]
        public string Hash { get; set; }

        [JsonProperty("description")]
        public string Description { get; set; }
    }
}
