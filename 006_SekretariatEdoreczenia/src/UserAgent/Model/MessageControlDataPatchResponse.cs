using System.Collections.Generic;
using Newtonsoft.Json;

namespace Sekretariat.Edoreczenia.UserAgent.Model
{
    /// <summary>
    /// Response to a control-data patch. It repeats the patched fields together with the message id
    /// they belong to.
    /// </summary>
    public class MessageControlDataPatchResponse
    {
        /// <summary>
        /// Identyfikator wiadomości
        /// </summary>
        [JsonProperty("messageId")]
        public string MessageId { get; set; }

        /// <summary>
        /// Flaga określająca czy komunikat został otwarty.
        /// </summary>
        [JsonProperty("opened")]
        public bool? Opened { get; set; }

        /// <summary>
        /// Wartości tego pola opisują obecny status komunikatu w systemie (więcej informacji można znaleźć w opisach dotyczących stanów komunikatów(staty od 1xx-4xx)
        /// </summary>
        [JsonProperty("status")]
        public string Status { get; set; }

        /// <summary>
        /// Opis statusu. 
        /// </summary>
        [JsonProperty("statusDescription")]
        public string StatusDescription { get; set; }

        /// <summary>
        /// Zwracane jest tylko pole CT oznaczający komunikat z terminem. Domyślnie statusem takiego komunikatu jest 130 oraz informuje że odbiorca jeszcze nie otworzył skrzynki adresata i istnieje szansa, że zrobi to w ciągu 7 dni i wtedy komunikat zostanie doręczony.
        /// </summary>
        [JsonProperty("messageType")]
        public string MessageType { get; set; }

        /// <summary>
        /// Lista etykiet dla wiadomości.
        /// </summary>
        [JsonProperty("labels")]
        public List<Model.Label> Labels { get; set; }


    }
}
