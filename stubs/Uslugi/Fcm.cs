// Stand-in for Firebase Cloud Messaging HTTP v1 and its OAuth2 token endpoint (see Program.cs), as 012
// PushService calls them. On its first start it creates the service account of konta.json "Fcm" with a new RSA
// key and writes the account's JSON (the file an administrator pastes into the program's parameters) to
// konto-fcm.json in its state folder. The token endpoint checks the account's signed JWT (RS256, issuer,
// audience, scope, time) and issues an access token for an hour; the send endpoint takes a message only with
// such a token for the account's project and records it in fcm.jsonl.
using System.Collections.Concurrent;
using System.Security.Cryptography;
using System.Text;
using System.Text.Json.Nodes;

namespace Uslugi
{
    public static class Fcm
    {
        private const string Zakres = "https://www.googleapis.com/auth/firebase.messaging";
        private static readonly ConcurrentDictionary<string, DateTime> Tokeny = new ConcurrentDictionary<string, DateTime>();
        private static RSA klucz;

        /// <summary>The public key of the service account, created with the account on the first start.</summary>
        public static RSA Klucz(Dane dane)
        {
            if (klucz != null) return klucz;
            string plik = Path.Combine(dane.Stan, "konto-fcm.json");
            var rsa = RSA.Create(2048);
            if (File.Exists(plik))
                rsa.ImportFromPem((string)JsonNode.Parse(File.ReadAllText(plik))["private_key"]);
            else
                File.WriteAllText(plik, new JsonObject
                {
                    ["type"] = "service_account", ["project_id"] = (string)dane.Konta["Fcm"]["Projekt"],
                    ["private_key_id"] = Guid.NewGuid().ToString("N"), ["private_key"] = rsa.ExportPkcs8PrivateKeyPem(),
                    ["client_email"] = (string)dane.Konta["Fcm"]["Konto"], ["token_uri"] = dane.Adres + "/fcm/token"
                }.ToJsonString());
            return klucz = rsa;
        }

        public static async Task Token(HttpContext ctx, Dane dane)
        {
            var formularz = await ctx.Request.ReadFormAsync();
            if (formularz["grant_type"] != "urn:ietf:params:oauth:grant-type:jwt-bearer")
            {
                await Json(ctx, 400, new JsonObject { ["error"] = "unsupported_grant_type", ["error_description"] = "Invalid grant_type." });
                return;
            }
            string blad = SprawdzJwt(dane, formularz["assertion"].ToString());
            if (blad != null)
            {
                await Json(ctx, 400, new JsonObject { ["error"] = "invalid_grant", ["error_description"] = blad });
                return;
            }
            string token = "ya29." + Convert.ToBase64String(RandomNumberGenerator.GetBytes(48)).TrimEnd('=').Replace('+', '-').Replace('/', '_');
            Tokeny[token] = DateTime.UtcNow.AddHours(1);
            await Json(ctx, 200, new JsonObject { ["access_token"] = token, ["expires_in"] = 3599, ["token_type"] = "Bearer" });
        }

        private static string SprawdzJwt(Dane dane, string jwt)
        {
            string[] czesci = jwt.Split('.');
            if (czesci.Length != 3) return "Invalid JWT: Token must be a short-lived token and in a reasonable timeframe.";
            JsonNode naglowek, tresc;
            try
            {
                naglowek = JsonNode.Parse(Base64Url(czesci[0]));
                tresc = JsonNode.Parse(Base64Url(czesci[1]));
            }
            catch (Exception) { return "Invalid JWT: could not be decoded."; }
            if ((string)naglowek["alg"] != "RS256") return "Invalid JWT: unsupported algorithm.";
            if ((string)tresc["iss"] != (string)dane.Konta["Fcm"]["Konto"]) return "Invalid JWT: unknown service account.";
            if (!Klucz(dane).VerifyData(Encoding.ASCII.GetBytes(czesci[0] + "." + czesci[1]), Base64Url(czesci[2]), HashAlgorithmName.SHA256, RSASignaturePadding.Pkcs1))
                return "Invalid JWT Signature.";
            if ((string)tresc["aud"] != dane.Adres + "/fcm/token") return "Invalid JWT: audience does not match the token endpoint.";
            if (!((string)tresc["scope"] ?? "").Split(' ').Contains(Zakres)) return "Invalid JWT: scope does not allow Firebase Cloud Messaging.";
            long teraz = DateTimeOffset.UtcNow.ToUnixTimeSeconds(), iat = (long?)tresc["iat"] ?? 0, exp = (long?)tresc["exp"] ?? 0;
            if (iat > teraz + 60 || exp <= teraz || exp - iat > 3600)
                return "Invalid JWT: Token must be a short-lived token (60 minutes) and in a reasonable timeframe.";
            return null;
        }

        public static async Task Wyslij(HttpContext ctx, Dane dane, string projekt)
        {
            string naglowek = ctx.Request.Headers.Authorization.ToString();
            string token = naglowek.StartsWith("Bearer ") ? naglowek.Substring(7) : "";
            if (!Tokeny.TryGetValue(token, out DateTime wygasa) || wygasa < DateTime.UtcNow)
            {
                await Blad(ctx, 401, "UNAUTHENTICATED", "Request had invalid authentication credentials.", null);
                return;
            }
            if (projekt != (string)dane.Konta["Fcm"]["Projekt"])
            {
                await Blad(ctx, 403, "PERMISSION_DENIED", "Permission 'cloudmessaging.messages.create' denied on resource.", null);
                return;
            }
            JsonNode wiadomosc = JsonNode.Parse(await Program.Tresc(ctx.Request))?["message"];
            // Any non-empty token is taken and nothing is delivered. FCM also accepts a topic or a
            // condition in place of a token, and it rejects tokens of no registered app instance.
            // This stub does neither.
            if (wiadomosc == null || string.IsNullOrEmpty((string)wiadomosc["token"]))
            {
                await Blad(ctx, 400, "INVALID_ARGUMENT", "The registration token is not a valid FCM registration token", "message.token");
                return;
            }
            string nazwa = "projects/" + projekt + "/messages/" + Guid.NewGuid().ToString("N");
            // The message is recorded without checking its fields further. FCM validates them: for
            // example, data values must be strings.
            dane.Zapisz("fcm.jsonl", new JsonObject { ["name"] = nazwa, ["czas"] = DateTime.Now.ToString("s"), ["message"] = wiadomosc.DeepClone() });
            await Json(ctx, 200, new JsonObject { ["name"] = nazwa });
        }

        private static Task Blad(HttpContext ctx, int kod, string status, string komunikat, string pole)
        {
            var blad = new JsonObject { ["code"] = kod, ["message"] = komunikat, ["status"] = status };
            if (pole != null)
                blad["details"] = new JsonArray(new JsonObject
                {
                    ["@type"] = "type.googleapis.com/google.rpc.BadRequest",
                    ["fieldViolations"] = new JsonArray(new JsonObject { ["field"] = pole, ["description"] = komunikat })
                });
            return Json(ctx, kod, new JsonObject { ["error"] = blad });
        }

        private static byte[] Base64Url(string tekst)
        {
            string s = tekst.Replace('-', '+').Replace('_', '/');
            return Convert.FromBase64String(s.PadRight(s.Length + (4 - s.Length % 4) % 4, '='));
        }

        private static Task Json(HttpContext ctx, int status, JsonNode tresc) => Program.Odpowiedz(ctx, status, "application/json", tresc.ToJsonString());
    }
}
