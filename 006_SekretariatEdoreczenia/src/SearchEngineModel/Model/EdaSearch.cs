/*
 * Narrower search body than BaeSearch: recipient Eda list and sender Eda only, with the same
 * paging defaults of offset 0 and limit 20.
 */
using System.Collections.Generic;

namespace Sekretariat.Edoreczenia.SearchEngineModel.Model
{
    public class EdaSearch
    {
        [Newtonsoft.Json.JsonPropertyAttribute("recipientEdas")]
        public List<string> RecipientEdas { get; set; }

        [Newtonsoft.Json.JsonPropertyAttribute("senderEda")]
        public string SenderEda { get; set; }

        [Newtonsoft.Json.JsonPropertyAttribute("offset")]
        public int Offset { get; set; } = 0;

        [Newtonsoft.Json.JsonPropertyAttribute("limit")]
        public int Limit { get; set; } = 20;
    }
}
