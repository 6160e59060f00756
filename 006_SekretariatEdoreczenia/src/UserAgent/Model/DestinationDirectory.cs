/*
 * JSON shape naming a target directory by its identifier, name and label.
 */
using Newtonsoft.Json;

namespace Sekretariat.Edoreczenia.UserAgent.Model
{
    public class DestinationDirectory
    {

        /// <summary>
        /// Carried as a plain string, and nothing here checks its format.
        /// </summary>
        [JsonProperty("directoryId")] 
        public string DirectoryId { get; set; }
        
        [JsonProperty("directoryName")] 
        public string DirectoryName { get; set; }
        
        [JsonProperty("directoryLabel")] 
        public string DirectoryLabel { get; set; }

    }
}
