/*
 * JSON error payload with the HTTP code and id kept as strings, and the individual error codes as
 * a list that ErrorCodeExtensions.ToStringCollection can format.
 */
using Newtonsoft.Json;
using System.Collections.Generic;

namespace Sekretariat.Edoreczenia.SearchEngineModel.Model
{
    public class SearchEngineError
    {
        [JsonProperty("httpCode")]
        public string? HttpCode { get; set; }
        [JsonProperty("id")]
        public string? Id { get; set; }
        [JsonProperty("errorCodes")]
        public List<ErrorCode>? ErrorCodes { get; set; }
    }
}
