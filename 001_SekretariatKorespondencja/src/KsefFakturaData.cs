/*
 * Reads an XML invoice file from disk and copies seller, buyer, number, dates and amounts into a
 * flat object. The file is accepted only if the root element's local name is Faktura and the
 * KodFormularza kodSystemowy attribute contains "FA". Net and VAT totals are sums over fixed lists
 * of element names. The parser never throws: any failure returns whatever was filled so far.
 */
using System;
using System.Xml;
using System.Xml.Linq;
using System.Globalization;

namespace Sekretariat.Korespondencja
{
    /// <summary>
    /// Result holder filled only by ParseKsefXml; string fields stay null and amounts stay 0 when
    /// the matching element is absent.
    /// </summary>
    public class KsefFakturaData
    {
        public bool IsKsefFaktura { get; set; }
        public string NipSprzedawcy { get; set; }
        public string NazwaSprzedawcy { get; set; }
        public string AdresSprzedawcyL1 { get; set; }
        public string AdresSprzedawcyL2 { get; set; }
        public string KrajSprzedawcy { get; set; }
        public string EmailSprzedawcy { get; set; }
        public string TelefonSprzedawcy { get; set; }
        public string RegonSprzedawcy { get; set; }

        public string NipNabywcy { get; set; }
        public string NazwaNabywcy { get; set; }

        public string NumerFaktury { get; set; }
        public decimal WartoscNetto { get; set; }
        public decimal WartoscVat { get; set; }
        public decimal WartoscBrutto { get; set; }
        public DateTime? TerminPlatnosci { get; set; }
        public DateTime? DataFaktury { get; set; }

