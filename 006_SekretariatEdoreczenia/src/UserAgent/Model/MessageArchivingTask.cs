using System;
using Newtonsoft.Json;

namespace Sekretariat.Edoreczenia.UserAgent.Model
{
    /// <summary>
    /// One archiving task as reported by the service.
    /// </summary>
    public class MessageArchivingTask
    {
        /// <summary>
        /// Identyfikator zlecenia
        /// </summary>
        [JsonProperty("taskId")]
        public string TaskId { get; set; }
        
        /// <summary>
        /// Data utworzenia zlecenia
        /// </summary>
        [JsonProperty("creationDate")]
        public DateTime CreationDate { get; set; }

        /// <summary>
        /// Data zebrania komunikatów, w przypadku braku nadania zostanie wypełnione w momencie nadania
        /// </summary>
        [JsonProperty("dateForDownload")]
        public DateTime? DateForDownload { get; set; }

        /// <summary>
        /// Status zlecenia: MessageArchiveTaskStatus
        /// </summary>
        [JsonProperty("taskStatus")]
        public string TaskStatus { get; set; }
        
        /// <summary>
        /// Ilość zebranych komunikatów wchodzących w ramach zlecenia – Wszystkie komunikaty, które weszły w ramach zlecenia.
        /// </summary>
        [JsonProperty("numberMessages")]
        public double NumberMessages { get; set; }
        
        /// <summary>
        /// Flaga czy usunięto komunikaty
        /// </summary>
        [JsonProperty("withDeletingMessages")]
        public bool? WithDeletingMessages { get; set; }

        /// <summary>
        /// Wymagane jeżeli status zlecenia to ERROR – opis błędu: TOO_MANY_REQUESTS_ERROR, INTERNAL_ERROR, UNKNOWN_EXPORT_ERROR.
        /// </summary>
        [JsonProperty("errorDescription")]
        public string ErrorDescription { get; set; }

        /// <summary>
        /// Termin wykonania zadania
        /// </summary>
        [JsonProperty("estimatedTimeToComplete")]
        public string EstimatedTimeToComplete { get; set; }

    }
}
