using System;
using System.Collections.Generic;
using System.IO;
using System.Net.Http;
using System.Net.Http.Headers;
using System.Text;
using System.Threading.Tasks;
using Newtonsoft.Json;
using Sekretariat.Edoreczenia.UserAgent.Model;

namespace Sekretariat.Edoreczenia.UserAgent.Client
{
    /// <summary>
    /// Wraps the mailbox REST API over a single HttpClient created per instance. Every URL is the
    /// base URL followed by "/" and the mailbox address, so the base URL must not end with a slash.
    /// Most methods return the raw response text, and the file downloads return a stream. Address
    /// and id values are inserted into the path without escaping.
    /// </summary>
    public class EDoreczeniaClient
    {
        private string _apiBaseUrl;
        private readonly HttpClient _httpClient;

        public EDoreczeniaClient(string accessToken, string apiBaseUrl)
        {
            _httpClient = new HttpClient();
            _apiBaseUrl = apiBaseUrl;
            // The bearer token sits on the default headers, so every request from this instance
            // carries it. A different token needs a new instance.
            _httpClient.DefaultRequestHeaders.Authorization = new AuthenticationHeaderValue("Bearer", accessToken);
        }

        /// <summary>
        /// Pobiera informacje o wiadomościach dla podanego adresu skrzynki eDoręczeń.
        /// </summary>
        /// <param name="eDeliveryAddress">Adres skrzynki eDoręczeń (identyfikator).</param>
        /// <returns>Odpowiedź JSON z listą wiadomości.</returns>
        public async Task<string> GetMessagesFullExtended(string eDeliveryAddress)
        {
            // Budowanie endpoint
            var endpoint = $"/{eDeliveryAddress}/messages";

            // Wykonanie zapytania GET bez dodatkowych parametrów
            var response = await _httpClient.GetAsync(_apiBaseUrl + endpoint);
            // This throws HttpRequestException on any non-2xx status, and the response body is not
            // included in the message.
            response.EnsureSuccessStatusCode();

            var responseBody = await response.Content.ReadAsStringAsync();
            return responseBody;
        }


        /// <summary>
        /// Only messageId is validated; a null address produces a path starting with "//". mode
        /// goes into the URL unescaped.
        /// </summary>
        public async Task<string> GetMessageByIdAsync(string eDeliveryAddress, string messageId, string mode = "fullExtended")
        {
            if (string.IsNullOrEmpty(messageId))
            {
                throw new ArgumentException("Message ID cannot be null or empty.", nameof(messageId));
            }

            var endpoint = $"/{eDeliveryAddress}/messages/{messageId}?mode={mode}";
            var response = await _httpClient.GetAsync(_apiBaseUrl + endpoint);
            response.EnsureSuccessStatusCode();

            var responseBody = await response.Content.ReadAsStringAsync();
            return responseBody;
        }

