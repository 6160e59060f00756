/*
 * Address record mapped to JSON by Json.NET. Enum-typed fields travel as their member names
 * through StringEnumConverter, and every other field is a plain string with no parsing or checks.
 */
using System.Collections.Generic;

namespace Sekretariat.Edoreczenia.SearchEngineModel.Model
{
    public class AddressData
    {
        /// <summary>
        /// ItemConverterType applies the string enum converter to each element, so the list is
        /// written as an array of member names rather than numbers.
        /// </summary>
        [Newtonsoft.Json.JsonPropertyAttribute("addressType", ItemConverterType = typeof(Newtonsoft.Json.Converters.StringEnumConverter))]
        public List<AddressTypeEnum> AddressType { get; set; }

        /// <summary>
        /// Non-nullable, so an absent countryCode deserializes to the enum's default value 0 and is
        /// still written out on serialization.
        /// </summary>
        [Newtonsoft.Json.JsonPropertyAttribute("countryCode")]
        [Newtonsoft.Json.JsonConverter(typeof(Newtonsoft.Json.Converters.StringEnumConverter))]
        public CountryCodeEnum CountryCode { get; set; }

        [Newtonsoft.Json.JsonPropertyAttribute("street")]
        public string Street { get; set; }

        /// <summary>
        /// Nullable, unlike CountryCode, so an absent street type stays null instead of taking enum
        /// value 0.
        /// </summary>
        [Newtonsoft.Json.JsonPropertyAttribute("typeOfStreet")]
        [Newtonsoft.Json.JsonConverter(typeof(Newtonsoft.Json.Converters.StringEnumConverter))]
        public TypeOfStreetEnum? TypeOfStreet { get; set; }

        [Newtonsoft.Json.JsonPropertyAttribute("postalCode")]
        public string PostalCode { get; set; }

        [Newtonsoft.Json.JsonPropertyAttribute("city")]
        public string City { get; set; }

        [Newtonsoft.Json.JsonPropertyAttribute("buildingNumber")]
        public string BuildingNumber { get; set; }

        [Newtonsoft.Json.JsonPropertyAttribute("flatNumber")]
        public string FlatNumber { get; set; }

        [Newtonsoft.Json.JsonPropertyAttribute("postalOffice")]
        public string PostalOffice { get; set; }

        [Newtonsoft.Json.JsonPropertyAttribute("postOfficeBox")]
        public string PostOfficeBox { get; set; }

        [Newtonsoft.Json.JsonPropertyAttribute("voivodeship")]
        public string Voivodeship { get; set; }

        [Newtonsoft.Json.JsonPropertyAttribute("district")]
        public string District { get; set; }

        [Newtonsoft.Json.JsonPropertyAttribute("community")]
        public string Community { get; set; }
    }
}
