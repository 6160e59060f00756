/*
 * One sender or recipient: an e-delivery address plus optional postal, cross-border and
 * contributor data.
 */
using Newtonsoft.Json;

namespace Sekretariat.Edoreczenia.UserAgent.Model
{
    public class MessageAddressData
    {
        [JsonProperty("eDeliveryAddress")]
        public string EDeliveryAddress { get; set; }

        [JsonProperty("address")]
        public Address Address { get; set; } // Optional

        [JsonProperty("crossborderInformation")]
        public CrossborderInformation CrossborderInformation { get; set; } // Optional

        [JsonProperty("contributor")]
        public Contributor Contributor { get; set; } // Optional
       
        /// <summary>
        /// Display text that is never serialized. A contributor named "Alfa" at address "A1" gives
        /// "Alfa (A1)", and no contributor gives "(A1)". A contributor with an empty Name gives "
        /// (A1)", with a leading space.
        /// </summary>
        [JsonIgnore]
        public string Name
        {
            get
            {
                return Contributor != null
                    ? $"{Contributor.Name} ({EDeliveryAddress})"
                    : $"({EDeliveryAddress})";
            }
        }
    }
}
