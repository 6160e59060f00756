using Newtonsoft.Json;
using Newtonsoft.Json.Converters;
using System.Collections.Generic;

namespace Sekretariat.Edoreczenia.SearchEngineModel.Model
{
    /// <summary>
    /// A single search response holding the recipient's EDA and recipient data
    /// </summary>
    public class EdaSearchResponse
    {
        /// <summary>
        /// Null when the reply omits the EDA block.
        /// </summary>
        [JsonProperty("recipientEda")]
        public EdaSearchRecipientEda? RecipientEda { get; set; }
        /// <summary>
        /// Null when the reply omits the recipient block.
        /// </summary>
        [JsonProperty("recipient")]
        public EdaSearchRecipient? Recipient { get; set; }
    }

    /// <summary>
    /// Trimmed EDA view returned by search. It has no isMainEda, assignment degree or register
    /// dates, unlike the confirmation model.
    /// </summary>
    public class EdaSearchRecipientEda
    {
        /// <summary>
        /// Identyfikator EDA odbiorcy
        /// </summary>
        [JsonProperty("recipientEda")]
        public string? RecipientEda { get; set; }


        /// <summary>
        /// Parsed by its string name. An unknown value throws on deserialization.
        /// </summary>
        [JsonProperty("edaStatus")]
        [JsonConverter(typeof(StringEnumConverter))]
        public EdaStatusEnum EdaStatus { get; set; }

        /// <summary>
        /// Ostrzeżenia dotyczące pozycji odbiorców
        /// </summary>
        [JsonProperty("warning")]
        public Warning? Warning { get; set; }

        /// <summary>
        /// Określa, czy jest to operator wyznaczony.
        /// </summary>
        [JsonProperty("designatedOperator")]
        public bool DesignatedOperator { get; set; }
    }

    /// <summary>
    /// Recipient data in a search reply. Unlike the confirmation model it has no address list.
    /// </summary>
    public class EdaSearchRecipient
    {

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
    }
}
