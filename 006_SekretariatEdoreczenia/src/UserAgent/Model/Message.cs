using System.Collections.Generic;
using Newtonsoft.Json;

namespace Sekretariat.Edoreczenia.UserAgent.Model
{
    /// <summary>
    /// One message as exchanged with the service: control data, metadata, body, attachments and
    /// evidence.
    /// </summary>
    public class Message
    {
        /// <summary>
        /// Null when the response has no control-data object.
        /// </summary>
        [JsonProperty("messageControlData")]
        public MessageControlData MessageControlData { get; set; }

        [JsonProperty("messageMetadata")]
        public MessageMetadata MessageMetadata { get; set; }

        /// <summary>
        /// Wersja tekstowa komunikatu.
        /// </summary>
        [JsonProperty("textBody")]
        public string TextBody { get; set; }

        /// <summary>
        /// Załączniki do komunikatu.
        /// </summary>
        [JsonProperty("attachments")]
        public List<Attachment> Attachments { get; set; }

        /// <summary>
        /// Lista raportów (ang. evidence) związana z komunikatem. Lista zawiera raporty tylko tego użytkownika, w imieniu którego wykonywana jest operacja.
        /// </summary>
        [JsonProperty("evidences")]
        public List<Evidence> Evidences { get; set; }


        /// <summary>
        /// Local only. JsonIgnore keeps it out of every request and leaves it at 0 after
        /// deserialization.
        /// </summary>
        [JsonIgnore]
        public int Id { get; set; }

    }
}
