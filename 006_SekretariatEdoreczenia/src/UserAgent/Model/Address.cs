/*
 * Postal address of a message party. It maps one-to-one onto lower-camel JSON keys, and every part
 * is a string, so values such as building numbers keep letters and leading zeros.
 */
using Newtonsoft.Json;

namespace Sekretariat.Edoreczenia.UserAgent.Model
{
    public class Address
    {
        [JsonProperty("country")]
        public string Country { get; set; }

        [JsonProperty("street")]
        public string Street { get; set; }

        [JsonProperty("postalCode")]
        public string PostalCode { get; set; }

        [JsonProperty("city")]
        public string City { get; set; }

        [JsonProperty("buildingNumber")]
        public string BuildingNumber { get; set; }

        [JsonProperty("houseNumber")]
        public string HouseNumber { get; set; }
    }
}
