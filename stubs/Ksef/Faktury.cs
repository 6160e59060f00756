// The invoices the KSeF stand-in holds: every KSeF FA XML file in its folder (read again at each query), stored
// in KSeF when the file was last written. The KSeF number is the seller's NIP, the storage date and the first 12
// hex digits of the file's SHA-256, followed by the CRC-8 of those characters.
using System.Globalization;
using System.Security.Cryptography;
using System.Text;
using System.Text.Json.Nodes;
using System.Xml.Linq;

namespace Ksef
{
    sealed class Faktura
    {
        public string NumerKsef, Numer, DataWystawienia, NipSprzedawcy, NazwaSprzedawcy, NipNabywcy;
        public List<string> NipyPodmiotu3;
        public DateTimeOffset Zapis;
        public byte[] Xml;

        public JsonObject Metadane()
        {
            // This stub sends only a few metadata fields and gives acquisitionDate the same value
            // as permanentStorageDate. KSeF also returns the buyer, amounts and other fields, and
            // there an invoice's acquisition date can come before its permanent storage date.
            return new JsonObject
            {
                ["ksefNumber"] = NumerKsef,
                ["invoiceNumber"] = Numer,
                ["issueDate"] = DataWystawienia,
                ["acquisitionDate"] = Program.Data(Zapis),
                ["permanentStorageDate"] = Program.Data(Zapis),
                ["seller"] = new JsonObject { ["nip"] = NipSprzedawcy, ["name"] = NazwaSprzedawcy }
            };
        }
    }

    static class Faktury
    {
        /// <summary>Faktury, w których NIP jest podmiotem wskazanym w filtrze, zapisane w zakresie dat (nie później niż hwm), od najstarszej.</summary>
        public static List<Faktura> Wybierz(string folder, string nip, JsonNode filtr, DateTimeOffset hwm)
        {
            string typ = (string)filtr?["subjectType"];
            JsonNode zakres = filtr?["dateRange"];
            // Only subjectType and dateRange are read, and any other filter in the request is
            // ignored. KSeF's query can also filter by other date types, amounts, invoice numbers
            // and more.
            if ((string)zakres?["dateType"] != "PermanentStorage")
                throw new ArgumentException("obsługiwany jest tylko typ daty PermanentStorage");
            DateTimeOffset od = Data((string)zakres["from"]);
            DateTimeOffset @do = zakres["to"] == null ? hwm : Data((string)zakres["to"]);
            if (@do > hwm) @do = hwm;
            Func<Faktura, bool> podmiot = typ switch
            {
                "Subject1" => f => f.NipSprzedawcy == nip,
                "Subject2" => f => f.NipNabywcy == nip,
                "Subject3" => f => f.NipyPodmiotu3.Contains(nip),
                _ => throw new ArgumentException("nieznany typ podmiotu: " + typ)
            };
            return Wczytaj(folder).Where(podmiot).Where(f => f.Zapis >= od && f.Zapis <= @do)
                .OrderBy(f => f.Zapis).ThenBy(f => f.NumerKsef, StringComparer.Ordinal).ToList();
        }

        static List<Faktura> Wczytaj(string folder)
        {
            var wynik = new Dictionary<string, Faktura>();
            foreach (string plik in Directory.GetFiles(folder, "*.xml"))
            {
                Faktura f;
                try { f = Czytaj(plik); }
                catch (Exception e) when (e is IOException || e is System.Xml.XmlException) { continue; }
                if (f != null) wynik.TryAdd(f.NumerKsef, f);
            }
            return wynik.Values.ToList();
        }

        static Faktura Czytaj(string plik)
        {
            byte[] xml = File.ReadAllBytes(plik);
            XElement faktura = XDocument.Load(new MemoryStream(xml)).Root;
            XNamespace ns = faktura.Name.Namespace;
            string nipSprzedawcy = faktura.Element(ns + "Podmiot1")?.Element(ns + "DaneIdentyfikacyjne")?.Element(ns + "NIP")?.Value;
            if (faktura.Name.LocalName != "Faktura" || nipSprzedawcy == null || !System.Text.RegularExpressions.Regex.IsMatch(nipSprzedawcy, @"^[1-9]\d{9}$"))
                return null;
            var f = new Faktura
            {
                Xml = xml,
                Zapis = new DateTimeOffset(File.GetLastWriteTimeUtc(plik)),
                NipSprzedawcy = nipSprzedawcy,
                NazwaSprzedawcy = faktura.Element(ns + "Podmiot1").Element(ns + "DaneIdentyfikacyjne").Element(ns + "Nazwa")?.Value,
                NipNabywcy = faktura.Element(ns + "Podmiot2")?.Element(ns + "DaneIdentyfikacyjne")?.Element(ns + "NIP")?.Value,
                NipyPodmiotu3 = faktura.Elements(ns + "Podmiot3").Select(p => p.Element(ns + "DaneIdentyfikacyjne")?.Element(ns + "NIP")?.Value).Where(n => n != null).ToList(),
                Numer = faktura.Element(ns + "Fa")?.Element(ns + "P_2")?.Value,
                DataWystawienia = faktura.Element(ns + "Fa")?.Element(ns + "P_1")?.Value
            };
            string numer = f.NipSprzedawcy + "-" + f.Zapis.ToString("yyyyMMdd") + "-" + Convert.ToHexString(SHA256.HashData(xml), 0, 6);
            f.NumerKsef = numer + "-" + Crc8(Encoding.ASCII.GetBytes(numer)).ToString("X2");
            return f;
        }

        /// <summary>CRC-8 (wielomian 0x07, wartość początkowa 0).</summary>
        static byte Crc8(byte[] dane)
        {
            byte crc = 0;
            foreach (byte b in dane)
            {
                crc ^= b;
                for (int i = 0; i < 8; i++)
                    crc = (byte)((crc & 0x80) != 0 ? (crc << 1) ^ 0x07 : crc << 1);
            }
            return crc;
        }

        static DateTimeOffset Data(string wartosc)
        {
            return DateTimeOffset.Parse(wartosc, CultureInfo.InvariantCulture, DateTimeStyles.AssumeUniversal);
        }
    }
}
