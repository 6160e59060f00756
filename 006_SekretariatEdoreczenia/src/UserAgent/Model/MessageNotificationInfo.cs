/*
 * JSON shape with one non-nullable push-notification flag.
 */
using Newtonsoft.Json;

namespace Sekretariat.Edoreczenia.UserAgent.Model
{
    public class MessageNotificationInfo
    {

        [JsonProperty("pushNotification")]
        public bool PushNotification { get; set; }

    }
}
