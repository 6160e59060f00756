/*
 * Rename body that carries only the new directory name.
 */
using Newtonsoft.Json;

namespace Sekretariat.Edoreczenia.UserAgent.Model
{
    public class DirectoryPatch
    {
        [JsonProperty("newDirectoryName")]
        public string NewDirectoryName { get; set; }
    }
}
