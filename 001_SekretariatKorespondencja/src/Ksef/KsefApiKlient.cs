/*
 * Talks to the KSeF REST API over two shared static HTTP channels. JSON calls go through
 * WyslijAsync, while package parts are streamed through a separate invoker with idle-based time
 * limits. An instance is bound to one base address and holds the access and refresh tokens that
 * UwierzytelnijAsync obtains through a sequence of challenge, XAdES-signed request, status polling
 * and redeem. Calls routed through WyslijChronioneAsync need those tokens, and on an HTTP 401 they
 * refresh the access token once and retry. ZamknijSesjeAsync ends the session and always clears
 * both tokens, so the instance must authenticate again before further protected calls.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Globalization;
using System.IO;
using System.Net;
using System.Net.Http;
using System.Net.Http.Headers;
using System.Security.Cryptography;
using System.Security.Cryptography.X509Certificates;
using System.Text;
using System.Threading;
using System.Threading.Tasks;
using System.Xml;
using Newtonsoft.Json;
using Sekretariat.Base;

namespace Sekretariat.Korespondencja.Ksef
{
	public class KsefApiKlient
	{
		public const string AdresProdukcja = "https://api.ksef.mf.gov.pl/v2";

		public const string AdresDemo = "https://api-demo.ksef.mf.gov.pl/v2";

		public const string AdresTest = "https://api-test.ksef.mf.gov.pl/v2";

		private const string NamespaceAuthTokenRequest = "http://ksef.mf.gov.pl/auth/token/2.0";

		/// <summary>
		/// Pause between authentication status polls. With the 60-second limit below, a status that
		/// stays at 100 is polled about 60 times before the timeout.
		/// </summary>
		private static readonly TimeSpan OdstepStatusu = TimeSpan.FromSeconds(1.0);

		private static readonly TimeSpan CzasNaUwierzytelnienie = TimeSpan.FromSeconds(60.0);

		/// <summary>
		/// Single budget shared by the delete, an optional token refresh and the repeated delete
		/// when a session is closed.
		/// </summary>
		private static readonly TimeSpan CzasNaZamkniecieSesji = TimeSpan.FromSeconds(10.0);

		/// <summary>
		/// Used for every JSON call. Its timeout is set to 100 seconds in the static constructor.
		/// </summary>
		private static readonly HttpClient Http;

		/// <summary>
		/// Part downloads go through an invoker instead of the client, so no overall request
		/// timeout applies. Time is bounded only by the cancellation sources in PobierzCzescAsync.
		/// </summary>
		private static readonly HttpMessageInvoker HttpCzesci;

		/// <summary>
		/// Limit for receiving the response to a part request, before any body data is read.
		/// </summary>
		private static readonly TimeSpan CzasNaNaglowkiCzesci = TimeSpan.FromMinutes(30.0);

		/// <summary>
		/// Longest wait for any single body read of a part. The timer is restarted before each
		/// read, so a slow but steady download is not cut off.
		/// </summary>
		private static readonly TimeSpan LimitBezczynnosciCzesci = TimeSpan.FromSeconds(120.0);

		private const int RozmiarBufora = 81920;

		/// <summary>
		/// Dates are kept as raw text rather than parsed, so string properties receive exactly the
		/// value the server sent. Null properties are left out of request bodies.
		/// </summary>
		internal static readonly JsonSerializerSettings UstawieniaJson;

		private readonly string _adres;

		/// <summary>
		/// A non-empty value is what makes Uwierzytelniony true. Each token refresh replaces it.
		/// </summary>
		private string _accessToken;

		private string _refreshToken;

		public string AdresApi => _adres;

		public bool Uwierzytelniony => !string.IsNullOrEmpty(_accessToken);

		/// <summary>
		/// Set from the challenge response during authentication.
		/// </summary>
		public string ClientIp { get; private set; }

		static KsefApiKlient()
		{
			UstawieniaJson = new JsonSerializerSettings
			{
				DateParseHandling = DateParseHandling.None,
				NullValueHandling = NullValueHandling.Ignore
			};
			// Adds TLS 1.2 to an explicitly configured protocol set. When the setting is 0 (system
			// default), TLS 1.2 is forced only on OS versions below 6.2. Any failure here is
			// ignored so that the HTTP channels are still created.
			try
			{
				if (ServicePointManager.SecurityProtocol != 0)
				{
					ServicePointManager.SecurityProtocol |= SecurityProtocolType.Tls12;
				}
				else if (Environment.OSVersion.Version < new Version(6, 2))
				{
					ServicePointManager.SecurityProtocol = SecurityProtocolType.Tls12;
				}
			}
			catch
			{
			}
			Http = new HttpClient(new HttpClientHandler
			{
				DefaultProxyCredentials = CredentialCache.DefaultCredentials
			})
			{
				Timeout = TimeSpan.FromSeconds(100.0)
			};
			HttpCzesci = new HttpMessageInvoker(new HttpClientHandler
			{
				DefaultProxyCredentials = CredentialCache.DefaultCredentials
			}, disposeHandler: true);
		}

		public KsefApiKlient(string adresApi)
		{
			if (string.IsNullOrWhiteSpace(adresApi))
			{
				throw new ArgumentNullException("adresApi");
			}
			_adres = adresApi.TrimEnd('/');
		}

		/// <summary>
		/// Maps "Produkcja", "Demo" or "Test" to a base address, letting an environment variable
		/// replace the built-in one. Any other name, including null, raises InfoException.
		/// </summary>
		public static string AdresSrodowiska(string srodowisko)
		{
			switch (srodowisko)
			{
			case "Produkcja":
				return Environment.GetEnvironmentVariable("KSEF_API_PRODUKCJA") ?? "https://api.ksef.mf.gov.pl/v2";
			case "Demo":
				return Environment.GetEnvironmentVariable("KSEF_API_DEMO") ?? "https://api-demo.ksef.mf.gov.pl/v2";
			case "Test":
				return Environment.GetEnvironmentVariable("KSEF_API_TEST") ?? "https://api-test.ksef.mf.gov.pl/v2";
			default:
				throw new InfoException("Nieznane środowisko KSeF: " + srodowisko + ".");
			}
		}

		/// <summary>
		/// Runs the full sign-in. It fetches a challenge, embeds it with the NIP in an
		/// AuthTokenRequest, signs that with XAdES and submits it. It then polls the status until
		/// code 200 and redeems the operation token for access and refresh tokens. Tokens are
		/// stored only after every step succeeds.
		/// </summary>
		public async Task UwierzytelnijAsync(string nip, KsefCertyfikat certyfikat)
		{
			if (certyfikat == null)
			{
				throw new ArgumentNullException("certyfikat");
			}
			try
			{
				KsefChallengeOdpowiedz challenge = await ChallengeAsync().ConfigureAwait(continueOnCapturedContext: false);
				string wyzwanie = Wymagane(challenge.Challenge, "challenge");
				ClientIp = challenge.ClientIp;
				XmlDocument dokument = new XmlDocument
				{
					PreserveWhitespace = true
				};
				// Both values are escaped so that characters such as & or < cannot break the XML
				// that gets signed.
				dokument.LoadXml("<AuthTokenRequest xmlns=\"http://ksef.mf.gov.pl/auth/token/2.0\"><Challenge>" + System.Security.SecurityElement.Escape(wyzwanie) + "</Challenge><ContextIdentifier><Nip>" + System.Security.SecurityElement.Escape(nip) + "</Nip></ContextIdentifier><SubjectIdentifierType>certificateSubject</SubjectIdentifierType></AuthTokenRequest>");
				// The signing key is disposed as soon as the signature has been added.
				using (AsymmetricAlgorithm klucz = certyfikat.UtworzKluczDoPodpisu())
				{
					KsefPodpisXades.Sign(dokument, certyfikat.Certyfikat, klucz);
				}
				KsefAuthInitOdpowiedz init = await XadesSignatureAsync(dokument.OuterXml).ConfigureAwait(continueOnCapturedContext: false);
				string numerReferencyjny = Wymagane(init.ReferenceNumber, "referenceNumber");
				string tokenOperacji = Wymagane(init.AuthenticationToken?.Token, "authenticationToken.token");
				Stopwatch czas = Stopwatch.StartNew();
				// Code 100 means keep polling and 200 ends the loop. Any other code throws, and
				// codes 400-499 mark the exception as an authentication failure.
				while (true)
				{
					KsefAuthStatusOdpowiedz status = await StatusUwierzytelnieniaAsync(numerReferencyjny, tokenOperacji).ConfigureAwait(continueOnCapturedContext: false);
					if (status.Status == null)
					{
						throw BrakPola("status");
					}
					int? code = status.Status.Code;
					if (!code.HasValue)
					{
						throw BrakPola("status.code");
					}
					code = status.Status.Code;
					int stan = code.Value;
					if (stan == 200)
					{
						break;
					}
					if (stan != 100)
					{
						throw new KsefApiException(0, stan, status.Status.Description, (status.Status.Details != null) ? string.Join("; ", status.Status.Details) : null)
						{
							Uwierzytelnienie = (stan >= 400 && stan < 500)
						};
					}
					// The check comes after the status request, so the last poll may start just
					// before the 60-second mark.
					if (czas.Elapsed >= CzasNaUwierzytelnienie)
					{
						throw new TimeoutException("przekroczono czas oczekiwania na wynik uwierzytelnienia (60 s)");
					}
					await Task.Delay(OdstepStatusu).ConfigureAwait(continueOnCapturedContext: false);
				}
				KsefTokenyOdpowiedz tokeny = await RedeemAsync(tokenOperacji).ConfigureAwait(continueOnCapturedContext: false);
				_accessToken = Wymagane(tokeny.AccessToken?.Token, "accessToken.token");
				_refreshToken = Wymagane(tokeny.RefreshToken?.Token, "refreshToken.token");
			}
			catch (KsefApiException bladKsef) when (bladKsef.OdpowiedzKsef && bladKsef.StatusHttp >= 400 && bladKsef.StatusHttp < 500 && bladKsef.StatusHttp != 407 && bladKsef.StatusHttp != 429)
			{
				bladKsef.Uwierzytelnienie = true;
				throw;
			}
		}

		/// <summary>
		/// Errors are only written to debug output. The finally block clears both tokens on every
		/// path, including the early return after a successful delete.
		/// </summary>
		public async Task ZamknijSesjeAsync()
		{
			if (!Uwierzytelniony)
			{
				return;
			}
			try
			{
				using CancellationTokenSource limit = new CancellationTokenSource(CzasNaZamkniecieSesji);
				try
				{
					await WyslijAsync<object>(HttpMethod.Delete, "/auth/sessions/current", _accessToken, null, limit.Token).ConfigureAwait(continueOnCapturedContext: false);
					return;
				}
				catch (KsefApiException wyjatek) when (wyjatek.StatusHttp == 401 && !string.IsNullOrEmpty(_refreshToken))
				{
				}
				await OdswiezAccessTokenAsync(limit.Token).ConfigureAwait(continueOnCapturedContext: false);
				await WyslijAsync<object>(HttpMethod.Delete, "/auth/sessions/current", _accessToken, null, limit.Token).ConfigureAwait(continueOnCapturedContext: false);
			}
			catch (Exception wyjatek)
			{
				System.Diagnostics.Debug.WriteLine("KSeF: zamkniecie sesji nieudane: " + wyjatek.Message);
			}
			finally
			{
				_accessToken = null;
				_refreshToken = null;
			}
		}

		public Task<List<KsefKluczPublicznyMf>> PobierzKluczePubliczneAsync()
		{
			return WyslijAsync<List<KsefKluczPublicznyMf>>(HttpMethod.Get, "/security/public-key-certificates", null);
		}

		public Task<KsefChallengeOdpowiedz> ChallengeAsync()
		{
			return WyslijAsync<KsefChallengeOdpowiedz>(HttpMethod.Post, "/auth/challenge", null);
		}

		public Task<KsefAuthInitOdpowiedz> XadesSignatureAsync(string podpisanyXml)
		{
			return WyslijAsync<KsefAuthInitOdpowiedz>(HttpMethod.Post, "/auth/xades-signature", null, () => new StringContent(podpisanyXml, Encoding.UTF8, "application/xml"));
		}

		public Task<KsefAuthStatusOdpowiedz> StatusUwierzytelnieniaAsync(string referenceNumber, string authenticationToken)
		{
			return WyslijAsync<KsefAuthStatusOdpowiedz>(HttpMethod.Get, "/auth/" + Uri.EscapeDataString(referenceNumber), authenticationToken);
		}

		public Task<KsefTokenyOdpowiedz> RedeemAsync(string authenticationToken)
		{
			return WyslijAsync<KsefTokenyOdpowiedz>(HttpMethod.Post, "/auth/token/redeem", authenticationToken);
		}

		/// <summary>
		/// Asks only for the first page: offset 0, at most 10 entries, ascending. The body is
		/// serialized once, and the lambda wraps it in new content for each attempt.
		/// </summary>
		public Task<KsefMetadaneOdpowiedz> ZapytanieOMetadaneAsync(KsefFiltrFaktur filtr)
		{
			string cialo = JsonConvert.SerializeObject(filtr, UstawieniaJson);
			return WyslijChronioneAsync<KsefMetadaneOdpowiedz>(HttpMethod.Post, "/invoices/query/metadata?pageOffset=0&pageSize=10&sortOrder=Asc", () => new StringContent(cialo, Encoding.UTF8, "application/json"));
		}

		public async Task<KsefEksportOdpowiedz> EksportujAsync(KsefEksportZadanie zadanie)
		{
			if (zadanie == null)
			{
				throw new ArgumentNullException("zadanie");
			}
			string cialo = JsonConvert.SerializeObject(zadanie, UstawieniaJson);
			KsefEksportOdpowiedz odpowiedz = await WyslijChronioneAsync<KsefEksportOdpowiedz>(HttpMethod.Post, "/invoices/exports", () => new StringContent(cialo, Encoding.UTF8, "application/json")).ConfigureAwait(continueOnCapturedContext: false);
			// The response is returned only if it carries a reference number.
			Wymagane(odpowiedz.ReferenceNumber, "referenceNumber");
			return odpowiedz;
		}

		/// <summary>
		/// Validates the export status. Status and its code must be present, and a package is
		/// required only when the code is 200.
		/// </summary>
		public async Task<KsefEksportStatusOdpowiedz> StatusEksportuAsync(string referenceNumber)
		{
			KsefEksportStatusOdpowiedz odpowiedz = await WyslijChronioneAsync<KsefEksportStatusOdpowiedz>(HttpMethod.Get, "/invoices/exports/" + Uri.EscapeDataString(referenceNumber), null).ConfigureAwait(continueOnCapturedContext: false);
			if (odpowiedz.Status == null)
			{
				throw BrakPola("status");
			}
			if (!odpowiedz.Status.Code.HasValue)
			{
				throw BrakPola("status.code");
			}
			if (odpowiedz.Status.Code == 200 && odpowiedz.Package == null)
			{
				throw BrakPola("package");
			}
			return odpowiedz;
		}

		/// <summary>
		/// Streams one package part into cel and returns the Base64 SHA-256 of the bytes received.
		/// The response must arrive within 30 minutes, and each body read then gets 120 seconds.
		/// Read errors become HttpRequestException, write failures on cel become
		/// KsefPlikiTymczasoweException, and a timeout becomes TimeoutException.
		/// </summary>
		public async Task<string> PobierzCzescAsync(KsefCzescPaczki czesc, Stream cel)
		{
			if (czesc == null)
			{
				throw new ArgumentNullException("czesc");
			}
			if (cel == null)
			{
				throw new ArgumentNullException("cel");
			}
			string url = Wymagane(czesc.Url, "parts.url");
			// A missing method means GET. Otherwise the method is trimmed and upper-cased, so "
			// get " becomes "GET".
			HttpMethod metoda = new HttpMethod(string.IsNullOrWhiteSpace(czesc.Method) ? "GET" : czesc.Method.Trim().ToUpperInvariant());
			using CancellationTokenSource przerwij = new CancellationTokenSource(CzasNaNaglowkiCzesci);
			using HttpRequestMessage zadanie = new HttpRequestMessage(metoda, url);
			using HttpResponseMessage odpowiedz = await HttpCzesci.SendAsync(zadanie, przerwij.Token).ConfigureAwait(continueOnCapturedContext: false);
			if (!odpowiedz.IsSuccessStatusCode)
			{
				// The error body gets the same 120-second limit. The registration disposes the
				// response when the limit expires, which breaks off the read because it takes no
				// token.
				przerwij.CancelAfter(LimitBezczynnosciCzesci);
				string tekst;
				try
				{
					using CancellationTokenRegistration przerwijOdczyt = przerwij.Token.Register(odpowiedz.Dispose);
					tekst = ((odpowiedz.Content != null) ? (await odpowiedz.Content.ReadAsStringAsync().ConfigureAwait(continueOnCapturedContext: false)) : "");
				}
				catch (Exception) when (przerwij.IsCancellationRequested)
				{
					throw PrzekroczonoCzasCzesci();
				}
				throw KsefApiException.ZOdpowiedzi(odpowiedz, tekst);
			}
			using Stream zrodlo = await odpowiedz.Content.ReadAsStreamAsync().ConfigureAwait(continueOnCapturedContext: false);
			using SHA256 haszowanie = SHA256.Create();
			byte[] bufor = new byte[RozmiarBufora];
			while (true)
			{
				int przeczytano;
				try
				{
					// Arms the idle timer for this read only. CancelAfter(-1) then stops it, so
					// time spent hashing or writing to cel is not counted.
					przerwij.CancelAfter(LimitBezczynnosciCzesci);
					przeczytano = await zrodlo.ReadAsync(bufor, 0, bufor.Length, przerwij.Token).ConfigureAwait(continueOnCapturedContext: false);
					przerwij.CancelAfter(-1);
				}
				catch (Exception) when (przerwij.IsCancellationRequested)
				{
					throw PrzekroczonoCzasCzesci();
				}
				catch (IOException wyjatek)
				{
					throw new HttpRequestException(wyjatek.Message, wyjatek);
				}
				if (przeczytano <= 0)
				{
					break;
				}
				// Hashing happens before the write, over exactly the bytes read.
				haszowanie.TransformBlock(bufor, 0, przeczytano, null, 0);
				try
				{
					await cel.WriteAsync(bufor, 0, przeczytano).ConfigureAwait(continueOnCapturedContext: false);
				}
				catch (Exception wyjatek3) when (wyjatek3 is IOException || wyjatek3 is UnauthorizedAccessException)
				{
					throw new KsefPlikiTymczasoweException(wyjatek3.Message, wyjatek3);
				}
			}
			haszowanie.TransformFinalBlock(new byte[0], 0, 0);
			return Convert.ToBase64String(haszowanie.Hash);
		}

		private static TimeoutException PrzekroczonoCzasCzesci()
		{
			return new TimeoutException("przekroczono czas oczekiwania na dane części paczki (" + ((int)LimitBezczynnosciCzesci.TotalSeconds).ToString(CultureInfo.InvariantCulture) + " s bez danych)");
		}

		/// <summary>
		/// Requires prior authentication. On a 401 while a refresh token is held, it refreshes the
		/// access token and repeats the call once; a second 401 propagates. The content factory
		/// builds a new body for the retry because the first request message, together with its
		/// content, is disposed.
		/// </summary>
		private async Task<T> WyslijChronioneAsync<T>(HttpMethod metoda, string sciezka, Func<HttpContent> tresc)
		{
			if (!Uwierzytelniony)
			{
				throw new InvalidOperationException("Brak uwierzytelnienia w KSeF.");
			}
			try
			{
				return await WyslijAsync<T>(metoda, sciezka, _accessToken, tresc).ConfigureAwait(continueOnCapturedContext: false);
			}
			catch (KsefApiException ex) when (ex.StatusHttp == 401 && !string.IsNullOrEmpty(_refreshToken))
			{
			}
			await OdswiezAccessTokenAsync(CancellationToken.None).ConfigureAwait(continueOnCapturedContext: false);
			return await WyslijAsync<T>(metoda, sciezka, _accessToken, tresc).ConfigureAwait(continueOnCapturedContext: false);
		}

		/// <summary>
		/// Only the access token is replaced; the refresh token stays the same.
		/// </summary>
		private async Task OdswiezAccessTokenAsync(CancellationToken anuluj)
		{
			KsefOdswiezenieOdpowiedz nowy = await WyslijAsync<KsefOdswiezenieOdpowiedz>(HttpMethod.Post, "/auth/token/refresh", _refreshToken, null, anuluj).ConfigureAwait(continueOnCapturedContext: false);
			_accessToken = Wymagane(nowy.AccessToken?.Token, "accessToken.token");
		}

		/// <summary>
		/// Null and empty both count as missing and raise an exception that names the field.
		/// </summary>
		private static string Wymagane(string wartosc, string pole)
		{
			if (string.IsNullOrEmpty(wartosc))
			{
				throw BrakPola(pole);
			}
			return wartosc;
		}

		private static KsefApiException BrakPola(string pole)
		{
			return new KsefApiException(0, null, "nieoczekiwana odpowiedź KSeF: brak pola " + pole);
		}

		/// <summary>
		/// Sends one request with a JSON Accept header and an optional bearer token, then reads the
		/// whole body before checking the status. A non-success status throws via
		/// KsefApiException.ZOdpowiedzi. When T is object, the body is ignored and default is
		/// returned. Otherwise an empty body, unparseable JSON or a JSON null all throw.
		/// </summary>
		private async Task<T> WyslijAsync<T>(HttpMethod metoda, string sciezka, string token, Func<HttpContent> tresc = null, CancellationToken anuluj = default(CancellationToken))
		{
			using HttpRequestMessage zadanie = new HttpRequestMessage(metoda, _adres + sciezka);
			if (tresc != null)
			{
				// Content is built here from the factory, so each call gets its own instance.
				zadanie.Content = tresc();
			}
			zadanie.Headers.Accept.Add(new MediaTypeWithQualityHeaderValue("application/json"));
			if (!string.IsNullOrEmpty(token))
			{
				zadanie.Headers.Authorization = new AuthenticationHeaderValue("Bearer", token);
			}
			using HttpResponseMessage odpowiedz = await Http.SendAsync(zadanie, anuluj).ConfigureAwait(continueOnCapturedContext: false);
			string tresc2 = ((odpowiedz.Content != null) ? (await odpowiedz.Content.ReadAsStringAsync().ConfigureAwait(continueOnCapturedContext: false)) : "");
			int status = (int)odpowiedz.StatusCode;
			if (!odpowiedz.IsSuccessStatusCode)
			{
				throw KsefApiException.ZOdpowiedzi(odpowiedz, tresc2);
			}
			if (typeof(T) == typeof(object))
			{
				return default(T);
			}
			if (string.IsNullOrWhiteSpace(tresc2))
			{
				throw new KsefApiException(status, null, "Pusta odpowiedź KSeF")
				{
					OdpowiedzKsef = true
				};
			}
			T wynik;
			try
			{
				wynik = JsonConvert.DeserializeObject<T>(tresc2, UstawieniaJson);
			}
			catch (JsonReaderException)
			{
				throw new KsefApiException(status, null, KsefApiException.Poczatek(tresc2));
			}
			catch (JsonException)
			{
				throw new KsefApiException(status, null, "Nieprawidłowa odpowiedź KSeF", KsefApiException.Poczatek(tresc2))
				{
					OdpowiedzKsef = true
				};
			}
			if (wynik == null)
			{
				throw new KsefApiException(status, null, "Pusta odpowiedź KSeF", KsefApiException.Poczatek(tresc2))
				{
					OdpowiedzKsef = true
				};
			}
			return wynik;
		}
	}
}
