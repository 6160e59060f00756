/*
 * Directory name and label that UserAgentApi.CreateDirectory passes to the client.
 */
using Newtonsoft.Json;

namespace Sekretariat.Edoreczenia.UserAgent.Model
{
    public class DirectoryAdd
    {
        [JsonProperty("directoryName")]
        public string DirectoryName { get; set; }

        [JsonProperty("directoryLabel")]
        public string DirectoryLabel { get; set; }
    }
}
