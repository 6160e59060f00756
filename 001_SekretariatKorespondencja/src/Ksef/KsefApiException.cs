/*
 * Turns a failed KSeF HTTP response into an exception. ZOdpowiedzi reads the body as a JSON object
 * and takes code, description and details from one of three shapes, in this order: the first entry
 * of exception.exceptionDetailList, then a status object, then the title/detail fields. When none
 * of these gives any text, the trimmed body, cut to 500 characters, or else the HTTP reason phrase
 * becomes the description. The Retry-After header is turned into whole seconds. Message and
 * KodOpisSzczegoly are built by Polacz, which skips blank parts.
 */
using System;
using System.IO;
using System.Globalization;
using System.Linq;
using System.Net.Http;
using System.Net.Http.Headers;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;

namespace Sekretariat.Korespondencja.Ksef
{
    /// <summary>
    /// Blad odpowiedzi API KSeF: komunikat z odpowiedzi KSeF (kod + opis + szczegoly)
    /// i Retry-After do backoffu przy odpowiedziach 429/503.
    /// </summary>
    public class KsefApiException : Exception
    {
        public KsefApiException(int statusHttp, int? kod, string opis, string szczegoly = null, int? retryAfterSekund = null)
            : base(Zloz(statusHttp, kod, opis, szczegoly))
        {
            StatusHttp = statusHttp;
            Kod = kod;
            Opis = opis;
            Szczegoly = szczegoly;
            RetryAfterSekund = retryAfterSekund;
        }

        /// <summary>Kod HTTP odpowiedzi (0 dla bledow sieci).</summary>
        public int StatusHttp { get; private set; }

        /// <summary>exceptionCode/code z odpowiedzi KSeF, gdy dostepny.</summary>
        public int? Kod { get; private set; }

        /// <summary>exceptionDescription/description z odpowiedzi KSeF, gdy dostepny.</summary>
        public string Opis { get; private set; }

        /// <summary>details z odpowiedzi KSeF, gdy dostepny.</summary>
        public string Szczegoly { get; private set; }

        /// <summary>Naglowek Retry-After w sekundach (backoff przy 429/503).</summary>
        public int? RetryAfterSekund { get; private set; }

        /// <summary>Blad wystapil w uwierzytelnieniu/sesji.</summary>
        public bool Uwierzytelnienie { get; internal set; }

        /// <summary>Blad pochodzi z JSON-a KSeF (nie trzeba analizowac surowego body).</summary>
        public bool OdpowiedzKsef { get; internal set; }

        /// <summary>Kod, opis i szczegoly odpowiedzi KSeF do komunikatu dla uzytkownika.</summary>
        public string KodOpisSzczegoly
        {
            get
            {
                // Unlike Message, this text leaves out the HTTP status and has only the KSeF code,
                // description and details.
                return Polacz(
                    Kod.HasValue ? Kod.Value.ToString(CultureInfo.InvariantCulture) : null,
                    Opis,
                    Szczegoly);
            }
        }

        private static string Zloz(int statusHttp, int? kod, string opis, string szczegoly)
        {
            // A status of 0 adds no "HTTP" prefix, so a network error's message starts with the
            // code or description.
            return Polacz(statusHttp > 0 ? "HTTP " + statusHttp.ToString(CultureInfo.InvariantCulture) : null,
                kod.HasValue ? kod.Value.ToString(CultureInfo.InvariantCulture) : null,
                opis,
                szczegoly);
        }

        private static string Polacz(params string[] czesci)
        {
            // Blank parts are dropped, the rest are trimmed and joined with one space, and all
            // trailing dots are removed. For example, ("HTTP 400", null, "Bad request.", "") gives
            // "HTTP 400 Bad request".
            return string.Join(" ", czesci.Where(c => !string.IsNullOrWhiteSpace(c))
                .Select(c => c.Trim())).TrimEnd('.');
        }

