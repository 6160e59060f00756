using Newtonsoft.Json;

namespace Sekretariat.Edoreczenia.UserAgent.Model
{
    /// <summary>
    /// A sender condition as returned by the service.
    /// </summary>
    public class Conditions
    {
        /// <summary>
        /// Rodzaj warunku 
        /// </summary>
        [JsonProperty("conditionType")]
        public string ConditionType { get; set; }

        /// <summary>
        /// Wygenerowana treść odpowiadająca preferencji nadawcy
        /// </summary>
        [JsonProperty("conditionText")]
        public string ConditionText { get; set; }
    }
}
