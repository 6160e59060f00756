using System.Net.Http;
using System.Threading.Tasks;

namespace Sekretariat.Edoreczenia.UserAgent.Client
{
    /// <summary>
    /// Adds PATCH support, which HttpClient on .NET Framework 4.8 lacks as a helper method.
    /// </summary>
    public static class HttpClientExtensions
    {
        /// <summary>
        /// Wysyła żądanie HTTP PATCH do podanego URL-a z opcjonalnym ciałem żądania.
        /// </summary>
        /// <param name="client">Instancja HttpClient używana do wysyłania żądania.</param>
        /// <param name="requestUri">URL, na który wysyłane jest żądanie PATCH.</param>
        /// <param name="content">Ciało żądania (opcjonalnie).</param>
        /// <returns>Obiekt HttpResponseMessage reprezentujący odpowiedź od serwera.</returns>
        public static Task<HttpResponseMessage> PatchAsync(this HttpClient client, string requestUri, HttpContent content)
        {
            // Tworzenie żądania PATCH
            var request = new HttpRequestMessage(new HttpMethod("PATCH"), requestUri)
            {
                Content = content
            };

            // Wysłanie żądania asynchronicznie i zwrócenie odpowiedzi
            return client.SendAsync(request);
        }
    }
}
