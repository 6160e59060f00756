/*
 * Sends push notifications through FCM HTTP v1 to operators' mobile devices, and keeps the table
 * of device tokens those sends target. Registration and deactivation write rows in
 * UrzadzeniaMobilne. The senders read active rows, build one message per token and post it through
 * WyslijFcm, which gets a bearer token from PobierzAccessToken, which in turn signs a JWT with the
 * service account returned by PobierzPoswiadczenia. The parsed service account and the access
 * token are cached in static fields, each behind its own lock, and UniewaznijPoswiadczenia clears
 * both. Each post ends as an FcmWynik value, which decides whether a device is switched off, a
 * correspondence row is marked as notified, or the batch stops and waits for a retry.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Http;
using System.Net.Http.Headers;
using System.Text;
using System.Threading;
using System.Threading.Tasks;
using System.Web.Hosting;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using Org.BouncyCastle.Crypto;
using Org.BouncyCastle.OpenSsl;
using Org.BouncyCastle.Security;
using Sekretariat.Base;
using Sekretariat.Base.DataBase;

namespace Sekretariat.Administracja
{
    /// <summary>
    /// Wysyłka powiadomień push (Firebase Cloud Messaging HTTP v1) do aplikacji mobilnej.
    ///
    /// Konto usługi parsowane z JSON zapisanego w Parametrach systemowych (bez kluczy w kodzie),
    /// token OAuth2 z ręcznie podpisanego JWT (RS256 przez BouncyCastle), cache’owany w pamięci.
    /// </summary>
    public static class PushService
    {
        /// <summary>
        /// Passed as the application name to LogClass.Loguj for every log entry written by Log.
        /// </summary>
        private const string Aplikacja = "Sekretariat";
        /// <summary>
        /// Sent as the scope claim of the signed JWT, so any access token obtained here is limited
        /// to FCM messaging.
        /// </summary>
        private const string FcmScope = "https://www.googleapis.com/auth/firebase.messaging";

        /// <summary>
        /// One shared client serves every FCM and OAuth request; the static constructor sets its
        /// 30-second timeout.
        /// </summary>
        private static readonly HttpClient Http;
        private static readonly object TokenLock = new object();
        /// <summary>
        /// Read and written only under TokenLock; a null or empty value forces a new token request.
        /// </summary>
        private static string _accessToken;
        /// <summary>
        /// MinValue makes the first check in PobierzAccessToken fail, so the first call always
        /// fetches a token.
        /// </summary>
        private static DateTime _accessTokenExpiryUtc = DateTime.MinValue;

        private static readonly object CredLock = new object();
        /// <summary>
        /// Null means the service account has not been parsed yet, or was cleared by disabling push
        /// or by UniewaznijPoswiadczenia; guarded by CredLock.
        /// </summary>
        private static ServiceAccount _credentials;

        static PushService()
        {
            // The OR adds TLS 1.2 to the protocols already enabled instead of replacing them; if
            // setting it throws, the defaults stay.
            try { ServicePointManager.SecurityProtocol |= SecurityProtocolType.Tls12; }
            catch { /* środowisko bez Tls12 – użyje domyślnych */ }
            Http = new HttpClient { Timeout = TimeSpan.FromSeconds(30) };
        }

        /// <summary>Rejestruje lub odświeża urządzenie mobilne operatora (upsert po tokenie FCM).
        /// Ponowna rejestracja tego samego tokena (relogowanie) jest normą i przepina token na bieżącego operatora.</summary>
        public static void ZarejestrujUrzadzenie(int operatorId, string token, string platforma, string appVersion)
        {
            // A blank token writes nothing, so no row can exist without a token.
            if (string.IsNullOrWhiteSpace(token)) return;
            if (string.IsNullOrWhiteSpace(platforma)) platforma = "android";
            try
            {
                var db = new BazaDataContext();
                // This is an upsert done in two steps: the UPDATE keyed by token returns the
                // number of affected rows, and zero means the token is new, so the INSERT below
                // runs. ExecuteCommand passes the {n} placeholders as parameters, and a null
                // appVersion is sent as DBNull.
                int ile = db.ExecuteCommand(
                    "UPDATE dbo.UrzadzeniaMobilne SET OperatorId = {0}, Platforma = {1}, AppVersion = {2}, OstatnioAktywne = GETDATE(), Aktywne = 1 WHERE Token = {3}",
                    operatorId, platforma, (object)appVersion ?? DBNull.Value, token);
                if (ile == 0)
                    db.ExecuteCommand(
                        "INSERT INTO dbo.UrzadzeniaMobilne (OperatorId, Token, Platforma, AppVersion, DataRejestracji, OstatnioAktywne, Aktywne) VALUES ({0}, {1}, {2}, {3}, GETDATE(), GETDATE(), 1)",
                        operatorId, token, platforma, (object)appVersion ?? DBNull.Value);
            }
            catch (Exception ex) { Log("ZarejestrujUrzadzenie: " + ex.Message, EventLogEntryType.Error); }
        }

        /// <summary>Wyłącza urządzenie przy wylogowaniu.</summary>
        public static void DezaktywujUrzadzenie(string token)
        {
            if (string.IsNullOrWhiteSpace(token)) return;
            try
            {
                var db = new BazaDataContext();
                // The row is kept with Aktywne = 0, so registering the same token again takes the
                // UPDATE path in ZarejestrujUrzadzenie and reactivates it.
                db.ExecuteCommand("UPDATE dbo.UrzadzeniaMobilne SET Aktywne = 0 WHERE Token = {0}", token);
            }
            catch (Exception ex) { Log("DezaktywujUrzadzenie: " + ex.Message, EventLogEntryType.Error); }
        }

        /// <summary>Wysyła push do każdego operatora, któremu przekazano dokument korespondencji
        /// otrzymanej – bezpośrednio na osobę oraz przez dział. Wysyłka odbywa się w tle.</summary>
        public static void WyslijPushKorespondencjaOtrzymana(int dokumentId)
        {
            // Non-positive ids are rejected before any work is scheduled.
            if (dokumentId <= 0) return;
            // Hosted: zakolejkowane przez QueueBackgroundWorkItem. Poza hostingiem
            // fire-and-forget przez pulę wątków.
            if (HostingEnvironment.IsHosted)
                HostingEnvironment.QueueBackgroundWorkItem(_ => WyslijPushKorespondencjaOtrzymanaSync(dokumentId));
            else
                Task.Run(() => WyslijPushKorespondencjaOtrzymanaSync(dokumentId));
        }

        /// <summary>Synchroniczny korpus wysyłki; wyjątki są logowane, nie wychodzą na zewnątrz.</summary>
        public static void WyslijPushKorespondencjaOtrzymanaSync(int dokumentId)
        {
            if (dokumentId <= 0) return;
            // Callers that need to wait for the send can call this method directly on their own
            // thread instead of the queued variant.
            try { WyslijPushKorespondencjaOtrzymanaImpl(dokumentId); }
            catch (Exception ex) { Log("WyslijPushKorespondencjaOtrzymana(" + dokumentId + "): " + ex.Message, EventLogEntryType.Error); }
        }

        private static void WyslijPushKorespondencjaOtrzymanaImpl(int dokumentId)
        {
            using (var db = new BazaDataContext())
            {
                // Only rows still unmarked are loaded, so a later run resumes exactly where a
                // stopped run left off.
                var wiersze = db.Przekazanos.Where(p => p.Dokument == dokumentId && p.Typ == "Otrzymana" && p.WyslanoPush == false).ToList();
                if (wiersze.Count == 0) return;

                // Credentials are checked once before any send, so when configuration is missing
                // every row stays unmarked.
                var poswiadczenia = PobierzPoswiadczenia();
                if (poswiadczenia == null)
                {
                    // WyslanoPush zostaje 0 – wiersze pozostają do ponowienia.
                    Log("Push: brak poświadczeń - wiersze zostają nieoznaczone do ponowienia.", EventLogEntryType.Warning);
                    return;
                }

                // With a stored number, for example "12/2024", the body becomes "Przekazano
                // korespondencję nr 12/2024"; without one, the generic text is used.
                string numer = db.Otrzymanas.Where(o => o.Id == dokumentId).Select(o => o.NumerPelny).FirstOrDefault();
                string tresc = string.IsNullOrWhiteSpace(numer)
                    ? "Przekazano do Ciebie nową korespondencję"
                    : "Przekazano korespondencję nr " + numer;
                // The same data dictionary goes out in every message of this batch; dokumentNr is
                // added only when a number exists.
                var dane = new Dictionary<string, string> { { "typ", "korespondencja_otrzymana" }, { "dokumentId", dokumentId.ToString() } };
                if (!string.IsNullOrWhiteSpace(numer)) dane["dokumentNr"] = numer;

                // The set spans all rows, so a device reachable both directly and through its
                // department, or through two rows, gets a single push.
                var uzyte = new HashSet<string>(); // token nie idzie dwa razy (deduplikacja między wierszami)
                foreach (var wiersz in wiersze)
                {
                    // Recipients of one row are the directly named operator plus every operator
                    // whose Dzial equals the row's Grupa; the set removes overlaps.
                    var operatorzy = new HashSet<int>();
                    if (wiersz.Operator.HasValue) operatorzy.Add(wiersz.Operator.Value);
                    if (wiersz.Grupa.HasValue)
                        foreach (int oid in db.Operatorzies.Where(o => o.Dzial == wiersz.Grupa.Value).Select(o => o.ID))
                            operatorzy.Add(oid);

                    bool authPadl = false; // awaria konta usługi przerywa CAŁĄ wysyłkę, nie tylko wiersz
                    if (operatorzy.Count > 0)
                    {
                        var oidList = operatorzy.ToList();
                        // The id list is materialized so that Contains can be translated into a
                        // SQL IN filter.
                        var urzadzenia = db.UrzadzeniaMobilnes.Where(u => u.Aktywne && oidList.Contains(u.OperatorId)).ToList();
                        foreach (var u in urzadzenia)
                        {
                            // HashSet.Add returns false for a token already sent in this batch,
                            // and that device is skipped.
                            if (!uzyte.Add(u.Token)) continue;
                            FcmWynik wynik = WyslijFcm(u.Token, "Nowa korespondencja", tresc, dane);
                            // An auth failure leaves the device loop at once; the check below then
                            // ends the whole batch.
                            if (wynik == FcmWynik.BladAuth) { authPadl = true; break; }
                            // The change is tracked on the loaded entity and saved by the next
                            // SubmitChanges.
                            if (wynik == FcmWynik.MartwyToken) u.Aktywne = false; // martwy token – urządzenie wyłączone
                        }
                    }

                    if (authPadl)
                    {
                        // Rows finished earlier were already saved with WyslanoPush set, so they
                        // stay marked. The current row and all later ones keep WyslanoPush false
                        // and are sent again on the next run.
                        db.SubmitChanges(); // utrwal martwe tokeny; pozostałe wiersze zostają do ponowienia
                        Log("Push: awaria autoryzacji FCM - pozostałe wiersze zostają do ponowienia.", EventLogEntryType.Warning);
                        return;
                    }
                    // Wiersz kończony po wszystkich urządzeniach; martwy token nie jest awarią doręczenia.
                    wiersz.WyslanoPush = true;
                    // Saving after each row makes progress durable, so a crash part-way only
                    // repeats the unfinished rows.
                    db.SubmitChanges();
                }
            }
        }

        #region Push do wskazanych operatorów

        /// <summary>Wysyła push powiadomienie OSOBOM podanym w liście. Zbiera wszystkie aktywne
        /// urządzenia tych operatorów i wysyła do każdego tokenu z osobna (fire-and-forget).
        /// Martwe tokeny są wyłączane (jak w WyslijPushKorespondencjaOtrzymana).</summary>
        public static void WyslijPushDoOperatorow(IEnumerable<int> operatorIds, string tytul, string tresc, IDictionary<string, string> dane)
        {
            if (operatorIds == null) return;
            // Duplicate ids are removed, and an empty list returns without starting a task.
            var idsList = operatorIds.Distinct().ToList();
            if (idsList.Count == 0) return;
            // This runs on the thread pool rather than through QueueBackgroundWorkItem. The caller
            // returns immediately, and outcomes show up only in the log.
            Task.Run(() =>
            {
                try
                {
                    using (var db = new BazaDataContext())
                    {
                        var urzadzenia = db.UrzadzeniaMobilnes
                            .Where(u => u.Aktywne && idsList.Contains(u.OperatorId)).ToList();
                        bool zmiana = false;
                        foreach (var u in urzadzenia)
                        {
                            // Here only dead tokens change state; auth, transient and other
                            // failures are logged inside WyslijFcm and otherwise ignored. Tokens
                            // are not deduplicated across devices.
                            FcmWynik wynik = WyslijFcm(u.Token, tytul, tresc, dane);
                            if (wynik == FcmWynik.MartwyToken) { u.Aktywne = false; zmiana = true; }
                        }
                        // The database is written only when at least one device was switched off.
                        if (zmiana) db.SubmitChanges();
                    }
                }
                catch (Exception ex) { Log("WyslijPushDoOperatorow: " + ex.Message, EventLogEntryType.Error); }
            });
        }

        #endregion

        #region FCM v1

        /// <summary>
        /// Builds the FCM v1 message and sends it, retrying once on BladAuth. For example, a cached
        /// token that was revoked returns 401, the cache is cleared, a fresh token is fetched and
        /// the same JSON is posted a second time. Any exception ends as Blad.
        /// </summary>
        private static FcmWynik WyslijFcm(string token, string tytul, string tresc, IDictionary<string, string> dane)
        {
            try
            {
                var cred = PobierzPoswiadczenia();
                // Missing credentials are reported as BladAuth, so
                // WyslijPushKorespondencjaOtrzymanaImpl stops the batch and keeps the rows.
                if (cred == null) return FcmWynik.BladAuth;
                var payload = new JObject();
                if (dane != null)
                    foreach (var kv in dane) payload[kv.Key] = kv.Value;
                var wiadomosc = new JObject
                {
                    ["message"] = new JObject
                    {
                        ["token"] = token,
                        ["notification"] = new JObject { ["title"] = tytul, ["body"] = tresc },
                        ["data"] = payload,                       // wszystkie wartości jako stringi
                        ["android"] = new JObject { ["priority"] = "high" }
                    }
                };
                string json = wiadomosc.ToString(Formatting.None);
                FcmWynik wynik = WyslijZTokenem(cred, json);
                if (wynik == FcmWynik.BladAuth)
                {
                    // Token z cache mógł zostać odrzucony – ponów z nowym.
                    UniewaznijToken();
                    wynik = WyslijZTokenem(cred, json);
                }
                return wynik;
            }
            catch (Exception ex) { Log("WyslijFcm: " + ex.Message, EventLogEntryType.Error); return FcmWynik.Blad; }
        }

        /// <summary>
        /// Turns the HTTP response into an FcmWynik. The checks run in order: success, then
        /// 401/403, then 404 or a dead-token body, then 429 or 5xx, then everything else. Because
        /// of this order, a 400 that names message.token is classed as MartwyToken instead of Blad.
        /// </summary>
        private static FcmWynik WyslijZTokenem(ServiceAccount cred, string payload)
        {
            string at = PobierzAccessToken(cred);
            if (string.IsNullOrEmpty(at)) return FcmWynik.BladAuth;

            // The AdresFCM setting is used as a plain prefix, so it must already end where the
            // project id begins.
            string url = Properties.Settings.Default.AdresFCM + cred.ProjectId + "/messages:send";
            using (var req = new HttpRequestMessage(HttpMethod.Post, url))
            {
                req.Headers.Authorization = new AuthenticationHeaderValue("Bearer", at);
                req.Content = new StringContent(payload, Encoding.UTF8, "application/json");
                // The call blocks the current thread until the request completes or the 30-second
                // timeout ends.
                var resp = Http.SendAsync(req).GetAwaiter().GetResult();
                if (resp.IsSuccessStatusCode) return FcmWynik.Ok;

                string body = resp.Content != null ? resp.Content.ReadAsStringAsync().GetAwaiter().GetResult() : "";
                int code = (int)resp.StatusCode;
                if (code == 401 || code == 403)
                {
                    Log($"FCM błąd autoryzacji ({code}): " + Skroc(body), EventLogEntryType.Warning);
                    return FcmWynik.BladAuth;
                }
                if (code == 404 || JestMartwyToken(body))
                {
                    Log($"FCM martwy token ({code}): " + Skroc(body), EventLogEntryType.Information);
                    return FcmWynik.MartwyToken;
                }
                if (code == 429 || code >= 500)
                {
                    Log($"FCM błąd przejściowy ({code}): " + Skroc(body), EventLogEntryType.Warning);
                    return FcmWynik.BladPrzejsciowy;
                }
                Log($"FCM błąd ({code}): " + Skroc(body), EventLogEntryType.Error);
                return FcmWynik.Blad;
            }
        }

        private static void UniewaznijToken()
        {
            // Both fields are reset, so the next PobierzAccessToken call must request a new token.
            lock (TokenLock) { _accessToken = null; _accessTokenExpiryUtc = DateTime.MinValue; }
        }

        /// <summary>„Martwy token” rozpoznawany z ciała odpowiedzi błędu: UNREGISTERED, NOT_FOUND
        /// albo INVALID_ARGUMENT z naruszeniem pola message.token.</summary>
        private static bool JestMartwyToken(string body)
        {
            if (string.IsNullOrEmpty(body)) return false;
            try
            {
                // The expected shape is
                // {"error":{"status":...,"details":[{"fieldViolations":[{"field":"message.token"}]}]}};
                // a body that is not JSON or has another shape gives false.
                var error = JObject.Parse(body)["error"];
                if (error == null) return false;
                string status = (string)error["status"];
                if (status == "UNREGISTERED" || status == "NOT_FOUND") return true;
                if (status == "INVALID_ARGUMENT")
                {
                    var details = error["details"] as JArray;
                    if (details != null)
                        foreach (var d in details)
                        {
                            var violations = d["fieldViolations"] as JArray;
                            if (violations != null)
                                foreach (var v in violations)
                                    if ((string)v["field"] == "message.token") return true;
                        }
                }
            }
            catch { }
            return false;
        }

        #endregion

        #region OAuth2 (RS256 JWT – ręczne podpisanie)

        /// <summary>
        /// Returns the cached token until its expiry, otherwise exchanges a signed JWT for a new
        /// one. The whole exchange runs inside the lock, so concurrent senders wait and then reuse
        /// a single fresh token instead of each requesting their own.
        /// </summary>
        private static string PobierzAccessToken(ServiceAccount cred)
        {
            lock (TokenLock)
            {
                if (!string.IsNullOrEmpty(_accessToken) && DateTime.UtcNow < _accessTokenExpiryUtc)
                    return _accessToken;

                string assertion = ZbudujPodpisanyJwt(cred);
                using (var req = new HttpRequestMessage(HttpMethod.Post, cred.TokenUri))
                {
                    req.Content = new FormUrlEncodedContent(new[]
                    {
                        new KeyValuePair<string, string>("grant_type", "urn:ietf:params:oauth:grant-type:jwt-bearer"),
                        new KeyValuePair<string, string>("assertion", assertion)
                    });
                    var resp = Http.SendAsync(req).GetAwaiter().GetResult();
                    string body = resp.Content != null ? resp.Content.ReadAsStringAsync().GetAwaiter().GetResult() : "";
                    if (!resp.IsSuccessStatusCode)
                    {
                        Log("OAuth token błąd (" + (int)resp.StatusCode + "): " + Skroc(body), EventLogEntryType.Error);
                        // Nothing is cached on failure; the caller gets null, which WyslijZTokenem
                        // reports as BladAuth.
                        return null;
                    }
                    var json = JObject.Parse(body);
                    _accessToken = (string)json["access_token"];
                    int expiresIn = (int?)json["expires_in"] ?? 3600;
                    // The token is cached 5 minutes shorter than its lifetime, with a floor of 60
                    // seconds. For example, expires_in 3600 gives 3300 seconds, a missing value
                    // defaults to 3600, and expires_in 200 gives max(60, -100) = 60.
                    _accessTokenExpiryUtc = DateTime.UtcNow.AddSeconds(Math.Max(60, expiresIn - 300));
                    return _accessToken;
                }
            }
        }

        /// <summary>
        /// Builds a compact JWT in the form header.payload.signature, each part base64url-encoded,
        /// with exp set one hour after iat. It is signed over the ASCII text of the first two
        /// parts.
        /// </summary>
        private static string ZbudujPodpisanyJwt(ServiceAccount cred)
        {
            long now = ToUnix(DateTime.UtcNow);
            long exp = now + 3600;

            var header = new JObject { ["alg"] = "RS256", ["typ"] = "JWT" };
            var payload = new JObject
            {
                ["iss"] = cred.ClientEmail,
                ["scope"] = FcmScope,
                ["aud"] = cred.TokenUri,
                ["iat"] = now,
                ["exp"] = exp
            };

            string headerB64 = Base64Url(Encoding.UTF8.GetBytes(header.ToString(Formatting.None)));
            string payloadB64 = Base64Url(Encoding.UTF8.GetBytes(payload.ToString(Formatting.None)));
            string unsigned = headerB64 + "." + payloadB64;

            byte[] sig = PodpiszRs256(Encoding.UTF8.GetBytes(unsigned), cred.PrivateKey);
            return unsigned + "." + Base64Url(sig);
        }

        private static byte[] PodpiszRs256(byte[] data, AsymmetricKeyParameter privateKey)
        {
            // SHA-256withRSA is RSA PKCS#1 v1.5 over SHA-256, which is the algorithm the JWT
            // header names as RS256.
            ISigner signer = SignerUtilities.GetSigner("SHA-256withRSA");
            signer.Init(true, privateKey);
            signer.BlockUpdate(data, 0, data.Length);
            return signer.GenerateSignature();
        }

        #endregion

        #region Konto usługi (parametry systemowe)

        /// <summary>Unieważnia cache poświadczeń – po zmianie klucza w Parametrach.</summary>
        public static void UniewaznijPoswiadczenia()
        {
            // The token is cleared as well, so no token obtained with the old key is reused.
            lock (CredLock) { _credentials = null; }
            UniewaznijToken();
        }

        /// <summary>Diagnostyka ręczna („Test push”): wysyła testowy push do każdego aktywnego
        /// urządzenia operatora i zwraca pełny raport (etap po etapie).</summary>
        public static string TestPush(int operatorId)
        {
            // Each stage appends to the report and returns early on the first failure, so the last
            // line shows where the chain broke.
            var raport = new StringBuilder();
            raport.AppendLine("=== TEST PUSH ===");
            try
            {
                string json;
                try
                {
                    // The configuration is read directly rather than through the cache, so the
                    // report shows what is stored even if the cached credentials are older.
                    var cfg = new PowiadomieniaPushData();
                    raport.AppendLine("Powiadomienia push aktywne: " + (cfg.Aktywne ? "TAK" : "NIE - wysyłka będzie pomijana"));
                    json = cfg.ServiceAccountJson;
                }
                catch (Exception cfgEx) { raport.AppendLine("BŁĄD odczytu konfiguracji: " + cfgEx.Message); return raport.ToString(); }
                if (string.IsNullOrWhiteSpace(json)) { raport.AppendLine("BŁĄD: brak klucza FCM w parametrach (pole jest puste)."); return raport.ToString(); }
                raport.AppendLine("Klucz odczytany z konfiguracji, JSON len: " + json.Length);

                JObject j;
                try { j = JObject.Parse(json); }
                catch (Exception jex) { raport.AppendLine("BŁĄD parsowania JSON: " + jex.Message); raport.AppendLine("Początek JSON: " + (json.Length > 60 ? json.Substring(0, 60) : json)); return raport.ToString(); }
                raport.AppendLine("JSON OK. project_id=" + (string)j["project_id"] + ", client_email=" + (string)j["client_email"]);
                string pk = (string)j["private_key"] ?? "";
                raport.AppendLine("private_key len=" + pk.Length + ", banner=" + (pk.Length >= 27 ? pk.Substring(0, 27) : pk) + ", zawiera znak nowej linii: " + pk.Contains("\n"));
                // The key is loaded separately here only to report whether the PEM parses; the
                // credentials themselves come from PobierzPoswiadczenia below.
                raport.AppendLine("Wczytanie klucza PEM: " + (WczytajKluczPrywatny(pk) != null ? "OK" : "NULL - klucz nie wczytany!"));

                var cred = PobierzPoswiadczenia();
                if (cred == null) { raport.AppendLine("BŁĄD: PobierzPoswiadczenia()==null (push wyłączony albo poświadczenia niekompletne - patrz log)."); return raport.ToString(); }

                // Clearing the cache forces a real OAuth exchange, so the test proves the key
                // works right now.
                UniewaznijToken(); // świeży token, bez cache
                string at = PobierzAccessToken(cred);
                raport.AppendLine("OAuth access_token: " + (string.IsNullOrEmpty(at) ? "BRAK - patrz log 'OAuth token błąd'" : "OK (len " + at.Length + ")"));
                if (string.IsNullOrEmpty(at)) return raport.ToString();

                using (var db = new BazaDataContext())
                {
                    // Inactive devices are loaded too so the report can count them; only active
                    // ones receive a message.
                    var urz = db.UrzadzeniaMobilnes.Where(u => u.OperatorId == operatorId).ToList();
                    raport.AppendLine("Urządzenia operatora " + operatorId + ": " + urz.Count + " (aktywne: " + urz.Count(u => u.Aktywne) + ")");
                    if (urz.Count(u => u.Aktywne) == 0) { raport.AppendLine("Brak aktywnych urządzeń - nie ma na co wysłać."); return raport.ToString(); }
                    foreach (var u in urz.Where(u => u.Aktywne))
                    {
                        // WyslijTestowo skips result classification, retry and deactivation, so
                        // dead tokens are reported but stay active.
                        WyslijTestowo(cred, at, u.Token, out int kod, out string body);
                        raport.AppendLine("-> Id=" + u.Id + " (" + u.Platforma + "): HTTP " + kod + " | " + Skroc(body));
                    }
                }
            }
            catch (Exception ex) { raport.AppendLine("WYJĄTEK: " + ex.Message); }
            return raport.ToString();
        }

        /// <summary>
        /// Posts a fixed test message with an access token the caller already holds and returns the
        /// raw status and body without interpreting them.
        /// </summary>
        private static void WyslijTestowo(ServiceAccount cred, string accessToken, string token, out int status, out string body)
        {
            var wiadomosc = new JObject
            {
                ["message"] = new JObject
                {
                    ["token"] = token,
                    ["notification"] = new JObject { ["title"] = "Test push", ["body"] = "Testowe powiadomienie z Sekretariatu" },
                    ["data"] = new JObject { ["typ"] = "test" },
                    ["android"] = new JObject { ["priority"] = "high" }
                }
            };
            string url = Properties.Settings.Default.AdresFCM + cred.ProjectId + "/messages:send";
            using (var req = new HttpRequestMessage(HttpMethod.Post, url))
            {
                req.Headers.Authorization = new AuthenticationHeaderValue("Bearer", accessToken);
                req.Content = new StringContent(wiadomosc.ToString(Formatting.None), Encoding.UTF8, "application/json");
                var resp = Http.SendAsync(req).GetAwaiter().GetResult();
                status = (int)resp.StatusCode;
                body = resp.Content != null ? resp.Content.ReadAsStringAsync().GetAwaiter().GetResult() : "";
            }
        }

        /// <summary>Z Parametrów systemowych: JSON konta usługi, parsowany i trzymany w cache.
        /// Wyłączenie push w parametrach czyści cache.</summary>
        private static ServiceAccount PobierzPoswiadczenia()
        {
            try
            {
                // The settings are read on every call, before the cache check, so disabling push
                // takes effect on the next call even while credentials are cached.
                lock (CredLock)
                {
                    var cfg = new PowiadomieniaPushData();
                    if (!cfg.Aktywne)
                    {
                        _credentials = null; // wyłączenie czyści też cache
                        Log("Push: wyłączony w parametrach - wysyłka pominięta.", EventLogEntryType.Information);
                        return null;
                    }
                    // Cached credentials are returned only after push has been confirmed as
                    // enabled.
                    if (_credentials != null) return _credentials;

                    string json = cfg.ServiceAccountJson;
                    if (string.IsNullOrWhiteSpace(json))
                    {
                        Log("Push: włączony, ale brak klucza FCM w parametrach - wysyłka pominięta.", EventLogEntryType.Warning);
                        return null;
                    }
                    var j = JObject.Parse(json);
                    var cred = new ServiceAccount
                    {
                        ClientEmail = (string)j["client_email"],
                        TokenUri = (string)j["token_uri"] ?? "https://oauth2.googleapis.com/token",
                        ProjectId = (string)j["project_id"],
                        PrivateKey = WczytajKluczPrywatny((string)j["private_key"])
                    };
                    // An incomplete key is not cached, so every later call parses the JSON again
                    // and logs the error again until the parameters are fixed.
                    if (string.IsNullOrEmpty(cred.ClientEmail) || cred.PrivateKey == null || string.IsNullOrEmpty(cred.ProjectId))
                    {
                        Log("Push: niekompletny klucz FCM w parametrach.", EventLogEntryType.Error);
                        return null;
                    }
                    _credentials = cred;
                    return _credentials;
                }
            }
            catch (Exception ex) { Log("PobierzPoswiadczenia: " + ex.Message, EventLogEntryType.Error); return null; }
        }

        /// <summary>Wczytuje prywatny klucz RSA z PEM (PKCS#8 lub PKCS#1).</summary>
        private static AsymmetricKeyParameter WczytajKluczPrywatny(string pem)
        {
            if (string.IsNullOrWhiteSpace(pem)) return null;
            using (var tr = new StringReader(pem))
            {
                var reader = new PemReader(tr);
                // PemReader returns a key pair for a PKCS#1 RSA PRIVATE KEY block and a bare key
                // parameter for a PKCS#8 PRIVATE KEY block; any other object, or no object at all,
                // gives null.
                object obj = reader.ReadObject();
                if (obj is AsymmetricCipherKeyPair pair) return pair.Private;
                if (obj is AsymmetricKeyParameter p) return p;
                return null;
            }
        }

        #endregion

        #region Helpery

        /// <summary>
        /// Whole seconds since the Unix epoch, with the fraction truncated; this is the unit the
        /// iat and exp claims use.
        /// </summary>
        private static long ToUnix(DateTime utc) =>
            (long)(utc - new DateTime(1970, 1, 1, 0, 0, 0, DateTimeKind.Utc)).TotalSeconds;

        /// <summary>
        /// Standard base64 made URL-safe: "ab+/cd==" becomes "ab-_cd", with the padding stripped
        /// and + and / replaced.
        /// </summary>
        private static string Base64Url(byte[] data) =>
            Convert.ToBase64String(data).TrimEnd('=').Replace('+', '-').Replace('/', '_');

        /// <summary>
        /// Caps logged response bodies at 500 characters; null or empty gives an empty string.
        /// </summary>
        private static string Skroc(string s) =>
            string.IsNullOrEmpty(s) ? "" : (s.Length > 500 ? s.Substring(0, 500) : s);

        #endregion

        /// <summary>Log do Trace oraz do dziennika aplikacji; błędy samego logowania są pomijane.</summary>
        private static void Log(string komunikat, EventLogEntryType typ)
        {
            // Each sink has its own try, so a failure in Trace does not stop the entry from
            // reaching the application log.
            try { Trace.WriteLine("[PushService] " + komunikat); } catch { }
            try { LogClass.Loguj(Aplikacja, "[PushService] " + komunikat, typ); } catch { }
        }

        /// <summary>Wynik wysyłki pojedynczego tokenu. MartwyToken NIE jest awarią doręczenia
        /// (urządzenie odinstalowane) – wiersz i tak zostaje oznaczony jako wysłany.</summary>
        private enum FcmWynik { Ok, MartwyToken, BladPrzejsciowy, BladAuth, Blad }

        /// <summary>Dane konta usługi (Firebase, parametry systemowe).</summary>
        private class ServiceAccount
        {
            public string ClientEmail;
            public string TokenUri;
            public string ProjectId;
            public AsymmetricKeyParameter PrivateKey;
        }
    }
}
