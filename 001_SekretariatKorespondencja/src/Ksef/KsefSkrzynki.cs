/*
 * Stores KSeF box settings and download state as rows of a shared dictionary table, and each row
 * keeps its values as attributes on an XElement. KsefSkrzynkaData edits one box through typed
 * properties that read and write those attributes, validates them and saves through a data context
 * it keeps from loading until Save. KsefSkrzynkiClass lists and deletes boxes using short-lived
 * contexts. KsefStan reads one row per environment and NIP as a detached copy, and each of its
 * internal static writers opens its own context and changes a single attribute, leaving the other
 * attributes intact.
 */
using Sekretariat.Base;
using Sekretariat.Base.DataBase;
using Sekretariat.Base.Enum.Slowniki;
using Sekretariat.Słowniki;
using System;
using System.Collections.Generic;
using System.Data.Linq;
using System.Globalization;
using System.Linq;
using System.Xml.Linq;

namespace Sekretariat.Korespondencja.Ksef
{
    // Model pojedynczej skrzynki KSeF (jeden wpis w Slownikis typu KsefSkrzynka).
    public class KsefSkrzynkaData
    {
        public const string SrodowiskoProdukcja = "Produkcja";
        public const string SrodowiskoDemo = "Demo";
        public const string SrodowiskoTest = "Test";

        public const string MetodaCertyfikat = "Certyfikat";

        public const int MaksDlugoscNazwy = 150;

        public static readonly string[] Srodowiska =
        {
            SrodowiskoProdukcja,
            SrodowiskoDemo,
            SrodowiskoTest
        };

        public static readonly DateTime MinimalnaDataPobierajOd = new DateTime(2022, 1, 1);

        private const string FormatDaty = "yyyy-MM-dd";

        /// <summary>
        /// Created when a box is loaded and reused by Save, so the entity loaded by the id
        /// constructor stays tracked by the context that submits it; a new box gets its context on
        /// its first Save.
        /// </summary>
        private BazaDataContext _dc;
        private Slowniki _skrzynka;
        /// <summary>
        /// True only for a box from the parameterless constructor until its first Save queues the
        /// insert, so a second Save updates the row instead of inserting it again.
        /// </summary>
        private bool _doWstawienia;
        /// <summary>
        /// Set only by Kopia; Save refuses such objects.
        /// </summary>
        private bool _kopia;

        public Slowniki Skrzynka
        {
            get { return _skrzynka; }
        }

        // Nowa, jeszcze niezapisana skrzynka z sensownymi wartościami domyślnymi.
        public KsefSkrzynkaData()
        {
            _skrzynka = new Slowniki();
            _skrzynka.Nazwa = "Wpisz nazwę";
            _skrzynka.Typ = SlownikTyp.KsefSkrzynka.ToString();
            _skrzynka.Value = new XElement("Slownik");
            // Stores today's date as the PobierajOd attribute, so a new box starts with a download
            // date already stored.
            PobierajOd = DateTime.Today;
            _doWstawienia = true;
        }

        // Skrzynka odczytana z bazy.
        public KsefSkrzynkaData(int skrzynkaId)
        {
            {
                _dc = new BazaDataContext();
                string typ = SlownikTyp.KsefSkrzynka.ToString();
                // Filtering on Typ as well as Id means an id from another dictionary type yields
                // null, which leads to the exception below.
                _skrzynka = _dc.Slownikis.Where(w => w.Id == skrzynkaId && w.Typ == typ).FirstOrDefault();
            }
            if (_skrzynka == null)
                throw new InfoException("Nie odnaleziono skrzynki KSeF (mogła zostać usunięta na innym stanowisku).");
            // A row with a null Value gets an empty root, so every property getter can read
            // attributes without a null check.
            if (_skrzynka.Value == null)
                _skrzynka.Value = new XElement("Slownik");
        }

