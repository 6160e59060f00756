// Stand-in for the e-Doręczenia services (public electronic delivery) that 006 calls: the token endpoint
// (EdoreczeniaAuthorization), the mailbox API (EDoreczeniaClient through UserAgentApi; screens
// Edoreczenia/SkrzynkaOdbiorczaFRM and SkrzynkaEdoreczeniaFRM) and the address search (EdoreczeniaSearchClient);
// they cannot be reached from here. One small HTTP program on 127.0.0.1 (EDORECZENIA_PORT, 14351 by default):
//   POST /auth/{address}   client-credentials token for the client assertion signed by the mailbox's system,
//                          checked against the mailbox's public key (the audience is this endpoint: /auth/);
//   /api/{address}/...     messages (list, full message, control-data patch, delete, send), threads,
//                          directories (list, create, move to), settings, evidence and archive files;
//   POST /search/...       bae_search, eda-search and eda-confirmation over the mailboxes it knows.
// The mailboxes are the ones in its folder (EDORECZENIA_SKRZYNKI, see Skrzynka.cs). A message sent to a mailbox it
// knows is delivered to its INBOX; the first download of a received message records its receipt.
using System.IO.Compression;
using System.Security.Cryptography;
using System.Text;
using System.Text.Json;
using System.Text.Json.Nodes;

namespace Edoreczenia
{
    public static class Program
    {
        static readonly TimeSpan CzasTokenu = TimeSpan.FromMinutes(15);
        public static readonly object Stan = new();
        static readonly Dictionary<string, (string Adres, DateTimeOffset Do)> Tokeny = new();
        static readonly Dictionary<string, DateTimeOffset> UzyteAsercje = new();
        public static string Folder;

        public static void Main(string[] args)
        {
            string port = Environment.GetEnvironmentVariable("EDORECZENIA_PORT") ?? "14351";
            Folder = Environment.GetEnvironmentVariable("EDORECZENIA_SKRZYNKI") ?? Path.Combine(AppContext.BaseDirectory, "skrzynki");
            Directory.CreateDirectory(Folder);
            var builder = WebApplication.CreateSlimBuilder(args);
            // Listens only on plain HTTP at the loopback address, while the real e-Doręczenia
            // services are reached over HTTPS, so the audience checked at the token endpoint is
            // built from this request's scheme and host rather than a fixed public address.
            builder.WebHost.UseUrls("http://127.0.0.1:" + port);
            builder.Logging.SetMinimumLevel(LogLevel.Warning);
            var app = builder.Build();
            app.MapPost("/auth/{adres}", Token);
            var api = app.MapGroup("/api/{adres}").AddEndpointFilter(async (ctx, dalej) =>
            {
                string adres = (string)ctx.HttpContext.GetRouteValue("adres");
                return Zalogowany(ctx.HttpContext) == adres ? await dalej(ctx) : Blad(403, "Token nie uprawnia do skrzynki " + adres);
            });
            api.MapGet("/messages", Poczta.Lista);
            api.MapPost("/messages", (Delegate)Poczta.Wyslij);
            api.MapGet("/messages/{id}", Poczta.Pobierz);
            api.MapDelete("/messages/{id}", Poczta.Usun);
            api.MapPatch("/messages/{id}/message_control_data", (Delegate)Poczta.ZmienDaneKontrolne);
            api.MapGet("/messages/{id}/message-archive-file", Poczta.Archiwum);
            api.MapGet("/evidences/{id}/technical-evidences-file", Poczta.Dowody);
            api.MapGet("/threads", Poczta.Watki);
            api.MapGet("/directories", (string adres) => { lock (Stan) return Results.Json(Skrzynka.Pobierz(adres).Katalogi); });
            api.MapPost("/directories", (Delegate)Poczta.NowyKatalog);
            api.MapGet("/settings", (string adres) => { lock (Stan) return Results.Json(Skrzynka.Pobierz(adres).Stan["settings"]); });
            var szukaj = app.MapGroup("/search").AddEndpointFilter(async (ctx, dalej) =>
                Zalogowany(ctx.HttpContext) != null ? await dalej(ctx) : Blad(401, "Brak ważnego tokenu"));
            szukaj.MapPost("/bae_search", (Delegate)Wyszukiwarka.Bae);
            szukaj.MapPost("/eda-search", (Delegate)Wyszukiwarka.Eda);
            szukaj.MapPost("/eda-confirmation", (Delegate)Wyszukiwarka.Potwierdzenie);
            app.Run();
        }

