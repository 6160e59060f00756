// The mailbox calls of the e-Doręczenia stand-in (/api/{address}/...): messages, threads, directories, evidence and
// archive files. Messages keep the JSON shape the client sends; each mailbox holds its own copy of a message, whose
// labels place it in a directory.
using System.Security.Cryptography;
using System.Text;
using System.Text.Json.Nodes;

namespace Edoreczenia
{
    static class Poczta
    {
        public static IResult Lista(string adres, int? offset, int? limit, string label, string sortDirection)
        {
            lock (Program.Stan)
            {
                Skrzynka s = Skrzynka.Pobierz(adres);
                IEnumerable<JsonObject> wiadomosci = s.Wiadomosci.OfType<JsonObject>();
                if (!string.IsNullOrEmpty(label))
                {
                    string etykieta = (string)s.ZnajdzKatalog(label)?["label"];
                    wiadomosci = wiadomosci.Where(w => Etykiety(w).Contains(etykieta));
                }
                wiadomosci = sortDirection == "asc" ? wiadomosci.OrderBy(Czas) : wiadomosci.OrderByDescending(Czas);
                var lista = wiadomosci.ToList();
                var strona = lista.Skip(offset ?? 0).Take(limit ?? 50)
                    .Select(w => (JsonNode)new JsonObject { ["messageMetadata"] = w["messageMetadata"].DeepClone(), ["messageControlData"] = w["messageControlData"].DeepClone() });
                return Results.Json(new JsonObject { ["messages"] = new JsonArray(strona.ToArray()), ["total"] = lista.Count, ["electronicCount"] = lista.Count });
            }
        }

        /// <summary>Pełna wiadomość (tablica z jedną wiadomością); pierwsze pobranie wiadomości otrzymanej jest jej odbiorem.</summary>
        public static IResult Pobierz(string adres, string id)
        {
            lock (Program.Stan)
            {
                Skrzynka s = Skrzynka.Pobierz(adres);
                JsonObject w = s.Wiadomosc(id);
                if (w == null) return Program.Blad(404, "Nie znaleziono wiadomości " + id);
                string nadawca = (string)w["messageMetadata"]["from"]["eDeliveryAddress"];
                if (nadawca != adres && (bool?)w["messageControlData"]["opened"] != true)
                {
                    string teraz = Program.Data(DateTimeOffset.UtcNow);
                    w["messageControlData"]["opened"] = true;
                    w["messageControlData"]["status"] = "RECEIVED";
                    w["messageMetadata"]["receiptDate"] = teraz;
                    JsonObject dowod = Dowod(id, "RECEIPT", adres, nadawca, teraz);
                    ((JsonArray)w["evidences"]).Add(dowod);
                    s.Zapisz();
                    Skrzynka skrzynkaNadawcy = Skrzynka.Pobierz(nadawca);
                    JsonObject wyslana = skrzynkaNadawcy?.Wiadomosc(id);
                    if (wyslana != null)
                    {
                        ((JsonArray)wyslana["evidences"]).Add(dowod.DeepClone());
                        skrzynkaNadawcy.Zapisz();
                    }
                }
                return Results.Json(new JsonArray(w.DeepClone()));
            }
        }

        /// <summary>Wysyła wiadomość do skrzynek, które stand-in zna: kopia trafia do SENT nadawcy i do INBOX każdego adresata.</summary>
        public static async Task<IResult> Wyslij(HttpContext c, string adres)
        {
            var w = await JsonNode.ParseAsync(c.Request.Body) as JsonObject;
            var meta = w?["messageMetadata"] as JsonObject;
            List<string> adresaci = (meta?["to"] as JsonArray)?.Select(t => (string)t?["eDeliveryAddress"]).ToList() ?? new List<string>();
            if (adresaci.Count == 0 || string.IsNullOrWhiteSpace((string)meta["subject"]))
                return Program.Blad(400, "Wiadomość wymaga tematu i co najmniej jednego adresata");
            lock (Program.Stan)
            {
                List<string> nieznani = adresaci.Where(a => Skrzynka.Pobierz(a) == null).ToList();
                if (nieznani.Count > 0)
                    return Program.Blad(400, "Nieznany adres do doręczeń: " + string.Join(", ", nieznani));
                Skrzynka nadawca = Skrzynka.Pobierz(adres);
                string id = Guid.NewGuid().ToString(), zadanie = Guid.NewGuid().ToString(), teraz = Program.Data(DateTimeOffset.UtcNow);
                var od = meta["from"] as JsonObject ?? new JsonObject();
                od["eDeliveryAddress"] = adres;
                meta["from"] = od.DeepClone();
                meta["messageId"] = id;
                meta["threadId"] = (string)nadawca.Wiadomosc((string)meta["refToMessageId"])?["messageMetadata"]["threadId"] ?? id;
                meta["timestamp"] = teraz;
                meta["submissionDate"] = teraz;
                meta["eventDate"] = teraz;
                meta["receiptDate"] = null;
                meta["shippingService"] ??= "ELECTRONIC";
                int kolejny = 1;
                foreach (JsonObject zalacznik in (w["attachments"] as JsonArray ?? new JsonArray()).OfType<JsonObject>())
                {
                    byte[] dane;
                    try { dane = Convert.FromBase64String((string)zalacznik["file"]?["file"] ?? ""); }
                    catch (FormatException) { return Program.Blad(400, "Treść załącznika nie jest w base64"); }
                    var plik = zalacznik["file"]["fileMetadata"] as JsonObject ?? new JsonObject();
                    zalacznik["file"]["fileMetadata"] = plik;
                    zalacznik["order"] = kolejny++;
                    zalacznik["attachmentId"] = Guid.NewGuid().ToString();
                    plik["fileId"] = Guid.NewGuid().ToString();
                    plik["size"] = dane.Length;
                    plik["alg"] = "SHA-256";
                    plik["hash"] = Convert.ToBase64String(SHA256.HashData(dane));
                }
                w["evidences"] = new JsonArray(adresaci.Select(a => (JsonNode)Dowod(id, "SUBMISSION", adres, a, teraz)).ToArray());
                nadawca.Wiadomosci.Add(Kopia(w, zadanie, "SENT", true));
                nadawca.Zapisz();
                foreach (string a in adresaci.Distinct())
                {
                    Skrzynka s = Skrzynka.Pobierz(a);
                    s.Wiadomosci.Add(Kopia(w, zadanie, "INBOX", false));
                    s.Zapisz();
                }
                return Results.Json(new { messageTaskId = zadanie }, statusCode: 201);
            }
        }

