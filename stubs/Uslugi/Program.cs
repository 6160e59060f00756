// Stand-in for the outside services that the program calls and that cannot be reached here: the SOAP SMS
// gateway (013 SMSSender) and the REST SMS gateway (SMSApi client), GUS BIR (005 BIRRequest), the VAT white
// list (005 BialaListaWorkerClass), Firebase Cloud Messaging (012 PushService) and Exchange EWS (012 Mail).
// One small HTTP program on 127.0.0.1 (USLUGI_PORT, 14340 by default) serving only the calls the clients make.
// It answers from konta.json (its accounts) and rejestr.json (its registry of firms, looked up by NIP/REGON),
// and records what is sent in its state folder (USLUGI_STAN, bin/stan by default): sms.jsonl, fcm.jsonl.
// EWS messages are handed on to the local SMTP server (stubs/Poczta) so that the IMAP mailbox sees them.
using System.Text;
using System.Text.Json.Nodes;

namespace Uslugi
{
    public static class Program
    {
        public static void Main(string[] args)
        {
            string port = Environment.GetEnvironmentVariable("USLUGI_PORT") ?? "14340";
            var dane = new Dane(AppContext.BaseDirectory,
                Environment.GetEnvironmentVariable("USLUGI_STAN") ?? Path.Combine(AppContext.BaseDirectory, "..", "stan"),
                "http://127.0.0.1:" + port);

            var builder = WebApplication.CreateSlimBuilder(args);
            builder.WebHost.UseUrls("http://127.0.0.1:" + port);
            builder.Logging.ClearProviders();
            var app = builder.Build();
            Fcm.Klucz(dane);

            app.MapPost("/sms/smswebservice_v2.php", ctx => Sms.Soap(ctx, dane));
            app.MapPost("/smsapi/sms.do", ctx => Sms.Rest(ctx, dane));
            app.MapPost("/bir/UslugaBIRzewnPubl.svc", ctx => Gus.Obsluz(ctx, dane));
            app.MapGet("/wl/api/search/nip/{nip}", (HttpContext ctx, string nip) => BialaLista.Szukaj(ctx, dane, nip));
            app.MapPost("/fcm/token", ctx => Fcm.Token(ctx, dane));
            app.MapPost("/fcm/v1/projects/{projekt}/messages:send", (HttpContext ctx, string projekt) => Fcm.Wyslij(ctx, dane, projekt));
            app.MapPost("/ews/Exchange.asmx", ctx => Ews.Obsluz(ctx, dane));
            app.Run();
        }

        public static async Task<string> Tresc(HttpRequest request)
        {
            using var reader = new StreamReader(request.Body, Encoding.UTF8);
            return await reader.ReadToEndAsync();
        }

        public static Task Odpowiedz(HttpContext ctx, int status, string typ, string tresc)
        {
            ctx.Response.StatusCode = status;
            ctx.Response.ContentType = typ;
            return ctx.Response.WriteAsync(tresc, Encoding.UTF8);
        }
    }

    /// <summary>The stand-in's data: its accounts, its registry, and the records of what was sent.</summary>
    public class Dane
    {
        private readonly object blokada = new object();

        public Dane(string katalog, string stan, string adres)
        {
            Konta = JsonNode.Parse(File.ReadAllText(Path.Combine(katalog, "konta.json")));
            Rejestr = JsonNode.Parse(File.ReadAllText(Path.Combine(katalog, "rejestr.json"))).AsArray();
            Stan = Path.GetFullPath(stan);
            Adres = adres;
            Directory.CreateDirectory(Stan);
        }

        public JsonNode Konta { get; }
        public JsonArray Rejestr { get; }
        public string Stan { get; }
        public string Adres { get; }

        /// <summary>The registry entry with this NIP or REGON (9 or 14 digits), or null.</summary>
        public JsonNode Podmiot(string nip, string regon)
        {
            if (!string.IsNullOrEmpty(nip))
                return Rejestr.FirstOrDefault(p => (string)p["Nip"] == nip);
            if (string.IsNullOrEmpty(regon)) return null;
            return Rejestr.FirstOrDefault(p => (string)p["Regon"] == regon || Regon14((string)p["Regon"]) == regon);
        }

        /// <summary>The 14-digit REGON of a firm's main unit: the 9-digit number, unit 0000 and a check digit.</summary>
        public static string Regon14(string regon9)
        {
            string s = regon9 + "0000";
            int[] wagi = { 2, 4, 8, 5, 0, 9, 7, 3, 6, 1, 2, 4, 8 };
            int suma = 0;
            for (int i = 0; i < 13; i++) suma += (s[i] - '0') * wagi[i];
            return s + (suma % 11 % 10);
        }

        public void Zapisz(string plik, JsonNode wpis)
        {
            lock (blokada)
                File.AppendAllText(Path.Combine(Stan, plik), wpis.ToJsonString() + "\n");
        }

        public List<JsonNode> Odczytaj(string plik)
        {
            lock (blokada)
            {
                string sciezka = Path.Combine(Stan, plik);
                if (!File.Exists(sciezka)) return new List<JsonNode>();
                return File.ReadAllLines(sciezka).Where(l => l.Length > 0).Select(l => JsonNode.Parse(l)).ToList();
            }
        }
    }
}
