// Stand-in for the KSeF 2.0 API (the national e-invoice system) that 001 KsefApiKlient calls when downloading
// invoices (KsefPobieranie, screens PobierzKsefFRM and SkrzynkaKsefFRM); it cannot be reached from here.
// One small HTTP program on 127.0.0.1 (KSEF_PORT, 14350 by default) serving under /v2 only the calls the client
// makes:
// - the auth flow: challenge, the XAdES-signed AuthTokenRequest checked against the certificate it names
//   (Podpis.cs), its status, token redeem and refresh, and the end of the session;
// - the public-key certificates: one RSA key pair of the stand-in's own, made at start;
// - invoice metadata queries and exports over the invoices it holds: the KSeF FA XML files in the folder it is
//   given (KSEF_FAKTURY), each stored in KSeF when its file was last written (Faktury.cs). An export is a zip of
//   the invoices with _metadata.json, cut into parts, each encrypted with the AES key the client sends.
using System.IO.Compression;
using System.Security.Cryptography;
using System.Security.Cryptography.X509Certificates;
using System.Text;
using System.Text.Json;
using System.Text.Json.Nodes;
using System.Xml;

namespace Ksef
{
    public static class Program
    {
        const string NamespaceZadania = "http://ksef.mf.gov.pl/auth/token/2.0";
        const int RozmiarCzesci = 50 * 1024 * 1024;
        const int MaksFakturWPaczce = 10000;
        static readonly TimeSpan CzasWyzwania = TimeSpan.FromMinutes(10);
        static readonly TimeSpan CzasDostepu = TimeSpan.FromMinutes(15);
        static readonly TimeSpan CzasOdswiezania = TimeSpan.FromDays(7);
        static readonly TimeSpan CzasPaczki = TimeSpan.FromHours(1);

        sealed class Uwierzytelnienie { public string Nip, Token, Opis, Szczegoly; public int Kod; public DateTimeOffset Start; public bool Wykupione; }
        sealed class Sesja { public string Nip, Dostep, Odswiezanie; public DateTimeOffset DostepDo, OdswiezanieDo; }
        sealed class Eksport { public string Nip; public JsonObject Status; public List<byte[]> Czesci = new(); public DateTimeOffset Wygasa; }

        static readonly object Stan = new();
        static readonly Dictionary<string, DateTimeOffset> Wyzwania = new();
        static readonly Dictionary<string, Uwierzytelnienie> Uwierzytelnienia = new();
        static readonly List<Sesja> Sesje = new();
        static readonly Dictionary<string, Eksport> Eksporty = new();
        static RSA Klucz;
        static X509Certificate2 Certyfikat;
        static string Faktury;

        public static void Main(string[] args)
        {
            string port = Environment.GetEnvironmentVariable("KSEF_PORT") ?? "14350";
            Faktury = Environment.GetEnvironmentVariable("KSEF_FAKTURY") ?? Path.Combine(AppContext.BaseDirectory, "faktury");
            Directory.CreateDirectory(Faktury);
            Klucz = RSA.Create(2048);
            Certyfikat = new CertificateRequest("CN=KSeF stand-in, O=Sekretariat, C=PL", Klucz, HashAlgorithmName.SHA256, RSASignaturePadding.Pkcs1)
                .CreateSelfSigned(DateTimeOffset.UtcNow.AddDays(-1), DateTimeOffset.UtcNow.AddYears(2));

            var builder = WebApplication.CreateSlimBuilder(args);
            builder.WebHost.UseUrls("http://127.0.0.1:" + port);
            builder.Logging.SetMinimumLevel(LogLevel.Warning);
            var app = builder.Build();
            var api = app.MapGroup("/v2");
            api.MapGet("/security/public-key-certificates", KluczePubliczne);
            api.MapPost("/auth/challenge", Wyzwanie);
            api.MapPost("/auth/xades-signature", (Delegate)PodpisanyWniosek);
            api.MapGet("/auth/{numer}", StatusUwierzytelnienia);
            api.MapPost("/auth/token/redeem", Wykup);
            api.MapPost("/auth/token/refresh", Odswiez);
            api.MapDelete("/auth/sessions/current", ZakonczSesje);
            api.MapPost("/invoices/query/metadata", Metadane);
            api.MapPost("/invoices/exports", (Delegate)Eksportuj);
            api.MapGet("/invoices/exports/{numer}", StatusEksportu);
            app.MapGet("/parts/{numer}/{czesc:int}", Czesc);
            app.Run();
        }

