using Newtonsoft.Json;

namespace Sekretariat.Edoreczenia.SearchEngineModel.Model
{
    /// <summary>
    /// Represents a standard API error response.
    /// </summary>
    public class StandardApiError
    {
        /// <summary>
        /// Timestamp of when the error occurred
        /// </summary>
        [JsonProperty("timestamp")]
        public string Timestamp { get; set; }

        /// <summary>
        /// HTTP status code (e.g., 401, 500, etc.)
        /// </summary>
        [JsonProperty("status")]
        public int Status { get; set; }

        /// <summary>
        /// HTTP status name (e.g., "Unauthorized", "Internal Server Error")
        /// </summary>
        [JsonProperty("error")]
        public string Error { get; set; }

        /// <summary>
        /// Human-readable error message
        /// </summary>
        [JsonProperty("message")]
        public string Message { get; set; }

        /// <summary>
        /// API endpoint path where the error occurred (optional)
        /// </summary>
        [JsonProperty("path")]
        public string? Path { get; set; }
    }
}
