using Newtonsoft.Json;

namespace Sekretariat.Edoreczenia.UserAgent.Model
{
    /// <summary>
    /// Same shape as Conditions; it is used as a patch body.
    /// </summary>
    public class ConditionsPatch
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