        static IResult KluczePubliczne()
        {
            return Results.Json(new[] { new {
                certificate = Convert.ToBase64String(Certyfikat.RawData),
                certificateId = Certyfikat.SerialNumber,
                publicKeyId = Certyfikat.Thumbprint,
                validFrom = Data(Certyfikat.NotBefore),
                validTo = Data(Certyfikat.NotAfter),
                usage = new[] { "KsefTokenEncryption", "SymmetricKeyEncryption" } } });
        }

        static IResult Wyzwanie(HttpContext c)
        {
            var teraz = DateTimeOffset.UtcNow;
            string wyzwanie = teraz.ToString("yyyyMMdd") + "-CR-" + Convert.ToHexString(RandomNumberGenerator.GetBytes(15));
            lock (Stan) Wyzwania[wyzwanie] = teraz + CzasWyzwania;
            return Results.Json(new { challenge = wyzwanie, timestamp = Data(teraz), timestampMs = teraz.ToUnixTimeMilliseconds(), clientIp = c.Connection.RemoteIpAddress?.ToString() });
        }

        /// <summary>Przyjmuje podpisane żądanie AuthTokenRequest; wynik sprawdzenia podpisu jest w statusie uwierzytelnienia.</summary>
        static async Task<IResult> PodpisanyWniosek(HttpContext c)
        {
            var dokument = new XmlDocument { PreserveWhitespace = true, XmlResolver = null };
            try { dokument.LoadXml(await new StreamReader(c.Request.Body, Encoding.UTF8).ReadToEndAsync()); }
            catch (XmlException e) { return Blad(400, 21001, "Nieprawidłowy dokument XML", e.Message); }
            var ns = new XmlNamespaceManager(dokument.NameTable);
            ns.AddNamespace("a", NamespaceZadania);
            string wyzwanie = dokument.SelectSingleNode("/a:AuthTokenRequest/a:Challenge", ns)?.InnerText;
            // Only a Nip context identifier is read, so a request that names its context another
            // way is rejected here. KSeF also accepts other context identifier types, such as
            // InternalId.
            string nip = dokument.SelectSingleNode("/a:AuthTokenRequest/a:ContextIdentifier/a:Nip", ns)?.InnerText;
            if (wyzwanie == null || nip == null)
                return Blad(400, 21001, "Dokument nie jest żądaniem AuthTokenRequest z wyzwaniem i NIP");
            lock (Stan)
                if (!Wyzwania.Remove(wyzwanie, out var waznyDo) || waznyDo < DateTimeOffset.UtcNow)
                    return Blad(400, 21002, "Nieznane, wygasłe albo już użyte wyzwanie");
            // Only the certificateSubject identifier type is accepted here, while KSeF also
            // accepts certificateFingerprint.
            string blad = dokument.SelectSingleNode("/a:AuthTokenRequest/a:SubjectIdentifierType", ns)?.InnerText == "certificateSubject"
                ? Podpis.Sprawdz(dokument, nip) : "nieobsługiwany typ identyfikatora podmiotu";
            // The status is final as soon as the request arrives, either 200 or 400. KSeF checks
            // the signature asynchronously, so its status can first report that authentication is
            // still in progress (code 100).
            var u = new Uwierzytelnienie
            {
                Nip = nip, Token = Token(), Start = DateTimeOffset.UtcNow, Kod = blad == null ? 200 : 400, Szczegoly = blad,
                Opis = blad == null ? "Uwierzytelnianie zakończone sukcesem" : "Uwierzytelnianie zakończone niepowodzeniem"
            };
            string numer = Numer("AU");
            lock (Stan) Uwierzytelnienia[numer] = u;
            return Results.Json(new { referenceNumber = numer, authenticationToken = new { token = u.Token, validUntil = Data(u.Start + CzasWyzwania) } }, statusCode: 202);
        }

