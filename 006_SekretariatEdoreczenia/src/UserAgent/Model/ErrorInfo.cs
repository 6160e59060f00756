using Newtonsoft.Json;

namespace Sekretariat.Edoreczenia.UserAgent.Model
{
    /// <summary>
    /// Error body. MessageId ties the error to a message when the service supplies one.
    /// </summary>
    public class ErrorInfo
    {
        /// <summary>
        /// Nazwa błędu
        /// </summary>
        [JsonProperty("error")]
        public string Error { get; set; }

        /// <summary>
        /// Dodatkowe informacje o błędzie
        /// </summary>
        [JsonProperty("error_description")]
        public string ErrorDescription { get; set; }


        [JsonProperty("messageId")]
        public string MessageId { get; set; }
    }
}
