/*
 * Keeps the push-notification settings as attributes on the XML value of a single dictionary row
 * of type PowiadomieniaPush. The constructor loads the first such row or queues a new one for
 * insert, creates the XML root if it is missing, and records whether the stored ServiceAccountJson
 * can be decrypted. Properties change only the in-memory XML; nothing reaches the database until
 * Save submits the data context.
 */
using System.Linq;
using System.Xml.Linq;
using Sekretariat.Base;
using Sekretariat.Base.DataBase;
using Sekretariat.Base.Enum.Slowniki;

namespace Sekretariat.Administracja
{
    /// <summary>
    /// Konfiguracja powiadomien push wysyłanych przez FCM. Przechowuje
    /// Service Account JSON w słowniku o typie
    /// <see cref="SlownikTyp.PowiadomieniaPush"/>. Uzywa pol:
    ///   - `ServiceAccountJson` (szyfrowany)
    ///   - `Aktywne` (bool)
    /// </summary>
    public class PowiadomieniaPushData
    {
        /// <summary>
        /// The row is tracked by this context, so Save writes the edits made through the
        /// properties.
        /// </summary>
        private BazaDataContext _dc;
        private Slowniki _slownik;
        /// <summary>
        /// Set only in the constructor; assigning ServiceAccountJson later does not update it.
        /// </summary>
        private bool _kluczNieczytelny;

        public PowiadomieniaPushData()
        {
            {
                _dc = new BazaDataContext();
                var typ = SlownikTyp.PowiadomieniaPush.ToString();
                // If several rows have this type, the first one the query returns is used.
                _slownik = _dc.Slownikis.Where(w => w.Typ == typ).FirstOrDefault();
            }

            if (_slownik == null)
                Add();

            // Gives the attribute accessors a root element to read from and write to.
            if (_slownik.Value == null)
                _slownik.Value = new XElement("Slownik");

            RozpoznajStanKlucza();
        }

        public bool KluczNieczytelny => _kluczNieczytelny;

        private void RozpoznajStanKlucza()
        {
            _kluczNieczytelny = false;
            var el = _slownik.Value.Attribute("ServiceAccountJson");
            // A missing or blank key counts as readable.
            if (el == null || string.IsNullOrWhiteSpace(el.Value))
                return;
            try
            {
                // The decrypted text is discarded; only whether the call throws matters.
                SignatureVerifier.Decrypt(el.Value);
            }
            catch
            {
                _kluczNieczytelny = true;
            }
        }

        private void Add()
        {
            _slownik = new Slowniki();
            _slownik.Nazwa = "Powiadomienia push (FCM)";
            _slownik.Typ = SlownikTyp.PowiadomieniaPush.ToString();
            _slownik.Value = new XElement("Slownik");
            // The new row is written only when Save calls SubmitChanges.
            _dc.Slownikis.InsertOnSubmit(_slownik);
        }

        public void Save()
        {
            // Assigns a new copy of the element before submitting, so the column holds a new
            // instance.
            _slownik.Value = new XElement(_slownik.Value);
            _dc.SubmitChanges();
        }

        /// <summary>Service Account JSON Firebase (przechowywany w postaci zaszyfrowanej).</summary>
        public string ServiceAccountJson
        {
            get
            {
                var el = _slownik.Value.Attribute("ServiceAccountJson");
                if (el == null || string.IsNullOrWhiteSpace(el.Value))
                    return "";
                // Returns "" for a missing, blank or undecryptable key alike; KluczNieczytelny
                // tells the last case apart.
                try { return SignatureVerifier.Decrypt(el.Value); } catch { return ""; }
            }
            set
            {
                if (_slownik.Value.Attribute("ServiceAccountJson") == null)
                {
                    XAttribute att = new XAttribute("ServiceAccountJson", "");
                    _slownik.Value.Add(att);
                }
                // A blank value is stored as an unencrypted "", which clears the key.
                _slownik.Value.Attribute("ServiceAccountJson").Value =
                    string.IsNullOrWhiteSpace(value) ? "" : SignatureVerifier.Encrypt(value);
            }
        }

        public bool Aktywne
        {
            get
            {
                // Even a read adds the attribute, with the value false, and a later Save persists
                // it.
                if (_slownik.Value.Attribute("Aktywne") == null)
                {
                    XAttribute att = new XAttribute("Aktywne", false);
                    _slownik.Value.Add(att);
                }
                // Parsing is case-insensitive, so both the initial "false" and the setter's "True"
                // or "False" are accepted.
                return System.Convert.ToBoolean(_slownik.Value.Attribute("Aktywne").Value);
            }
            set
            {
                if (_slownik.Value.Attribute("Aktywne") == null)
                {
                    XAttribute att = new XAttribute("Aktywne", false);
                    _slownik.Value.Add(att);
                }
                _slownik.Value.Attribute("Aktywne").Value = value.ToString();
            }
        }


    }
}