        /// <summary>
        /// This blocks on the request, with exceptions arriving unwrapped through
        /// GetAwaiter().GetResult().
        /// </summary>
        public string GetMessageById(string eDeliveryAddress, string messageId, string mode = "fullExtended")
        {
            // Walidacja wejściowa
            if (string.IsNullOrEmpty(messageId))
            {
                throw new ArgumentException("Message ID cannot be null or empty.", nameof(messageId));
            }

            // Budowanie endpointu
            var endpoint = $"/{eDeliveryAddress}/messages/{messageId}?format={mode}";

            // Wykonywanie synchronicznego zapytania GET
            var response = _httpClient.GetAsync(_apiBaseUrl + endpoint).GetAwaiter().GetResult();
            response.EnsureSuccessStatusCode();

            // Odczytanie odpowiedzi JSON jako string
            var responseBody = response.Content.ReadAsStringAsync().GetAwaiter().GetResult();
            return responseBody;
        }
        /// <summary>
        /// Pobiera listę wiadomości dla podanego adresu skrzynki eDoręczeń.
        /// </summary>
        /// <param name="eDeliveryAddress">Adres skrzynki eDoręczeń.</param>
        /// <param name="offset">Liczba elementów do pominięcia (opcjonalnie).</param>
        /// <param name="limit">Maksymalna liczba elementów do pobrania (opcjonalnie).</param>
        /// <param name="format">Format wiadomości (opcjonalnie).</param>
        /// <param name="sender">Filtruje wiadomości po nadawcy (opcjonalnie).</param>
        /// <param name="massMessagesGrouped">Filtruje wiadomości grupowe (opcjonalnie).</param>
        /// <param name="massMessageId">Identyfikator masowej wiadomości (opcjonalnie).</param>
        /// <param name="recipient">Filtruje wiadomości po odbiorcy (opcjonalnie).</param>
        /// <param name="subject">Filtruje wiadomości po temacie (opcjonalnie).</param>
        /// <param name="submissionDateFrom">Data początkowa przesłania wiadomości (opcjonalnie).</param>
        /// <param name="submissionDateTo">Data końcowa przesłania wiadomości (opcjonalnie).</param>
        /// <param name="eventDateFrom">Data początkowa zdarzenia w wiadomości (opcjonalnie).</param>
        /// <param name="eventDateTo">Data końcowa zdarzenia w wiadomości (opcjonalnie).</param>
        /// <param name="receiptDateFrom">Data początkowa odbioru wiadomości (opcjonalnie).</param>
        /// <param name="receiptDateTo">Data końcowa odbioru wiadomości (opcjonalnie).</param>
        /// <param name="attachments">Czy uwzględnić załączniki (opcjonalnie).</param>
        /// <param name="label">Filtruje wiadomości według etykiety (opcjonalnie).</param>
        /// <param name="shippingService">Filtruje wiadomości według typu usługi (opcjonalnie).</param>
        /// <param name="sortColumn">Kolumna, według której mają być posortowane wyniki (opcjonalnie).</param>
        /// <param name="sortDirection">Kierunek sortowania: "asc" (rosnąco) lub "desc" (malejąco) (opcjonalnie).</param>
        /// <param name="opened">Filtr wiadomości na podstawie tego, czy zostały otwarte (opcjonalnie).</param>
        /// <returns>Odpowiedź tekstowa z serwera API.</returns>
        public async Task<string> GetMessagesAsync(
    string eDeliveryAddress,
    int? offset = null,
    int? limit = null,
    string format = null,
    string sender = null,
    bool? massMessagesGrouped = null,
    string massMessageId = null,
    string recipient = null,
    string subject = null,
    DateTime? submissionDateFrom = null,
    DateTime? submissionDateTo = null,
    DateTime? eventDateFrom = null,
    DateTime? eventDateTo = null,
    DateTime? receiptDateFrom = null,
    DateTime? receiptDateTo = null,
    bool? attachments = null,
    string label = null,
    string shippingService = null,
    string sortColumn = null,
    string sortDirection = null,
    bool? opened = null
)
        {
            // Budowanie endpointu
            var endpoint = $"/{eDeliveryAddress}/messages";

            // Przygotowanie query string
            var queryParams = new List<string>();

            // Only filters that are supplied are sent. A null or empty string is omitted entirely,
            // but a numeric 0 for offset or limit is still sent.
            if (offset.HasValue)
                queryParams.Add($"offset={offset.Value}");

            if (limit.HasValue)
                queryParams.Add($"limit={limit.Value}");

            if (!string.IsNullOrEmpty(format))
                queryParams.Add($"format={Uri.EscapeDataString(format)}");

            if (!string.IsNullOrEmpty(sender))
                queryParams.Add($"sender={Uri.EscapeDataString(sender)}");

            if (massMessagesGrouped.HasValue)
                queryParams.Add($"massMessagesGrouped={massMessagesGrouped.Value.ToString().ToLower()}");

            if (!string.IsNullOrEmpty(massMessageId))
                queryParams.Add($"massMessageId={Uri.EscapeDataString(massMessageId)}");

            if (!string.IsNullOrEmpty(recipient))
                queryParams.Add($"recipient={Uri.EscapeDataString(recipient)}");

            if (!string.IsNullOrEmpty(subject))
                queryParams.Add($"subject={Uri.EscapeDataString(subject)}");

            // The "O" round-trip format writes seven fractional-second digits. It adds "Z" for Utc
            // values and a numeric offset for Local values, and nothing for Unspecified, so the
            // DateTime's Kind decides how the server reads the instant. The value is passed
            // through EscapeDataString.
            if (submissionDateFrom.HasValue)
                queryParams.Add($"submissionDateFrom={Uri.EscapeDataString(submissionDateFrom.Value.ToString("O"))}");

            if (submissionDateTo.HasValue)
                queryParams.Add($"submissionDateTo={Uri.EscapeDataString(submissionDateTo.Value.ToString("O"))}");

            if (eventDateFrom.HasValue)
                queryParams.Add($"eventDateFrom={Uri.EscapeDataString(eventDateFrom.Value.ToString("O"))}");

            if (eventDateTo.HasValue)
                queryParams.Add($"eventDateTo={Uri.EscapeDataString(eventDateTo.Value.ToString("O"))}");

            if (receiptDateFrom.HasValue)
                queryParams.Add($"receiptDateFrom={Uri.EscapeDataString(receiptDateFrom.Value.ToString("O"))}");

            if (receiptDateTo.HasValue)
                queryParams.Add($"receiptDateTo={Uri.EscapeDataString(receiptDateTo.Value.ToString("O"))}");

            if (attachments.HasValue)
                queryParams.Add($"attachments={attachments.Value.ToString().ToLower()}");

            if (!string.IsNullOrEmpty(label))
                queryParams.Add($"label={Uri.EscapeDataString(label)}");

            if (!string.IsNullOrEmpty(shippingService))
                queryParams.Add($"shippingService={Uri.EscapeDataString(shippingService)}");

            if (!string.IsNullOrEmpty(sortColumn))
                queryParams.Add($"sortColumn={Uri.EscapeDataString(sortColumn)}");

            if (!string.IsNullOrEmpty(sortDirection))
                queryParams.Add($"sortDirection={Uri.EscapeDataString(sortDirection)}");

            if (opened.HasValue)
                queryParams.Add($"opened={opened.Value.ToString().ToLower()}");

            // Połączenie endpointu z query stringiem
            var url = $"{_apiBaseUrl}{endpoint}";
            // The "?" is added only when at least one filter is present, so an unfiltered call
            // hits the bare /messages path.
            if (queryParams.Count > 0)
            {
                url += "?" + string.Join("&", queryParams);
            }

            // Wykonanie GET
            var response = await _httpClient.GetAsync(url);
            response.EnsureSuccessStatusCode();

            var responseBody = await response.Content.ReadAsStringAsync();
            return responseBody;
        }
        /// <summary>
        /// This is the blocking twin of GetMessagesAsync and must build the same query.
        /// GetAwaiter().GetResult() rethrows the original exception rather than an
        /// AggregateException.
        /// </summary>
        public string GetMessages(
    string eDeliveryAddress,
    int? offset = null,
    int? limit = null,
    string format = null,
    string sender = null,
    bool? massMessagesGrouped = null,
    string massMessageId = null,
    string recipient = null,
    string subject = null,
    DateTime? submissionDateFrom = null,
    DateTime? submissionDateTo = null,
    DateTime? eventDateFrom = null,
    DateTime? eventDateTo = null,
    DateTime? receiptDateFrom = null,
    DateTime? receiptDateTo = null,
    bool? attachments = null,
    string label = null,
    string shippingService = null,
    string sortColumn = null,
    string sortDirection = null,
    bool? opened = null
)
        {
            // Budowanie endpointu
            var endpoint = $"/{eDeliveryAddress}/messages";

            // Przygotowanie query string
            var queryParams = new List<string>();

            if (offset.HasValue)
                queryParams.Add($"offset={offset.Value}");

            if (limit.HasValue)
                queryParams.Add($"limit={limit.Value}");

            if (!string.IsNullOrEmpty(format))
                queryParams.Add($"format={Uri.EscapeDataString(format)}");

            if (!string.IsNullOrEmpty(sender))
                queryParams.Add($"sender={Uri.EscapeDataString(sender)}");

            if (massMessagesGrouped.HasValue)
                queryParams.Add($"massMessagesGrouped={massMessagesGrouped.Value.ToString().ToLower()}");

            if (!string.IsNullOrEmpty(massMessageId))
                queryParams.Add($"massMessageId={Uri.EscapeDataString(massMessageId)}");

            if (!string.IsNullOrEmpty(recipient))
                queryParams.Add($"recipient={Uri.EscapeDataString(recipient)}");

            if (!string.IsNullOrEmpty(subject))
                queryParams.Add($"subject={Uri.EscapeDataString(subject)}");

            if (submissionDateFrom.HasValue)
                queryParams.Add($"submissionDateFrom={Uri.EscapeDataString(submissionDateFrom.Value.ToString("O"))}");

            if (submissionDateTo.HasValue)
                queryParams.Add($"submissionDateTo={Uri.EscapeDataString(submissionDateTo.Value.ToString("O"))}");

            if (eventDateFrom.HasValue)
                queryParams.Add($"eventDateFrom={Uri.EscapeDataString(eventDateFrom.Value.ToString("O"))}");

            if (eventDateTo.HasValue)
                queryParams.Add($"eventDateTo={Uri.EscapeDataString(eventDateTo.Value.ToString("O"))}");

            if (receiptDateFrom.HasValue)
                queryParams.Add($"receiptDateFrom={Uri.EscapeDataString(receiptDateFrom.Value.ToString("O"))}");

            if (receiptDateTo.HasValue)
                queryParams.Add($"receiptDateTo={Uri.EscapeDataString(receiptDateTo.Value.ToString("O"))}");

            if (attachments.HasValue)
                queryParams.Add($"attachments={attachments.Value.ToString().ToLower()}");

            if (!string.IsNullOrEmpty(label))
                queryParams.Add($"label={Uri.EscapeDataString(label)}");

            if (!string.IsNullOrEmpty(shippingService))
                queryParams.Add($"shippingService={Uri.EscapeDataString(shippingService)}");

            if (!string.IsNullOrEmpty(sortColumn))
                queryParams.Add($"sortColumn={Uri.EscapeDataString(sortColumn)}");

            if (!string.IsNullOrEmpty(sortDirection))
                queryParams.Add($"sortDirection={Uri.EscapeDataString(sortDirection)}");

            if (opened.HasValue)
                queryParams.Add($"opened={opened.Value.ToString().ToLower()}");

            // Połączenie endpointu z query stringiem
            var url = $"{_apiBaseUrl}{endpoint}";
            if (queryParams.Count > 0)
            {
                url += "?" + string.Join("&", queryParams);
            }

            // Wykonanie GET
            var response = _httpClient.GetAsync(url).GetAwaiter().GetResult();
            response.EnsureSuccessStatusCode();

            var responseBody = response.Content.ReadAsStringAsync().GetAwaiter().GetResult();
            return responseBody;
        }
        /// <summary>
        /// On failure only the status code reaches the exception, and the error body is discarded.
        /// </summary>
        public async Task<string> GetMailboxSettingsAsync(string eDeliveryAddress)
        {
            // Construct the endpoint URI
            string requestUri = $"{_apiBaseUrl}/{eDeliveryAddress}/settings";

            // Send the request
            HttpResponseMessage response = await _httpClient.GetAsync(requestUri);

            // Check for successful response
            if (response.IsSuccessStatusCode)
            {
                // Return the raw JSON response
                string jsonResponse = await response.Content.ReadAsStringAsync();
                return jsonResponse;
            }
            else
            {
                // Handle error responses
                throw new HttpRequestException($"Error retrieving settings: {response.StatusCode}");
            }
        }

