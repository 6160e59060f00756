/*
 * JSON page of thread summaries with a total, plus a separate wrapper for one message task status
 * string.
 */
using System.Collections.Generic;
using Newtonsoft.Json;

namespace Sekretariat.Edoreczenia.UserAgent.Model
{
    public class Threads
    {
        [JsonProperty("total")]
        public int Total { get; set; }

        /// <summary>
        /// Maps to the capitalised "Thread" key.
        /// </summary>
        [JsonProperty("Thread")]
        public List<ThreadWrapper> Thread { get; set; }

    }

    public class MessageTaskStatus
    {
        [JsonProperty("messageTaskStatus")]
        public string MessageTaskStatusValue { get; set; }
    }
}
