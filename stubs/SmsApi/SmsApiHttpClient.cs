// Stand-in for the SMSAPI.pl REST client library (namespace SMSApi), which no registry serves. It holds
// only what 004's WysliSMSFRM calls: SendSms posts the message to the gateway's sms.do endpoint with the
// account's token as a bearer token and reads the gateway's JSON answer; an answer carrying an error code
// becomes SmsApiException. The gateway is https://api.smsapi.pl/ unless the environment variable
// SMSAPI_URL names another (for example a gateway stand-in on this machine). The program's appSettings
// are not used for it: any key there makes 005's Conf read its connection settings from them.
using System;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.IO;
using System.Net;
using System.Text;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;

namespace SMSApi
{
    public class SmsApiHttpClient
    {
        private readonly string token;

        public SmsApiHttpClient(string token)
        {
            this.token = token;
        }

        private static string Adres
        {
            get
            {
                string adres = Environment.GetEnvironmentVariable("SMSAPI_URL");
                if (string.IsNullOrEmpty(adres)) adres = "https://api.smsapi.pl/";
                return adres.EndsWith("/") ? adres : adres + "/";
            }
        }

        public SmsResponse SendSms(string to, string message)
        {
            return SendSms(new List<string> { to }, message);
        }

        /// <summary>Sends one message to every number in one request.</summary>
        public SmsResponse SendSms(List<string> to, string message)
        {
            var dane = new NameValueCollection
            {
                { "to", string.Join(",", to) },
                { "message", message },
                { "encoding", "utf-8" },
                { "format", "json" }
            };
            string odpowiedz;
            using (var client = new WebClient())
            {
                client.Headers[HttpRequestHeader.Authorization] = "Bearer " + token;
                try
                {
                    odpowiedz = Encoding.UTF8.GetString(client.UploadValues(Adres + "sms.do", dane));
                }
                catch (WebException ex) when (ex.Response != null)
                {
                    // The gateway answers a refused request with an HTTP error and a JSON body
                    // holding its error code and message.
                    using (var reader = new StreamReader(ex.Response.GetResponseStream(), Encoding.UTF8))
                        odpowiedz = reader.ReadToEnd();
                }
            }

            JObject json = JObject.Parse(odpowiedz);
            if (json["error"] != null && json["error"].Type != JTokenType.Null)
                throw new SmsApiException((int)json["error"], (string)json["message"]);
            return json.ToObject<SmsResponse>();
        }
    }

    public class SmsResponse
    {
        [JsonProperty("count")]
        public int Count { get; set; }

        [JsonProperty("list")]
        public List<SmsMessage> Messages { get; set; } = new List<SmsMessage>();
    }

    public class SmsMessage
    {
        [JsonProperty("status")]
        public string Status { get; set; }
    }

    public class SmsApiException : Exception
    {
        public SmsApiException(int errorCode, string message) : base(message)
        {
            ErrorCode = errorCode;
        }

        public int ErrorCode { get; }
    }
}
