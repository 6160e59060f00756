/*
 * Warning entry with code, type and description. Type is an enum read and written by name, so an
 * unknown type name fails deserialization.
 */
using System;

namespace Sekretariat.Edoreczenia.SearchEngineModel.Model
{
    public class Warning
    {
        [Newtonsoft.Json.JsonPropertyAttribute("code")]
        public string Code { get; set; }

        [Newtonsoft.Json.JsonPropertyAttribute("type")]
        [Newtonsoft.Json.JsonConverter(typeof(Newtonsoft.Json.Converters.StringEnumConverter))]
        public WarningTypeEnum Type { get; set; }

        [Newtonsoft.Json.JsonPropertyAttribute("description")]
        public string Description { get; set; }
    }
}
