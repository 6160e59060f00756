using Newtonsoft.Json;

namespace Sekretariat.Edoreczenia.UserAgent.Model
{
    /// <summary>
    /// Result for one addressee. Error and ErrorDescription are filled only when sending to that
    /// addressee failed.
    /// </summary>
    public class MessageOperationResponseWrapperStatus
    {
        /// <summary>
        ///  Identyfikator komunikatu (dotyczy właściwej wysyłki - OK pojawia się przy utworzeniu wiadomości)
        /// </summary>
        [JsonProperty("messageId")]
        public string MessageId { get; set; }

        /// <summary>
        /// Adresat wiadomości
        /// </summary>
        [JsonProperty("addressee")]
        public MessageAddressData Addressee { get; set; }


        /// <summary>
        /// Idenftyfikator błędu zwracanego przez API wysyłkowe - nie jest to idenftyfikator w ramach usługi Wymagane e-Doręczenie. 
        /// </summary>
        [JsonProperty("error")]
        public string Error { get; set; }


        /// <summary>
        /// Opis błędu zwracanego przez API wysyłkowe - nie jest to idenftyfikator w ramach usługi Wymagane e-Doręczenie. 
        /// </summary>
        [JsonProperty("error_description")]
        public string ErrorDescription { get; set; }
    }
}
