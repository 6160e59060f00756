/*
 * Holds one object reference and seven strings as a plain record: the constructor sets every
 * value, and each one has a matching read-write property. Nothing is checked or converted, and
 * values can be changed after construction.
 */
namespace Sekretariat.Archiwum
{
    public class DokumentWgNazwy
    {
        /// <summary>
        /// Typed as object, so any value, including null, is stored as passed, and callers must
        /// cast it back to use it.
        /// </summary>
        object _obiekt;
        string _nazwa;
        /// <summary>
        /// Kept as a string rather than a date type, so its format is whatever the caller supplies;
        /// nothing parses or compares it here.
        /// </summary>
        string _data;
        string _typ;
        string _typObiektu;
        string _kontrahent;
        string _archiwum;
        string _archiwumNazwa;
        public object Obiekt
        {
            get
            {
                return _obiekt;
            }

            set
            {
                _obiekt = value;
            }
        }
        public string Nazwa
        {
            get
            {
                return _nazwa;
            }

            set
            {
                _nazwa = value;
            }
        }
        public string Data
        {
            get
            {
                return _data;
            }

            set
            {
                _data = value;
            }
        }
        public string Typ
        {
            get
            {
                return _typ;
            }

            set
            {
                _typ = value;
            }
        }

        /// <summary>
        /// A separate string that is not derived from the runtime type of Obiekt, so nothing keeps
        /// the two consistent.
        /// </summary>
        public string TypObiektu
        {
            get
            {
                return _typObiektu;
            }

            set
            {
                _typObiektu = value;
            }
        }

        public string Kontrahent
        {
            get
            {
                return _kontrahent;
            }

            set
            {
                _kontrahent = value;
            }
        }

        public string Archiwum
        {
            get
            {
                return _archiwum;
            }

            set
            {
                _archiwum = value;
            }
        }

        public string ArchiwumNazwa
        {
            get
            {
                return _archiwumNazwa;
            }

            set
            {
                _archiwumNazwa = value;
            }
        }

        /// <summary>
        /// Parameters share the property names, so the assignments need this; without it each
        /// parameter would be assigned to itself and the properties would stay null.
        /// </summary>
        public DokumentWgNazwy(object Obiekt, string Nazwa, string Data, string Typ,string TypObiektu, string Kontrahent, string Archiwum, string ArchiwumNazwa)
        {
            this.Obiekt = Obiekt;
            this.Nazwa = Nazwa;
            this.Data = Data;
            this.Typ = Typ;
            this.TypObiektu = TypObiektu;
            this.Kontrahent = Kontrahent;
            this.Archiwum = Archiwum;
            this.ArchiwumNazwa = ArchiwumNazwa;
        }
    }
}