        public void Save()
        {
            if (_kopia)
                throw new InvalidOperationException("Kopia skrzynki KSeF nie służy do zapisu.");
            Waliduj();
            if (_dc == null)
                _dc = new BazaDataContext();
            if (_doWstawienia)
            {
                _dc.Slownikis.InsertOnSubmit(_skrzynka);
                _doWstawienia = false;
            }
            // Attribute edits change the same XElement instance in place; assigning a fresh copy
            // makes the Value property itself change, so the submit carries the new XML.
            _skrzynka.Value = new XElement(_skrzynka.Value);
            try
            {
                _dc.SubmitChanges();
            }
            catch (ChangeConflictException)
            {
                throw new InfoException("Skrzynka KSeF została zmieniona albo usunięta na innym stanowisku - zamknij formatkę i otwórz ją ponownie.");
            }
        }

        // Kopia skrzynki z nazwą i danymi źródła (z kluczami); nie służy do zapisu.
        public KsefSkrzynkaData Kopia()
        {
            // Starting from the parameterless constructor gives the copy a new, unsaved Slowniki
            // of type KsefSkrzynka; the copied Value then replaces its default attributes,
            // including the encrypted key.
            KsefSkrzynkaData kopia = new KsefSkrzynkaData();
            kopia._skrzynka.Nazwa = _skrzynka.Nazwa;
            kopia._skrzynka.Value = new XElement(_skrzynka.Value);
            kopia._doWstawienia = false;
            kopia._kopia = true;
            return kopia;
        }

        /// <summary>
        /// The checks run in a fixed order and the first failure throws InfoException, so the user
        /// sees one message at a time; for example, a blank name is reported even when the NIP is
        /// also wrong.
        /// </summary>
        public void Waliduj()
        {
            if (string.IsNullOrWhiteSpace(NazwaSkrzynki))
                throw new InfoException("Podaj nazwę skrzynki.");
            if (NazwaSkrzynki.Length > MaksDlugoscNazwy)
                throw new InfoException("Nazwa skrzynki może mieć najwyżej 150 znaków.");
            if (!NipPoprawny(Nip))
                throw new InfoException("Nieprawidłowy NIP (10 cyfr z prawidłową sumą kontrolną).");
            // Array.IndexOf is case-sensitive, so only the three exact constant spellings pass;
            // the empty string stored for a null value fails here.
            if (Array.IndexOf(Srodowiska, Srodowisko) < 0)
                throw new InfoException("Wybierz środowisko KSeF z listy.");
            if (PobierajOd.Date > DateTime.Today)
                throw new InfoException("Data „Pobieraj faktury od” nie może być z przyszłości.");
            // The message text repeats the MinimalnaDataPobierajOd bound, so the two must change
            // together.
            if (PobierajOd.Date < MinimalnaDataPobierajOd)
                throw new InfoException("Data „Pobieraj faktury od” nie może być wcześniejsza niż 01.01.2022.");
            // An inactive box can be saved without a certificate; only an active box needs one.
            if (Aktywna && !MaCertyfikat)
                throw new InfoException("Aktywna skrzynka wymaga wczytanego certyfikatu KSeF.");
        }

        public static bool NipPoprawny(string nip)
        {
            return KontrahenciClass.SumaKontrolnaNipOk(nip);
        }

        public bool MaCertyfikat
        {
            // Needs the certificate text, a key that decrypts to a non-empty string, and no
            // decryption failure; a key that is stored but unreadable on this machine counts as no
            // certificate.
            get { return !string.IsNullOrEmpty(Certyfikat) && !string.IsNullOrEmpty(KluczPrywatny) && !KluczNieczytelny; }
        }

        public string NazwaSkrzynki
        {
            get { return _skrzynka.Nazwa; }
            set { _skrzynka.Nazwa = value; }
        }

        public string Srodowisko
        {
            // A row without this attribute reads as the production environment.
            get { return Odczytaj("Srodowisko", SrodowiskoProdukcja); }
            set { Zapisz("Srodowisko", value ?? ""); }
        }

        public string AdresApi
        {
            // Worked out on every read from the current Srodowisko through KsefApiKlient and never
            // stored.
            get { return KsefApiKlient.AdresSrodowiska(Srodowisko); }
        }

        public string Nip
        {
            get { return Odczytaj("Nip", ""); }
            set { Zapisz("Nip", KontrahenciClass.NormalizujNip(value)); }
        }

