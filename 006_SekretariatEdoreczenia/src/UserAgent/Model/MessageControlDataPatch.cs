using System.Collections.Generic;
using Newtonsoft.Json;

namespace Sekretariat.Edoreczenia.UserAgent.Model
{
    /// <summary>
    /// Body for changing control data. With default serializer settings, unset members are still
    /// written as JSON null.
    /// </summary>
    public class MessageControlDataPatch
    {
        /// <summary>
        /// Flaga określająca czy komunikat został otwarty.
        /// </summary>
        [JsonProperty("opened")]
        public bool? Opened { get; set; }

        /// <summary>
        /// Lista etykiet dla wiadomości.
        /// </summary>
        [JsonProperty("labels")]
        public List<Model.Label> Labels { get; set; }

    }
}
