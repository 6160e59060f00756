using System.Collections.Generic;
using Newtonsoft.Json;

namespace Sekretariat.Edoreczenia.UserAgent.Model
{
    /// <summary>
    /// Contact details plus an open key/value map of settings.
    /// </summary>
    public class Settings
    {
        /// <summary>
        /// Numer telefonu
        /// </summary>
        [JsonProperty("phoneNumber")]
        public string PhoneNumber { get; set; }

        /// <summary>
        /// Email
        /// </summary>
        [JsonProperty("email")]
        public string Email { get; set; }

        /// <summary>
        /// Istniejące ustawienia
        /// per podmiot publiczny.
        /// W przyszłości mogą pojawić się też ustawienia per użytkownik.
        /// Dodatkowe ustawienia mogą być zwracane.
        /// </summary>
        [JsonProperty("settings")]
        public Dictionary<string, string> SettingsData { get; set; }
    }
}