        static IResult StatusUwierzytelnienia(HttpContext c, string numer)
        {
            Uwierzytelnienie u;
            lock (Stan) Uwierzytelnienia.TryGetValue(numer, out u);
            if (u == null || u.Token != Bearer(c)) return Blad(401, 21003, "Nieprawidłowy token operacji uwierzytelnienia");
            return Results.Json(new { startDate = Data(u.Start), status = new { code = u.Kod, description = u.Opis, details = u.Szczegoly == null ? null : new[] { u.Szczegoly } } });
        }

        static IResult Wykup(HttpContext c)
        {
            string token = Bearer(c);
            lock (Stan)
            {
                Uwierzytelnienie u = Uwierzytelnienia.Values.FirstOrDefault(w => w.Token == token);
                if (u == null) return Blad(401, 21003, "Nieprawidłowy token operacji uwierzytelnienia");
                if (u.Kod != 200 || u.Wykupione) return Blad(400, 21004, "Uwierzytelnianie nie zakończyło się sukcesem albo tokeny już pobrano");
                u.Wykupione = true;
                var s = new Sesja { Nip = u.Nip, Dostep = Token(), DostepDo = DateTimeOffset.UtcNow + CzasDostepu, Odswiezanie = Token(), OdswiezanieDo = DateTimeOffset.UtcNow + CzasOdswiezania };
                Sesje.Add(s);
                return Results.Json(new { accessToken = new { token = s.Dostep, validUntil = Data(s.DostepDo) }, refreshToken = new { token = s.Odswiezanie, validUntil = Data(s.OdswiezanieDo) } });
            }
        }

        static IResult Odswiez(HttpContext c)
        {
            string token = Bearer(c);
            lock (Stan)
            {
                Sesja s = Sesje.FirstOrDefault(w => w.Odswiezanie == token && w.OdswiezanieDo > DateTimeOffset.UtcNow);
                if (s == null) return Blad(401, 21005, "Nieprawidłowy albo wygasły token odświeżania");
                s.Dostep = Token();
                s.DostepDo = DateTimeOffset.UtcNow + CzasDostepu;
                return Results.Json(new { accessToken = new { token = s.Dostep, validUntil = Data(s.DostepDo) } });
            }
        }

        static IResult ZakonczSesje(HttpContext c)
        {
            lock (Stan)
            {
                Sesja s = Zalogowany(c);
                if (s == null) return Blad(401, 21006, "Nieprawidłowy albo wygasły token dostępu");
                Sesje.Remove(s);
            }
            return Results.NoContent();
        }

        static async Task<IResult> Metadane(HttpContext c, int? pageOffset, int? pageSize, string sortOrder)
        {
            Sesja s;
            lock (Stan) s = Zalogowany(c);
            if (s == null) return Blad(401, 21006, "Nieprawidłowy albo wygasły token dostępu");
            var hwm = DateTimeOffset.UtcNow;
            List<Faktura> wybrane;
            try { wybrane = Ksef.Faktury.Wybierz(Faktury, s.Nip, await JsonNode.ParseAsync(c.Request.Body), hwm); }
            catch (Exception e) when (e is JsonException || e is FormatException || e is ArgumentException) { return Blad(400, 21007, "Nieprawidłowe kryteria zapytania", e.Message); }
            if (sortOrder == "Desc") wybrane.Reverse();
            int rozmiar = Math.Clamp(pageSize ?? 10, 10, 250), od = Math.Max(0, pageOffset ?? 0) * rozmiar;
            // isTruncated is always false here because every matching invoice can be paged
            // through. KSeF caps how many results one query can page through and sets this flag
            // when it cuts the results.
            return Results.Json(new JsonObject
            {
                ["hasMore"] = wybrane.Count > od + rozmiar,
                ["isTruncated"] = false,
                ["permanentStorageHwmDate"] = Data(hwm),
                ["invoices"] = new JsonArray(wybrane.Skip(od).Take(rozmiar).Select(f => (JsonNode)f.Metadane()).ToArray())
            });
        }

