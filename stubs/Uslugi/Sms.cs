// Stand-in for the two SMS gateways (see Program.cs). SOAP (013 SMSSender, namespace urn:SMSSend): Balance,
// SMSSendObject and ReportGet for the accounts in konta.json "SmsSoap"; REST (SMSApi client): sms.do for the
// bearer tokens in "SmsRest". Every message sent is recorded in sms.jsonl; the balance is the account's points
// less what its recorded messages cost, and a report shows a message as delivered once its send time has passed.
using System.Globalization;
using System.Text.Json.Nodes;
using System.Xml.Linq;

namespace Uslugi
{
    public static class Sms
    {
        private static readonly XNamespace SoapNs = "http://schemas.xmlsoap.org/soap/envelope/";
        private static readonly XNamespace Ns = "urn:SMSSend";
        private static readonly XNamespace Xsi = "http://www.w3.org/2001/XMLSchema-instance";
        private const string Plik = "sms.jsonl";
        // The report's fields, as the program's SMS list reads them, and the recorded value each one shows.
        private static readonly string[] PolaRaportu = { "smsid", "Od", "Do", "Text", "ZleconaDataWysylki", "DataWyslania", "StatusOpis" };

        public static async Task Soap(HttpContext ctx, Dane dane)
        {
            XElement wywolanie = XDocument.Parse(await Program.Tresc(ctx.Request)).Root.Element(SoapNs + "Body").Elements().First();
            string Pole(string nazwa) => wywolanie.Elements().FirstOrDefault(e => e.Name.LocalName == nazwa)?.Value;
            string operacja = wywolanie.Name.LocalName;
            JsonNode konto = dane.Konta["SmsSoap"].AsArray().FirstOrDefault(k => (string)k["Login"] == Pole("username") && (string)k["Haslo"] == Pole("password"));
            object wynik;
            switch (operacja)
            {
                case "Balance":
                    wynik = konto == null ? Ret(0, "Błędny login lub hasło") : Ret(1, "OK", new XElement(Ns + "val", Saldo(dane, "soap", (string)konto["Login"], konto)));
                    break;
                case "SMSSendObject":
                    wynik = konto == null ? Ret(0, "Błędny login lub hasło") : Wyslij(dane, konto, wywolanie.Elements().First(e => e.Name.LocalName == "sms"));
                    break;
                case "ReportGet":
                    if (konto == null) { await Blad(ctx, "Błędny login lub hasło"); return; }
                    wynik = Raport(dane, (string)konto["Login"], Data(Pole("date_from")), Data(Pole("date_to")),
                        int.Parse(Pole("offset") ?? "0"), int.Parse(Pole("limit") ?? "1000"));
                    break;
                default:
                    await Blad(ctx, "Nieznana operacja " + operacja); return;
            }
            var odpowiedz = new XElement(SoapNs + "Envelope", new XAttribute(XNamespace.Xmlns + "soap", SoapNs), new XAttribute(XNamespace.Xmlns + "xsi", Xsi),
                new XElement(SoapNs + "Body", new XElement(Ns + (operacja + "Response"), new XElement(Ns + (operacja + "Result"), wynik))));
            await Program.Odpowiedz(ctx, 200, "text/xml; charset=utf-8", odpowiedz.ToString(SaveOptions.DisableFormatting));
        }

        private static object[] Ret(int status, string opis, params XElement[] reszta)
        {
            return new object[] { new XElement(Ns + "Status", status), new XElement(Ns + "Description", opis) }.Concat(reszta).ToArray();
        }

        private static object Wyslij(Dane dane, JsonNode konto, XElement sms)
        {
            string Pole(string nazwa) => sms.Elements().FirstOrDefault(e => e.Name.LocalName == nazwa)?.Value;
            string numer = Numer(Pole("to"));
            string tekst = Pole("txt") ?? "";
            if (numer == null) return Ret(0, "Nieprawidłowy numer odbiorcy");
            if (tekst.Length == 0) return Ret(0, "Brak treści wiadomości");
            DateTime termin = DateTime.Now;
            if (!string.IsNullOrEmpty(Pole("delivdate")) && !DateTime.TryParseExact(Pole("delivdate"), "yyyy-MM-dd HH:mm", CultureInfo.InvariantCulture, DateTimeStyles.None, out termin))
                return Ret(0, "Nieprawidłowa data wysyłki");
            // Parts are counted here as 160 characters each for any text, by both gateways. Under
            // the GSM standard a split message carries 153 characters a part. Text with letters
            // outside the GSM alphabet, such as Polish diacritics, fits 70 characters in one part
            // and 67 a part when split. So the stub can report fewer parts and a lower cost than a
            // real gateway: a 310-character plain text is (310+159)/160 = 2 parts here, against 3
            // under the standard.
            int koszt = Czesci(tekst) * (int)konto["Cena"];
            string login = (string)konto["Login"];
            if (Saldo(dane, "soap", login, konto) < koszt) return Ret(0, "Brak środków na koncie");
            string refid = Guid.NewGuid().ToString("N").Substring(0, 16);
            dane.Zapisz(Plik, new JsonObject
            {
                ["bramka"] = "soap", ["konto"] = login, ["refid"] = refid, ["smsid"] = Pole("smsid"), ["from"] = Pole("from"),
                ["to"] = numer, ["txt"] = tekst, ["delivdate"] = termin.ToString("yyyy-MM-dd HH:mm"), ["koszt"] = koszt
            });
            return Ret(1, "OK", new XElement(Ns + "smsid", Pole("smsid")), new XElement(Ns + "refid", refid));
        }

