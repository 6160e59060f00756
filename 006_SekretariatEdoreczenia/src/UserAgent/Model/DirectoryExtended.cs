using Newtonsoft.Json;

namespace Sekretariat.Edoreczenia.UserAgent.Model
{
    /// <summary>
    /// Directory with counters. Both counters are doubles and read 0 when their keys are absent.
    /// </summary>
    public class DirectoryExtended
    {
        /// <summary>
        /// Identyfikator skrzynki
        /// </summary>
        [JsonProperty("directoryId")]
        public string DirectoryId { get; set; }

        /// <summary>
        /// Nazwa skrzynki
        /// </summary>
        [JsonProperty("name")]
        public string Name { get; set; }

        /// <summary>
        /// Etykieta skrzynki 
        /// </summary>
        [JsonProperty("label")]
        public string Label { get; set; }

        /// <summary>
        /// Rodzaj skrzynki
        /// </summary>
        [JsonProperty("type")]
        public string Type { get; set; }

        /// <summary>
        /// Liczba nieprzeczytanych wiadomości w skrzynce.
        /// </summary>
        [JsonProperty("numberOfUnreadMessages")]
        public double NumberOfUnreadMessages { get; set; }

        /// <summary>
        /// Liczba wiadomości w skrzynce.
        /// </summary>
        [JsonProperty("total")]
        public double Total { get; set; }
    }
}
