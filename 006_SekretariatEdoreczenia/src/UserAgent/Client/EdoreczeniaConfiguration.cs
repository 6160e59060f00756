/*
 * Per-mailbox connection settings plus the current access token and its lifetime. GetFromSkrzynka
 * copies the settings in, GenerateToken fills AccessToken, and GetAccessToken fills ExpiresIn.
 */
using Sekretariat.Słowniki;
using System;

namespace Sekretariat.Edoreczenia.UserAgent.Client
{
    public class EdoreczeniaConfiguration
    {
        public string NazwaSystemu { get; set; }
        public string AdresADE { get; set; }
        public string Audience {  get; set; }
        public string PrivateKey { get; set; }
        public string AuthUri { get; set; }
        public string AccessToken { get; set; }
        public DateTime CreationTime { get; set; }
        public string ApiBaseUrl {  get; set; }
        public string SearchBaseUrl {  get; set; }
        public int ExpiresIn { get; set; }

        /// <summary>
        /// Counts ExpiresIn seconds from CreationTime, which must be UTC to match the comparison;
        /// with both at their defaults, DateTime.MinValue and 0, it reports expired.
        /// </summary>
        public bool IsExpired 
        { get 
            { 
                bool isExpired = CreationTime.AddSeconds(ExpiresIn) < DateTime.UtcNow;
                return isExpired; 
            } 
        }


        /// <summary>
        /// Copies seven settings only; AccessToken, CreationTime and ExpiresIn keep their defaults
        /// until a token is generated.
        /// </summary>
        public static EdoreczeniaConfiguration GetFromSkrzynka(SkrzynkaEdoreczeniaData skrzynkaEdoreczeniaData)
        {
            var conf = new EdoreczeniaConfiguration
            {
                NazwaSystemu = skrzynkaEdoreczeniaData.NazwaSystemu,
                AdresADE = skrzynkaEdoreczeniaData.AdresADE,
                Audience = skrzynkaEdoreczeniaData.Audience,
                PrivateKey = skrzynkaEdoreczeniaData.PrivateKey,
                AuthUri = skrzynkaEdoreczeniaData.AuthUri,
                ApiBaseUrl= skrzynkaEdoreczeniaData.ApiBaseUrl,
                SearchBaseUrl = skrzynkaEdoreczeniaData.SearchBaseUrl
            };

            return conf;
        }
    }
}
