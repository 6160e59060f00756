/*
 * Holds one error code from a JSON error payload and turns a list of them into readable text for
 * messages or logs.
 */
using Newtonsoft.Json;
using System.Collections.Generic;
using System.Linq;
using System.Text;

namespace Sekretariat.Edoreczenia.SearchEngineModel.Model
{
    public class ErrorCode
    {
        [JsonProperty("errorCode")]
        public string? Code { get; set; }

        [JsonProperty("language")]
        public string? Language { get; set; }

        [JsonProperty("message")]
        public string? Message { get; set; }
    }


    public static class ErrorCodeExtensions 
    {
        /// <summary>
        /// Returns a fixed message for a null or empty list. Otherwise it numbers the entries from
        /// 1 and prints "null" for any missing field, with a line break between entries and none
        /// after the last. Example: two entries give "Error #1: Code: A Language: null Message: B",
        /// a newline, then "Error #2: …".
        /// </summary>
        public static string ToStringCollection(this List<ErrorCode> errorCodes)
        {
            if (errorCodes == null || errorCodes.Count == 0)
                return "No error codes available.";

            var sb = new StringBuilder();
            for (int i = 0; i < errorCodes.Count; i++)
            {
                var error = errorCodes[i];
                sb.Append($"Error #{i + 1}:");
                sb.Append($" Code: {error.Code ?? "null"}");
                sb.Append($" Language: {error.Language ?? "null"}");
                sb.Append($" Message: {error.Message ?? "null"}");
                if (i < errorCodes.Count - 1)
                    sb.AppendLine(); // new line between items
            }

            return sb.ToString();
        }
    }
}