        private static object Raport(Dane dane, string login, DateTime od, DateTime doDnia, int offset, int limit)
        {
            return dane.Odczytaj(Plik)
                .Where(w => (string)w["bramka"] == "soap" && (string)w["konto"] == login)
                .Select(w => new { w, termin = DateTime.ParseExact((string)w["delivdate"], "yyyy-MM-dd HH:mm", CultureInfo.InvariantCulture) })
                .Where(x => x.termin.Date >= od && x.termin.Date <= doDnia)
                .OrderBy(x => x.termin).Skip(offset).Take(limit)
                .Select(x => new XElement(Ns + "Row",
                    new XElement(Ns + "fields", PolaRaportu.Select(p => new XElement(Ns + "string", p))),
                    new XElement(Ns + "items", PolaRaportu.Select(p =>
                    {
                        bool wyslana = x.termin <= DateTime.Now;
                        string wartosc = p == "StatusOpis" ? (wyslana ? "Doręczona" : "Zaplanowana")
                            : p == "DataWyslania" ? (wyslana ? (string)x.w["delivdate"] : null)
                            : (string)x.w[p == "Od" ? "from" : p == "Do" ? "to" : p == "Text" ? "txt" : p == "ZleconaDataWysylki" ? "delivdate" : p];
                        return wartosc == null ? new XElement(Ns + "string", new XAttribute(Xsi + "nil", true)) : new XElement(Ns + "string", wartosc);
                    }))))
                .ToArray();
        }

        public static async Task Rest(HttpContext ctx, Dane dane)
        {
            string naglowek = ctx.Request.Headers.Authorization.ToString();
            JsonNode konto = dane.Konta["SmsRest"].AsArray().FirstOrDefault(k => naglowek == "Bearer " + (string)k["Token"]);
            if (konto == null) { await Json(ctx, 401, new JsonObject { ["error"] = 101, ["message"] = "Authorization failed" }); return; }
            var formularz = await ctx.Request.ReadFormAsync();
            string tekst = formularz["message"].ToString();
            var numery = formularz["to"].ToString().Split(',').Select(Numer).Where(n => n != null).ToList();
            if (tekst.Length == 0) { await Json(ctx, 400, new JsonObject { ["error"] = 11, ["message"] = "Message too long or there is no message" }); return; }
            if (numery.Count == 0) { await Json(ctx, 400, new JsonObject { ["error"] = 13, ["message"] = "No correct phone numbers" }); return; }
            string token = (string)konto["Token"];
            int czesci = Czesci(tekst), koszt = czesci * (int)konto["Cena"];
            if (Saldo(dane, "rest", token, konto) < koszt * numery.Count) { await Json(ctx, 400, new JsonObject { ["error"] = 103, ["message"] = "Not enough points to send messages" }); return; }
            var lista = new JsonArray();
            foreach (string numer in numery)
            {
                string id = Guid.NewGuid().ToString("N").Substring(0, 24);
                dane.Zapisz(Plik, new JsonObject
                {
                    ["bramka"] = "rest", ["konto"] = token, ["refid"] = id, ["to"] = numer, ["txt"] = tekst,
                    ["delivdate"] = DateTime.Now.ToString("yyyy-MM-dd HH:mm"), ["koszt"] = koszt
                });
                lista.Add(new JsonObject
                {
                    ["id"] = id, ["points"] = koszt / 100.0, ["number"] = numer, ["date_sent"] = DateTimeOffset.UtcNow.ToUnixTimeSeconds(),
                    ["submitted_number"] = numer, ["status"] = "QUEUE", ["error"] = null, ["idx"] = null, ["parts"] = czesci
                });
            }
            await Json(ctx, 200, new JsonObject { ["count"] = lista.Count, ["list"] = lista });
        }

        private static int Saldo(Dane dane, string bramka, string konto, JsonNode daneKonta)
        {
            return (int)daneKonta["Punkty"] - dane.Odczytaj(Plik).Where(w => (string)w["bramka"] == bramka && (string)w["konto"] == konto).Sum(w => (int)w["koszt"]);
        }

        /// <summary>160 characters a part.</summary>
        private static int Czesci(string tekst) => (tekst.Length + 159) / 160;

        /// <summary>The number as digits, or null when it is not a phone number (9 to 15 digits).</summary>
        private static string Numer(string numer)
        {
            string cyfry = (numer ?? "").Replace(" ", "").Replace("-", "").TrimStart('+');
            return cyfry.Length >= 9 && cyfry.Length <= 15 && cyfry.All(char.IsDigit) ? cyfry : null;
        }

        /// <summary>A report date as the client's culture writes a short date.</summary>
        private static DateTime Data(string tekst)
        {
            string[] formaty = { "yyyy-MM-dd", "dd.MM.yyyy", "d.M.yyyy", "MM/dd/yyyy", "M/d/yyyy", "dd/MM/yyyy" };
            return DateTime.ParseExact((tekst ?? "").Trim(), formaty, CultureInfo.InvariantCulture, DateTimeStyles.None);
        }

        private static Task Blad(HttpContext ctx, string komunikat)
        {
            var fault = new XElement(SoapNs + "Envelope", new XAttribute(XNamespace.Xmlns + "soap", SoapNs),
                new XElement(SoapNs + "Body", new XElement(SoapNs + "Fault", new XElement("faultcode", "soap:Client"), new XElement("faultstring", komunikat))));
            return Program.Odpowiedz(ctx, 500, "text/xml; charset=utf-8", fault.ToString(SaveOptions.DisableFormatting));
        }

        private static Task Json(HttpContext ctx, int status, JsonNode tresc) => Program.Odpowiedz(ctx, status, "application/json", tresc.ToJsonString());
    }
}
