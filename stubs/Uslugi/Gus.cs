// Stand-in for GUS BIR (see Program.cs): the operations that 005 BIRRequest calls, SOAP 1.2 with WS-Addressing
// in MTOM, as its WSHttpBinding sends them. Zaloguj opens a session for a key listed in konta.json "BirKlucze";
// the data calls need that session's id in the "sid" HTTP header. DaneSzukaj and DanePobierzPelnyRaport answer
// from rejestr.json (the report fields carry the praw_ prefix for legal persons, fiz_ for natural persons),
// and DaneKomunikat tells why the last data call of the session found nothing.
using System.Collections.Concurrent;
using System.Text;
using System.Text.RegularExpressions;
using System.Xml.Linq;

namespace Uslugi
{
    public static class Gus
    {
        private static readonly XNamespace S = "http://www.w3.org/2003/05/soap-envelope";
        private static readonly XNamespace A = "http://www.w3.org/2005/08/addressing";
        private static readonly XNamespace Bir = "http://CIS/BIR/2014/07";
        private static readonly XNamespace Publ = "http://CIS/BIR/PUBL/2014/07";
        private const string BrakSesji = "Brak sesji. Sesja wygasła lub przekazano nieprawidłową wartość identyfikatora sesji.";

        /// <summary>Open sessions: id → the message of the session's last data call.</summary>
        private static readonly ConcurrentDictionary<string, string> Sesje = new ConcurrentDictionary<string, string>();

        private static readonly Dictionary<string, string> RaportyFizycznych = new Dictionary<string, string>
        {
            ["1"] = "PublDaneRaportDzialalnoscFizycznejCeidg", ["2"] = "PublDaneRaportDzialalnoscFizycznejRolnicza",
            ["3"] = "PublDaneRaportDzialalnoscFizycznejPozostala", ["4"] = "PublDaneRaportDzialalnoscFizycznejWKrupgn",
        };

        public static async Task Obsluz(HttpContext ctx, Dane dane)
        {
            string tresc = await Program.Tresc(ctx.Request);
            XElement koperta = XElement.Parse(Regex.Match(tresc, @"<(\w+:)?Envelope[\s\S]*</(\w+:)?Envelope>").Value);
            XElement naglowek = koperta.Element(S + "Header");
            string akcja = naglowek?.Element(A + "Action")?.Value ?? "";
            XElement wywolanie = koperta.Element(S + "Body").Elements().First();
            string Pole(string nazwa) => wywolanie.Descendants().FirstOrDefault(e => e.Name.LocalName == nazwa)?.Value;
            string sid = ctx.Request.Headers["sid"].ToString();
            bool sesja = Sesje.ContainsKey(sid);
            string operacja = wywolanie.Name.LocalName;
            XNamespace ns = operacja == "GetValue" ? Bir : Publ;
            string wynik;
            switch (operacja)
            {
                case "GetValue":
                    // StatusUslugi is always 1 and KomunikatUslugi is always empty. Other
                    // parameters, such as KomunikatKod and KomunikatTresc, which GUS BIR answers
                    // with the last call's result, give an empty string here; that message comes
                    // only from DaneKomunikat.
                    wynik = Pole("pNazwaParametru") switch
                    {
                        "StatusUslugi" => "1",
                        "KomunikatUslugi" => "",
                        "StatusSesji" => sesja ? "1" : "0",
                        _ => ""
                    };
                    break;
                case "Zaloguj":
                    wynik = "";
                    if (dane.Konta["BirKlucze"].AsArray().Any(k => (string)k == Pole("pKluczUzytkownika")))
                    {
                        // Sessions here never expire and are removed only by Wyloguj, while GUS
                        // BIR drops a session after a time without calls.
                        wynik = Guid.NewGuid().ToString("N").Substring(0, 20);
                        Sesje[wynik] = "";
                    }
                    break;
                case "Wyloguj":
                    wynik = Sesje.TryRemove(Pole("pIdentyfikatorSesji") ?? "", out _) ? "true" : "false";
                    break;
                case "DaneKomunikat":
                    wynik = sesja ? Sesje[sid] : BrakSesji;
                    break;
                case "DaneSzukaj":
                    // Only the Nip and Regon criteria are read. Other criteria that GUS BIR
                    // accepts, such as Krs or lists of numbers, are ignored.
                    wynik = sesja ? Szukaj(dane, sid, Pole("Nip"), Pole("Regon")) : "";
                    break;
                case "DanePobierzPelnyRaport":
                    wynik = sesja ? Raport(dane, sid, Pole("pRegon"), Pole("pNazwaRaportu")) : "";
                    break;
                default:
                    ctx.Response.StatusCode = 400;
                    return;
            }
            var odpowiedz = new XElement(S + "Envelope", new XAttribute(XNamespace.Xmlns + "s", S), new XAttribute(XNamespace.Xmlns + "a", A),
                new XElement(S + "Header",
                    new XElement(A + "Action", new XAttribute(S + "mustUnderstand", 1), akcja + "Response"),
                    new XElement(A + "RelatesTo", naglowek?.Element(A + "MessageID")?.Value)),
                new XElement(S + "Body", new XElement(ns + (operacja + "Response"), new XElement(ns + (operacja + "Result"), wynik))));
            await Mtom(ctx, odpowiedz.ToString(SaveOptions.DisableFormatting));
        }