        public string MetodaUwierzytelnienia
        {
            get { return Odczytaj("MetodaUwierzytelnienia", MetodaCertyfikat); }
            set { Zapisz("MetodaUwierzytelnienia", value ?? ""); }
        }

        public string Certyfikat
        {
            // The certificate is stored under an attribute named by the MetodaCertyfikat constant,
            // so renaming that constant would lose the link to saved certificates.
            get { return Odczytaj(MetodaCertyfikat, ""); }
            set { Zapisz(MetodaCertyfikat, value ?? ""); }
        }

        public string KluczPrywatny
        {
            get
            {
                string zaszyfrowany = Odczytaj("KluczPrywatny", "");
                if (string.IsNullOrWhiteSpace(zaszyfrowany))
                    return "";
                try
                {
                    // The stored value is the output of SignatureVerifier.Encrypt, and the getter
                    // returns the decrypted text.
                    return SignatureVerifier.Decrypt(zaszyfrowany);
                }
                catch
                {
                    // Decryption errors are swallowed, so callers can only tell an unreadable key
                    // from a missing one through KluczNieczytelny.
                    return ""; // patrz KluczNieczytelny
                }
            }
            // Blank input clears the attribute to an empty string instead of encrypting
            // whitespace.
            set { Zapisz("KluczPrywatny", string.IsNullOrWhiteSpace(value) ? "" : SignatureVerifier.Encrypt(value)); }
        }

        // Klucz jest w bazie, ale nie daje się odszyfrować na tej maszynie.
        public bool KluczNieczytelny
        {
            get
            {
                // Reads the raw attribute instead of KluczPrywatny, because that getter hides
                // decryption failures behind an empty string.
                XAttribute atr = _skrzynka.Value.Attribute("KluczPrywatny");
                if (atr == null || string.IsNullOrWhiteSpace(atr.Value))
                    return false;
                try
                {
                    SignatureVerifier.Decrypt(atr.Value);
                    return false;
                }
                catch
                {
                    return true;
                }
            }
        }

        public DateTime PobierajOd
        {
            get
            {
                // A missing attribute defaults to today in the same format, so it parses back to
                // today.
                string wartosc = Odczytaj("PobierajOd", DateTime.Today.ToString(FormatDaty, CultureInfo.InvariantCulture));
                DateTime data;
                // Parsing is exact and culture-invariant, matching the setter; any other text,
                // such as a date written with slashes, falls back to today instead of throwing.
                return DateTime.TryParseExact(wartosc, FormatDaty, CultureInfo.InvariantCulture, DateTimeStyles.None, out data)
                    ? data
                    : DateTime.Today;
            }
            // Only the date part is kept, and any time of day is dropped.
            set { Zapisz("PobierajOd", value.Date.ToString(FormatDaty, CultureInfo.InvariantCulture)); }
        }

        public bool PobierajPodmiot3
        {
            get { return OdczytajBool("PobierajPodmiot3"); }
            // bool.ToString writes "True" or "False", which OdczytajBool parses back.
            set { Zapisz("PobierajPodmiot3", value.ToString()); }
        }

        public bool Aktywna
        {
            get { return OdczytajBool("Aktywna"); }
            set { Zapisz("Aktywna", value.ToString()); }
        }

        private string Odczytaj(string nazwa, string domyslna)
        {
            XAttribute atr = _skrzynka.Value.Attribute(nazwa);
            return atr != null ? atr.Value : domyslna;
        }

        private bool OdczytajBool(string nazwa)
        {
            bool wartosc;
            // A missing attribute defaults to "False", and text that is not a boolean also reads
            // as false instead of throwing.
            return bool.TryParse(Odczytaj(nazwa, false.ToString()), out wartosc) && wartosc;
        }

        private void Zapisz(string nazwa, string wartosc)
        {
            // SetAttributeValue usuwa atrybut przy wartości null - zapisujemy pusty string.
            _skrzynka.Value.SetAttributeValue(nazwa, wartosc ?? "");
        }
    }

    public class KsefSkrzynkiClass
    {
        /// <summary>
        /// Loaded with tracking off, so changes made to these objects are never saved;
        /// KsefSkrzynkaData is the way to edit a box.
        /// </summary>
        private List<Slowniki> _skrzynki;

