/*
 * Identifier paired with the registry it belongs to; the registry enum is written as its member
 * name in JSON.
 */
namespace Sekretariat.Edoreczenia.SearchEngineModel.Model
{
    public class OfficialId
    {
        [Newtonsoft.Json.JsonPropertyAttribute("id")]
        public string Id { get; set; }

        [Newtonsoft.Json.JsonPropertyAttribute("referenceRegistry")]
        [Newtonsoft.Json.JsonConverter(typeof(Newtonsoft.Json.Converters.StringEnumConverter))]
        public ReferenceRegistryEnum ReferenceRegistry { get; set; }
    }
}
