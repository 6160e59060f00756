// Stand-in for the VAT payers' white list search (see Program.cs), as 005 BialaListaWorkerClass calls it:
// GET api/search/nip/{nip}?date=yyyy-MM-dd. The subject comes from rejestr.json (its "BialaLista" part and
// its name and seat); a firm registered for VAT after the asked date, or not in the registry, has no subject.
using System.Globalization;
using System.Text.Json.Nodes;

namespace Uslugi
{
    public static class BialaLista
    {
        public static Task Szukaj(HttpContext ctx, Dane dane, string nip)
        {
            string data = ctx.Request.Query["date"].ToString();
            if (nip.Length != 10 || !nip.All(char.IsDigit))
                return Blad(ctx, "WL-113", "Pole 'NIP' ma nieprawidłową długość. Wymagane 10 znaków (" + nip + ").");
            if (!NipPoprawny(nip))
                return Blad(ctx, "WL-114", "Pole 'NIP' zawiera niepoprawny numer (" + nip + ").");
            if (data.Length == 0)
                return Blad(ctx, "WL-101", "Pole 'data' nie może być puste.");
            if (!DateTime.TryParseExact(data, "yyyy-MM-dd", CultureInfo.InvariantCulture, DateTimeStyles.None, out DateTime dzien))
                return Blad(ctx, "WL-103", "Pole 'data' ma nieprawidłowy format (" + data + ").");
            if (dzien > DateTime.Today)
                return Blad(ctx, "WL-108", "Data nie może być datą przyszłą (" + data + ").");

            JsonObject podmiot = null;
            var p = dane.Podmiot(nip, null);
            var wl = p?["BialaLista"];
            if (wl != null && string.CompareOrdinal((string)wl["registrationLegalDate"], data) <= 0)
            {
                var r = p["Raport"];
                string ulica = ((string)r["adSiedzUlica_Nazwa"] ?? "").Replace("ul. ", "");
                string numer = (string)r["adSiedzNumerNieruchomosci"] + (string.IsNullOrEmpty((string)r["adSiedzNumerLokalu"]) ? "" : "/" + (string)r["adSiedzNumerLokalu"]);
                string kod = (string)r["adSiedzKodPocztowy"];
                string adres = (ulica + " " + numer + ", " + kod.Substring(0, 2) + "-" + kod.Substring(2) + " " + (string)r["adSiedzMiejscowosc_Nazwa"]).ToUpperInvariant();
                bool prawna = (string)p["Typ"] == "P" || (string)p["Typ"] == "LP";
                // Unlike the Ministry of Finance service, which fills representatives, authorized
                // clerks, partners and the denial, restoration and removal dates where its
                // registry has them, this stub always gives empty lists, nulls and
                // hasVirtualAccounts false.
                podmiot = new JsonObject
                {
                    ["name"] = (string)r["nazwa"], ["nip"] = nip, ["statusVat"] = (string)wl["statusVat"], ["regon"] = (string)p["Regon"],
                    ["pesel"] = null, ["krs"] = (string)wl["krs"], ["residenceAddress"] = prawna ? adres : null, ["workingAddress"] = adres,
                    ["representatives"] = new JsonArray(), ["authorizedClerks"] = new JsonArray(), ["partners"] = new JsonArray(),
                    ["registrationLegalDate"] = (string)wl["registrationLegalDate"], ["registrationDenialDate"] = null,
                    ["registrationDenialBasis"] = null, ["restorationDate"] = null, ["restorationBasis"] = null, ["removalDate"] = null,
                    ["removalBasis"] = null, ["accountNumbers"] = wl["accountNumbers"]?.DeepClone() ?? new JsonArray(), ["hasVirtualAccounts"] = false
                };
            }
            var wynik = new JsonObject
            {
                ["result"] = new JsonObject
                {
                    ["subject"] = podmiot,
                    ["requestDateTime"] = DateTime.Now.ToString("dd-MM-yyyy HH:mm:ss", CultureInfo.InvariantCulture),
                    ["requestId"] = Guid.NewGuid().ToString("N").Substring(0, 4) + "-" + Guid.NewGuid().ToString("N").Substring(0, 4)
                }
            };
            return Program.Odpowiedz(ctx, 200, "application/json", wynik.ToJsonString());
        }

        private static bool NipPoprawny(string nip)
        {
            int[] wagi = { 6, 5, 7, 2, 3, 4, 5, 6, 7 };
            int suma = 0;
            for (int i = 0; i < 9; i++) suma += (nip[i] - '0') * wagi[i];
            return suma % 11 == nip[9] - '0';
        }

        private static Task Blad(HttpContext ctx, string kod, string komunikat)
        {
            return Program.Odpowiedz(ctx, 400, "application/json", new JsonObject { ["code"] = kod, ["message"] = komunikat }.ToJsonString());
        }
    }
}
