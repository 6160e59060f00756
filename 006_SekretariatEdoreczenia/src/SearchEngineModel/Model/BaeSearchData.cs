using Newtonsoft.Json;
using Newtonsoft.Json.Converters;
using System;
using System.Collections.Generic;

namespace Sekretariat.Edoreczenia.SearchEngineModel.Model
{
    /// <summary>
    /// One matched entity or person from the address register search. Name, surname and title are
    /// nullable, so entity-only results may leave them empty.
    /// </summary>
    public class BaeSearchData
    {
        /// <summary>
        /// Declared as decimal, so a fractional or very large index in the JSON still deserializes.
        /// </summary>
        [JsonProperty("index")]
        public decimal Index { get; set; }
        
        
        /// <summary>
        /// Imię podmiotu/osoby
        /// </summary>
        [JsonProperty("name")]
        public string? Name { get; set; }

        /// <summary>
        /// Nazwisko osoby
        /// </summary>
        [JsonProperty("surname")]
        public string? Surname { get; set; }

        /// <summary>
        /// Stanowisko osoby
        /// </summary>
        [JsonProperty("professionalTitle")]
        public string? ProfessionalTitle { get; set; }

        /// <summary>
        /// Forma prawna podmiotu/osoby
        /// </summary>
        [JsonProperty("legalForm")]
        public string LegalForm { get; set; }

        /// <summary>
        /// Informacja czy o publicznoprawności podmiotu.
        /// </summary>
        [JsonProperty("isPublic")]
        public bool IsPublic { get; set; }

        /// <summary>
        /// Nazwa podmiotu
        /// </summary>
        [JsonProperty("entityName")]
        public string? EntityName { get; set; }

        /// <summary>
        /// Identyfikatory podmiotu w rejestrach urzędowych
        /// </summary>
        [JsonProperty("officialIds")]
        public List<OfficialId>? OfficialIds { get; set; }

        /// <summary>
        /// Status NIP podmiotu
        /// </summary>
        [JsonProperty("nipStatus")]
        [JsonConverter(typeof(StringEnumConverter))]
        public NipStatusEnum? NipStatus { get; set; }

        /// <summary>
        /// A list, so one entity may carry several addresses. Null when the reply omits it.
        /// </summary>
        [JsonProperty("address")]
        public List<AddressDataResponse>? Address { get; set; }
    }


}