        /// <summary>
        /// Pobiera informacje o wątkach dla podanego adresu skrzynki eDoręczeń.
        /// </summary>
        /// <param name="eDeliveryAddress">Adres skrzynki eDoręczeń (identyfikator).</param>
        /// <param name="sender">Filtr wiadomości według nadawcy (opcjonalny).</param>
        /// <param name="recipient">Filtr wiadomości według odbiorcy (opcjonalny).</param>
        /// <param name="caseId">Filtr według identyfikatora sprawy (opcjonalny).</param>
        /// <param name="offset">Filtr do paginacji zwróconych danych (opcjonalnie).</param>
        /// <param name="limit">Filtr do paginacji zwróconych danych (opcjonalnie).</param>
        /// <param name="submissionDateFrom">Filtr zakresu dat emisji wiadomości (opcjonalny).</param>
        /// <param name="submissionDateTo">Filtr zakresu dat emisji wiadomości (opcjonalny).</param>
        /// <param name="eventDateFrom">Filtr zakresu dat zdarzeń w wiadomościach (opcjonalny).</param>
        /// <param name="eventDateTo">Filtr zakresu dat zdarzeń w wiadomościach (opcjonalny).</param>
        /// <param name="messageTitle">Filtr według tytułu wiadomości (opcjonalny).</param>
        /// <param name="sortDirection">Kierunek sortowania (opcjonalny).</param>
        /// <param name="sortColumn">Sortuje wyniki według wybranej kolumny (opcjonalny).</param>
        /// <returns>Odpowiedź JSON z listą wątków.</returns>
        public async Task<string> GetThreadsAsync(
            string eDeliveryAddress,
            string sender = null,
            string recipient = null,
            string caseId = null,
            int? offset = null,
            int? limit = null,
            DateTime? submissionDateFrom = null,
            DateTime? submissionDateTo = null,
            DateTime? eventDateFrom = null,
            DateTime? eventDateTo = null,
            string messageTitle = null,
            string sortDirection = null, string sortColumn = null)
        {
            // An empty string is rejected too, though the exception type says null.
            if (string.IsNullOrEmpty(eDeliveryAddress)) throw new ArgumentNullException(nameof(eDeliveryAddress));

            // Budowanie komponentów zapytania GET
            var queryParams = new List<string>();

            if (!string.IsNullOrEmpty(sender)) queryParams.Add($"sender={Uri.EscapeDataString(sender)}");
            if (!string.IsNullOrEmpty(recipient)) queryParams.Add($"recipient={Uri.EscapeDataString(recipient)}");
            if (!string.IsNullOrEmpty(caseId)) queryParams.Add($"caseId={Uri.EscapeDataString(caseId)}");
            if (offset.HasValue) queryParams.Add($"offset={offset.Value}");
            if (limit.HasValue) queryParams.Add($"limit={limit.Value}");
            if (submissionDateFrom.HasValue) queryParams.Add($"submissionDateFrom={Uri.EscapeDataString(submissionDateFrom.Value.ToString("O"))}");
            if (submissionDateTo.HasValue) queryParams.Add($"submissionDateTo={Uri.EscapeDataString(submissionDateTo.Value.ToString("O"))}");
            if (eventDateFrom.HasValue) queryParams.Add($"eventDateFrom={Uri.EscapeDataString(eventDateFrom.Value.ToString("O"))}");
            if (eventDateTo.HasValue) queryParams.Add($"eventDateTo={Uri.EscapeDataString(eventDateTo.Value.ToString("O"))}");
            if (!string.IsNullOrEmpty(messageTitle)) queryParams.Add($"messageTitle={Uri.EscapeDataString(messageTitle)}");
            // Both sort values are inserted unescaped, so they must already be URL-safe, for
            // example "asc" or "desc".
            if (!string.IsNullOrEmpty(sortDirection)) queryParams.Add($"sortDirection={sortDirection}");
            if (!string.IsNullOrEmpty(sortColumn)) queryParams.Add($"sortColumn={sortColumn}");

            // Budowanie pełnego URL
            var url = $"{_apiBaseUrl}/{eDeliveryAddress}/threads";
            if (queryParams.Count > 0)
                url += "?" + string.Join("&", queryParams);

            // Wykonanie GET z parametrami zapytania
            var response = await _httpClient.GetAsync(url);
            response.EnsureSuccessStatusCode();

            var responseBody = await response.Content.ReadAsStringAsync();
            return responseBody;
        }

