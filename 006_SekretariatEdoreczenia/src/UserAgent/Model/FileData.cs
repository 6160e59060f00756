/*
 * Pairs a file's metadata with its content, held as one string under the "file" key.
 */
using Newtonsoft.Json;

namespace Sekretariat.Edoreczenia.UserAgent.Model
{
    public class FileData
    {
        [JsonProperty("fileMetadata")]
        public FileMetadata FileMetadata { get; set; }

        [JsonProperty("file")]
        public string File { get; set; }
    }
}
