// A mailbox of the e-Doręczenia stand-in. The mailboxes are the ones it is given: in its folder, a PEM file named
// after each address, holding the public key of the system that signs in (a public key, a certificate request as
// made by the mailbox screen, or a certificate; a request's or certificate's subject gives the name, NIP or REGON
// and e-mail the search and the settings show). Its directories, messages and settings are kept beside it in
// <address>.json. Callers hold Program.Stan while they use a mailbox.
using System.Formats.Asn1;
using System.Security.Cryptography;
using System.Security.Cryptography.X509Certificates;
using System.Text.Json.Nodes;

namespace Edoreczenia
{
    sealed class Skrzynka
    {
        static readonly Dictionary<string, Skrzynka> Wczytane = new();

        public string Adres, Nazwa, Nip, Regon, Email;
        public RSA Klucz;
        public DateTime Zarejestrowana;
        JsonObject _stan;

        public JsonArray Katalogi => (JsonArray)Stan["directories"];
        public JsonArray Wiadomosci => (JsonArray)Stan["messages"];

        public JsonObject Stan
        {
            get
            {
                if (_stan != null) return _stan;
                string plik = Plik(Adres, ".json");
                if (File.Exists(plik)) return _stan = (JsonObject)JsonNode.Parse(File.ReadAllText(plik));
                return _stan = new JsonObject
                {
                    ["directories"] = new JsonArray(Katalog("1", "Odebrane", "INBOX", "system"), Katalog("2", "Wysłane", "SENT", "system")),
                    ["messages"] = new JsonArray(),
                    ["settings"] = new JsonObject { ["phoneNumber"] = null, ["email"] = Email, ["settings"] = new JsonObject() }
                };
            }
        }

        public void Zapisz()
        {
            File.WriteAllText(Plik(Adres, ".json"), Stan.ToJsonString());
        }

        public JsonObject Wiadomosc(string id)
        {
            return Wiadomosci.OfType<JsonObject>().FirstOrDefault(w => (string)w["messageMetadata"]["messageId"] == id);
        }

        /// <summary>Katalog o tej nazwie albo etykiecie; null, gdy go nie ma.</summary>
        public JsonObject ZnajdzKatalog(string nazwa)
        {
            return Katalogi.OfType<JsonObject>().FirstOrDefault(k => string.Equals((string)k["name"], nazwa, StringComparison.OrdinalIgnoreCase)
                || string.Equals((string)k["label"], nazwa, StringComparison.OrdinalIgnoreCase));
        }

        public static JsonObject Katalog(string id, string nazwa, string etykieta, string typ)
        {
            return new JsonObject { ["directoryId"] = id, ["name"] = nazwa, ["label"] = etykieta, ["type"] = typ };
        }

        /// <summary>Skrzynka o tym adresie, gdy stand-in ma jej klucz; inaczej null.</summary>
        public static Skrzynka Pobierz(string adres)
        {
            if (string.IsNullOrEmpty(adres) || Path.GetFileName(adres) != adres || adres.StartsWith('.') || !File.Exists(Plik(adres, ".pem")))
                return null;
            if (!Wczytane.TryGetValue(adres, out Skrzynka s) || s.Zarejestrowana != File.GetLastWriteTimeUtc(Plik(adres, ".pem")))
                Wczytane[adres] = s = Wczytaj(adres, s?._stan);
            return s;
        }

        public static IEnumerable<Skrzynka> Wszystkie()
        {
            return Directory.GetFiles(Program.Folder, "*.pem").Select(p => Pobierz(Path.GetFileNameWithoutExtension(p))).Where(s => s != null).ToList();
        }

        static Skrzynka Wczytaj(string adres, JsonObject stan)
        {
            string pem = File.ReadAllText(Plik(adres, ".pem"));
            var s = new Skrzynka { Adres = adres, Zarejestrowana = File.GetLastWriteTimeUtc(Plik(adres, ".pem")), _stan = stan };
            X500DistinguishedName podmiot = null;
            if (pem.Contains("CERTIFICATE REQUEST"))
            {
                // Read field by field: requests without the attributes field, as the mailbox screen makes them, are accepted too.
                var pole = PemEncoding.Find(pem);
                AsnReader dane = new AsnReader(Convert.FromBase64String(pem[pole.Base64Data]), AsnEncodingRules.DER).ReadSequence().ReadSequence();
                dane.ReadInteger();
                podmiot = new X500DistinguishedName(dane.ReadEncodedValue().Span);
                s.Klucz = RSA.Create();
                s.Klucz.ImportSubjectPublicKeyInfo(dane.ReadEncodedValue().Span, out _);
            }
            else if (pem.Contains("BEGIN CERTIFICATE"))
            {
                X509Certificate2 certyfikat = X509Certificate2.CreateFromPem(pem);
                s.Klucz = certyfikat.GetRSAPublicKey();
                podmiot = certyfikat.SubjectName;
            }
            else
            {
                s.Klucz = RSA.Create();
                s.Klucz.ImportFromPem(pem);
            }
            foreach (X500RelativeDistinguishedName rdn in podmiot?.EnumerateRelativeDistinguishedNames() ?? Enumerable.Empty<X500RelativeDistinguishedName>())
            {
                string wartosc = rdn.GetSingleElementValue();
                switch (rdn.GetSingleElementType().Value)
                {
                    case "2.5.4.10": s.Nazwa = wartosc; break;
                    case "2.5.4.3": s.Nazwa ??= wartosc; break;
                    case "1.2.840.113549.1.9.1": s.Email = wartosc; break;
                    case "2.5.4.97":
                        string numer = wartosc.Substring(wartosc.IndexOf('-') + 1);
                        if (numer.Length == 10) s.Nip = numer; else s.Regon = numer;
                        break;
                }
            }
            return s;
        }

        static string Plik(string adres, string rozszerzenie) => Path.Combine(Program.Folder, adres + rozszerzenie);
    }
}
