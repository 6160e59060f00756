using Newtonsoft.Json;

namespace Sekretariat.Edoreczenia.UserAgent.Model
{
    /// <summary>
    /// Response to a message operation: an optional warning and the ids created.
    /// </summary>
    public class MessageOperationResponseWrapper
    {
        /// <summary>
        /// Komunikat ostrzegawczy - w przypadku gdy ustawienia w usłudze Wymagane e-Doręczenie wymuszają obecność załącznika autogenerowanego, jednak załącznik ten nie został określony w żądaniu. 
        /// </summary>
        [JsonProperty("warning")]
        public string Warning { get; set; }

        /// <summary>
        /// Lista identyfikatorów typu: komunikaty masowe, dla POST bez patch wypełniane jest pozytywne tylko w komunikacji masowej. 
        /// </summary>
        [JsonProperty("messageIds")]
        public MessageIds MessageIds { get; set; }


    }

    /// <summary>
    /// Response holding just the id of a single message.
    /// </summary>
    public class MessageOperationResponseSingleWrapper
    {
        /// <summary>
        /// Identyfikator komunikatu (dotyczy właściwej wysyłki - OK pojawia się przy utworzeniu wiadomości)
        /// </summary>
        [JsonProperty("messageId")]
        public string MessageId { get; set; }
    }

    /// <summary>
    /// Response to a PUT: message id plus an optional warning.
    /// </summary>
    public class MessageOperationResponseSingleWrapperPut
    {
        /// <summary>
        /// Identyfikator komunikatu (dotyczy właściwej wysyłki - OK pojawia się przy utworzeniu wiadomości)
        /// </summary>
        [JsonProperty("messageId")]
        public string MessageId { get; set; }

        /// <summary>
        /// Komunikat ostrzegawczy - w przypadku gdy ustawienia w usłudze Wymagane e-Doręczenie wymuszają obecność załącznika autogenerowanego, jednak załącznik ten nie został określony w żądaniu. 
        /// </summary>
        [JsonProperty("warning")]
        public string Warning { get; set; }
    }
}
