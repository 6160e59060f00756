/*
 * Sends JSON POST requests to three search endpoints under one base URL through a single
 * HttpClient, whose bearer token and JSON Accept header are fixed at construction. Each public
 * method rejects a null request, builds its endpoint URL and hands off to PostRequestAsync. That
 * method serializes the request without null fields, optionally adds a ClientCert-Subject content
 * header and deserializes a success body into the response type. HTTP error statuses, connection
 * failures and timeouts all surface as EdoreczeniaApiException. Error bodies are tried first as
 * SearchEngineError and then as StandardApiError; the original exception is kept as the inner
 * exception for connection and timeout failures.
 */
using Newtonsoft.Json;
using Sekretariat.Edoreczenia.SearchEngineModel.Model;
using System;
using System.Net.Http;
using System.Net.Http.Headers;
using System.Text;
using System.Threading.Tasks;

namespace Sekretariat.Edoreczenia
{
    public class EdoreczeniaSearchClient : IEdoreczeniaSearchService
    {
        /// <summary>
        /// One HttpClient per instance, so the headers set in the constructor go out with every
        /// request this client sends.
        /// </summary>
        private readonly HttpClient _httpClient;
        /// <summary>
        /// Trailing slashes are removed so each endpoint path, which starts with '/', joins with
        /// exactly one slash: a base ending in 'api/' becomes 'api', giving
        /// 'api/search/bae_search'. A null base stays null, and the interpolated URLs then begin
        /// with '/search'.
        /// </summary>
        private readonly string _apiBaseUrl;

        public EdoreczeniaSearchClient(string accessToken, string apiBaseUrl)
        {
            _httpClient = new HttpClient();
            _apiBaseUrl = apiBaseUrl?.TrimEnd('/');

            // The token is sent as 'Bearer <token>' on every call, and no member here replaces it
            // later, so a new token needs a new client.
            _httpClient.DefaultRequestHeaders.Authorization =
                new AuthenticationHeaderValue("Bearer", accessToken);
            _httpClient.DefaultRequestHeaders.Accept.Add(
                new MediaTypeWithQualityHeaderValue("application/json"));
        }

        /// <summary>
        /// Wyszukuje użytkowników ERDoR zaawansowanym wyszukiwaniem (BaeSearch)
        /// </summary>
        /// <param name="searchRequest">Obiekt zawierający kryteria wyszukiwania</param>
        /// <param name="clientCertSubject">Nagłówek certyfikatu klienta (opcjonalny)</param>
        /// <returns>Asynchroniczne zadanie zwracające odpowiedź z wyszukiwania</returns>
        /// <exception cref="ArgumentNullException">Gdy searchRequest jest null</exception>
        public async Task<SearchResponse> AdvancedSearchAsync(BaeSearch searchRequest, string clientCertSubject = null)
        {
            if (searchRequest == null)
                throw new ArgumentNullException(nameof(searchRequest));

            var url = $"{_apiBaseUrl}/search/bae_search";

            // Non-success responses do not come back as a result; they arrive as
            // EdoreczeniaApiException thrown from PostRequestAsync.
            return await PostRequestAsync<BaeSearch, SearchResponse>(url, searchRequest, clientCertSubject);
        }

        /// <summary>
        /// Uzyskuje potwierdzenie użytkownika dla adresu EDA
        /// </summary>
        /// <param name="confirmationRequest">Obiekt z danymi do potwierdzenia</param>
        /// <param name="clientCertSubject">Nagłówek certyfikatu klienta (opcjonalny)</param>
        /// <returns>Asynchroniczne zadanie zwracające odpowiedź z potwierdzeniem</returns>
        /// <exception cref="ArgumentNullException">Gdy confirmationRequest jest null</exception>
        public async Task<EdaConfirmationResponse> EdaConfirmationAsync(EdaConfirmation confirmationRequest, string clientCertSubject = null)
        {
            if (confirmationRequest == null)
                throw new ArgumentNullException(nameof(confirmationRequest));

            // This is the endpoint that the query builder points callers to when the recipient
            // address equals the sender's own address.
            var url = $"{_apiBaseUrl}/search/eda-confirmation";

            return await PostRequestAsync<EdaConfirmation, EdaConfirmationResponse>(url, confirmationRequest, clientCertSubject);
        }

        /// <summary>
        /// Wyszukuje użytkownika ERDoR na podstawie adresu EDA
        /// </summary>
        /// <param name="searchRequest">Obiekt z kryteriami wyszukiwania</param>
        /// <param name="clientCertSubject">Nagłówek certyfikatu klienta (opcjonalny)</param>
        /// <returns>Asynchroniczne zadanie zwracające odpowiedź z wyszukiwania</returns>
        /// <exception cref="ArgumentNullException">Gdy searchRequest jest null</exception>
        public async Task<EdaSearchResponses> EdaSearchAsync(EdaSearch searchRequest, string clientCertSubject = null)
        {
            if (searchRequest == null)
                throw new ArgumentNullException(nameof(searchRequest));

            var url = $"{_apiBaseUrl}/search/eda-search";

            return await PostRequestAsync<EdaSearch, EdaSearchResponses>(url, searchRequest, clientCertSubject);
        }