        /// <summary>Przygotowuje paczkę od razu: status 415 przy kluczu AES, którego nie da się odszyfrować, 420 przy braku faktur.</summary>
        static async Task<IResult> Eksportuj(HttpContext c)
        {
            Sesja s;
            lock (Stan) s = Zalogowany(c);
            if (s == null) return Blad(401, 21006, "Nieprawidłowy albo wygasły token dostępu");
            var hwm = DateTimeOffset.UtcNow;
            JsonNode zadanie;
            List<Faktura> wybrane;
            try
            {
                zadanie = await JsonNode.ParseAsync(c.Request.Body);
                wybrane = Ksef.Faktury.Wybierz(Faktury, s.Nip, zadanie?["filters"], hwm);
            }
            catch (Exception e) when (e is JsonException || e is FormatException || e is ArgumentException) { return Blad(400, 21007, "Nieprawidłowe kryteria eksportu", e.Message); }
            var eksport = new Eksport { Nip = s.Nip, Wygasa = hwm + CzasPaczki };
            string numer = Numer("EE");
            byte[] klucz = null, iv = null;
            try
            {
                if ((string)zadanie["encryption"]?["publicKeyId"] == Certyfikat.Thumbprint)
                    klucz = Klucz.Decrypt(Convert.FromBase64String((string)zadanie["encryption"]["encryptedSymmetricKey"]), RSAEncryptionPadding.OaepSHA256);
                iv = Convert.FromBase64String((string)zadanie["encryption"]["initializationVector"]);
            }
            catch (Exception e) when (e is CryptographicException || e is FormatException || e is ArgumentNullException || e is NullReferenceException) { klucz = null; }
            if (klucz == null || klucz.Length != 32 || iv == null || iv.Length != 16)
                eksport.Status = NowyStatus(415, "Nie można odszyfrować klucza symetrycznego kluczem publicznym KSeF");
            else if (wybrane.Count == 0)
                eksport.Status = NowyStatus(420, "Brak faktur w podanym zakresie");
            else
                Spakuj(c, numer, eksport, wybrane, klucz, iv, hwm);
            lock (Stan) Eksporty[numer] = eksport;
            return Results.Json(new { referenceNumber = numer }, statusCode: 201);
        }

        static void Spakuj(HttpContext c, string numer, Eksport eksport, List<Faktura> wybrane, byte[] klucz, byte[] iv, DateTimeOffset hwm)
        {
            bool obcieta = wybrane.Count > MaksFakturWPaczce;
            wybrane = wybrane.Take(MaksFakturWPaczce).ToList();
            byte[] zip;
            using (var strumien = new MemoryStream())
            {
                using (var archiwum = new ZipArchive(strumien, ZipArchiveMode.Create, true))
                {
                    using (var w = archiwum.CreateEntry("_metadata.json").Open())
                        w.Write(Encoding.UTF8.GetBytes(new JsonObject { ["invoices"] = new JsonArray(wybrane.Select(f => (JsonNode)f.Metadane()).ToArray()) }.ToJsonString()));
                    foreach (Faktura f in wybrane)
                        using (var w = archiwum.CreateEntry(f.NumerKsef + ".xml").Open())
                            w.Write(f.Xml);
                }
                zip = strumien.ToArray();
            }
            var czesci = new JsonArray();
            using Aes aes = Aes.Create();
            aes.Key = klucz;
            for (int i = 0, od = 0; od < zip.Length; i++, od += RozmiarCzesci)
            {
                byte[] jawna = zip.AsSpan(od, Math.Min(RozmiarCzesci, zip.Length - od)).ToArray();
                byte[] szyfr = aes.EncryptCbc(jawna, iv, PaddingMode.PKCS7);
                eksport.Czesci.Add(szyfr);
                czesci.Add(new JsonObject
                {
                    ["ordinalNumber"] = i + 1,
                    ["partName"] = "paczka-" + (i + 1) + ".zip.aes",
                    ["method"] = "GET",
                    ["url"] = $"{c.Request.Scheme}://{c.Request.Host}/parts/{numer}/{i + 1}",
                    ["partSize"] = jawna.Length,
                    ["partHash"] = Convert.ToBase64String(SHA256.HashData(jawna)),
                    ["encryptedPartSize"] = szyfr.Length,
                    ["encryptedPartHash"] = Convert.ToBase64String(SHA256.HashData(szyfr)),
                    ["expirationDate"] = Data(eksport.Wygasa)
                });
            }
            eksport.Status = NowyStatus(200, "Eksport faktur zakończony sukcesem");
            eksport.Status["completedDate"] = Data(hwm);
            eksport.Status["packageExpirationDate"] = Data(eksport.Wygasa);
            eksport.Status["package"] = new JsonObject
            {
                ["invoiceCount"] = wybrane.Count,
                ["size"] = zip.Length,
                ["parts"] = czesci,
                ["isTruncated"] = obcieta,
                ["lastPermanentStorageDate"] = Data(wybrane[^1].Zapis),
                ["permanentStorageHwmDate"] = Data(hwm),
                ["compressionType"] = "Zip"
            };
        }

