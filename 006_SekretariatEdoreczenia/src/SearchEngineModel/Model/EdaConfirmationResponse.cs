using Newtonsoft.Json;
using Newtonsoft.Json.Converters;
using System.Collections.Generic;

namespace Sekretariat.Edoreczenia.SearchEngineModel.Model
{
    /// <summary>
    /// A single confirmation response holding the recipient's EDA and recipient data
    /// </summary>
    public class EdaConfirmationResponse
    {
        /// <summary>
        /// Null when the reply omits the EDA block.
        /// </summary>
        [JsonProperty("recipientEda")]
        public EdaConfirmationRecipientEda? RecipientEda { get; set; }
        /// <summary>
        /// Null when the reply omits the recipient block.
        /// </summary>
        [JsonProperty("recipient")]
        public EdaConfirmationRecipient? Recipient { get; set; }
    }

    /// <summary>
    /// EDA part of a confirmation reply. It repeats the RecipientEda fields except the warning and
    /// the additional service.
    /// </summary>
    public class EdaConfirmationRecipientEda
    {
        /// <summary>
        /// Identyfikator EDA odbiorcy
        /// </summary>
        [JsonProperty("recipientEda")]
        public string? RecipientEda { get; set; }

        /// <summary>
        /// Czy adres EDA odbiorcy jest adresem głównym.
        /// </summary>
        [JsonProperty("isMainEda")]
        public bool? IsMainEda { get; set; }

        /// <summary>
        /// Informacja o stopniu przypisania odbiorcy do podmiotu/osoby, którą wyszukaliśmy 
        /// (parametry populationCode i tin)
        ///   - custodian: oznacza przypisanie do innego prawnie uprawnionego podmiotu, 
        ///                 adres EDA nieprzypisany bezpośrednio do wyszukanego podmiotu/osoby, 
        ///                 ale jest używany przez tego podmiotu.
        ///   - direct: Oznacza przypisanie bezpośrednie, adres EDA dedykowany dla wyszukanego 
        ///             podmiotu/osoby.
        /// </summary>
        [JsonProperty("assignmentDegree")]
        public AssignmentDegreeEnum AssignmentDegree { get; set; }

        /// <summary>
        /// Parsed by its string name. An unknown value throws on deserialization.
        /// </summary>
        [JsonProperty("edaStatus")]
        [JsonConverter(typeof(StringEnumConverter))]
        public EdaStatusEnum EdaStatus { get; set; }

        /// <summary>
        /// Określa, czy jest to operator wyznaczony.
        /// </summary>
        [JsonProperty("designatedOperator")]
        public bool DesignatedOperator { get; set; }

        /// <summary>
        /// Data wprowadzenia do Bazy Adresów EDA podmiotu/polączen.
        /// </summary>
        [JsonProperty("dateOfEnteringToBAE")]
        public string? DateOfEnteringToBAE { get; set; }

        /// <summary>
        /// Data wyrejestrowania z Bazy Adresów EDA podmiotu/połączenia
        /// </summary>
        [JsonProperty("dateOfRemovalFromBAE")]
        public string? DateOfRemovalFromBAE { get; set; }
    }

    /// <summary>
    /// Recipient data in a confirmation reply. LegalForm is the only non-nullable string, and
    /// IsPublic defaults to false when the JSON omits it.
    /// </summary>
    public class EdaConfirmationRecipient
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
        /// Parameterless constructor used when Newtonsoft builds the object.
        /// </summary>
        public EdaConfirmationRecipient()
        {
        }

        /// <summary>
        /// Status NIP podmiotu
        /// </summary>
        [JsonProperty("nipStatus")]
        [JsonConverter(typeof(StringEnumConverter))]
        public NipStatusEnum? NipStatus { get; set; }

        /// <summary>
        /// Null or empty when the reply carries no address.
        /// </summary>
        [JsonProperty("address")]
        public List<AddressDataResponse>? Address { get; set; }
    }
}