        /// <summary>
        /// Wykonuje żądanie POST do API i obsługuje odpowiedź
        /// </summary>
        /// <typeparam name="TRequest">Typ obiektu żądania</typeparam>
        /// <typeparam name="TResponse">Typ odpowiedzi</typeparam>
        /// <param name="url">URL do wywołania</param>
        /// <param name="request">Obiekt żądania</param>
        /// <param name="clientCertSubject">Nagłówek certyfikatu klienta (opcjonalny)</param>
        /// <returns>Asynchroniczne zadanie zwracające odpowiedź</returns>
        private async Task<TResponse> PostRequestAsync<TRequest, TResponse>(string url, TRequest request, string clientCertSubject = null)
        {
            // Only HttpRequestException and TaskCanceledException are rewrapped by the outer
            // catches. An EdoreczeniaApiException thrown inside matches neither of them and
            // propagates unchanged.
            try
            {
                // Null properties are left out of the body, so optional search fields never reach
                // the API as explicit nulls. Dates are written in ISO 8601 form.
                var json = JsonConvert.SerializeObject(request, new JsonSerializerSettings
                {
                    NullValueHandling = NullValueHandling.Ignore,
                    DateFormatHandling = DateFormatHandling.IsoDateFormat
                });

                var content = new StringContent(json, Encoding.UTF8, "application/json");

                if (!string.IsNullOrEmpty(clientCertSubject))
                {
                    // The header goes on this request's content rather than on the client's
                    // default headers, so it applies to this call only.
                    content.Headers.Add("ClientCert-Subject", clientCertSubject);
                }

                var response = await _httpClient.PostAsync(url, content);
                // The body is read before the status is checked, because both success payloads and
                // error descriptions are parsed from the same string.
                var responseContent = await response.Content.ReadAsStringAsync();

                if (response.IsSuccessStatusCode)
                {
                    var result = JsonConvert.DeserializeObject<TResponse>(responseContent);
                    return result;
                }
                else
                {
                    try
                    {
                        // First attempt uses the search engine's own error shape. A non-null
                        // ErrorCodes is treated as a match, because deserializing an unrelated
                        // JSON object still yields an instance with unmatched fields left null.
                        var apiError = JsonConvert.DeserializeObject<SearchEngineError>(responseContent);
                        if (apiError?.ErrorCodes != null)
                        {
                            throw new EdoreczeniaApiException(apiError);
                        }
                        else
                        {
                            // Second attempt uses a generic shape with Status, Error and Path. Any
                            // JSON object passes the null check, so the last fallback is reached
                            // when deserialization returns null, for example on an empty body.
                            var standardError = JsonConvert.DeserializeObject<StandardApiError>(responseContent);
                            if (standardError != null)
                            {
                                throw new EdoreczeniaApiException(
                                    $"HTTP {standardError.Status}: {standardError.Error}. Path: {standardError.Path}");
                            }
                            else
                            {
                                throw new EdoreczeniaApiException(
                                    $"HTTP {(int)response.StatusCode}: {response.ReasonPhrase}. Response: {responseContent}");
                            }
                        }
                    }
                    catch (JsonException)
                    {
                        // Reached when the error body is not valid JSON, for example an HTML page.
                        // Status code, reason phrase and raw body are reported instead.
                        throw new EdoreczeniaApiException(
                            $"HTTP {(int)response.StatusCode}: {response.ReasonPhrase}. Response: {responseContent}");
                    }
                }
            }
            catch (HttpRequestException httpEx)
            {
                // Covers failures below HTTP status level, such as an unreachable host or a
                // refused connection. The original exception is kept as the inner exception.
                throw new EdoreczeniaApiException($"Błąd połączenia z API: {httpEx.Message}", httpEx);
            }
            catch (TaskCanceledException timeoutEx)
            {
                // HttpClient reports its own timeout as TaskCanceledException, so a request
                // exceeding the client's Timeout ends here.
                throw new EdoreczeniaApiException($"Timeout połączenia z API: {timeoutEx.Message}", timeoutEx);
            }
        }

        /// <summary>
        /// Zwalnia zasoby używane przez EdoreczeniaSearchClient
        /// </summary>
        public void Dispose()
        {
            // Releases the HttpClient and its connections; this instance should not send requests
            // afterwards.
            _httpClient?.Dispose();
        }
    }
}