        /// <summary>
        /// Unlike the other queries, offset and limit are always sent, with defaults of 0 and 50. A
        /// call with no arguments therefore asks for the first 50 items.
        /// </summary>
        public async Task<string> GetThreadByIdAsync(
            string eDeliveryAddress,
            string threadId,
            string sender = null,
            string recipient = null,
            string caseId = null,
            DateTime? submissionDateFrom = null,
            DateTime? submissionDateTo = null,
            DateTime? eventDateFrom = null,
            DateTime? eventDateTo = null,
            string messageTitle = null,
            string sortDirection = null,
            int offset = 0,
            int limit = 50, string sortColumn = null)
        {
            // Tworzenie słownika do przechowywania parametrów zapytania
            var queryParams = new Dictionary<string, string>();
            if (!string.IsNullOrEmpty(sender))
                queryParams.Add("sender", sender);
            if (!string.IsNullOrEmpty(recipient))
                queryParams.Add("recipient", recipient);
            if (!string.IsNullOrEmpty(caseId))
                queryParams.Add("caseId", caseId);
            if (submissionDateFrom.HasValue)
                queryParams.Add("submissionDateFrom", submissionDateFrom.Value.ToString("o")); // ISO 8601 Format
            if (submissionDateTo.HasValue)
                queryParams.Add("submissionDateTo", submissionDateTo.Value.ToString("o"));
            if (eventDateFrom.HasValue)
                queryParams.Add("eventDateFrom", eventDateFrom.Value.ToString("o"));
            if (eventDateTo.HasValue)
                queryParams.Add("eventDateTo", eventDateTo.Value.ToString("o"));
            if (!string.IsNullOrEmpty(messageTitle))
                queryParams.Add("messageTitle", messageTitle);
            if (!string.IsNullOrEmpty(sortDirection))
                queryParams.Add("sortDirection", sortDirection);

            // These two are added unconditionally. Because of that, the count check below is
            // always true and the query string is never empty.
            queryParams.Add("offset", offset.ToString());
            queryParams.Add("limit", limit.ToString());
            if (!string.IsNullOrEmpty(sortColumn))
                queryParams.Add("sortColumn", sortColumn);

            // Konwertowanie parametrów zapytania na ciąg znaków zapytania
            string queryString = "";
            if (queryParams.Count > 0)
            {
                List<string> queryParts = new List<string>();
                foreach (var param in queryParams)
                {
                    // Only values are escaped here, and keys are the literal names above. Each key
                    // is added at most once, so the Dictionary never throws on a duplicate.
                    queryParts.Add($"{param.Key}={Uri.EscapeDataString(param.Value)}");
                }
                queryString = "?" + string.Join("&", queryParts);
            }

            // Utworzenie pełnego adresu URL z parametrami zapytania
            string url = $"{_apiBaseUrl}/{eDeliveryAddress}/threads/{threadId}{queryString}";

            HttpResponseMessage response = await _httpClient.GetAsync(url);
            response.EnsureSuccessStatusCode();
            string jsonResult = await response.Content.ReadAsStringAsync();

            return jsonResult;
        }

