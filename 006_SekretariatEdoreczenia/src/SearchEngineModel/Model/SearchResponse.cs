/*
 * Top-level JSON search result holding a page of BAE responses. TotalResults is read from the
 * payload, not counted from the list, so it can differ from the list's count.
 */
using Newtonsoft.Json;
using System.Collections.Generic;

namespace Sekretariat.Edoreczenia.SearchEngineModel.Model
{
    public class SearchResponse
    {
        [JsonProperty("baeSearchResponses")]
        public List<BaeSearchResponse>? BaeSearchResponses { get; set; }
       
        /// <summary>
        /// total results of SearchResults collection
        /// </summary>
        [JsonProperty("totalResults")]
        public int TotalResults { get; set; }
    }
}
