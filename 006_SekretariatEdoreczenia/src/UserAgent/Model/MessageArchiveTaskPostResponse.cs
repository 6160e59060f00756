/*
 * JSON response holding a single task identifier under "taskId".
 */
using Newtonsoft.Json;

namespace Sekretariat.Edoreczenia.UserAgent.Model
{
    public class MessageArchiveTaskPostResponse
    {

        [JsonProperty("taskId")]
        public string TaskId { get; set; }

    }
}