        public List<Slowniki> Skrzynki
        {
            get { return _skrzynki; }
        }

        public KsefSkrzynkiClass()
        {
            // The list is filled on construction, and Wczytaj can be called again to refresh it.
            Wczytaj();
        }

        public void Wczytaj()
        {
            string typ = SlownikTyp.KsefSkrzynka.ToString();
            using (BazaDataContext db = new BazaDataContext())
            {
                db.ObjectTrackingEnabled = false;
                // Only rows of the KsefSkrzynka type are included, sorted by name.
                _skrzynki = db.Slownikis.Where(w => w.Typ == typ).OrderBy(o => o.Nazwa).ToList();
            }
        }

        public void Usun(int skrzynkaId)
        {
            string typ = SlownikTyp.KsefSkrzynka.ToString();
            using (BazaDataContext db = new BazaDataContext())
            {
                Slowniki skrzynka = db.Slownikis.Where(w => w.Id == skrzynkaId && w.Typ == typ).FirstOrDefault();
                if (skrzynka != null)
                {
                    db.Slownikis.DeleteOnSubmit(skrzynka);
                    try
                    {
                        db.SubmitChanges();
                    }
                    catch (ChangeConflictException)
                    {
                    }
                }
            }
            // The cached entry is removed whether or not a row was found, so the list matches the
            // requested deletion.
            if (_skrzynki != null)
                _skrzynki.RemoveAll(s => s.Id == skrzynkaId);
        }
    }

    // Punkty kontrolne pobierania KSeF - jeden wiersz KsefSkrzynkaStan na środowisko i NIP, z atrybutami
    // osobno dla każdego typu podmiotu.
    public class KsefStan
    {
        /// <summary>
        /// Attribute names are a prefix followed by the subject type, which gives one checkpoint
        /// and one export time per subject type in the same row.
        /// </summary>
        private const string PrefiksPunktuKontrolnego = "PunktKontrolny_";
        private const string PrefiksOstatniegoEksportu = "OstatniEksport_";
        private const string AtrybutOstatniePobranie = "OstatniePobranie";
        private const string FormatOstatniegoPobrania = "yyyy-MM-dd HH:mm:ss";
        private readonly XElement _wartosc;

        private KsefStan(XElement wartosc)
        {
            _wartosc = wartosc;
        }

        public static string NazwaWiersza(string srodowisko, string nip)
        {
            // Joins environment and NIP with a pipe, e.g. "Test|1234567890"; any difference in
            // spelling of either part leads to a separate row.
            return srodowisko + "|" + nip;
        }

        // Tylko odczyt. Null - brak wiersza.
        public static KsefStan Wczytaj(string srodowisko, string nip)
        {
            string typ = SlownikTyp.KsefSkrzynkaStan.ToString();
            string nazwa = NazwaWiersza(srodowisko, nip);
            using (BazaDataContext db = new BazaDataContext())
            {
                db.ObjectTrackingEnabled = false;
                // If several rows share this name, the one with the lowest Id is used, which is
                // the same row that Zapisz updates.
                Slowniki rekord = db.Slownikis.Where(w => w.Typ == typ && w.Nazwa == nazwa).OrderBy(w => w.Id).FirstOrDefault();
                if (rekord == null)
                    return null;
                // The XML is copied and the context disposed, so the returned object is a detached
                // snapshot that later static writes do not change.
                return new KsefStan(rekord.Value != null ? new XElement(rekord.Value) : new XElement("Slownik"));
            }
        }

        // Punkt kontrolny tego typu podmiotu (null - jeszcze nie było eksportu).
        public string PunktKontrolny(string typPodmiotu)
        {
            string wartosc = Atrybut(PrefiksPunktuKontrolnego + typPodmiotu);
            // An attribute holding only whitespace or an empty string, as written for a null
            // checkpoint, reads as null.
            return string.IsNullOrWhiteSpace(wartosc) ? null : wartosc;
        }