        /// <summary>Token dostępu za asercję klienta RS256: wystawca i podmiot to „adres.SYSTEM.nazwa”, odbiorca to ten punkt końcowy.</summary>
        static async Task<IResult> Token(HttpContext c, string adres)
        {
            var form = await c.Request.ReadFormAsync();
            if (form["grant_type"] != "client_credentials" || form["client_assertion_type"] != "urn:ietf:params:oauth:client-assertion-type:jwt-bearer")
                return Results.Json(new { error = "unsupported_grant_type" }, statusCode: 400);
            string blad;
            lock (Stan) blad = SprawdzAsercje(form["client_assertion"], adres, $"{c.Request.Scheme}://{c.Request.Host}/auth/");
            if (blad != null)
                return Results.Json(new { error = "invalid_client", error_description = blad }, statusCode: 401);
            string token = Convert.ToHexString(RandomNumberGenerator.GetBytes(32));
            lock (Stan) Tokeny[token] = (adres, DateTimeOffset.UtcNow + CzasTokenu);
            return Results.Json(new { access_token = token, token_type = "Bearer", expires_in = (int)CzasTokenu.TotalSeconds });
        }

        static string SprawdzAsercje(string jwt, string adres, string odbiorca)
        {
            Skrzynka skrzynka = Skrzynka.Pobierz(adres);
            if (skrzynka == null) return "nieznana skrzynka " + adres;
            string[] czesci = (jwt ?? "").Split('.');
            if (czesci.Length != 3) return "asercja nie jest tokenem JWT";
            JsonNode naglowek, tresc;
            try
            {
                naglowek = JsonNode.Parse(Base64Url(czesci[0]));
                tresc = JsonNode.Parse(Base64Url(czesci[1]));
                if ((string)naglowek["alg"] != "RS256") return "asercja musi być podpisana RS256";
                if (!skrzynka.Klucz.VerifyData(Encoding.ASCII.GetBytes(czesci[0] + "." + czesci[1]), Base64Url(czesci[2]), HashAlgorithmName.SHA256, RSASignaturePadding.Pkcs1))
                    return "podpis asercji nie zgadza się z kluczem publicznym skrzynki";
            }
            catch (Exception e) when (e is JsonException || e is FormatException || e is InvalidOperationException) { return "nieczytelna asercja: " + e.Message; }
            string wystawca = tresc["iss"]?.ToString();
            if (wystawca == null || tresc["sub"]?.ToString() != wystawca || !wystawca.StartsWith(adres + ".SYSTEM.", StringComparison.Ordinal))
                return "wystawca i podmiot asercji muszą być systemem skrzynki " + adres;
            var odbiorcy = tresc["aud"] is JsonArray lista ? lista.Select(a => a.ToString()) : new[] { tresc["aud"]?.ToString() };
            if (!odbiorcy.Any(a => a?.TrimEnd('/') == odbiorca.TrimEnd('/')))
                return "odbiorcą asercji musi być " + odbiorca;
            long teraz = DateTimeOffset.UtcNow.ToUnixTimeSeconds();
            if (tresc["exp"] == null || (long)tresc["exp"] < teraz - 30 || (long?)tresc["nbf"] > teraz + 30)
                return "asercja wygasła albo jeszcze nie obowiązuje";
            string jti = tresc["jti"]?.ToString();
            foreach (var stary in UzyteAsercje.Where(u => u.Value < DateTimeOffset.UtcNow).ToList())
                UzyteAsercje.Remove(stary.Key);
            if (jti == null || !UzyteAsercje.TryAdd(jti, DateTimeOffset.FromUnixTimeSeconds((long)tresc["exp"] + 60)))
                return "asercja bez jti albo już użyta";
            return null;
        }

        /// <summary>Adres skrzynki, do której uprawnia token z nagłówka; null bez ważnego tokenu.</summary>
        static string Zalogowany(HttpContext c)
        {
            string naglowek = c.Request.Headers.Authorization;
            if (naglowek == null || !naglowek.StartsWith("Bearer ", StringComparison.OrdinalIgnoreCase)) return null;
            lock (Stan)
                return Tokeny.TryGetValue(naglowek.Substring(7).Trim(), out var t) && t.Do > DateTimeOffset.UtcNow ? t.Adres : null;
        }

        static byte[] Base64Url(string tekst)
        {
            tekst = tekst.Replace('-', '+').Replace('_', '/');
            return Convert.FromBase64String(tekst.PadRight(tekst.Length + (4 - tekst.Length % 4) % 4, '='));
        }

        public static IResult Blad(int status, string opis)
        {
            return Results.Json(new { status, error = opis, timestamp = Data(DateTimeOffset.UtcNow) }, statusCode: status);
        }

        public static IResult Zip(Dictionary<string, byte[]> pliki, string nazwa)
        {
            using var strumien = new MemoryStream();
            using (var archiwum = new ZipArchive(strumien, ZipArchiveMode.Create, true))
                foreach (var plik in pliki)
                    using (var w = archiwum.CreateEntry(plik.Key).Open())
                        w.Write(plik.Value);
            return Results.File(strumien.ToArray(), "application/zip", nazwa);
        }

        public static string Data(DateTimeOffset data) => data.ToUniversalTime().ToString("yyyy-MM-dd'T'HH:mm:ss.fff'Z'");
    }
}