        /// <summary>
        /// Pobiera katalogi dla określonego adresu skrzynki eDoręczeń.
        /// </summary>
        /// <param name="eDeliveryAddress">Adres skrzynki eDoręczeń (identyfikator).</param>
        /// <returns>Odpowiedź JSON z listą katalogów.</returns>
        public async Task<string> GetDirectoriesAsync(string eDeliveryAddress)
        {
            // An empty address would produce "//directories", so it is rejected before any
            // request.
            if (string.IsNullOrEmpty(eDeliveryAddress))
                throw new ArgumentException("Identyfikator adresu eDoręczeń jest wymagany", nameof(eDeliveryAddress));

            // Budowanie pełnego URL
            var requestUrl = $"{_apiBaseUrl}/{eDeliveryAddress}/directories";

            // Wykonanie GET request
            var response = await _httpClient.GetAsync(requestUrl);

            if (!response.IsSuccessStatusCode)
            {
                // The server's error body is appended so the caller can see the API's reason for
                // rejecting the request.
                var errorContent = await response.Content.ReadAsStringAsync();
                throw new HttpRequestException($"Błąd podczas pobierania katalogów: {response.StatusCode}, {errorContent}");
            }

            var content = await response.Content.ReadAsStringAsync();
            return content;
        }
        /// <summary>
        /// Pobiera katalogi dla określonego adresu skrzynki eDoręczeń (wersja synchroniczna).
        /// </summary>
        /// <param name="eDeliveryAddress">Adres skrzynki eDoręczeń (identyfikator).</param>
        /// <returns>Odpowiedź JSON z listą katalogów.</returns>
        public string GetDirectories(string eDeliveryAddress)
        {
            if (string.IsNullOrEmpty(eDeliveryAddress))
                throw new ArgumentException("Identyfikator adresu eDoręczeń jest wymagany", nameof(eDeliveryAddress));

            // Budowanie pełnego URL
            var requestUrl = $"{_apiBaseUrl}/{eDeliveryAddress}/directories";

            try
            {
                // Wykonanie GET request synchronicznie
                var response = _httpClient.GetAsync(requestUrl).Result;

                if (!response.IsSuccessStatusCode)
                {
                    var errorContent = response.Content.ReadAsStringAsync().Result;
                    throw new HttpRequestException($"Błąd podczas pobierania katalogów: {response.StatusCode}, {errorContent}");
                }

                var content = response.Content.ReadAsStringAsync().Result;
                return content;
            }
            catch (AggregateException ex)
            {
                // Rozpakowuje wyjątki z wywołania .Result
                throw ex.InnerException ?? ex;
            }
        }
        /// <summary>
        /// Tworzy nowy katalog lub podfolder dla określonego adresu skrzynki eDoręczeń.
        /// </summary>
        /// <param name="eDeliveryAddress">Adres skrzynki eDoręczeń (identyfikator).</param>
        /// <param name="directoryRequest">Obiekt zawierający dane nowego katalogu.</param>
        /// <returns>Odpowiedź JSON z serwera API.</returns>
        public async Task<string> CreateDirectoryAsync(string eDeliveryAddress, DirectoryAdd directoryRequest)
        {
            if (string.IsNullOrEmpty(eDeliveryAddress))
                throw new ArgumentException("Identyfikator adresu eDoręczeń jest wymagany", nameof(eDeliveryAddress));

            if (directoryRequest == null)
                throw new ArgumentNullException(nameof(directoryRequest), "Dane katalogu są wymagane");

            // Budowanie pełnego URL
            var requestUrl = $"{_apiBaseUrl}/{eDeliveryAddress}/directories";

            // Serializacja obiektu do JSON
            var content = new StringContent(
                JsonConvert.SerializeObject(directoryRequest),
                Encoding.UTF8,
                "application/json");

            // Wykonanie POST request
            var response = await _httpClient.PostAsync(requestUrl, content);

            if (!response.IsSuccessStatusCode)
            {
                var errorContent = await response.Content.ReadAsStringAsync();
                throw new HttpRequestException($"Błąd podczas tworzenia katalogu: {response.StatusCode}, {errorContent}");
            }

            var responseContent = await response.Content.ReadAsStringAsync();
            return responseContent;
        }