        /// <summary>Operacje na danych kontrolnych: label (add przenosi do katalogu, remove zdejmuje etykietę) i opened.</summary>
        public static async Task<IResult> ZmienDaneKontrolne(HttpContext c, string adres, string id)
        {
            var operacje = await JsonNode.ParseAsync(c.Request.Body) as JsonArray;
            if (operacje == null) return Program.Blad(400, "Oczekiwano tablicy operacji");
            lock (Program.Stan)
            {
                Skrzynka s = Skrzynka.Pobierz(adres);
                JsonObject w = s.Wiadomosc(id);
                if (w == null) return Program.Blad(404, "Nie znaleziono wiadomości " + id);
                var kontrolne = (JsonObject)w["messageControlData"];
                foreach (JsonNode o in operacje)
                {
                    string op = (string)o?["op"], sciezka = ((string)o?["path"])?.TrimStart('/');
                    JsonNode wartosc = o?["value"] is JsonArray tablica ? tablica.FirstOrDefault() : o?["value"];
                    if (sciezka == "opened" && (op == "add" || op == "replace"))
                        kontrolne["opened"] = (bool)wartosc;
                    else if ((sciezka == "label" || sciezka == "labels") && op == "add")
                    {
                        JsonObject katalog = s.ZnajdzKatalog((string)wartosc);
                        if (katalog == null) return Program.Blad(400, "Nie ma katalogu " + wartosc);
                        kontrolne["labels"] = Etykieta((string)katalog["label"]);
                    }
                    else if ((sciezka == "label" || sciezka == "labels") && op == "remove")
                    {
                        string etykieta = (string)s.ZnajdzKatalog((string)wartosc)?["label"] ?? (string)wartosc;
                        kontrolne["labels"] = new JsonArray(((JsonArray)kontrolne["labels"]).Where(l => (string)l["label"] != etykieta).Select(l => l.DeepClone()).ToArray());
                    }
                    else
                        return Program.Blad(400, "Nieobsługiwana operacja " + op + " " + sciezka);
                }
                s.Zapisz();
                return Results.Json(new JsonObject { ["messageId"] = id, ["messageControlData"] = kontrolne.DeepClone() });
            }
        }

        public static IResult Usun(string adres, string id)
        {
            lock (Program.Stan)
            {
                Skrzynka s = Skrzynka.Pobierz(adres);
                JsonObject w = s.Wiadomosc(id);
                if (w == null) return Program.Blad(404, "Nie znaleziono wiadomości " + id);
                s.Wiadomosci.Remove(w);
                s.Zapisz();
                return Results.Json(new JsonArray(new JsonObject { ["messageId"] = id }));
            }
        }

        public static async Task<IResult> NowyKatalog(HttpContext c, string adres)
        {
            JsonNode body = await JsonNode.ParseAsync(c.Request.Body);
            string nazwa = (string)body?["directoryName"], etykieta = (string)body?["directoryLabel"] ?? nazwa;
            if (string.IsNullOrWhiteSpace(nazwa)) return Program.Blad(400, "Podaj nazwę katalogu");
            lock (Program.Stan)
            {
                Skrzynka s = Skrzynka.Pobierz(adres);
                if (s.ZnajdzKatalog(nazwa) != null || s.ZnajdzKatalog(etykieta) != null)
                    return Program.Blad(409, "Katalog " + nazwa + " już istnieje");
                int id = s.Katalogi.Select(k => int.Parse((string)k["directoryId"])).Max() + 1;
                s.Katalogi.Add(Skrzynka.Katalog(id.ToString(), nazwa, etykieta, "defined"));
                s.Zapisz();
                return Results.Json(s.Katalogi, statusCode: 201);
            }
        }

