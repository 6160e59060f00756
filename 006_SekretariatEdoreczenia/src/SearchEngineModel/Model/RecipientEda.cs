using Newtonsoft.Json;
using Newtonsoft.Json.Converters;

namespace Sekretariat.Edoreczenia.SearchEngineModel.Model
{
    /// <summary>
    /// Recipient EDA entry in a search result. Only EdaStatus carries a StringEnumConverter, so the
    /// other enum here is read with Newtonsoft's default enum handling.
    /// </summary>
    public class RecipientEda
    {
        /// <summary>
        /// Identyfikator EDA odbiorcy
        /// </summary>
        [JsonProperty("recipientEda")]
        public string Eda { get; set; }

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
        /// Read from its string name by StringEnumConverter. A name not in EdaStatusEnum makes
        /// deserialization throw.
        /// </summary>
        [JsonProperty("edaStatus")]
        [JsonConverter(typeof(StringEnumConverter))]
        public EdaStatusEnum EdaStatus { get; set; }

        /// <summary>
        /// Null when the reply has no warning for this recipient.
        /// </summary>
        [JsonProperty("warning")]
        public Warning? Warning { get; set; }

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

        /// <summary>
        /// Usługa dodatkowa OW
        /// </summary>
        [JsonProperty("additionalServiceOW")]
        public AdditionalServiceOW? AdditionalServiceOW { get; set; }

    }
}
