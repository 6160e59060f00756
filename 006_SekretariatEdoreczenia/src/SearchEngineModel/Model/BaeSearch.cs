/*
 * Search request body for Json.NET, combining entity name, person name, recipient and sender Eda,
 * official identifier and address filters with offset and limit paging.
 */
using System.Collections.Generic;

namespace Sekretariat.Edoreczenia.SearchEngineModel.Model
{
    public class BaeSearch
    {
        /// <summary>
        /// Plain bool, so it is always serialized and is false unless set.
        /// </summary>
        [Newtonsoft.Json.JsonPropertyAttribute("recipientEdasOnly")]
        public bool RecipientEdasOnly { get; set; }

        [Newtonsoft.Json.JsonPropertyAttribute("searchCategory")]
        public List<string> SearchCategory { get; set; }

        [Newtonsoft.Json.JsonPropertyAttribute("entityName")]
        public string EntityName { get; set; }

        [Newtonsoft.Json.JsonPropertyAttribute("name")]
        public string Name { get; set; }

        [Newtonsoft.Json.JsonPropertyAttribute("surname")]
        public string Surname { get; set; }

        [Newtonsoft.Json.JsonPropertyAttribute("recipientEdas")]
        public List<string> RecipientEdas { get; set; }

        [Newtonsoft.Json.JsonPropertyAttribute("senderEda")]
        public string SenderEda { get; set; }

        [Newtonsoft.Json.JsonPropertyAttribute("officialIds")]
        public List<OfficialId> OfficialIds { get; set; }

        [Newtonsoft.Json.JsonPropertyAttribute("address")]
        public List<AddressData> Address { get; set; }

        /// <summary>
        /// Offset defaults to 0 and Limit to 20, so a request that sets neither still sends both
        /// values.
        /// </summary>
        [Newtonsoft.Json.JsonPropertyAttribute("offset")]
        public int Offset { get; set; } = 0;

        [Newtonsoft.Json.JsonPropertyAttribute("limit")]
        public int Limit { get; set; } = 20;
    }
}
