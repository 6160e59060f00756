/*
 * Reads an invoice XML file whose root element is Faktura into a flat report object, with lists of
 * rows, tax-rate totals, payment terms, bank accounts and extra notes. ParseFromXml is the only
 * entry point: it loads the document, takes the namespace from the root, and fills the header,
 * seller, buyer, invoice body and footer in that order, calling private helpers to parse decimals,
 * pick a schema version, turn codes into Polish labels and group account numbers. The schema
 * version is settled before any row is read, and Adnotacje is read before the row rate
 * descriptions are built, because both feed OpisStawkiWiersza. An exception while loading or
 * reading makes the method return null, while a failure in building the verification link is
 * swallowed and only leaves that link null. The computed flags read Wiersze and StawkiPodatku,
 * which the constructor creates empty so the flags work on a freshly built object.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Security.Cryptography;
using System.Text;
using System.Xml.Linq;

namespace Sekretariat.Korespondencja
{
    /// <summary>
    /// Klasa przechowująca dane faktury KSEF do raportu (Krajowy System e-Faktur)
    /// </summary>
    public class KsefFakturaReportData
    {
        // Naglowek
        public string KodFormularza { get; set; }
        /// <summary>
        /// Comes from the kodSystemowy attribute of KodFormularza; UstalWersjeSchemy searches this
        /// text for the markers "(3)", "(2)" and "(1)" to choose the schema version.
        /// </summary>
        public string KodSystemowy { get; set; }
        /// <summary>
        /// Second source of the schema version, used only when KodSystemowy holds none of the
        /// markers; it counts only if it parses as an integer from 1 to 3.
        /// </summary>
        public string WariantFormularza { get; set; }
        public string DataWytworzeniaFa { get; set; }
        public string SystemInfo { get; set; }

        // Wersja schemy (1, 2 lub 3) - wpływa na sposób interpretacji kodów stawek VAT
        public int WersjaSchemy { get; set; }

        // Podstawowe dane faktury
        public string NumerFaktury { get; set; }
        /// <summary>
        /// Raw text of P_1; the link builder reformats a copy into day-month-year, so this property
        /// keeps the form found in the XML.
        /// </summary>
        public string DataWystawienia { get; set; }
        public string MiejsceWystawienia { get; set; }
        public string RodzajFaktury { get; set; }
        public string KodWaluty { get; set; }
        /// <summary>
        /// Raw text of P_6, while OkresOd and OkresDo below come from the OkresFa block, so an
        /// invoice may fill either the single date or the period or both.
        /// </summary>
        public string DataSprzedazy { get; set; }
        public string OkresOd { get; set; }
        public string OkresDo { get; set; }

        // Prefiks podatnika (sprzedawcy)
        public string PrefiksPodatnika { get; set; }

        // Sprzedawca (Podmiot1)
        public string NipSprzedawcy { get; set; }
        /// <summary>
        /// Seller name and NIP are both read from the DaneIdentyfikacyjne block of Podmiot1 and
        /// stay null when that block is missing.
        /// </summary>
        public string NazwaSprzedawcy { get; set; }
        /// <summary>
        /// Address lines are copied one to one from AdresL1 and AdresL2 without joining or
        /// trimming.
        /// </summary>
        public string AdresSprzedawcyL1 { get; set; }
        public string AdresSprzedawcyL2 { get; set; }
        public string KrajSprzedawcy { get; set; }
        public string EmailSprzedawcy { get; set; }
        public string TelefonSprzedawcy { get; set; }

        // Nabywca (Podmiot2)
        public string NipNabywcy { get; set; }
        /// <summary>
        /// Filled only when the buyer has no NIP, with a labelled text from
        /// ZbudujIdentyfikatorNabywcy; it stays null when a NIP is present or no alternative
        /// identifier exists.
        /// </summary>
        public string IdentyfikatorNabywcy { get; set; }
        public string NazwaNabywcy { get; set; }
        public string AdresNabywcyL1 { get; set; }
        public string AdresNabywcyL2 { get; set; }
        public string KrajNabywcy { get; set; }
        /// <summary>
        /// The correspondence address is read from its own AdresKoresp element and is independent
        /// of the main address fields above.
        /// </summary>
        public string AdresKorespNabywcyL1 { get; set; }
        public string AdresKorespNabywcyL2 { get; set; }
        public string KrajNabywcyKoresp { get; set; }
        public string EmailNabywcy { get; set; }
        public string TelefonNabywcy { get; set; }
        /// <summary>
        /// Raw text of NrKlienta read directly under Podmiot2, not from the identification block.
        /// </summary>
        public string NrKlientaNabywcy { get; set; }
        public string JST { get; set; } // Podmiot jednostki samorządu terytorialnego
        public string GV { get; set; }  // Podmiot grupy VAT

        // Numer KSEF
        public string NumerKsef { get; set; }

        // Kwoty
        public decimal KwotaNaleznosci { get; set; }
        /// <summary>
        /// Set from Rozliczenie/DoZaplaty and then replaced by KwotaNaleznosci when it is zero, so
        /// a zero here means both values were zero, missing or unparsable.
        /// </summary>
        public decimal DoZaplaty { get; set; }

        // Płatność
        public string FormaPlatnosci { get; set; }
        /// <summary>
        /// Holds only the Termin of the first TerminPlatnosci element; all terms, with their
        /// descriptions, go into TerminyPlatnosci.
        /// </summary>
        public string TerminPlatnosci { get; set; }
        public List<KsefTerminPlatnosci> TerminyPlatnosci { get; set; }

        // Flagi, czy jakieś kwoty w ogóle wystąpiły w fakturze
        public bool MaCeneNetto => Wiersze.Any(w => w.CenaNetto.HasValue);
        public bool MaWartoscNetto => Wiersze.Any(w => w.WartoscNetto.HasValue);
        public bool MaRabat => Wiersze.Any(w => w.Rabat.HasValue);
        /// <summary>
        /// VATPLN can be set only for the first four rate groups, since those alone have a W
        /// element mapped in ObliczStawkiPodatku.
        /// </summary>
        public bool MaKwotePodatkuPLN => StawkiPodatku.Any(s => s.VATPLN.HasValue);

        // Link weryfikacyjny
        public string LinkWeryfikacyjny { get; set; }

        // Adnotacje (z XML)
        public KsefAdnotacje Adnotacje { get; set; }

        // Korekta
        public string PrzyczynaKorekty { get; set; }
        public List<KsefDaneFaKorygowanej> DaneFaKorygowanejList { get; set; }
        /// <summary>
        /// Exact, case-sensitive comparison against three codes; null or any other value of
        /// RodzajFaktury gives false.
        /// </summary>
        public bool CzyKorekta => RodzajFaktury == "KOR" || RodzajFaktury == "KOR_ZAL" || RodzajFaktury == "KOR_ROZ";

        // Stopka FA(3)
        public string KRS { get; set; }
        public string REGON { get; set; }
        public string BDO { get; set; }
        public string StopkaFaktury { get; set; }

        // Zamówienie / Warunki transakcji
        public List<string> NrZamowien { get; set; }
        public string WarunkiDostawy { get; set; }
        /// <summary>
        /// True only when the invoice had no FaWiersz rows and the Zamowienie block was used to
        /// fill Wiersze instead.
        /// </summary>
        public bool CzyPozycjeZamowienia { get; set; }
        /// <summary>
        /// Set only in that same fallback path; otherwise it stays null even if a Zamowienie
        /// element exists.
        /// </summary>
        public decimal? WartoscZamowienia { get; set; }

        // Pozycje faktury
        public List<KsefFakturaWiersz> Wiersze { get; set; }

        // Stawki podatku (zbiorczo ze wszystkich pozycji)
        public List<KsefStawkaPodatku> StawkiPodatku { get; set; }

        // Dodatkowe opisy
        public List<KsefDodatkowyOpis> DodatkoweOpisy { get; set; }

        // Rachunki bankowe (kolekcja - FA(2))
        public List<KsefRachunekBankowy> RachunkiBankowe { get; set; }

        /// <summary>
        /// Creating every list here lets ParseFromXml call Add without null checks and lets the
        /// computed flags run on an empty object.
        /// </summary>
        public KsefFakturaReportData()
        {
            Wiersze = new List<KsefFakturaWiersz>();
            StawkiPodatku = new List<KsefStawkaPodatku>();
            DodatkoweOpisy = new List<KsefDodatkowyOpis>();
            RachunkiBankowe = new List<KsefRachunekBankowy>();
            DaneFaKorygowanejList = new List<KsefDaneFaKorygowanej>();
            NrZamowien = new List<string>();
            TerminyPlatnosci = new List<KsefTerminPlatnosci>();
        }

        /// <summary>
        /// Parsuje plik XML faktury KSEF i zwraca dane do raportu
        /// </summary>
        /// <param name="filePath">Ścieżka do pliku XML faktury KSEF</param>
        /// <returns>Dane faktury KSEF do raportu</returns>
        public static KsefFakturaReportData ParseFromXml(string filePath)
        {
            KsefFakturaReportData data = new KsefFakturaReportData();

            try
            {
                // Throws for a missing file or malformed XML; the outer catch turns that into a
                // null result.
                XDocument doc = XDocument.Load(filePath);
                XElement root = doc.Root;

                // Only the local name is checked, so a Faktura root in any namespace is accepted;
                // a different root returns null without any exception.
                if (root == null || root.Name.LocalName != "Faktura")
                    return null;

                // Every later lookup is built on the root's namespace, so elements placed in
                // another namespace are not found and their fields stay null.
                XNamespace ns = root.Name.Namespace;

                // Naglowek
                XElement naglowek = root.Element(ns + "Naglowek");
                // Without a header KodSystemowy and WariantFormularza stay null, and
                // UstalWersjeSchemy then falls back to its default of 3.
                if (naglowek != null)
                {
                    XElement kodFormularza = naglowek.Element(ns + "KodFormularza");
                    data.KodFormularza = kodFormularza?.Value;
                    data.KodSystemowy = kodFormularza?.Attribute("kodSystemowy")?.Value;
                    data.WariantFormularza = naglowek.Element(ns + "WariantFormularza")?.Value;
                    data.DataWytworzeniaFa = naglowek.Element(ns + "DataWytworzeniaFa")?.Value;
                    data.SystemInfo = naglowek.Element(ns + "SystemInfo")?.Value;
                }

                // Okresl wersje schemy
                data.WersjaSchemy = UstalWersjeSchemy(data.KodSystemowy, data.WariantFormularza);

                // Podmiot1 (Sprzedawca)
                XElement podmiot1 = root.Element(ns + "Podmiot1");
                if (podmiot1 != null)
                {
                    // Read directly under Podmiot1, outside the identification block.
                    data.PrefiksPodatnika = podmiot1.Element(ns + "PrefiksPodatnika")?.Value;

                    XElement daneId = podmiot1.Element(ns + "DaneIdentyfikacyjne");
                    // The null-conditional chain yields null for both NIP and name when
                    // DaneIdentyfikacyjne is missing.
                    data.NipSprzedawcy = daneId?.Element(ns + "NIP")?.Value;
                    data.NazwaSprzedawcy = daneId?.Element(ns + "Nazwa")?.Value;

                    XElement adres = podmiot1.Element(ns + "Adres");
                    if (adres != null)
                    {
                        data.KrajSprzedawcy = adres.Element(ns + "KodKraju")?.Value;
                        data.AdresSprzedawcyL1 = adres.Element(ns + "AdresL1")?.Value;
                        data.AdresSprzedawcyL2 = adres.Element(ns + "AdresL2")?.Value;
                    }

                    XElement daneKont = podmiot1.Element(ns + "DaneKontaktowe");
                    if (daneKont != null)
                    {
                        data.EmailSprzedawcy = daneKont.Element(ns + "Email")?.Value;
                        data.TelefonSprzedawcy = daneKont.Element(ns + "Telefon")?.Value;
                    }
                }

                // Podmiot2 (Nabywca)
                XElement podmiot2 = root.Element(ns + "Podmiot2");
                if (podmiot2 != null)
                {
                    XElement daneId = podmiot2.Element(ns + "DaneIdentyfikacyjne");
                    data.NipNabywcy = daneId?.Element(ns + "NIP")?.Value;
                    data.NazwaNabywcy = daneId?.Element(ns + "Nazwa")?.Value;

                    // Receives the same identification element; it returns null as soon as it
                    // finds a non-empty NIP, so only buyers without NIP get text here.
                    data.IdentyfikatorNabywcy = ZbudujIdentyfikatorNabywcy(daneId, ns);

                    XElement adres = podmiot2.Element(ns + "Adres");
                    if (adres != null)
                    {
                        data.KrajNabywcy = adres.Element(ns + "KodKraju")?.Value;
                        data.AdresNabywcyL1 = adres.Element(ns + "AdresL1")?.Value;
                        data.AdresNabywcyL2 = adres.Element(ns + "AdresL2")?.Value;
                    }

                    // Filled only when the buyer gives a separate correspondence address.
                    XElement adresKoresp = podmiot2.Element(ns + "AdresKoresp");
                    if (adresKoresp != null)
                    {
                        data.KrajNabywcyKoresp = adresKoresp.Element(ns + "KodKraju")?.Value;
                        data.AdresKorespNabywcyL1 = adresKoresp.Element(ns + "AdresL1")?.Value;
                        data.AdresKorespNabywcyL2 = adresKoresp.Element(ns + "AdresL2")?.Value;
                    }

                    XElement daneKont = podmiot2.Element(ns + "DaneKontaktowe");
                    if (daneKont != null)
                    {
                        data.EmailNabywcy = daneKont.Element(ns + "Email")?.Value;
                        data.TelefonNabywcy = daneKont.Element(ns + "Telefon")?.Value;
                    }

                    data.NrKlientaNabywcy = podmiot2.Element(ns + "NrKlienta")?.Value;

                    // Pola Podmiot2 po: NrKlienta
                    data.JST = podmiot2.Element(ns + "JST")?.Value;
                    // JST and GV are stored as the raw element text, with no translation of their
                    // codes.
                    data.GV = podmiot2.Element(ns + "GV")?.Value;
                }

                // Numer KSEF (nazwa pliku)
                data.NumerKsef = Path.GetFileNameWithoutExtension(filePath);

                // Fa - dane faktury
                XElement fa = root.Element(ns + "Fa");
                // NumerKsef, set just above, is the file name without extension rather than a
                // value from the XML. Everything from currency to payment is read only when Fa
                // exists; without it amounts stay zero, lists stay empty and no rate totals are
                // built.
                if (fa != null)
                {
                    // The "PLN" default applies only when the element is missing; an empty element
                    // gives an empty string.
                    data.KodWaluty = fa.Element(ns + "KodWaluty")?.Value ?? "PLN";
                    data.DataWystawienia = fa.Element(ns + "P_1")?.Value;
                    data.MiejsceWystawienia = fa.Element(ns + "P_1M")?.Value;
                    data.NumerFaktury = fa.Element(ns + "P_2")?.Value;
                    // Kept as the raw code; CzyKorekta compares it against the correction codes.
                    data.RodzajFaktury = fa.Element(ns + "RodzajFaktury")?.Value;
                    data.DataSprzedazy = fa.Element(ns + "P_6")?.Value;
                    data.PrzyczynaKorekty = fa.Element(ns + "PrzyczynaKorekty")?.Value;

                    // Dane faktury korygowanej
                    foreach (XElement daneKorektyElem in fa.Elements(ns + "DaneFaKorygowanej"))
                    {
                        // One entry per DaneFaKorygowanej element in document order; an invoice
                        // with none leaves the list empty.
                        data.DaneFaKorygowanejList.Add(new KsefDaneFaKorygowanej
                        {
                            DataWystFaKorygowanej = daneKorektyElem.Element(ns + "DataWystFaKorygowanej")?.Value,
                            NrFaKorygowanej = daneKorektyElem.Element(ns + "NrFaKorygowanej")?.Value,
                            NrKSeFFaKorygowanej = daneKorektyElem.Element(ns + "NrKSeFFaKorygowanej")?.Value
                        });
                    }

                    // Okres fakturowania
                    XElement okresFa = fa.Element(ns + "OkresFa");
                    // The period dates are stored as raw strings and not validated against each
                    // other.
                    if (okresFa != null)
                    {
                        data.OkresOd = okresFa.Element(ns + "P_6_Od")?.Value;
                        data.OkresDo = okresFa.Element(ns + "P_6_Do")?.Value;
                    }

                    // Kwota należności
                    data.KwotaNaleznosci = ParseDecimal(fa.Element(ns + "P_15")?.Value);

                    // Pozycje faktury
                    foreach (XElement wierszElem in fa.Elements(ns + "FaWiersz"))
                    {
                        // Row numbers go through ParseDecimalNullable, so a missing or unparsable
                        // value becomes null, unlike the summary amounts that become zero.
                        // StawkaPodatku keeps the raw rate code; its display text is added later
                        // once the schema version and margin flag are known.
                        KsefFakturaWiersz wiersz = new KsefFakturaWiersz
                        {
                            Lp = wierszElem.Element(ns + "NrWierszaFa")?.Value,
                            UU_ID = wierszElem.Element(ns + "UU_ID")?.Value,
                            Nazwa = wierszElem.Element(ns + "P_7")?.Value,
                            Miara = wierszElem.Element(ns + "P_8A")?.Value,
                            Ilosc = ParseDecimalNullable(wierszElem.Element(ns + "P_8B")?.Value),
                            CenaNetto = ParseDecimalNullable(wierszElem.Element(ns + "P_9A")?.Value),
                            CenaBrutto = ParseDecimalNullable(wierszElem.Element(ns + "P_9B")?.Value),
                            Rabat = ParseDecimalNullable(wierszElem.Element(ns + "P_10")?.Value),
                            WartoscNetto = ParseDecimalNullable(wierszElem.Element(ns + "P_11")?.Value),
                            WartoscBrutto = ParseDecimalNullable(wierszElem.Element(ns + "P_11A")?.Value),
                            StawkaPodatku = wierszElem.Element(ns + "P_12")?.Value,
                            StanPrzed = wierszElem.Element(ns + "StanPrzed")?.Value,
                            // Pola FaWiersz po: StanPrzed
                            PKWiU = wierszElem.Element(ns + "PKWiU")?.Value,
                            CN = wierszElem.Element(ns + "CN")?.Value,
                            Indeks = wierszElem.Element(ns + "Indeks")?.Value
                        };

                        data.Wiersze.Add(wiersz);
                    }

                    // Fallback: brak FaWiersz - pozycje z Zamowienie
                    if (data.Wiersze.Count == 0)
                    {
                        // This fallback runs only when no FaWiersz was found, so order rows never
                        // mix with invoice rows.
                        XElement zamowienie = fa.Element(ns + "Zamowienie");
                        if (zamowienie != null)
                        {
                            data.CzyPozycjeZamowienia = true;
                            // A missing or unparsable order value leaves WartoscZamowienia null.
                            data.WartoscZamowienia = ParseDecimalNullable(zamowienie.Element(ns + "WartoscZamowienia")?.Value);

                            foreach (XElement wierszElem in zamowienie.Elements(ns + "ZamowienieWiersz"))
                            {
                                // Order rows use the Z-suffixed element names; CenaBrutto, Rabat
                                // and WartoscBrutto have no counterpart here and stay null, so for
                                // such invoices MaRabat is false.
                                KsefFakturaWiersz wiersz = new KsefFakturaWiersz
                                {
                                    Lp = wierszElem.Element(ns + "NrWierszaZam")?.Value,
                                    UU_ID = wierszElem.Element(ns + "UU_IDZ")?.Value,
                                    Nazwa = wierszElem.Element(ns + "P_7Z")?.Value,
                                    Miara = wierszElem.Element(ns + "P_8AZ")?.Value,
                                    Ilosc = ParseDecimalNullable(wierszElem.Element(ns + "P_8BZ")?.Value),
                                    CenaNetto = ParseDecimalNullable(wierszElem.Element(ns + "P_9AZ")?.Value),
                                    WartoscNetto = ParseDecimalNullable(wierszElem.Element(ns + "P_11NettoZ")?.Value),
                                    StawkaPodatku = wierszElem.Element(ns + "P_12Z")?.Value,
                                    StanPrzed = wierszElem.Element(ns + "StanPrzedZ")?.Value,
                                    PKWiU = wierszElem.Element(ns + "PKWiUZ")?.Value,
                                    CN = wierszElem.Element(ns + "CNZ")?.Value,
                                    Indeks = wierszElem.Element(ns + "IndeksZ")?.Value
                                };

                                data.Wiersze.Add(wiersz);
                            }
                        }
                    }

                    // Oblicz stawki podatku
                    ObliczStawkiPodatku(data, fa, ns);

                    // Adnotacje
                    XElement adnotacje = fa.Element(ns + "Adnotacje");
                    // Read before the row rate descriptions because the margin-procedure flag
                    // derived from it changes how rows without a rate code are labelled.
                    if (adnotacje != null)
                    {
                        KsefAdnotacje adnot = new KsefAdnotacje();
                        adnot.P_16 = adnotacje.Element(ns + "P_16")?.Value;
                        adnot.P_17 = adnotacje.Element(ns + "P_17")?.Value;
                        adnot.P_18 = adnotacje.Element(ns + "P_18")?.Value;
                        adnot.P_18A = adnotacje.Element(ns + "P_18A")?.Value;

                        // Exemption fields sit inside the nested Zwolnienie element, not directly
                        // under Adnotacje.
                        XElement zwolnienie = adnotacje.Element(ns + "Zwolnienie");
                        if (zwolnienie != null)
                        {
                            adnot.P_19 = zwolnienie.Element(ns + "P_19")?.Value;
                            adnot.P_19A = zwolnienie.Element(ns + "P_19A")?.Value;
                            adnot.P_19B = zwolnienie.Element(ns + "P_19B")?.Value;
                            adnot.P_19C = zwolnienie.Element(ns + "P_19C")?.Value;
                            adnot.P_19N = zwolnienie.Element(ns + "P_19N")?.Value;
                        }

                        // P_22N and P_22 are read from the nested NoweSrodkiTransportu element.
                        XElement nstu = adnotacje.Element(ns + "NoweSrodkiTransportu");
                        if (nstu != null)
                        {
                            adnot.P_22N = nstu.Element(ns + "P_22N")?.Value;
                            adnot.P_22 = nstu.Element(ns + "P_22")?.Value;
                        }

                        adnot.P_23 = adnotacje.Element(ns + "P_23")?.Value;

                        // PMarzy
                        XElement pMarzy = adnotacje.Element(ns + "PMarzy");
                        // Margin-procedure fields are read from the nested PMarzy element and
                        // stored as raw strings for CzyProceduraMarzy and the report.
                        if (pMarzy != null)
                        {
                            adnot.P_PMarzy = pMarzy.Element(ns + "P_PMarzy")?.Value;
                            adnot.P_PMarzyN = pMarzy.Element(ns + "P_PMarzyN")?.Value;
                            adnot.P_PMarzy_2 = pMarzy.Element(ns + "P_PMarzy_2")?.Value;
                            adnot.P_PMarzy_3_1 = pMarzy.Element(ns + "P_PMarzy_3_1")?.Value;
                            adnot.P_PMarzy_3_2 = pMarzy.Element(ns + "P_PMarzy_3_2")?.Value;
                            adnot.P_PMarzy_3_3 = pMarzy.Element(ns + "P_PMarzy_3_3")?.Value;
                        }

                        // Adnotacje is assigned only when the element exists, so it stays null
                        // otherwise and proceduraMarzy below is then false.
                        data.Adnotacje = adnot;
                    }

                    // Opis stawki w tabeli pozycji. Przy procedurze marży pozycje
                    // bez kodu stawki opisywane są jako "marża".
                    bool proceduraMarzy = data.Adnotacje != null && data.Adnotacje.CzyProceduraMarzy();
                    // Applies to rows from either source; for example code "8" gives "8%", and an
                    // empty code gives "marża" under the margin procedure and an empty string
                    // otherwise.
                    foreach (KsefFakturaWiersz wiersz in data.Wiersze)
                        wiersz.StawkaPodatkuOpis = OpisStawkiWiersza(wiersz.StawkaPodatku, data.WersjaSchemy, proceduraMarzy);

                    // DodatkowyOpis
                    foreach (XElement dodOpisElem in fa.Elements(ns + "DodatkowyOpis"))
                    {
                        // Key-value pairs are added in document order, and a missing Klucz or
                        // Wartosc is stored as null.
                        data.DodatkoweOpisy.Add(new KsefDodatkowyOpis
                        {
                            Klucz = dodOpisElem.Element(ns + "Klucz")?.Value,
                            Wartosc = dodOpisElem.Element(ns + "Wartosc")?.Value
                        });
                    }

                    // Rozliczenie (do zapłaty)
                    XElement rozliczenie = fa.Element(ns + "Rozliczenie");
                    if (rozliczenie != null)
                    {
                        // ParseDecimal returns zero for a missing element, which lets the fallback
                        // below take over.
                        data.DoZaplaty = ParseDecimal(rozliczenie.Element(ns + "DoZaplaty")?.Value);
                    }

                    // Fallback do zapłaty: gdy brak Rozliczenia lub kwota wynosi zero —
                    // do zapłaty równa się należności (P_15).
                    if (data.DoZaplaty == decimal.Zero)
                    {
                        // Example: DoZaplaty missing or 0 and P_15 equal to 1230.00 gives 1230.00.
                        // A due amount of exactly zero in Rozliczenie is also replaced by P_15.
                        data.DoZaplaty = data.KwotaNaleznosci;
                    }

                    // WarunkiTransakcji (Zamówienia + WarunkiDostawy)
                    XElement warunkiTransakcji = fa.Element(ns + "WarunkiTransakcji");
                    if (warunkiTransakcji != null)
                    {
                        // One order number per Zamowienia element; empty numbers are skipped by
                        // the check below.
                        foreach (XElement zamElem in warunkiTransakcji.Elements(ns + "Zamowienia"))
                        {
                            string nrZam = zamElem.Element(ns + "NrZamowienia")?.Value;
                            if (!string.IsNullOrEmpty(nrZam)) data.NrZamowien.Add(nrZam);
                        }
                        data.WarunkiDostawy = warunkiTransakcji.Element(ns + "WarunkiDostawy")?.Value;
                    }

                    // Platnosc
                    XElement platnosc = fa.Element(ns + "Platnosc");
                    if (platnosc != null)
                    {
                        // Takes the Termin of the first TerminPlatnosci only; the loop below
                        // collects all of them.
                        data.TerminPlatnosci = platnosc.Element(ns + "TerminPlatnosci")?.Element(ns + "Termin")?.Value;
                        // A missing code gives null and an unknown code is kept unchanged by
                        // TlumaczFormePlatnosci.
                        data.FormaPlatnosci = TlumaczFormePlatnosci(platnosc.Element(ns + "FormaPlatnosci")?.Value);

                        // Listowanie wszystkich terminów (termin + opis warunków płatności)
                        foreach (XElement tpElem in platnosc.Elements(ns + "TerminPlatnosci"))
                        {
                            // TerminOpis jako prosty tekst albo z pod-elementami
                            // (Ilosc, Jednostka, ZdarzeniePoczatkowe) sklejanymi w jeden tekst.
                            XElement terminOpisElem = tpElem.Element(ns + "TerminOpis");
                            string opisPlatnosci = null;
                            // HasElements separates a plain-text description from a structured one
                            // with child elements.
                            if (terminOpisElem != null && !terminOpisElem.HasElements)
                            {
                                opisPlatnosci = terminOpisElem.Value;
                            }
                            else if (terminOpisElem != null)
                            {
                                // Joins only non-empty parts with single spaces; for example Ilosc
                                // "14", Jednostka "dni" and no ZdarzeniePoczatkowe give "14 dni".
                                opisPlatnosci = string.Join(" ", new[]
                                {
                                    terminOpisElem.Element(ns + "Ilosc")?.Value,
                                    terminOpisElem.Element(ns + "Jednostka")?.Value,
                                    terminOpisElem.Element(ns + "ZdarzeniePoczatkowe")?.Value
                                }.Where(s => !string.IsNullOrEmpty(s)));
                            }

                            // An entry is added even when both Termin and description are null.
                            data.TerminyPlatnosci.Add(new KsefTerminPlatnosci
                            {
                                Termin = tpElem.Element(ns + "Termin")?.Value,
                                Opis = opisPlatnosci
                            });
                        }

                        // Rachunki bankowe (bez ograniczenia liczby)
                        foreach (XElement rbElem in platnosc.Elements(ns + "RachunekBankowy"))
                        {
                            // Every RachunekBankowy element is added; the number is regrouped for
                            // display by FormatujNrRachunku while the other fields stay raw.
                            data.RachunkiBankowe.Add(new KsefRachunekBankowy
                            {
                                NrRachunku = FormatujNrRachunku(rbElem.Element(ns + "NrRB")?.Value),
                                SWIFT = rbElem.Element(ns + "SWIFT")?.Value,
                                RachunekWlasnyBanku = rbElem.Element(ns + "RachunekWlasnyBanku")?.Value,
                                NazwaBanku = rbElem.Element(ns + "NazwaBanku")?.Value,
                                OpisRachunku = rbElem.Element(ns + "OpisRachunku")?.Value
                            });
                        }
                    }
                }

                // Stopka
                XElement stopka = root.Element(ns + "Stopka");
                if (stopka != null)
                {
                    // Registry numbers are read only from the Rejestry child of the footer.
                    XElement rejestry = stopka.Element(ns + "Rejestry");
                    if (rejestry != null)
                    {
                        data.KRS = rejestry.Element(ns + "KRS")?.Value;
                        data.REGON = rejestry.Element(ns + "REGON")?.Value;
                        data.BDO = rejestry.Element(ns + "BDO")?.Value;
                    }
                    XElement informacje = stopka.Element(ns + "Informacje");
                    // The null-conditional chain leaves StopkaFaktury null when Informacje is
                    // missing.
                    data.StopkaFaktury = informacje?.Element(ns + "StopkaFaktury")?.Value;
                }

                // Generowanie linku weryfikacyjnego z pliku XML (SHA-256)
                try
                {
                    // The link is built only when both the seller NIP and the issue date are
                    // non-empty; otherwise it stays null.
                    if (!string.IsNullOrEmpty(data.NipSprzedawcy) && !string.IsNullOrEmpty(data.DataWystawienia))
                    {
                        // The hash covers the raw bytes of the file as stored, not the parsed
                        // document, so the file is read a second time and any byte change gives a
                        // different hash.
                        byte[] plikBajty = File.ReadAllBytes(filePath);
                        using (SHA256 sha256 = SHA256.Create())
                        {
                            byte[] hash = sha256.ComputeHash(plikBajty);
                            // Base64url without padding: 32 hash bytes give 44 Base64 characters
                            // ending in one "=", which TrimEnd removes, leaving 43.
                            string hashEncoded = Convert.ToBase64String(hash)
                                .Replace('+', '-')
                                .Replace('/', '_')
                                .TrimEnd('=');

                            // KSeF QR wymaga daty w formacie DD-MM-YYYY
                            string dataWystawienia = data.DataWystawienia;
                            DateTime dtParsed;
                            // Only the exact year-month-day pattern is accepted; any other form is
                            // placed in the link unchanged.
                            if (DateTime.TryParseExact(data.DataWystawienia, "yyyy-MM-dd",
                                CultureInfo.InvariantCulture, DateTimeStyles.None, out dtParsed))
                            {
                                // Rewrites the parsed date as day-month-year with two-digit day
                                // and month and a four-digit year.
                                dataWystawienia = dtParsed.ToString("dd-MM-yyyy");
                            }

                            // The link joins a fixed prefix with the seller NIP, the formatted
                            // date and the encoded hash, separated by slashes.
                            data.LinkWeryfikacyjny = string.Format(
                                "https://qr.ksef.mf.gov.pl/invoice/{0}/{1}/{2}",
                                data.NipSprzedawcy,
                                dataWystawienia,
                                hashEncoded
                            );
                        }
                    }
                }
                catch (Exception)
                {
                    // Generowanie linku nie powiodło się - nie blokuj parsowania XML
                }
            }
            catch (Exception ex)
            {
                // The message goes only to debug output; callers see null, the same result as for
                // a wrong root element.
                Debug.WriteLine("Blad parsowania XML dla raportu KSEF: " + ex.Message);
                return null;
            }

            return data;
        }

        /// <summary>
        /// Oblicza podsumowanie stawek podatku ze wszystkich pozycji faktury
        /// </summary>
        private static void ObliczStawkiPodatku(KsefFakturaReportData data, XElement fa, XNamespace ns)
        {
            // Mapowanie P_13_x (netto) -> P_14_x (vat) -> P_14_xW (vat PLN)
            var stawki = new[]
            {
                new { Netto = "P_13_1", Vat = "P_14_1", VatW = "P_14_1W", Stawka = "23% lub 22%" },
                new { Netto = "P_13_2", Vat = "P_14_2", VatW = "P_14_2W", Stawka = "8% lub 7%" },
                new { Netto = "P_13_3", Vat = "P_14_3", VatW = "P_14_3W", Stawka = "5%" },
                new { Netto = "P_13_4", Vat = "P_14_4", VatW = "P_14_4W", Stawka = "4% lub 3%" },
                new { Netto = "P_13_5", Vat = "P_14_5", VatW = (string)null, Stawka = "OSS" },
                new { Netto = "P_13_6_1", Vat = (string)null, VatW = (string)null, Stawka = "0% w przypadku sprzedaży towarów i świadczenia usług na terytorium kraju (z wyłączeniem WDT i eksportu)" },
                new { Netto = "P_13_6_2", Vat = (string)null, VatW = (string)null, Stawka = "0% w przypadku wewnątrzwspólnotowej dostawy towarów (WDT)" },
                new { Netto = "P_13_6_3", Vat = (string)null, VatW = (string)null, Stawka = "0% w przypadku eksportu towarów" },
                new { Netto = "P_13_6", Vat = (string)null, VatW = (string)null, Stawka = "0%" },
                new { Netto = "P_13_7", Vat = (string)null, VatW = (string)null, Stawka = "zwolnione od podatku" },
                new { Netto = "P_13_8", Vat = (string)null, VatW = (string)null, Stawka = "np z wyłączeniem art. 100 ust 1 pkt 4 ustawy" },
                new { Netto = "P_13_9", Vat = (string)null, VatW = (string)null, Stawka = "np na podstawie art. 100 ust. 1 pkt 4 ustawy" },
                new { Netto = "P_13_10", Vat = (string)null, VatW = (string)null, Stawka = "odwrotne obciążenie" },
                new { Netto = "P_13_11", Vat = (string)null, VatW = (string)null, Stawka = "marża" }
            };

            // Output follows the order of the table above, not the order of elements in the XML,
            // and each present group gets its own entry.
            foreach (var s in stawki)
            {
                string netto = fa.Element(ns + s.Netto)?.Value;
                // Groups without a VAT or VAT-in-PLN element name skip those lookups, so their VAT
                // is zero and VATPLN null.
                string vat = s.Vat != null ? fa.Element(ns + s.Vat)?.Value : null;
                string vatPln = s.VatW != null ? fa.Element(ns + s.VatW)?.Value : null;

                // A group is added only when at least one of its elements has text, so absent
                // rates produce no entry.
                if (string.IsNullOrEmpty(netto) && string.IsNullOrEmpty(vat) && string.IsNullOrEmpty(vatPln))
                    continue;

                // Unparsable or missing amounts become zero here, so a group with only one of its
                // values still gets a total.
                decimal nettoVal = ParseDecimal(netto);
                decimal vatVal = ParseDecimal(vat);

                // OSS z zerowym VAT - bez opisu stawki
                string stawkaOpis = s.Stawka;
                // For the P_13_5 group a VAT of zero clears the description, leaving the entry
                // with an empty Stawka.
                if (s.Netto == "P_13_5" && vatVal == decimal.Zero)
                    stawkaOpis = "";

                // Brutto is computed rather than read; for example netto 1000.00 and VAT 230.00
                // give 1230.00.
                data.StawkiPodatku.Add(new KsefStawkaPodatku
                {
                    Stawka = stawkaOpis,
                    Netto = nettoVal,
                    VAT = vatVal,
                    VATPLN = ParseDecimalNullable(vatPln),
                    Brutto = nettoVal + vatVal
                });
            }
        }

        /// <summary>
        /// Ustala wersję schemy FA na podstawie kodu systemowego lub wariantu formularza
        /// </summary>
        private static int UstalWersjeSchemy(string kodSystemowy, string wariant)
        {
            // Wartość atrybutu kodSystemowy zdradza wersję np ".(2)", ".(3)", ".(1)"
            if (!string.IsNullOrEmpty(kodSystemowy))
            {
                // Checked from "(3)" down, so a code containing "(3)" always wins over the lower
                // markers.
                if (kodSystemowy.Contains("(3)")) return 3;
                if (kodSystemowy.Contains("(2)")) return 2;
                if (kodSystemowy.Contains("(1)")) return 1;
            }

            int wariantInt;
            // Example: kodSystemowy null with wariant "2" gives 2, while wariant "5" or text that
            // is not a number falls through to 3.
            if (int.TryParse(wariant, out wariantInt) && wariantInt >= 1 && wariantInt <= 3)
                return wariantInt;

            // Domyślnie FA(3)
            return 3;
        }

        /// <summary>
        /// Opis stawki podatku dla pojedynczej pozycji faktury,
        /// zależny od wersji schemy (FA(1), FA(2), FA(3))
        /// </summary>
        /// <param name="proceduraMarzy">Procedura marży (Adnotacje/PMarzy):
        /// pozycja bez kodu stawki opisywana jako marża.</param>
        private static string OpisStawkiWiersza(string kod, int wersjaSchemy, bool proceduraMarzy)
        {
            // An empty code is labelled only by the margin-procedure flag.
            if (string.IsNullOrEmpty(kod))
                return proceduraMarzy ? "marża" : "";

            // Procenty są identyczne we wszystkich wersjach schemy
            switch (kod)
            {
                // These percentages are shared by every schema version and are returned as the
                // code plus a percent sign.
                case "23":
                case "22":
                case "8":
                case "7":
                case "5":
                    return kod + "%";
            }

            // Version 3 has separate zero-rate codes with suffixes; "zw", "oo", "np I" and "np II"
            // are shown as the code itself.
            if (wersjaSchemy >= 3)
            {
                switch (kod)
                {
                    case "4": return "4%";
                    case "3": return "3%";
                    case "0 KR": return "0% - KR";
                    case "0 WDT": return "0% - WDT";
                    case "0 EX": return "0% - EX";
                    case "zw":
                    case "oo":
                    case "np I":
                    case "np II": return kod;
                }
            }
            else if (wersjaSchemy == 2)
            {
                // In version 2 a plain "0" is the zero-rate code and the word codes get long
                // Polish descriptions.
                switch (kod)
                {
                    case "4": return "4%";
                    case "3": return "3%";
                    case "0": return "0%";
                    case "zw": return "zwolnione od podatku";
                    case "oo": return "odwrotne obciążenie";
                    case "np": return "niepodlegające opodatkowaniu-transakcje dostawy towarów oraz świadczenia usług poza terytorium kraju";
                }
            }
            else
            {
                // Reached for versions below 2; in practice only 1, since UstalWersjeSchemy
                // returns 1 to 3.
                switch (kod)
                {
                    // In version 1 the codes "4", "3" and "oo" all share one combined label.
                    case "4":
                    case "3":
                    case "oo": return "4% lub 3% lub oo";
                    case "0": return "0%";
                    case "zw": return "zwolnione z opodatkowania";
                    case "np": return "niepodlegające opodatkowaniu-transakcje dostawy towarów oraz świadczenia usług poza terytorium kraju";
                }
            }

            // Fallback: kod numeryczny -> traktuj jako procent
            decimal wartosc;
            // Numeric codes without a case become percentages, for example "0" under version 3
            // gives "0%" and "12.5" gives "12.5%"; other text is returned unchanged.
            if (decimal.TryParse(kod, NumberStyles.Number, CultureInfo.InvariantCulture, out wartosc))
                return kod + "%";

            return kod;
        }

        /// <summary>
        /// Buduje opis identyfikatora nabywcy nieposiadającego NIP
        /// </summary>
        private static string ZbudujIdentyfikatorNabywcy(XElement daneId, XNamespace ns)
        {
            // Returns null when the identification block is missing.
            if (daneId == null) return null;

            // Jeśli jest NIP, nie ma identyfikatorów alternatywnych
            if (!string.IsNullOrEmpty(daneId.Element(ns + "NIP")?.Value)) return null;

            // Alternatives are tried in a fixed order: EU VAT number, then other tax ID, then the
            // no-identifier marker.
            string nrVatUE = daneId.Element(ns + "NrVatUE")?.Value;
            if (!string.IsNullOrEmpty(nrVatUE))
            {
                // KodUE is glued to the number without a space; for example "DE" and "123456789"
                // give "Numer VAT-UE: DE123456789".
                return "Numer VAT-UE: " + daneId.Element(ns + "KodUE")?.Value + nrVatUE;
            }

            string nrId = daneId.Element(ns + "NrID")?.Value;
            if (!string.IsNullOrEmpty(nrId))
            {
                string kodKraju = daneId.Element(ns + "KodKraju")?.Value;
                // The country code is followed by a space only when present; for example "US" and
                // "987" give "Identyfikator podatkowy inny: US 987".
                return "Identyfikator podatkowy inny: " + (string.IsNullOrEmpty(kodKraju) ? "" : kodKraju + " ") + nrId;
            }

            // Only the exact value "1" counts as the no-identifier marker; any other value falls
            // through to null.
            if (daneId.Element(ns + "BrakID")?.Value == "1")
            {
                return "Brak identyfikatora";
            }

            return null;
        }

        /// <summary>
        /// Tłumaczy kod formy płatności na tekst polski
        /// </summary>
        private static string TlumaczFormePlatnosci(string kod)
        {
            // A missing code gives null, so FormaPlatnosci stays empty instead of showing a blank
            // label.
            if (string.IsNullOrEmpty(kod)) return null;

            // Codes 1 to 7 map to Polish words; any other code is returned unchanged, so "8" is
            // shown as "8".
            switch (kod)
            {
                case "1": return "gotówka";
                case "2": return "karta";
                case "3": return "bon";
                case "4": return "czek";
                case "5": return "kredyt";
                case "6": return "przelew";
                case "7": return "mobilna";
                default: return kod;
            }
        }

        /// <summary>
        /// Grupuje numer rachunku bankowego do wyświetlenia po 4 znaki
        /// (numer zaczynający się od cyfr: pierwsze 2 cyfry osobno).
        /// </summary>
        private static string FormatujNrRachunku(string nr)
        {
            if (string.IsNullOrEmpty(nr)) return nr;
            // Trimming happens before the length check, so surrounding spaces do not count toward
            // the limit.
            nr = nr.Trim();
            // Numbers of 12 characters or fewer, and numbers that already contain a space, are
            // returned as trimmed text without regrouping.
            if (nr.Length <= 12 || nr.Contains(" "))
                return nr;

            string tail;
            // A number starting with a letter is grouped in fours from its first character; for
            // example a 28-character number gives seven groups of four.
            if (!char.IsDigit(nr[0]))
            {
                tail = GrupujPo4(nr);
            }
            else
            {
                // A number starting with a digit keeps its first two characters apart; a 26-digit
                // number gives two digits and then six groups of four.
                tail = nr.Substring(0, 2) + " " + GrupujPo4(nr.Substring(2));
            }
            return tail;
        }
        private static string GrupujPo4(string s)
        {
            var sb = new System.Text.StringBuilder();
            // Walks the string in steps of four and puts one space before every group after the
            // first.
            for (int i = 0; i < s.Length; i += 4)
            {
                if (sb.Length > 0) sb.Append(' ');
                // Math.Min keeps the last group short when the length is not a multiple of four;
                // for example "ABCDEFGHIJ" gives "ABCD EFGH IJ".
                sb.Append(s.Substring(i, Math.Min(4, s.Length - i)));
            }
            return sb.ToString();
        }

        /// <summary>
        /// Parsuje wartość dziesiętną z formatu XML (z kropką jako separator dziesiętny)
        /// </summary>
        private static decimal ParseDecimal(string value)
        {
            // Missing or empty text counts as zero so that summary amounts are never null.
            if (string.IsNullOrEmpty(value))
                return 0;

            decimal result;
            // NumberStyles.Any with the invariant culture reads a dot as the decimal point and a
            // comma as a thousands separator, so "1,234.50" gives 1234.50.
            if (decimal.TryParse(value, NumberStyles.Any, CultureInfo.InvariantCulture, out result))
                return result;

            // Unparsable text also gives zero, which cannot be told apart from an explicit zero in
            // the XML.
            return 0;
        }

        /// <summary>
        /// Parsuje wartość nullable dziesiętną z formatu XML
        /// </summary>
        private static decimal? ParseDecimalNullable(string value)
        {
            // Unlike ParseDecimal, missing text gives null so that row values can show which
            // fields were absent.
            if (string.IsNullOrEmpty(value))
                return null;

            decimal result;
            // Uses the same number rules as ParseDecimal.
            if (decimal.TryParse(value, NumberStyles.Any, CultureInfo.InvariantCulture, out result))
                return result;

            // Unparsable text also gives null, which is treated the same way as a missing element.
            return null;
        }
    }

    /// <summary>
    /// Wiersz faktury KSEF (FaWiersz)
    /// </summary>
    public class KsefFakturaWiersz
    {
        /// <summary>Numer wiersza faktury (NrWierszaFa)</summary>
        public string Lp { get; set; }

        /// <summary>Unikalny identyfikator wiersza (UU_ID)</summary>
        public string UU_ID { get; set; }

        /// <summary>Nazwa towaru/usługi (P_7)</summary>
        public string Nazwa { get; set; }

        /// <summary>Cena jednostkowa netto (P_9A)</summary>
        public decimal? CenaNetto { get; set; }

        /// <summary>Cena jednostkowa brutto (P_9B)</summary>
        public decimal? CenaBrutto { get; set; }

        /// <summary>Rabat (P_10)</summary>
        public decimal? Rabat { get; set; }

        /// <summary>Ilość (P_8B)</summary>
        public decimal? Ilosc { get; set; }

        /// <summary>Jednostka miary (P_8A)</summary>
        public string Miara { get; set; }

        /// <summary>Stawka podatku - kod (P_12)</summary>
        public string StawkaPodatku { get; set; }

        /// <summary>Stawka podatku - opis do wyświetlenia w komórce "Stawka VAT"</summary>
        public string StawkaPodatkuOpis { get; set; }

        /// <summary>Wartość netto wiersza (P_11 lub P_11NettoZ)</summary>
        public decimal? WartoscNetto { get; set; }

        /// <summary>Wartość brutto wiersza (P_11A)</summary>
        public decimal? WartoscBrutto { get; set; }

        /// <summary>Stan przed korektą (StanPrzed)</summary>
        public string StanPrzed { get; set; }

        // Dodatkowe pola FaWiersz
        public string PKWiU { get; set; }
        public string CN { get; set; }  // Taryfa celna (Combined Nomenclature)
        public string Indeks { get; set; }
    }

    /// <summary>
    /// Stawka podatku (podsumowanie)
    /// </summary>
    public class KsefStawkaPodatku
    {
        /// <summary>Opis stawki podatku</summary>
        public string Stawka { get; set; }

        /// <summary>Kwota netto</summary>
        public decimal Netto { get; set; }

        /// <summary>Kwota VAT</summary>
        public decimal VAT { get; set; }

        /// <summary>Kwota VAT w PLN (dla walut obcych)</summary>
        public decimal? VATPLN { get; set; }

        /// <summary>Kwota brutto (netto + VAT)</summary>
        public decimal Brutto { get; set; }
    }

    /// <summary>
    /// Termin płatności
    /// </summary>
    public class KsefTerminPlatnosci
    {
        /// <summary>Data terminu płatności</summary>
        public string Termin { get; set; }

        /// <summary>Opis tekstowy (Ilosc, Jednostka, ZdarzeniePoczatkowe)</summary>
        public string Opis { get; set; }
    }

    /// <summary>
    /// Dodatkowy opis (klucz-wartość)
    /// </summary>
    public class KsefDodatkowyOpis
    {
        /// <summary>Klucz opisu</summary>
        public string Klucz { get; set; }

        /// <summary>Wartość opisu</summary>
        public string Wartosc { get; set; }
    }
}