        /// <summary>
        /// Callers check IsKsefFaktura first, but true does not guarantee every field was read,
        /// because an exception after the flag is set still returns the partly filled object.
        /// </summary>
        public static KsefFakturaData ParseKsefXml(string filePath)
        {
            var data = new KsefFakturaData { IsKsefFaktura = false };
            try
            {
                XDocument doc;
                // DTDs are ignored and no resolver is set, so loading never fetches external
                // entities or DTD files.
                var settings = new XmlReaderSettings { DtdProcessing = DtdProcessing.Ignore, XmlResolver = null };
                using (var reader = XmlReader.Create(filePath, settings))
                {
                    doc = XDocument.Load(reader);
                }
                var root = doc.Root;
                
                // Only the local name is compared, so a Faktura root in any namespace, or none,
                // passes.
                if (root == null || root.Name.LocalName != "Faktura")
                    return data;

                // Every child lookup reuses the root's namespace; elements declared in another
                // namespace are not found and their fields stay unset.
                XNamespace ns = root.Name.Namespace;
                
                var naglowek = root.Element(ns + "Naglowek");
                var kodFormularza = naglowek?.Element(ns + "KodFormularza");
                if (kodFormularza == null) return data;
                
                var kodSystemowyStr = kodFormularza.Attribute("kodSystemowy")?.Value;
                // This is a case-sensitive substring test, so "FA" anywhere in the value passes
                // and lowercase "fa" fails.
                if (kodSystemowyStr == null || !kodSystemowyStr.Contains("FA"))
                    return data;

                // Set before any field is read; a later failure still leaves this true.
                data.IsKsefFaktura = true;

                var podmiot1 = root.Element(ns + "Podmiot1");
                if (podmiot1 != null)
                {
                    var di = podmiot1.Element(ns + "DaneIdentyfikacyjne");
                    // Missing DaneIdentyfikacyjne or NIP yields null instead of an error.
                    data.NipSprzedawcy = di?.Element(ns + "NIP")?.Value;
                    data.NazwaSprzedawcy = di?.Element(ns + "Nazwa")?.Value;

                    var ad = podmiot1.Element(ns + "Adres");
                    if (ad != null)
                    {
                        data.KrajSprzedawcy = ad.Element(ns + "KodKraju")?.Value;
                        data.AdresSprzedawcyL1 = ad.Element(ns + "AdresL1")?.Value;
                        data.AdresSprzedawcyL2 = ad.Element(ns + "AdresL2")?.Value;
                    }
                    
                    var dk = podmiot1.Element(ns + "DaneKontaktowe");
                    if (dk != null)
                    {
                        data.EmailSprzedawcy = dk.Element(ns + "Email")?.Value;
                        data.TelefonSprzedawcy = dk.Element(ns + "Telefon")?.Value;
                    }
                }
                
                var stopka = root.Element(ns + "Stopka");
                if (stopka != null) 
                {
                    var rej = stopka.Element(ns + "Rejestry");
                    data.RegonSprzedawcy = rej?.Element(ns + "REGON")?.Value;
                }

                var podmiot2 = root.Element(ns + "Podmiot2");
                if (podmiot2 != null)
                {
                    var di = podmiot2.Element(ns + "DaneIdentyfikacyjne");
                    data.NipNabywcy = di?.Element(ns + "NIP")?.Value;
                    data.NazwaNabywcy = di?.Element(ns + "Nazwa")?.Value;
                }

                var fa = root.Element(ns + "Fa");
                if (fa != null)
                {
                    data.NumerFaktury = fa.Element(ns + "P_2")?.Value;
                    
                    string pDataStr = fa.Element(ns + "P_1")?.Value;
                    // Dates use the current culture, unlike amounts, so the same text may parse
                    // differently per machine; a failed parse leaves the field null.
                    if (!string.IsNullOrEmpty(pDataStr) && DateTime.TryParse(pDataStr, out DateTime pDate))
                        data.DataFaktury = pDate;

                    string brStr = fa.Element(ns + "P_15")?.Value;
                    // Invariant culture with NumberStyles.Any treats ',' as a thousands separator,
                    // so "1,50" becomes 150 and "1.50" becomes 1.5. Gross is read as given and is
                    // never computed from net plus VAT.
                    if (!string.IsNullOrEmpty(brStr) && decimal.TryParse(brStr, System.Globalization.NumberStyles.Any, System.Globalization.CultureInfo.InvariantCulture, out decimal br))
                        data.WartoscBrutto = br;

                    // Absent or unparseable tags are skipped, e.g. P_13_1 "100.00" and P_13_2
                    // "50.00" with no others give 150.00; none present gives 0.
                    decimal sumNetto = 0;
                    var nettoTags = new[] { "P_13_1", "P_13_2", "P_13_3", "P_13_4", "P_13_5", "P_13_6", "P_13_6_1", "P_13_6_2", "P_13_6_3", "P_13_7", "P_13_8", "P_13_9", "P_13_10", "P_13_11" };
                    foreach (var tag in nettoTags)
                    {
                        string val = fa.Element(ns + tag)?.Value;
                        if (!string.IsNullOrEmpty(val) && decimal.TryParse(val, NumberStyles.Any, CultureInfo.InvariantCulture, out decimal n))
                            sumNetto += n;
                    }
                    data.WartoscNetto = sumNetto;

                    decimal sumVat = 0;
                    var vatTags = new[] { "P_14_1", "P_14_2", "P_14_3", "P_14_4", "P_14_5" };
                    foreach (var tag in vatTags)
                    {
                        string val = fa.Element(ns + tag)?.Value;
                        if (!string.IsNullOrEmpty(val) && decimal.TryParse(val, NumberStyles.Any, CultureInfo.InvariantCulture, out decimal v))
                            sumVat += v;
                    }
                    data.WartoscVat = sumVat;

                    var platnosc = fa.Element(ns + "Platnosc");
                    // Element returns the first match only, so if several Platnosc or Termin
                    // elements exist, only the first date is used.
                    string terminStr = platnosc?.Element(ns + "TerminPlatnosci")?.Element(ns + "Termin")?.Value;
                    if (!string.IsNullOrEmpty(terminStr) && DateTime.TryParse(terminStr, out DateTime termin))
                        data.TerminPlatnosci = termin;
                }

                return data;
            }
            catch
            {
                return data;
            }
        }
    }
}
