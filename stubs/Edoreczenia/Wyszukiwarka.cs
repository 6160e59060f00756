// The address search of the e-Doręczenia stand-in (/search/...): its register is the mailboxes it knows, with the
// name, NIP or REGON that their request's or certificate's subject gives (Skrzynka.cs).
using System.Text.Json.Nodes;

namespace Edoreczenia
{
    static class Wyszukiwarka
    {
        public static async Task<IResult> Bae(HttpContext c)
        {
            JsonNode z = await JsonNode.ParseAsync(c.Request.Body);
            var adresy = (z?["recipientEdas"] as JsonArray)?.Select(a => (string)a).ToList();
            var numery = (z?["officialIds"] as JsonArray)?.Select(i => ((string)i["referenceRegistry"], (string)i["id"])).ToList();
            string nazwa = (string)z?["entityName"];
            List<Skrzynka> wynik;
            lock (Program.Stan)
                wynik = Skrzynka.Wszystkie().Where(s =>
                    (adresy == null || adresy.Count == 0 || adresy.Contains(s.Adres))
                    && (numery == null || numery.Count == 0 || numery.Any(n => n == ("nip", s.Nip) || n == ("regon", s.Regon)))
                    && (string.IsNullOrEmpty(nazwa) || (s.Nazwa ?? "").Contains(nazwa, StringComparison.OrdinalIgnoreCase))).ToList();
            var strona = wynik.Skip((int?)z?["offset"] ?? 0).Take((int?)z?["limit"] ?? 20).Select(s => (JsonNode)new JsonObject
            {
                ["recipientEda"] = Adres(s, true),
                ["baeSearchData"] = new JsonArray(Podmiot(s, 1))
            });
            return Results.Json(new JsonObject { ["baeSearchResponses"] = new JsonArray(strona.ToArray()), ["totalResults"] = wynik.Count });
        }

        public static async Task<IResult> Eda(HttpContext c)
        {
            JsonNode z = await JsonNode.ParseAsync(c.Request.Body);
            var adresy = (z?["recipientEdas"] as JsonArray)?.Select(a => (string)a).ToList() ?? new List<string>();
            List<Skrzynka> wynik;
            lock (Program.Stan) wynik = adresy.Select(Skrzynka.Pobierz).Where(s => s != null).ToList();
            var strona = wynik.Skip((int?)z?["offset"] ?? 0).Take((int?)z?["limit"] ?? 20)
                .Select(s => (JsonNode)new JsonObject { ["recipientEda"] = Adres(s, false), ["recipient"] = Podmiot(s, null) });
            return Results.Json(new JsonObject { ["edaSearchResponses"] = new JsonArray(strona.ToArray()), ["totalResults"] = wynik.Count });
        }

        public static async Task<IResult> Potwierdzenie(HttpContext c)
        {
            string adres = (string)(await JsonNode.ParseAsync(c.Request.Body))?["recipientEda"];
            Skrzynka s;
            lock (Program.Stan) s = Skrzynka.Pobierz(adres);
            if (s == null)
                return Results.Json(new { httpCode = "404", id = Guid.NewGuid().ToString(), errorCodes = new[] { new { errorCode = "EDA_NOT_FOUND", language = "pl", message = "Nie znaleziono adresu do doręczeń " + adres } } }, statusCode: 404);
            return Results.Json(new JsonObject { ["recipientEda"] = Adres(s, true), ["recipient"] = Podmiot(s, null) });
        }

        static JsonObject Adres(Skrzynka s, bool pelny)
        {
            // Every known mailbox is reported as active and not served by a designated operator.
            // The full form also marks it as the main address, with assignment degree 3 and a
            // register entry date equal to the day its key file was last written. The real
            // register gives each address its own recorded values.
            var a = new JsonObject { ["recipientEda"] = s.Adres, ["edaStatus"] = "ACTIVE", ["designatedOperator"] = false };
            if (pelny)
            {
                a["isMainEda"] = true;
                a["assignmentDegree"] = 3;
                a["dateOfEnteringToBAE"] = s.Zarejestrowana.ToString("yyyy-MM-dd");
            }
            return a;
        }

        static JsonObject Podmiot(Skrzynka s, int? indeks)
        {
            var numery = new JsonArray();
            if (s.Nip != null) numery.Add(new JsonObject { ["id"] = s.Nip, ["referenceRegistry"] = "nip" });
            if (s.Regon != null) numery.Add(new JsonObject { ["id"] = s.Regon, ["referenceRegistry"] = "regon" });
            // The legal form is always empty and the entity is never public here.
            var p = new JsonObject { ["entityName"] = s.Nazwa, ["legalForm"] = "", ["isPublic"] = false, ["officialIds"] = numery, ["nipStatus"] = s.Nip != null ? "ASSIGNED" : null };
            if (indeks != null) p["index"] = indeks;
            return p;
        }
    }
}