        private static string Szukaj(Dane dane, string sid, string nip, string regon)
        {
            var p = dane.Podmiot(nip, regon);
            Sesje[sid] = p == null ? "Nie znaleziono podmiotu dla podanych kryteriów wyszukiwania." : "";
            if (p == null) return "";
            var r = p["Raport"];
            string Adres(string pole) => (string)r["adSiedz" + pole];
            // StatusNip and DataZakonczeniaDzialalnosci are always empty here, while GUS BIR fills
            // them where they apply.
            return new XElement("root", new XElement("dane",
                new XElement("Regon", (string)p["Regon"]), new XElement("Nip", (string)p["Nip"]), new XElement("StatusNip"),
                new XElement("Nazwa", (string)r["nazwa"]), new XElement("Wojewodztwo", Adres("Wojewodztwo_Nazwa")),
                new XElement("Powiat", Adres("Powiat_Nazwa")), new XElement("Gmina", Adres("Gmina_Nazwa")),
                new XElement("Miejscowosc", Adres("Miejscowosc_Nazwa")), new XElement("KodPocztowy", Adres("KodPocztowy")),
                new XElement("Ulica", Adres("Ulica_Nazwa")), new XElement("NrNieruchomosci", Adres("NumerNieruchomosci")),
                new XElement("NrLokalu", Adres("NumerLokalu")), new XElement("Typ", (string)p["Typ"]),
                new XElement("SilosID", (string)p["SilosID"]), new XElement("DataZakonczeniaDzialalnosci"),
                new XElement("MiejscowoscPoczty", Adres("MiejscowoscPoczty_Nazwa")))).ToString();
        }

        private static string Raport(Dane dane, string sid, string regon, string nazwa)
        {
            var p = dane.Podmiot(null, regon);
            bool prawna = p != null && ((string)p["Typ"] == "P" || (string)p["Typ"] == "LP");
            // Only the one main report for the entity's kind is served. Other reports that GUS BIR
            // offers, such as local units or PKD lists, get the mismatch message and an empty
            // result here.
            string oczekiwany = p == null ? null : prawna ? "PublDaneRaportPrawna" : RaportyFizycznych.GetValueOrDefault((string)p["SilosID"]);
            Sesje[sid] = p == null ? "Nie znaleziono podmiotu dla podanych kryteriów wyszukiwania."
                : oczekiwany != nazwa ? "Raport " + nazwa + " nie dotyczy podmiotu o numerze REGON " + regon + "." : "";
            if (Sesje[sid].Length > 0) return "";
            string przedrostek = prawna ? "praw_" : "fiz_";
            var pola = new XElement("dane",
                new XElement(przedrostek + "regon9", (string)p["Regon"]), new XElement(przedrostek + "nip", (string)p["Nip"]),
                p["Raport"].AsObject().Select(kv => new XElement(przedrostek + kv.Key, (string)kv.Value)));
            if (prawna) pola.AddFirst(new XElement(przedrostek + "regon14", Dane.Regon14((string)p["Regon"])));
            return new XElement("root", pola).ToString();
        }

        /// <summary>Sends the envelope as the single XOP part of an MTOM message, as the client's binding reads it.</summary>
        private static Task Mtom(HttpContext ctx, string koperta)
        {
            string granica = "uuid:" + Guid.NewGuid() + "+id=1", start = "<http://tempuri.org/0>";
            var tresc = new StringBuilder()
                .Append("--").Append(granica).Append("\r\n")
                .Append("Content-ID: ").Append(start).Append("\r\n")
                .Append("Content-Transfer-Encoding: 8bit\r\n")
                .Append("Content-Type: application/xop+xml;charset=utf-8;type=\"application/soap+xml\"\r\n\r\n")
                .Append(koperta).Append("\r\n--").Append(granica).Append("--\r\n");
            return Program.Odpowiedz(ctx, 200,
                "multipart/related; type=\"application/xop+xml\"; start=\"" + start + "\"; boundary=\"" + granica + "\"; start-info=\"application/soap+xml\"",
                tresc.ToString());
        }
    }
}