        /// <summary>Komunikat z odpowiedzi KSeF (typowy Status 400 i RFC 7807), gdy format rozpoznany.</summary>
        internal static KsefApiException ZOdpowiedzi(HttpResponseMessage odpowiedz, string tresc)
        {
            int status = (int)odpowiedz.StatusCode;
            int? kod = null;
            string opis = null;
            string szczegoly = null;
            bool odpowiedzKsef = false;

            JObject json = ObiektJson(tresc);
            if (json != null)
            {
                JObject exception = json["exception"] as JObject;
                JArray detailList = exception != null
                    ? exception["exceptionDetailList"] as JArray
                    : null;
                // Only the first detail entry is read. Any further entries are ignored.
                JObject firstDetail = detailList != null && detailList.Count > 0
                    ? detailList[0] as JObject
                    : null;
                JObject status400 = json["status"] as JObject;
                // The flag is set as soon as one known shape is present, even if its fields turn
                // out empty.
                odpowiedzKsef = exception != null ||
                    status400 != null ||
                    json["title"] != null ||
                    json["detail"] != null;

                if (firstDetail != null)
                {
                    kod = Liczba(firstDetail["exceptionCode"]);
                    opis = Tekst(firstDetail["exceptionDescription"]);
                    szczegoly = Lista(firstDetail["details"]);
                }
                else if (status400 != null)
                {
                    kod = Liczba(status400["code"]);
                    opis = Tekst(status400["description"]);
                    szczegoly = Lista(status400["details"]);
                }
                else if (json["title"] != null || json["detail"] != null)
                {
                    opis = Tekst(json["title"]);
                    // reasonCode is appended after detail with a space between them.
                    szczegoly = Polacz(Tekst(json["detail"]), Tekst(json["reasonCode"]));
                }
            }

            // This fallback runs only when both description and details are blank. A code on its
            // own does not stop it.
            if (string.IsNullOrWhiteSpace(opis) && string.IsNullOrWhiteSpace(szczegoly))
            {
                string tekst = Poczatek(tresc);
                opis = tekst.Length > 0
                    ? tekst
                    : odpowiedz.ReasonPhrase;
            }

            int? retryAfter = null;
            RetryConditionHeaderValue naglowek = odpowiedz.Headers.RetryAfter;
            if (naglowek != null)
            {
                if (naglowek.Delta.HasValue)
                    retryAfter = (int)Math.Ceiling(naglowek.Delta.Value.TotalSeconds);
                else if (naglowek.Date.HasValue)
                    retryAfter = Math.Max(0, (int)Math.Ceiling((naglowek.Date.Value - DateTimeOffset.UtcNow).TotalSeconds));
            }

            return new KsefApiException(status, kod, opis, szczegoly, retryAfter) { OdpowiedzKsef = odpowiedzKsef };
        }

        internal static string Lista(JToken lista)
        {
            JArray tablica = lista as JArray;
            // When the token is not an array, Tekst returns null for objects and for a missing
            // token.
            if (tablica == null)
                return Tekst(lista);

            // String items are read as plain text. Other items are written as compact JSON, and
            // blank results are dropped. For example, ["a", {"x":1}] becomes a; {"x":1}.
            return string.Join("; ", tablica.Select(x => x.Type == JTokenType.String
                ? Tekst(x)
                : x.ToString(Formatting.None)).Where(x => !string.IsNullOrWhiteSpace(x)));
        }

        internal static string Poczatek(string tresc)
        {
            string tekst = (tresc ?? "").Trim();
            // The text is trimmed first, then cut to its first 500 characters.
            return tekst.Length > 500 ? tekst.Substring(0, 500) : tekst;
        }

        private static JObject ObiektJson(string tresc)
        {
            if (string.IsNullOrWhiteSpace(tresc)) return null;
            try
            {
                // DateParseHandling.None keeps date-like strings as the exact text that was sent,
                // so Tekst returns them unchanged.
                using (var czytnik = new JsonTextReader(new StringReader(tresc)) { DateParseHandling = DateParseHandling.None })
                    return JToken.ReadFrom(czytnik) as JObject;
            }
            catch (JsonException)
            {
                // A body that is not valid JSON also gives null instead of throwing.
                return null;
            }
        }

        private static string Tekst(JToken t)
        {
            JValue z = t as JValue;
            // Returns null for a missing token, a JSON null, an object or an array.
            if (z == null || z.Value == null) return null;
            return Convert.ToString(z.Value, CultureInfo.InvariantCulture);
        }

        private static int? Liczba(JToken t)
        {
            int wynik;
            string tekst = Tekst(t);
            // Accepts both 21405 and "21405". A fractional value such as 1.5 yields null.
            return tekst != null && int.TryParse(tekst, NumberStyles.Integer, CultureInfo.InvariantCulture, out wynik)
                ? (int?)wynik
                : null;
        }
    }
}
