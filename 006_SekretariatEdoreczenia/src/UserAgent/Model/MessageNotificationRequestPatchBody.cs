/*
 * JSON body with one push-notification flag, where an unset flag serializes as false.
 */
using Newtonsoft.Json;

namespace Sekretariat.Edoreczenia.UserAgent.Model
{
    public class MessageNotificationRequestPatchBody
    {
        [JsonProperty("pushNotification")]
        public bool PushNotification { get; set; }

    }
}