        static JsonObject NowyStatus(int kod, string opis)
        {
            return new JsonObject { ["status"] = new JsonObject { ["code"] = kod, ["description"] = opis } };
        }

        static IResult StatusEksportu(HttpContext c, string numer)
        {
            lock (Stan)
            {
                Sesja s = Zalogowany(c);
                if (s == null) return Blad(401, 21006, "Nieprawidłowy albo wygasły token dostępu");
                if (!Eksporty.TryGetValue(numer, out Eksport e) || e.Nip != s.Nip)
                    return Blad(404, 21008, "Nie znaleziono eksportu " + numer);
                return Results.Json(e.Status);
            }
        }

        /// <summary>Zaszyfrowana część paczki; adres części nie wymaga tokenu, jest ważny do wygaśnięcia paczki.</summary>
        static IResult Czesc(string numer, int czesc)
        {
            Eksport e;
            lock (Stan)
            {
                foreach (var stary in Eksporty.Where(p => p.Value.Wygasa < DateTimeOffset.UtcNow).ToList())
                    Eksporty.Remove(stary.Key);
                Eksporty.TryGetValue(numer, out e);
            }
            if (e == null || czesc < 1 || czesc > e.Czesci.Count) return Results.NotFound();
            return Results.Bytes(e.Czesci[czesc - 1], "application/octet-stream");
        }

        static Sesja Zalogowany(HttpContext c)
        {
            string token = Bearer(c);
            return Sesje.FirstOrDefault(s => s.Dostep == token && s.DostepDo > DateTimeOffset.UtcNow);
        }

        static string Bearer(HttpContext c)
        {
            string naglowek = c.Request.Headers.Authorization;
            return naglowek != null && naglowek.StartsWith("Bearer ", StringComparison.OrdinalIgnoreCase) ? naglowek.Substring(7).Trim() : null;
        }

        static IResult Blad(int http, int kod, string opis, string szczegoly = null)
        {
            return Results.Json(new { exception = new { exceptionDetailList = new[] { new { exceptionCode = kod, exceptionDescription = opis, details = szczegoly == null ? null : new[] { szczegoly } } }, timestamp = Data(DateTimeOffset.UtcNow) } }, statusCode: http);
        }

        static string Token() => Convert.ToBase64String(RandomNumberGenerator.GetBytes(32)).TrimEnd('=').Replace('+', '-').Replace('/', '_');

        static string Numer(string rodzaj) => DateTime.UtcNow.ToString("yyyyMMdd") + "-" + rodzaj + "-" + Convert.ToHexString(RandomNumberGenerator.GetBytes(5)) + "-" + Convert.ToHexString(RandomNumberGenerator.GetBytes(5)) + "-" + Convert.ToHexString(RandomNumberGenerator.GetBytes(1));

        public static string Data(DateTimeOffset data) => data.ToUniversalTime().ToString("yyyy-MM-dd'T'HH:mm:ss.fffffff'Z'");
    }
}