        public async Task<string> UpdateMessageControlDataAsync(string eDeliveryAddress, string messageId, string patchBodyInner)
        {
            // patchBodyInner is sent verbatim and must already be the JSON body. It is not checked
            // or serialized here.
            var content = new StringContent(patchBodyInner, Encoding.UTF8, "application/json");

            // PATCH URL
            string url = $"{_apiBaseUrl}/{eDeliveryAddress}/messages/{messageId}/message_control_data";

            // A non-success status throws with both the status and the body. A success returns the
            // body as text, which may be empty.
            var response = await _httpClient.PatchAsync(url, content);

            if (response.IsSuccessStatusCode)
            {
                var responseContent = await response.Content.ReadAsStringAsync();
                return responseContent;
            }
            else
            {
                var errorContent = await response.Content.ReadAsStringAsync();
                throw new HttpRequestException($"Błąd podczas aktualizacji danych kontrolnych wiadomości. Status: {response.StatusCode}, Treść: {errorContent}");
            }
        }
        public string UpdateMessageControlData(string eDeliveryAddress, string messageId, string patchBodyInner)
        {
            var content = new StringContent(patchBodyInner, Encoding.UTF8, "application/json");

            // PATCH URL
            string url = $"{_apiBaseUrl}/{eDeliveryAddress}/messages/{messageId}/message_control_data";
          
            // Blocking on .Result means network failures surface as AggregateException, not
            // HttpRequestException. Only the non-success branch below throws HttpRequestException
            // directly.
            var response = _httpClient.PatchAsync(url, content).Result;

            if (response.IsSuccessStatusCode)
            {
                var responseContent = response.Content.ReadAsStringAsync().Result;
                return responseContent;
            }
            else
            {
                var errorContent = response.Content.ReadAsStringAsync().Result;
                throw new HttpRequestException($"Błąd podczas aktualizacji danych kontrolnych wiadomości. Status: {response.StatusCode}, Treść: {errorContent}");
            }
        }

