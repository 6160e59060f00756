/*
 * JSON pair of a recipient Eda and a sender Eda, both plain strings.
 */
namespace Sekretariat.Edoreczenia.SearchEngineModel.Model
{
    public class EdaConfirmation
    {
        [Newtonsoft.Json.JsonPropertyAttribute("recipientEda")]
        public string RecipientEda { get; set; }

        [Newtonsoft.Json.JsonPropertyAttribute("senderEda")]
        public string SenderEda { get; set; }
    }
}
