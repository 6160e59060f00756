using System.Collections.Generic;
using Newtonsoft.Json;

namespace Sekretariat.Edoreczenia.UserAgent.Model
{
    /// <summary>
    /// Control part of a message as the service returns it. Nullable members stay null when the key
    /// is absent, so null means "not reported" rather than false or zero.
    /// </summary>
    public class MessageControlData
    {
        /// <summary>
        /// Dodatkowy identyfikator komunikatów typu: komunikaty masowe oraz komunikaty odesłane z powrotem, spośród komunikatów oczekujących na pobranie (statusy 500, 501 oraz 510) istnieje możliwość odesłania komunikatu z powrotem nadawcy. Ta funkcjonalność umożliwia nadawaniemunikatów ponownie (do adresatów, którym wysyłano oryginalny komunikat, po spełnieniu pewnych kryteriów). Funkcjonalność odsyłania komunikatu z powrotem dotyczy zarówno pojedynczych komunikatów jak i komunikatów masowych. W drugim przypadku zostaje zwrócony identyfikator masowy (massMessageId).
        /// </summary>
        [JsonProperty("massMessageId")]
        public string MassMessageId { get; set; }

        /// <summary>
        /// Dodatkowy identyfikator komunikatów typu: komunikaty masowe, dla komunikatów masowych aktywacja wszystkich komunikatów powoduje wygenerowanie messageTaskId.
        /// </summary>
        [JsonProperty("messageTaskId")]
        public string MessageTaskId { get; set; }

        /// <summary>
        /// Określenie czy komunikat jest komunikatem masowym. 
        /// </summary>
        [JsonProperty("massMessage")]
        public bool? MassMessage { get; set; }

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
        /// Liczba dni w ciągu której komunikat został wysłany do odbiorcy (doręczony).
        /// </summary>
        [JsonProperty("daysToReceive")]
        public int? DaysToReceive { get; set; }

        /// <summary>
        /// Lista etykiet dla wiadomości.
        /// </summary>
        [JsonProperty("labels")]
        public List<Model.Label> Labels { get; set; }

    }
}