        /// <summary>
        /// Asynchronicznie usuwa wiadomość na serwerze przy użyciu metody HTTP DELETE.
        /// </summary>
        /// <param name="eDeliveryAddress">Adres skrzynki eDoręczeń.</param>
        /// <param name="messageId">Unikalny identyfikator wiadomości do usunięcia.</param>
        /// <returns>Odpowiedź tekstowa z serwera.</returns>
        public async Task<string> DeleteMessageAsync(string eDeliveryAddress, string messageId)
        {
            // Budowanie pełnego URL do usunięcia wiadomości
            var requestUrl = $"{_apiBaseUrl}/{eDeliveryAddress}/messages/{messageId}";

            // Wykonanie DELETE request
            var response = await _httpClient.DeleteAsync(requestUrl);

            // Obsługa wyników
            if (response.IsSuccessStatusCode)
            {
                // A success may carry an empty body, in which case an empty string is returned.
                var responseContent = await response.Content.ReadAsStringAsync();
                return responseContent;
            }
            else
            {
                var errorContent = await response.Content.ReadAsStringAsync();
                throw new HttpRequestException($"Błąd podczas usuwania wiadomości: {response.StatusCode}, {errorContent}");
            }
        }


        /// <summary>
        /// Pobiera ZIP z dowodami technicznymi dla określonego adresu eDoręczeń i identyfikatora wiadomości.
        /// </summary>
        /// <param name="eDeliveryAddress">Adres skrzynki eDoręczeń.</param>
        /// <param name="messageId">Unikalny identyfikator wiadomości.</param>
        /// <returns>Strumień danych na plik ZIP z dowodami technicznymi.</returns>
        public async Task<Stream> GetTechnicalEvidencesFileAsync(string eDeliveryAddress, string messageId)
        {
            // An empty value is also rejected, under ArgumentNullException.
            if (string.IsNullOrEmpty(eDeliveryAddress))
                throw new ArgumentNullException(nameof(eDeliveryAddress));
            if (string.IsNullOrEmpty(messageId))
                throw new ArgumentNullException(nameof(messageId));

            var endpointUrl = $"{_apiBaseUrl}/{eDeliveryAddress}/evidences/{messageId}/technical-evidences-file";

            HttpResponseMessage response = await _httpClient.GetAsync(endpointUrl);

            if (!response.IsSuccessStatusCode)
            {
                var errorContent = await response.Content.ReadAsStringAsync();
                throw new HttpRequestException($"Błąd podczas pobierania dowodów: {response.StatusCode}, {errorContent}");
            }

            // The content stream is handed to the caller, who must dispose it. The response is not
            // disposed here, so the stream can still be read after return.
            return await response.Content.ReadAsStreamAsync();
        }
        /// <summary>
        /// Synchronicznie pobiera ZIP z dowodami technicznymi dla określonego adresu eDoręczeń i identyfikatora wiadomości.
        /// </summary>
        /// <param name="eDeliveryAddress">Adres skrzynki eDoręczeń.</param>
        /// <param name="messageId">Unikalny identyfikator wiadomości.</param>
        /// <returns>Strumień danych na plik ZIP z dowodami technicznymi.</returns>
        public Stream GetTechnicalEvidencesFile(string eDeliveryAddress, string messageId)
        {
            if (string.IsNullOrEmpty(eDeliveryAddress))
                throw new ArgumentNullException(nameof(eDeliveryAddress));
            if (string.IsNullOrEmpty(messageId))
                throw new ArgumentNullException(nameof(messageId));

            var endpointUrl = $"{_apiBaseUrl}/{eDeliveryAddress}/evidences/{messageId}/technical-evidences-file";

            HttpResponseMessage response = _httpClient.GetAsync(endpointUrl).Result; // Wysyła synchroniczne GET

            if (!response.IsSuccessStatusCode)
            {
                var errorContent = response.Content.ReadAsStringAsync().Result; // Synchroniczne odczytanie błędu
                throw new HttpRequestException($"Błąd podczas pobierania dowodów: {response.StatusCode}, {errorContent}");
            }

            // The caller owns and must dispose the returned stream. Blocking on .Result means
            // transport failures arrive wrapped in an AggregateException, because nothing unwraps
            // them here.
            return response.Content.ReadAsStreamAsync().Result; // Synchroniczne odczytanie strumienia
        }