        public DateTime? OstatniEksportUtc(string typPodmiotu)
        {
            string wartosc = Atrybut(PrefiksOstatniegoEksportu + typPodmiotu);
            DateTime utc;
            // RoundtripKind keeps the zone marker: values written by ZapiszOstatniEksport end in Z
            // and parse as Utc, while a value without a marker parses as Unspecified and
            // ToUniversalTime treats it as local time.
            return wartosc != null && DateTime.TryParse(wartosc, CultureInfo.InvariantCulture, DateTimeStyles.RoundtripKind, out utc)
                ? utc.Kind == DateTimeKind.Utc ? utc : utc.ToUniversalTime()
                : (DateTime?) null;
        }

        // Czas ostatniego przetworzenia - lokalny, bez znacznika strefy.
        public DateTime? OstatniePobranie
        {
            get
            {
                string wartosc = Atrybut(AtrybutOstatniePobranie);
                DateTime czas;
                // The text must match FormatOstatniegoPobrania exactly; anything else gives null.
                return wartosc != null && DateTime.TryParseExact(wartosc, FormatOstatniegoPobrania, CultureInfo.InvariantCulture, DateTimeStyles.None, out czas)
                    ? czas
                    : (DateTime?) null;
            }
        }

        private string Atrybut(string nazwa)
        {
            XAttribute atr = _wartosc.Attribute(nazwa);
            return atr != null ? atr.Value : null;
        }

        internal static void ZapiszPunktKontrolny(string srodowisko, string nip, string typPodmiotu, string wartosc)
        {
            // Null is stored as an empty string, so the attribute stays and PunktKontrolny reads
            // it back as null.
            Zapisz(srodowisko, nip, PrefiksPunktuKontrolnego + typPodmiotu, wartosc ?? "");
        }

        internal static void ZapiszOstatniEksport(string srodowisko, string nip, string typPodmiotu, DateTime utc)
        {
            // Written in round-trip "o" format in UTC; ToUniversalTime treats an Unspecified input
            // as local time before formatting.
            Zapisz(srodowisko, nip, PrefiksOstatniegoEksportu + typPodmiotu, utc.ToUniversalTime().ToString("o", CultureInfo.InvariantCulture));
        }

        internal static void UsunOstatniEksport(string srodowisko, string nip, string typPodmiotu)
        {
            // Passing null makes SetAttributeValue remove the attribute, so OstatniEksportUtc
            // returns null afterwards.
            Zapisz(srodowisko, nip, PrefiksOstatniegoEksportu + typPodmiotu, null);
        }

        internal static void ZapiszOstatniePobranie(string srodowisko, string nip, DateTime lokalnie)
        {
            // Stored in local time to the second with no zone marker, in the format
            // OstatniePobranie parses.
            Zapisz(srodowisko, nip, AtrybutOstatniePobranie,
                lokalnie.ToString(FormatOstatniegoPobrania, CultureInfo.InvariantCulture));
        }

        // Odczyt wiersza, zmiana jednego atrybutu, zapis - pozostałe atrybuty zostają. Wartość null usuwa atrybut.
        private static void Zapisz(string srodowisko, string nip, string atrybut, string wartosc)
        {
            string typ = SlownikTyp.KsefSkrzynkaStan.ToString();
            string nazwa = NazwaWiersza(srodowisko, nip);
            using (BazaDataContext db = new BazaDataContext())
            {
                Slowniki rekord = db.Slownikis.Where(w => w.Typ == typ && w.Nazwa == nazwa).OrderBy(w => w.Id).FirstOrDefault();
                if (rekord == null)
                {
                    // The first write for an environment and NIP creates the row.
                    rekord = new Slowniki { Typ = typ, Nazwa = nazwa, Value = new XElement("Slownik") };
                    db.Slownikis.InsertOnSubmit(rekord);
                }
                // Edits a copy and assigns it back, so Value gets a new instance and the change is
                // submitted; for a new row this only copies the empty root.
                XElement dokument = rekord.Value != null ? new XElement(rekord.Value) : new XElement("Slownik");
                dokument.SetAttributeValue(atrybut, wartosc);
                rekord.Value = dokument;
                // Each call is a separate read-modify-write round trip, so writing several
                // attributes takes several submits.
                db.SubmitChanges();
            }
        }
    }
}
