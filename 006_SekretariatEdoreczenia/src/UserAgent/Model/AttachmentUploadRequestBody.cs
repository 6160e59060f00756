using Newtonsoft.Json;

namespace Sekretariat.Edoreczenia.UserAgent.Model
{
    /// <summary>
    /// Upload attachment request model
    /// </summary>
    public class AttachmentUploadRequestBody
    {
        /// <summary>
        /// Nazwa pliku
        /// </summary>
        [JsonProperty("filename")]
        public string Filename { get; set; }

        /// <summary>
        /// Typ/rodzaj plik zgodny z IANA Media Types
        /// </summary>
        [JsonProperty("contentType")]
        public string ContentType { get; set; }

        /// <summary>
        /// Skrót pliku
        /// </summary>
        [JsonProperty("size")]
        public string Size { get; set; }

        /// <summary>
        /// Algorytm uzyty przy liczeniu skrótu pliku
        /// </summary>
        [JsonProperty("alg")]
        public string Alg { get; set; }

        /// <summary>
        /// Opcjonalny opis pliku
        /// </summary>
        [JsonProperty("description")]
        public string Description { get; set; }

        /// <summary>
        /// Plik w postaci tablicy bajtów
        /// </summary>
        [JsonProperty("file")]
        public byte[] File { get; set; }
    }
}
