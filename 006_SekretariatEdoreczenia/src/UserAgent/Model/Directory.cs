using Newtonsoft.Json;

namespace Sekretariat.Edoreczenia.UserAgent.Model
{
    /// <summary>
    /// A mailbox directory; ToString makes it show by name in lists.
    /// </summary>
    public class Directory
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
        /// To string
        /// </summary>
        public override string ToString()
        {
            // Returns null when Name was never set.
            return this.Name;
        }
    }
}
