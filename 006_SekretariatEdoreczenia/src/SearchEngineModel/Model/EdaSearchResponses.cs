using Newtonsoft.Json;
using Newtonsoft.Json.Converters;
using System.Collections.Generic;

namespace Sekretariat.Edoreczenia.SearchEngineModel.Model
{
    /// <summary>
    /// An array containing a list of search responses
    /// </summary>
    public class EdaSearchResponses
    {
        /// <summary>
        /// The property name differs from the class name because C# forbids a member named like its
        /// enclosing type.
        /// </summary>
        [JsonProperty("edaSearchResponses")]
        public List<EdaSearchResponse>? EdaSearchResponsesField { get; set; }       
        /// <summary>
        /// total results of SearchResults collection
        /// </summary>
        [JsonProperty("totalResults")]
        public int TotalResults { get; set; }
    }

}
