/*
 * JSON shape of one search result that pairs the recipient's EDA details with a list of
 * search-data entries.
 */
using Newtonsoft.Json;
using System.Collections.Generic;

namespace Sekretariat.Edoreczenia.SearchEngineModel.Model
{
    public class BaeSearchResponse
    {
        [JsonProperty("recipientEda")]
        public RecipientEda? RecipientEda { get; set; }
        [JsonProperty("baeSearchData")]
        public List<BaeSearchData>? BaeSearchData { get; set; }
    }
}
