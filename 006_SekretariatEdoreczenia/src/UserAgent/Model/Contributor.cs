/*
 * Names a person or organization in a message address. Its four name parts are left out of
 * serialized JSON when null, and Name combines them for display.
 */
using Newtonsoft.Json;
using System.Linq;

namespace Sekretariat.Edoreczenia.UserAgent.Model
{
    public class Contributor
    {
        [JsonProperty("firstName", NullValueHandling = NullValueHandling.Ignore)]
        public string FirstName { get; set; }

        [JsonProperty("lastName", NullValueHandling = NullValueHandling.Ignore)]
        public string LastName { get; set; }

        [JsonProperty("companyName", NullValueHandling = NullValueHandling.Ignore)]
        public string CompanyName { get; set; }

        [JsonProperty("companyNameContinued", NullValueHandling = NullValueHandling.Ignore)]
        public string CompanyNameContinued { get; set; }

        /// <summary>
        /// Never serialized. A non-blank CompanyName wins over the personal name. Blank parts are
        /// dropped before joining with one space, so "Alfa" plus "Beta" gives "Alfa Beta", while
        /// FirstName "Ola" with a null LastName gives "Ola". If all parts are blank, the result is
        /// an empty string.
        /// </summary>
        [JsonIgnore]
        public string Name
        {
            get
            {
                if (!string.IsNullOrWhiteSpace(CompanyName))
                {
                    return string.Join(" ", new[] { CompanyName, CompanyNameContinued }.Where(s => !string.IsNullOrWhiteSpace(s)));
                }
                else        
                {
                    return string.Join(" ", new[] { FirstName, LastName }.Where(s => !string.IsNullOrWhiteSpace(s)));
                }
            }
        }

    }
}
