/*
 * Archiving task list with a total, which is read into a double rather than an integer.
 */
using Newtonsoft.Json;
using System.Collections.Generic;

namespace Sekretariat.Edoreczenia.UserAgent.Model
{
    public class MessageArchivingTaskResponse
    {
        [JsonProperty("total")]
        public double Total { get; set; }

        [JsonProperty("tasks")]
        public List<MessageArchivingTask> Tasks { get; set; }
    }
}
