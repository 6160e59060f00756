/*
 * JSON body asking for a status change on one archiving task, named by its task identifier, with
 * the new status as free text.
 */
using Newtonsoft.Json;

namespace Sekretariat.Edoreczenia.UserAgent.Model
{
    public class MessageArchiveTaskPatchBody
    {
        /// <summary>
        /// Identyfikator zadania
        /// </summary>
        [JsonProperty("taskId")]
        public string TaskId { get; set; }

        /// <summary>
        /// Zmiana statusu
        /// </summary>
        [JsonProperty("changeStatus")]
        public string ChangeStatus { get; set; }
    }
}