        /// <summary>
        /// Pobiera archiwalny ZIP dla określonego adresu eDoręczeń i identyfikatora wiadomości.
        /// </summary>
        /// <param name="eDeliveryAddress">Adres skrzynki eDoręczeń.</param>
        /// <param name="messageId">Unikalny identyfikator wiadomości.</param>
        /// <returns>Strumień danych na plik ZIP z archiwum wiadomości.</returns>
        public Stream GetMessageArchiveFile(string eDeliveryAddress, string messageId)
        {
            if (string.IsNullOrEmpty(eDeliveryAddress))
                throw new ArgumentNullException(nameof(eDeliveryAddress));
            if (string.IsNullOrEmpty(messageId))
                throw new ArgumentNullException(nameof(messageId));

            // Budowanie pełnego URL
            var endpointUrl = $"{_apiBaseUrl}/{eDeliveryAddress}/messages/{messageId}/message-archive-file";

            // Wysyłanie GET request
            var response = _httpClient.GetAsync(endpointUrl).Result;

            if (!response.IsSuccessStatusCode)
            {
                var errorContent = response.Content.ReadAsStringAsync().Result;
                throw new HttpRequestException($"Błąd podczas pobierania archiwum: {response.StatusCode}, {errorContent}");
            }

            // The caller owns and must dispose the ZIP stream. Failures before this point surface
            // as AggregateException when they come from the blocked tasks.
            return response.Content.ReadAsStreamAsync().Result; // Zwrócenie strumienia ZIP
        }






        /// <summary>
        /// Wysyła wiadomość do podanego odbiorcy za pomocą skrzynki eDoręczeń.
        /// </summary>
        /// <param name="eDeliveryAddress">adres nadawcy eDoreczenia</param>
        /// <param name="jsonContentMessage">jsonContentMessage</param>
        /// <returns>Odpowiedź tekstowa z serwera API.</returns>
        public async Task<string> SendMessageAsync(string eDeliveryAddress, string jsonContentMessage)
        {

            // Construct the full URL for sending the message
            var requestUrl = $"{_apiBaseUrl}/{eDeliveryAddress}/messages";
            // The message JSON is posted as given, with no validation, as UTF-8 application/json.
            var content = new StringContent(jsonContentMessage, Encoding.UTF8, "application/json");

            var response = await _httpClient.PostAsync(requestUrl, content);

            if (response.IsSuccessStatusCode)
            {
                var responseContent = await response.Content.ReadAsStringAsync();
                // The success body is expected to map onto MessageInfo, and only MessageTaskId is
                // used. A body of literal "null" deserializes to null, and the next line then
                // throws NullReferenceException.
                MessageInfo messageInfoExtended = JsonConvert.DeserializeObject<MessageInfo>(responseContent);

                // The caller gets a fixed confirmation sentence containing the task id, not the
                // server's JSON.
                return $"Wiadomość wysłana pomyślnie. ID: {messageInfoExtended.MessageTaskId}";
            }
            else
            {
                // The error body is included so that validation messages from the API reach the
                // caller.
                var errorContent = await response.Content.ReadAsStringAsync();
                throw new HttpRequestException($"Błąd podczas wysyłania wiadomości: {response.StatusCode}, {errorContent}");
            }
        }


    }

}