        public static IResult Watki(string adres)
        {
            lock (Program.Stan)
            {
                var watki = Skrzynka.Pobierz(adres).Wiadomosci.OfType<JsonObject>()
                    .GroupBy(w => (string)w["messageMetadata"]["threadId"])
                    .Select(g =>
                    {
                        var wiadomosci = g.OrderBy(Czas).ToList();
                        JsonObject pierwsza = (JsonObject)wiadomosci[0]["messageMetadata"], ostatnia = (JsonObject)wiadomosci[^1]["messageMetadata"];
                        return (JsonNode)new JsonObject
                        {
                            ["opened"] = wiadomosci.All(w => (bool?)w["messageControlData"]["opened"] == true),
                            ["threadId"] = g.Key,
                            ["caseIDs"] = new JsonArray(wiadomosci.Select(w => (string)w["messageMetadata"]["caseId"]).Where(k => k != null).Distinct().Select(k => (JsonNode)k).ToArray()),
                            ["recipients"] = new JsonArray(wiadomosci.SelectMany(w => ((JsonArray)w["messageMetadata"]["to"]).Select(Uczestnik)).ToArray()),
                            ["senders"] = new JsonArray(wiadomosci.Select(w => Uczestnik(w["messageMetadata"]["from"])).ToArray()),
                            ["firstMessageTitle"] = (string)pierwsza["subject"],
                            ["firstMessageSubmissionDate"] = (string)pierwsza["submissionDate"],
                            ["firstMessagEventDate"] = (string)pierwsza["eventDate"],
                            ["lastMessageSubmissionDate"] = (string)ostatnia["submissionDate"],
                            ["lastMessagEventDate"] = (string)ostatnia["eventDate"],
                            ["messagesCount"] = wiadomosci.Count
                        };
                    }).ToArray();
                return Results.Json(new JsonObject { ["total"] = watki.Length, ["Thread"] = new JsonArray(watki) });
            }
        }

        public static IResult Dowody(string adres, string id)
        {
            lock (Program.Stan)
            {
                JsonObject w = Skrzynka.Pobierz(adres).Wiadomosc(id);
                if (w == null) return Program.Blad(404, "Nie znaleziono wiadomości " + id);
                return Program.Zip(((JsonArray)w["evidences"]).ToDictionary(d => (string)d["evidenceId"] + ".json", d => Encoding.UTF8.GetBytes(d.ToJsonString())), "dowody.zip");
            }
        }

        public static IResult Archiwum(string adres, string id)
        {
            lock (Program.Stan)
            {
                JsonObject w = Skrzynka.Pobierz(adres).Wiadomosc(id);
                if (w == null) return Program.Blad(404, "Nie znaleziono wiadomości " + id);
                var pliki = new Dictionary<string, byte[]>();
                var wiadomosc = (JsonObject)w.DeepClone();
                foreach (JsonNode z in wiadomosc["attachments"] as JsonArray ?? new JsonArray())
                {
                    pliki["zalaczniki/" + z["order"] + "_" + Path.GetFileName((string)z["file"]["fileMetadata"]["filename"] ?? "plik")] = Convert.FromBase64String((string)z["file"]["file"]);
                    z["file"]["file"] = null;
                }
                pliki["wiadomosc.json"] = Encoding.UTF8.GetBytes(wiadomosc.ToJsonString());
                return Program.Zip(pliki, "archiwum.zip");
            }
        }

        static JsonObject Kopia(JsonObject w, string zadanie, string katalog, bool otwarta)
        {
            var kopia = (JsonObject)w.DeepClone();
            kopia["messageControlData"] = new JsonObject
            {
                ["messageTaskId"] = zadanie,
                ["massMessage"] = false,
                ["opened"] = otwarta,
                ["status"] = "DELIVERED",
                ["messageType"] = "MESSAGE",
                ["labels"] = Etykieta(katalog)
            };
            return kopia;
        }

        static JsonObject Dowod(string id, string typ, string od, string @do, string teraz)
        {
            return new JsonObject
            {
                ["evidenceId"] = Guid.NewGuid().ToString(),
                ["messageId"] = id,
                ["createDate"] = teraz,
                ["eventDate"] = teraz,
                ["type"] = typ,
                ["downloaded"] = typ == "RECEIPT",
                ["from"] = new JsonObject { ["eDeliveryAddress"] = od },
                ["to"] = new JsonObject { ["eDeliveryAddress"] = @do }
            };
        }

        static JsonArray Etykieta(string etykieta) => new JsonArray(new JsonObject { ["label"] = etykieta, ["messageLocation"] = etykieta });

        static IEnumerable<string> Etykiety(JsonObject w) => ((JsonArray)w["messageControlData"]["labels"]).Select(l => (string)l["label"]);

        static JsonNode Uczestnik(JsonNode adres) => adres?["contributor"]?.DeepClone() ?? new JsonObject { ["companyName"] = (string)adres?["eDeliveryAddress"] };

        static string Czas(JsonObject w) => (string)w["messageMetadata"]["timestamp"];
    }
}
