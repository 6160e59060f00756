/*
 * Creates, edits, deletes and deactivates contractor records through LINQ to SQL, and checks their
 * tax ids (NIP). Each public write method opens its own BazaDataContext and stages the row change.
 * It then queues an audit entry on a ZmianyObiektowClass keyed by the row's Guid, calls
 * SubmitChanges, and only then calls the audit object's Save, so a failed commit leaves no audit
 * record. New codes are the highest stored Autonumer plus one, zero-padded after a prefix. NIP
 * handling is layered: NormalizujNip strips separators and "PL", WygladaNaPolskiNip picks out
 * ten-digit values, and only those go on to ValidateNip and its checksum.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Data.Linq;
using Sekretariat.Base;
using Sekretariat.Base.DataBase;
using Sekretariat.Base.Enum.Administracja;
using Administracja = Sekretariat.Administracja;

#pragma warning disable 1591

namespace Sekretariat.Słowniki
{
    /// <summary>
    /// Logika biznesowa dla kontrahentow. Operacje dodawania, zapisu, usuwania i deaktywacji
    /// kontrahentow oraz walidacja NIP.
    /// </summary>
    public class KontrahenciClass
    {
        // Limity dlugosci stosowane przy zapisie do kontrahenci i powiazanych ewidencji.
        // Dane zewnetrzne (KSEF XML) moga przekraczac te limity - przycinamy zeby uniknac
        // wyjatku SQL "Truncation" przy SubmitChanges.
        private const int DlugoscNazwa = 240;
        /// <summary>
        /// Limit for manually entered codes in Zapisz; the KSEF import also uses it to cut REGON
        /// and the phone number to 20 characters.
        /// </summary>
        private const int DlugoscKod = 20;
        /// <summary>
        /// Thirteen characters leave room for a formatted NIP such as "123-456-32-18"; Zapisz
        /// checks this limit on the trimmed raw value, before normalization.
        /// </summary>
        private const int DlugoscNip = 13;

        // Separatory akceptowane w zapisie NIP - usuwane przy normalizacji.
        private const char SeparatorTabulator = '\t';
        /// <summary>
        /// Non-breaking space (U+00A0); NormalizujNip drops it together with tab, space, '-', '.'
        /// and '/'.
        /// </summary>
        private const char SeparatorSpacjaNierozdzielajaca = '\u00A0';

        /// <summary>
        /// Creates an active contractor with only name, e-mail and operator filled in; every other
        /// text column gets "" rather than null. The code is czlonKodu followed by the next
        /// Autonumer padded to six digits, and the row is returned after the insert and its audit
        /// entry are saved.
        /// </summary>
        public static Sekretariat.Base.DataBase.Kontrahenci DodajNowegoKontrahenta(string Nazwa, string Email, Sekretariat.Base.DataBase.Operatorzy Operator, string czlonKodu)
        {
            BazaDataContext bazaDataContext = new BazaDataContext();
            ZmianyObiektowClass zmianyObiektowClass = new ZmianyObiektowClass(TypEwidencji.Kontrahent, Operator);
            Sekretariat.Base.DataBase.Kontrahenci kontrahenci = new Sekretariat.Base.DataBase.Kontrahenci();
            kontrahenci.AdresKodpocztowy = "";
            kontrahenci.AdresKraj = "";
            kontrahenci.AdresMiejscowosc = "";
            kontrahenci.AdresNumerdomu = "";
            kontrahenci.AdresNumerlokalu = "";
            kontrahenci.AdresPoczta = "";
            kontrahenci.AdresUlica = "";
            kontrahenci.AdresWojewodztwo = "";
            kontrahenci.Aktywny = true;
            kontrahenci.DataWprowadzenia = DateTime.Now;
            kontrahenci.KiegoweNrkonta = "";
            kontrahenci.Kod = "";
            kontrahenci.KontaktEmail = Email;
            kontrahenci.KontaktImie = "";
            kontrahenci.KontaktKodpocztowy = "";
            kontrahenci.KontaktKraj = "";
            kontrahenci.KontaktMiejscowosc = "";
            kontrahenci.KontaktNazwisko = "";
            kontrahenci.KontaktNrfax = "";
            kontrahenci.KontaktNrtelefonu = "";
            kontrahenci.KontaktNumerdomu = "";
            kontrahenci.KontaktNumerlokalu = "";
            kontrahenci.KontaktPoczta = "";
            kontrahenci.KontaktStanowisko = "";
            kontrahenci.KontaktUlica = "";
            kontrahenci.KontaktWojewodztwo = "";
            kontrahenci.KsiegoweNazwabanku = "";
            kontrahenci.Nazwa = Nazwa;
            kontrahenci.Nip = "";
            kontrahenci.Pracownik = Operator.ID;
            kontrahenci.Regon = "";
            kontrahenci.Guid = Guid.NewGuid();
            // The Guid is assigned just above because DodajNowaZmiane takes Guid.Value, which has
            // to be present at this point.
            bazaDataContext.Kontrahencis.InsertOnSubmit(kontrahenci);
            zmianyObiektowClass.DodajNowaZmiane(Sekretariat.Base.DataBase.ZmianyNaObiekcie.Wprowadzona, "Nowy kontrahent", kontrahenci.Guid.Value);
            int max = 0;
            // Max returns null when no row has an Autonumer, hence the HasValue test; the query
            // runs against the database, so the row queued by InsertOnSubmit is not counted.
            // Example: highest Autonumer 41 with czlonKodu "K" gives Kod "K000042" and Autonumer
            // 42; an empty table gives "K000001".
            if (bazaDataContext.Kontrahencis.Max((Sekretariat.Base.DataBase.Kontrahenci w) => w.Autonumer).HasValue)
            {
                max = bazaDataContext.Kontrahencis.Max((Sekretariat.Base.DataBase.Kontrahenci w) => w.Autonumer).Value;
            }
            // PadLeft only pads and never cuts, so a number with more than six digits, such as
            // 1234567, is kept whole.
            kontrahenci.Kod = czlonKodu + (max + 1).ToString().PadLeft(6, '0');
            kontrahenci.Autonumer = max + 1;
            kontrahenci.Pracownik = Operator.ID;
            // The insert is committed first; if SubmitChanges throws, Save below is never reached
            // and no audit entry is written.
            bazaDataContext.SubmitChanges();
            zmianyObiektowClass.Save();
            return kontrahenci;
        }

        /// <summary>
        /// Dodaje kontrahenta na podstawie danych XML wyciagnietych z KSEF. Pola opcjonalne
        /// puste gdy brak w XML.
        /// </summary>
        public static Sekretariat.Base.DataBase.Kontrahenci DodajNowegoKontrahentaKsef(string nazwa, string nip, string adresL1, string adresL2, string kraj,
            string email, string telefon, string regon, Sekretariat.Base.DataBase.Operatorzy Operator, string czlonKodu)
        {
            // A null or empty name ends the import with null before any context is opened, so
            // callers must check the result.
            if (string.IsNullOrEmpty(nazwa)) return null;

            BazaDataContext bazaDataContext = new BazaDataContext();
            ZmianyObiektowClass zmianyObiektowClass = new ZmianyObiektowClass(TypEwidencji.Kontrahent, Operator);
            Sekretariat.Base.DataBase.Kontrahenci kontrahenci = new Sekretariat.Base.DataBase.Kontrahenci();

            // KSEF adres L1 zwykle "ul. Nazwa 12" - rozkladamy na ulice i numer domu
            // (numer -> sufiks od pierwszej cyfry poprzedzonej spacja).
            string ulica = "";
            string numerDomu = "";
            string kodPocztowy = "";
            string miejscowosc = "";

            // Example: "ul. Kwiatowa 12/3" loses "ul." and becomes "Kwiatowa 12/3", which then
            // splits into street "Kwiatowa" and house number "12/3".
            if (!string.IsNullOrEmpty(adresL1))
            {
                string a1 = adresL1.Trim();
                // Usuwamy prefixy typu ul., al., pl. z poczatku dla czytelnosci pola Ulica
                string[] prefixes = { "ul.", "ul ", "AL.", "Al.", "al.", "al ", "PL.", "Pl.", "pl.", "pl ", "OS.", "Os.", "os.", "os " };
                foreach (string p in prefixes)
                {
                    if (a1.StartsWith(p, StringComparison.OrdinalIgnoreCase))
                    {
                        a1 = a1.Substring(p.Length).Trim();
                        break;
                    }
                }
                // Pierwsza spacja, po ktorej nastepuje cyfra - rozdzielamy ulice od numeru domu
                int splitIdx = -1;
                // A digit at position 0 is skipped, so "3 Maja 5" keeps "3 Maja" as the street and
                // "5" as the number; with no digit after a space, the whole text becomes the
                // street and the number stays "".
                for (int i = 0; i < a1.Length; i++)
                {
                    if (Char.IsDigit(a1[i]))
                    {
                        if (i > 0 && a1[i - 1] == ' ')
                        {
                            splitIdx = i;
                            break;
                        }
                    }
                }
                if (splitIdx > 0)
                {
                    ulica = a1.Substring(0, splitIdx).Trim();
                    numerDomu = a1.Substring(splitIdx).Trim();
                }
                else
                {
                    ulica = a1;
                }
            }

            if (!string.IsNullOrEmpty(adresL2))
            {
                // The length test makes a2[2] safe to read. "15-001 Białystok" gives postal code
                // "15-001" and town "Białystok"; a bare "15-001" gives an empty town; text without
                // '-' as its third character becomes the town with no postal code.
                string a2 = adresL2.Trim();
                // Format typowy: "15-001 Miasto" - wyciagamy kod pocztowy z przodu i miejscowosc z dalszej czesci
                if (a2.Length >= 6 && a2[2] == '-')
                {
                    kodPocztowy = a2.Substring(0, 6);
                    miejscowosc = a2.Length > 6 ? a2.Substring(6).Trim() : "";
                }
                else
                {
                    miejscowosc = a2;
                }
            }

            // Przycinanie do limitow (sprawdzone tez w Zapisz() - tam user wpisywal recznie, tutaj z XML).
            if (ulica.Length > 40) ulica = ulica.Substring(0, 40);
            // The house number is kept to 10 characters; the postal code from the step above is
            // either "" or exactly six characters.
            if (numerDomu.Length > 10) numerDomu = numerDomu.Substring(0, 10);
            if (miejscowosc.Length > 40) miejscowosc = miejscowosc.Substring(0, 40);
            if (kodPocztowy.Length > 10) kodPocztowy = kodPocztowy.Substring(0, 10);

            // Pola KSEF moga byc dluzsze niz kolumny bazy - bez limitow wyjatek SQL "Truncation" rozwala transakcje.
            string nazwaSafe = nazwa ?? "";
            // Each value is cut to its limit with Substring instead of being rejected as in
            // Zapisz: name 240, NIP 13, REGON and phone 20, e-mail 50, country 40. The NIP is
            // stored as given, without normalization or a checksum check.
            if (nazwaSafe.Length > DlugoscNazwa) nazwaSafe = nazwaSafe.Substring(0, DlugoscNazwa);
            string nipSafe = nip ?? "";
            if (nipSafe.Length > DlugoscNip) nipSafe = nipSafe.Substring(0, DlugoscNip);
            string regonSafe = regon ?? "";
            if (regonSafe.Length > DlugoscKod) regonSafe = regonSafe.Substring(0, DlugoscKod);
            string emailSafe = email ?? "";
            if (emailSafe.Length > 50) emailSafe = emailSafe.Substring(0, 50);
            string telefonSafe = telefon ?? "";
            if (telefonSafe.Length > DlugoscKod) telefonSafe = telefonSafe.Substring(0, DlugoscKod);
            // The country falls back to "PL" only when the argument is null; an empty string stays
            // empty.
            string krajSafe = kraj ?? "PL";
            if (krajSafe.Length > 40) krajSafe = krajSafe.Substring(0, 40);

            kontrahenci.AdresKodpocztowy = kodPocztowy;
            kontrahenci.AdresKraj = krajSafe;
            kontrahenci.AdresMiejscowosc = miejscowosc;
            kontrahenci.AdresNumerdomu = numerDomu;
            kontrahenci.AdresNumerlokalu = "";
            // The post office column receives the town as well, because the KSEF address lines
            // give nothing separate for it.
            kontrahenci.AdresPoczta = miejscowosc;
            kontrahenci.AdresUlica = ulica;
            kontrahenci.AdresWojewodztwo = "";
            kontrahenci.Aktywny = true;
            kontrahenci.DataWprowadzenia = DateTime.Now;
            kontrahenci.KiegoweNrkonta = "";
            kontrahenci.Kod = "";
            kontrahenci.KontaktEmail = emailSafe;
            kontrahenci.KontaktImie = "";
            kontrahenci.KontaktKodpocztowy = "";
            kontrahenci.KontaktKraj = "";
            kontrahenci.KontaktMiejscowosc = "";
            kontrahenci.KontaktNazwisko = "";
            kontrahenci.KontaktNrfax = "";
            kontrahenci.KontaktNrtelefonu = telefonSafe;
            kontrahenci.KontaktNumerdomu = "";
            kontrahenci.KontaktNumerlokalu = "";
            kontrahenci.KontaktPoczta = "";
            kontrahenci.KontaktStanowisko = "";
            kontrahenci.KontaktUlica = "";
            kontrahenci.KontaktWojewodztwo = "";
            kontrahenci.KsiegoweNazwabanku = "";
            kontrahenci.Nazwa = nazwaSafe;
            kontrahenci.Nip = nipSafe;
            kontrahenci.Regon = regonSafe;
            kontrahenci.Pracownik = Operator.ID;
            kontrahenci.Guid = Guid.NewGuid();
            bazaDataContext.Kontrahencis.InsertOnSubmit(kontrahenci);
            // The audit text "Nowy kontrahent z KSEF" marks rows added by import, unlike the plain
            // "Nowy kontrahent" used by DodajNowegoKontrahenta.
            zmianyObiektowClass.DodajNowaZmiane(Sekretariat.Base.DataBase.ZmianyNaObiekcie.Wprowadzona, "Nowy kontrahent z KSEF", kontrahenci.Guid.Value);

            // Same numbering as DodajNowegoKontrahenta: highest stored Autonumer plus one, padded
            // to six digits after czlonKodu.
            int max = 0;
            if (bazaDataContext.Kontrahencis.Max((Sekretariat.Base.DataBase.Kontrahenci w) => w.Autonumer).HasValue)
            {
                max = bazaDataContext.Kontrahencis.Max((Sekretariat.Base.DataBase.Kontrahenci w) => w.Autonumer).Value;
            }
            kontrahenci.Kod = czlonKodu + (max + 1).ToString().PadLeft(6, '0');
            kontrahenci.Autonumer = max + 1;
            kontrahenci.Pracownik = Operator.ID;
            bazaDataContext.SubmitChanges();
            zmianyObiektowClass.Save();
            return kontrahenci;
        }

        /// <summary>
        /// Tworzy nowego albo edytuje istniejacego kontrahenta. Waliduje nazwe, NIP oraz
        /// (przy zmianie kodu) unikalnosc.
        /// </summary>
        public static Sekretariat.Base.DataBase.Kontrahenci Zapisz(KontrahentDane dane, Sekretariat.Base.DataBase.Operatorzy Operator)
        {
            if (dane == null) throw new ArgumentNullException("dane");
            if (Operator == null) throw new ArgumentNullException("Operator");

            // The name is trimmed before both checks, so "  " fails as empty and surrounding
            // spaces don't count toward the 240 limit; the trimmed value is what gets stored.
            string nazwaTrim = (dane.Nazwa ?? "").Trim();
            if (string.IsNullOrEmpty(nazwaTrim))
            {
                throw new InfoException("Uzupelnij nazwe");
            }
            if (nazwaTrim.Length > DlugoscNazwa)
            {
                throw new InfoException("Nazwa jest za dluga - maksymalnie " + DlugoscNazwa + " znakow (podano " + nazwaTrim.Length + ").");
            }

            // Przy autonumeracji kod ustalany jest ponizej, wiec dlugosc podanego kodu
            // sprawdzamy tylko dla kodu recznego.
            bool autoKod = dane.AutomatycznyKod && dane.Id == 0;
            // Automatic numbering applies only to new records (Id 0). An edited record with
            // AutomatycznyKod set still goes through the manual-code checks against its stored
            // Kod.
            string kodTrim = (dane.Kod ?? "").Trim();
            if (!autoKod && kodTrim.Length > DlugoscKod)
            {
                throw new InfoException("Kod jest za dlugi - maksymalnie " + DlugoscKod + " znakow (podano " + kodTrim.Length + ").");
            }

            string nipTrim = (dane.Nip ?? "").Trim();
            // The limit applies to the raw trimmed NIP, so a formatted "PL 123-456-32-18" (16
            // characters) is rejected even though it normalizes to ten digits.
            if (nipTrim.Length > DlugoscNip)
            {
                throw new InfoException("NIP jest za dlugi - maksymalnie " + DlugoscNip + " znakow (podano " + nipTrim.Length + ").");
            }

            BazaDataContext context = new BazaDataContext();

            // Id 0 marks a new contractor; any other Id must already exist, otherwise
            // InfoException is thrown before anything is staged.
            bool nowy = dane.Id == 0;
            Sekretariat.Base.DataBase.Kontrahenci kontrahent;
            if (nowy)
            {
                kontrahent = new Sekretariat.Base.DataBase.Kontrahenci();
            }
            else
            {
                kontrahent = context.Kontrahencis.FirstOrDefault(w => w.Id == dane.Id);
                if (kontrahent == null)
                {
                    throw new InfoException("Nie znaleziono kontrahenta o Id = " + dane.Id);
                }
            }

            // Sume kontrolna sprawdzamy tylko dla nowego lub zmienionego NIP w formacie polskim (10 cyfr).
            string nipNorm = NormalizujNip(nipTrim);
            // On edit, the checksum runs only when the normalized NIP differs from the stored one,
            // so an unchanged stored value is accepted as it is. Only ten-digit values are
            // checked: "DE123456789" keeps its letters and skips validation, while "PL1234563218"
            // becomes "1234563218" and is checked.
            if ((nowy || nipNorm != NormalizujNip(kontrahent.Nip)) && WygladaNaPolskiNip(nipNorm))
                ValidateNip(nipNorm);

            // Walidacja unikalnosci kodu - tylko gdy reczny kod (AutomatycznyKod = false).
            // Przy autonumeracji kod ustalamy nizej, juz po uzyskaniu unikalnego numeru.
            if (!autoKod)
            {
                // A manual code counts as changed when it differs from the stored trimmed code; an
                // unchanged code, even an empty one, skips the empty and duplicate checks.
                bool kodZmieniony = nowy || kodTrim != (kontrahent.Kod ?? "").Trim();
                if (kodZmieniony)
                {
                    if (string.IsNullOrEmpty(kodTrim))
                    {
                        throw new InfoException("Uzupelnij kod");
                    }
                    // The Id filter excludes the record being edited, so it never collides with
                    // its own code.
                    bool KodIstnieje = context.Kontrahencis.Any(w => w.Kod == kodTrim && w.Id != dane.Id);
                    if (KodIstnieje)
                    {
                        throw new InfoException("Podany kod istnieje juz w bazie");
                    }
                }
            }

            // Every validation above throws before InsertOnSubmit or the audit list is touched, so
            // a rejected call leaves no pending change.
            ZmianyObiektowClass zmianyObiektowClass = new ZmianyObiektowClass(TypEwidencji.Kontrahent, Operator);

            if (nowy)
            {
                kontrahent.DataWprowadzenia = DateTime.Now;
                kontrahent.Guid = Guid.NewGuid();
                context.Kontrahencis.InsertOnSubmit(kontrahent);
                zmianyObiektowClass.DodajNowaZmiane(Sekretariat.Base.DataBase.ZmianyNaObiekcie.Wprowadzona, "Nowy kontrahent", kontrahent.Guid.Value);
            }
            else
            {
                kontrahent.DataModyfikacji = DateTime.Now;
                // A row without a Guid gets one here because DodajNowaZmiane needs Guid.Value.
                if (kontrahent.Guid == null)
                    kontrahent.Guid = Guid.NewGuid();
                zmianyObiektowClass.DodajNowaZmiane(Sekretariat.Base.DataBase.ZmianyNaObiekcie.Zmiana, "Edycja kontrahenta", kontrahent.Guid.Value);
            }

            kontrahent.Aktywny = dane.Aktywny;

            // Autonumeracja kodu - dopiero po walidacji i dodaniu do kontekstu,
            // zeby kod nie zwiekszal sie przy bledzie walidacji.
            if (autoKod)
            {
                Administracja.Konfiguracja konfiguracja = new Administracja.Konfiguracja();
                int max = 0;
                // Unlike the two Dodaj methods, the prefix and the padding width come from
                // Konfiguracja. For example, prefix "KH", width 4 and highest Autonumer 41 give
                // "KH0042".
                if (context.Kontrahencis.Max((Sekretariat.Base.DataBase.Kontrahenci w) => w.Autonumer).HasValue)
                {
                    max = context.Kontrahencis.Max((Sekretariat.Base.DataBase.Kontrahenci w) => w.Autonumer).Value;
                }
                kontrahent.Kod = konfiguracja.CzlonAutonumeracjiKontrahenta + (max + 1).ToString().PadLeft(Convert.ToInt32(konfiguracja.DopelnienieZeramiKontrahenta), '0');
                kontrahent.Autonumer = max + 1;
            }
            else
            {
                kontrahent.Kod = kodTrim;
            }

            kontrahent.Nazwa = nazwaTrim;
            // The stored NIP is the trimmed input, not the normalized form; ZnajdzDuplikatyNip
            // normalizes on the query side so such values still match.
            kontrahent.Nip = nipTrim;
            // Optional fields map null to "", the same convention as the Dodaj methods; their
            // lengths are not checked here.
            kontrahent.Regon = dane.Regon ?? "";
            kontrahent.Pesel = dane.Pesel ?? "";

            kontrahent.AdresKraj = dane.AdresKraj ?? "";
            kontrahent.AdresWojewodztwo = dane.AdresWojewodztwo ?? "";
            kontrahent.AdresMiejscowosc = dane.AdresMiejscowosc ?? "";
            kontrahent.AdresKodpocztowy = dane.AdresKodpocztowy ?? "";
            kontrahent.AdresPoczta = dane.AdresPoczta ?? "";
            kontrahent.AdresUlica = dane.AdresUlica ?? "";
            kontrahent.AdresNumerdomu = dane.AdresNumerdomu ?? "";
            kontrahent.AdresNumerlokalu = dane.AdresNumerlokalu ?? "";

            kontrahent.KontaktKraj = dane.KontaktKraj ?? "";
            kontrahent.KontaktWojewodztwo = dane.KontaktWojewodztwo ?? "";
            kontrahent.KontaktMiejscowosc = dane.KontaktMiejscowosc ?? "";
            kontrahent.KontaktKodpocztowy = dane.KontaktKodpocztowy ?? "";
            kontrahent.KontaktPoczta = dane.KontaktPoczta ?? "";
            kontrahent.KontaktUlica = dane.KontaktUlica ?? "";
            kontrahent.KontaktNumerdomu = dane.KontaktNumerdomu ?? "";
            kontrahent.KontaktNumerlokalu = dane.KontaktNumerlokalu ?? "";
            kontrahent.KontaktImie = dane.KontaktImie ?? "";
            kontrahent.KontaktNazwisko = dane.KontaktNazwisko ?? "";
            kontrahent.KontaktStanowisko = dane.KontaktStanowisko ?? "";
            kontrahent.KontaktNrtelefonu = dane.KontaktNrtelefonu ?? "";
            kontrahent.KontaktNrfax = dane.KontaktNrfax ?? "";
            kontrahent.KontaktEmail = dane.KontaktEmail ?? "";

            kontrahent.KsiegoweNazwabanku = dane.KsiegoweNazwabanku ?? "";
            kontrahent.KiegoweNrkonta = dane.KiegoweNrkonta ?? "";

            kontrahent.UrzadSkarbowyKod = dane.UrzadSkarbowyKod ?? "";
            kontrahent.UrzadSkarbowyNazwa = dane.UrzadSkarbowyNazwa ?? "";
            kontrahent.UrzadSkarbowyUlica = dane.UrzadSkarbowyUlica ?? "";
            kontrahent.UrzadSkarbowyNumerdomu = dane.UrzadSkarbowyNumerdomu ?? "";
            kontrahent.UrzadSkarbowyNumerlokalu = dane.UrzadSkarbowyNumerlokalu ?? "";
            kontrahent.UrzadSkarbowyMiejscowosc = dane.UrzadSkarbowyMiejscowosc ?? "";
            kontrahent.UrzadSkarbowyKodPocztowy = dane.UrzadSkarbowyKodPocztowy ?? "";

            kontrahent.Grupa = dane.Grupa;

            kontrahent.Pracownik = Operator.ID;
            // The row change is committed before the audit entries; if SubmitChanges throws, Save
            // is never reached.
            context.SubmitChanges();
            zmianyObiektowClass.Save();

            return kontrahent;
        }

        /// <summary>
        /// Usuwa kontrahenta. Odmawia gdy wskazywany jest przez inne tabele (korespondencja,
        /// dokumenty, umowy) - taki kontrahent powinien byc zamiast tego dezaktywowany.
        /// </summary>
        public static void Usun(int id, Sekretariat.Base.DataBase.Operatorzy Operator)
        {
            if (Operator == null) throw new ArgumentNullException("Operator");

            BazaDataContext context = new BazaDataContext();
            Sekretariat.Base.DataBase.Kontrahenci kontrahent = context.Kontrahencis.FirstOrDefault(w => w.Id == id);
            if (kontrahent == null)
            {
                throw new InfoException("Nie znaleziono kontrahenta o Id = " + id);
            }

            // Sprawdzenie powiazan kontrahenta w innych tabelach.
            List<string> powiazania = new List<string>();
            // Each of the seven referencing tables is counted by Kontrahent = id, and every
            // non-zero count joins the message. For example, 3 received letters and 1 contract
            // give "korespondencja otrzymana (3), umowy (1)".
            int iloscOtrzymane = context.Otrzymanas.Count(w => w.Kontrahent == id);
            if (iloscOtrzymane > 0) powiazania.Add("korespondencja otrzymana (" + iloscOtrzymane + ")");
            int iloscWyslane = context.Wyslanas.Count(w => w.Kontrahent == id);
            if (iloscWyslane > 0) powiazania.Add("korespondencja wyslana (" + iloscWyslane + ")");
            int iloscWychodzace = context.Wyjscias.Count(w => w.Kontrahent == id);
            if (iloscWychodzace > 0) powiazania.Add("korespondencja wychodzaca (" + iloscWychodzace + ")");
            int iloscDokumenty = context.Dokumenties.Count(w => w.Kontrahent == id);
            if (iloscDokumenty > 0) powiazania.Add("dokumenty (" + iloscDokumenty + ")");
            int iloscUmowy = context.Umowas.Count(w => w.Kontrahent == id);
            if (iloscUmowy > 0) powiazania.Add("umowy (" + iloscUmowy + ")");
            int iloscUmowaRachunki = context.UmowaRachunkis.Count(w => w.Kontrahent == id);
            if (iloscUmowaRachunki > 0) powiazania.Add("rachunki umow (" + iloscUmowaRachunki + ")");
            int iloscZasoby = context.Zasobies.Count(w => w.Kontrahent == id);
            if (iloscZasoby > 0) powiazania.Add("zasoby/wyposazenie (" + iloscZasoby + ")");

            // Any single link blocks deletion; nothing has been staged or logged before this
            // throw.
            if (powiazania.Count > 0)
            {
                throw new InfoException("Nie mozna usunac kontrahenta - jest powiazany z: " + string.Join(", ", powiazania.ToArray()) + ". Rozwaz dezaktywacje zamiast usuwania.");
            }

            ZmianyObiektowClass zmianyObiektowClass = new ZmianyObiektowClass(TypEwidencji.Kontrahent, Operator);
            // The audit entry is written only if the partner has a Guid. A record without one is
            // deleted with no change logged. The entry is recorded with the Zmiana type.
            if (kontrahent.Guid != null)
                zmianyObiektowClass.DodajNowaZmiane(Sekretariat.Base.DataBase.ZmianyNaObiekcie.Zmiana, "Usuniecie kontrahenta", kontrahent.Guid.Value);

            // Delete and commit run before the audit Save, so a failing delete records no audit
            // entry.
            context.Kontrahencis.DeleteOnSubmit(kontrahent);
            context.SubmitChanges();
            zmianyObiektowClass.Save();
        }

        /// <summary>
        /// Dezaktywuje (ustawia Aktywny = false) zamiast usuwac - referencje zostaja zachowane,
        /// a historia kontrahenta (korespondencja, umowy) pozostaje.
        /// </summary>
        public static Sekretariat.Base.DataBase.Kontrahenci Dezaktywuj(int id, Sekretariat.Base.DataBase.Operatorzy Operator)
        {
            if (Operator == null) throw new ArgumentNullException("Operator");

            BazaDataContext context = new BazaDataContext();
            Sekretariat.Base.DataBase.Kontrahenci kontrahent = context.Kontrahencis.FirstOrDefault(w => w.Id == id);
            if (kontrahent == null)
            {
                throw new InfoException("Nie znaleziono kontrahenta o Id = " + id);
            }

            // There is no link check and no test of the current state, so an already inactive
            // contractor is written again and gets another audit entry.
            kontrahent.Aktywny = false;
            kontrahent.DataModyfikacji = DateTime.Now;
            kontrahent.Pracownik = Operator.ID;
            ZmianyObiektowClass zmianyObiektowClass = new ZmianyObiektowClass(TypEwidencji.Kontrahent, Operator);
            // As in Zapisz, a Guid is ensured first because the audit call reads Guid.Value.
            if (kontrahent.Guid == null)
                kontrahent.Guid = Guid.NewGuid();
            zmianyObiektowClass.DodajNowaZmiane(Sekretariat.Base.DataBase.ZmianyNaObiekcie.Zmiana, "Dezaktywacja kontrahenta", kontrahent.Guid.Value);
            context.SubmitChanges();
            zmianyObiektowClass.Save();

            return kontrahent;
        }

        /// <summary>
        /// Wyszukuje w bazie kontrahentow z identycznym NIP (po znormalizowaniu formatu),
        /// z pominieciem kontrahenta o podanym Id (maks = 0 zwraca wszystkie).
        /// </summary>
        public static List<Sekretariat.Base.DataBase.Kontrahenci> ZnajdzDuplikatyNip(string nip, int idPomijany, int maks = 0)
        {
            // A value that normalizes to "" (null, blanks, separators only or just "PL") returns
            // an empty list without querying.
            string nipNorm = NormalizujNip(nip);
            if (string.IsNullOrEmpty(nipNorm))
                return new List<Sekretariat.Base.DataBase.Kontrahenci>();

            BazaDataContext c = new BazaDataContext();
            // The ToUpper and Replace chain rebuilds NormalizujNip inside the query so that it
            // applies to the stored, unnormalized NIP values in SQL. For example, stored
            // "123-456-32-18" and input "PL 1234563218" both become "1234563218". Rows with a null
            // Nip are left out.
            var q = c.Kontrahencis.Where(w => w.Id != idPomijany && w.Nip != null &&
                        w.Nip.ToUpper().Replace(" ", "").Replace("\t", "").Replace("\u00A0", "").Replace("-", "").Replace(".", "").Replace("/", "").Replace("PL", "") == nipNorm);
            // Take is applied only for a positive maks; zero or a negative value returns every
            // match.
            if (maks > 0)
                q = q.Take(maks);
            return q.ToList();
        }

        /// <summary>Normalizuje NIP do wartosci cyfrowej bez spacji/myslnikow.</summary>
        public static string NormalizujNip(string nip)
        {
            // Null and empty input both give "".
            if (string.IsNullOrEmpty(nip)) return "";
            System.Text.StringBuilder s = new System.Text.StringBuilder(nip.Length);
            foreach (char ch in nip)
            {
                if (ch == ' ' || ch == SeparatorTabulator || ch == SeparatorSpacjaNierozdzielajaca || ch == '-' || ch == '.' || ch == '/')
                    continue;
                s.Append(char.ToUpperInvariant(ch));
            }
            return s.ToString().Replace("PL", "");
        }

        /// <summary>True gdy NIP po normalizacji ma dokladnie 10 cyfr. Inne formaty (zagraniczny, brak) nie podlegaja walidacji sumy kontrolnej.</summary>
        public static bool WygladaNaPolskiNip(string nipZnormalizowany)
        {
            // The test uses the range '0' to '9' rather than char.IsDigit, so digits from other
            // scripts count as non-digits; null returns false instead of throwing.
            return !string.IsNullOrEmpty(nipZnormalizowany) && nipZnormalizowany.Length == 10 && nipZnormalizowany.All(c => c >= '0' && c <= '9');
        }

        /// <summary>
        /// Waliduje polski NIP: dokladnie 10 cyfr i poprawna suma kontrolna (wagi 6,5,7,2,3,4,5,6,7).
        /// Rzuca InfoException gdy nip jest nieprawidlowy. Oczekuje znormalizowanego NIP (sama cyfrowa forma).
        /// </summary>
        public static bool ValidateNip(string nip)
        {
            // Checks run in order, each with its own message: wrong length (including null), then
            // a non-digit, then a bad checksum. No normalization is done here, so "123-456-32-18"
            // fails on length; a returned value is always true because every failure throws.
            if (nip == null || nip.Length != 10) throw new InfoException("NIP musi mieć dokładnie 10 cyfr.");
            if (!WygladaNaPolskiNip(nip)) throw new InfoException("NIP może zawierać wyłącznie cyfry.");
            if (!SumaKontrolnaNipOk(nip)) throw new InfoException("Nieprawidłowy NIP. Sprawdź poprawność numeru.");
            return true;
        }

        /// <summary>True gdy 10-cyfrowy NIP ma poprawna cyfre kontrolna (wagi 6,5,7,2,3,4,5,6,7). Niepoprawny format -> false.</summary>
        public static bool SumaKontrolnaNipOk(string nipZnormalizowany)
        {
            if (!WygladaNaPolskiNip(nipZnormalizowany)) return false;
            // The first nine digits are weighted and summed, and the sum mod 11 must equal the
            // tenth digit. Example "1234563218": 1·6+2·5+3·7+4·2+5·3+6·4+3·5+2·6+1·7 = 118, and
            // 118 % 11 = 8, which matches the last digit, so the NIP passes.
            int[] wagi = { 6, 5, 7, 2, 3, 4, 5, 6, 7 };
            int suma = 0;
            for (int i = 0; i < 9; i++) suma += (nipZnormalizowany[i] - '0') * wagi[i];
            int reszta = suma % 11;
            // A remainder of 10 cannot equal any single check digit, so such numbers are always
            // invalid.
            if (reszta == 10) return false;
            return reszta == (nipZnormalizowany[9] - '0');
        }
    }
}
