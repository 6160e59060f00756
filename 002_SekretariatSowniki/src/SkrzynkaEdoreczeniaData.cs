using Sekretariat.Base.DataBase;
using Sekretariat.Base.Enum.Slowniki;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Xml.Linq;

namespace Sekretariat.Słowniki
{
    /// <summary>
    /// Wraps one e-delivery mailbox dictionary entry; every setting lives as an attribute on the
    /// entry's XML value, and reading a missing setting adds it with its default.
    /// </summary>
    public class SkrzynkaEdoreczeniaData
    {
        private BazaDataContext _dc;
        private Base.DataBase.Slowniki _skrzynka;

        /// <summary>
        /// With a null entry a new one is created and queued for insert; otherwise the entry is
        /// reloaded through this context by Id, so edits are tracked by the context passed in.
        /// </summary>
        public SkrzynkaEdoreczeniaData(Base.DataBase.Slowniki skrzynka, BazaDataContext dc)
        {
            _dc = dc;

            if (skrzynka == null)
                Add();
            else
                Edit(skrzynka.Id);
        }

        /// <summary>
        /// Loads the entry with the given Id through a context of its own.
        /// </summary>
        public SkrzynkaEdoreczeniaData(int id)
        {
            _dc = new BazaDataContext();
            Edit(id);
        }

        public Base.DataBase.Slowniki Skrzynka
        {
            get { return _skrzynka; }
        }

        private void Add()
        {
            _skrzynka = new Base.DataBase.Slowniki();
            _skrzynka.Nazwa = "Wpisz nazwę";
            _skrzynka.Typ = SlownikTyp.SkrzynkaEdoreczenia.ToString();
            _skrzynka.Value = new XElement("Slownik");
            _dc.Slownikis.InsertOnSubmit(_skrzynka);
        }

        private void Edit(int id)
        {
            _skrzynka = _dc.Slownikis.Where(w => w.Id == id).FirstOrDefault();

            if (_skrzynka.Value == null)
                _skrzynka.Value = new XElement("Slownik");
        }

        public void Save()
        {
            // Edits made in place on the XElement are not seen as a change to the column, so the
            // value is replaced by a copy before submitting.
            _skrzynka.Value = new XElement(_skrzynka.Value);
            _dc.SubmitChanges();
        }

        /// <summary>
        /// Reads a setting; a missing attribute is first added with its default.
        /// </summary>
        private string Pobierz(string nazwa, object domyslna)
        {
            if (_skrzynka.Value.Attribute(nazwa) == null)
                _skrzynka.Value.Add(new XAttribute(nazwa, domyslna));

            return _skrzynka.Value.Attribute(nazwa).Value;
        }

        private void Ustaw(string nazwa, object wartosc)
        {
            _skrzynka.Value.SetAttributeValue(nazwa, wartosc.ToString());
        }

        public string NazwaSkrzynki
        {
            get { return _skrzynka.Nazwa; }
            set { _skrzynka.Nazwa = value; }
        }

        public string NazwaSystemu
        {
            get { return Pobierz("NazwaSystemu", ""); }
            set { Ustaw("NazwaSystemu", value); }
        }

        public string AdresADE
        {
            get { return Pobierz("AdresADE", ""); }
            set { Ustaw("AdresADE", value); }
        }

        public string PrivateKey
        {
            get { return Pobierz("PrivateKey", ""); }
            set { Ustaw("PrivateKey", value); }
        }

        public string AuthUri
        {
            get { return Pobierz("AuthUri", ""); }
            set { Ustaw("AuthUri", value); }
        }

        public string Audience
        {
            get { return Pobierz("Audience", ""); }
            set { Ustaw("Audience", value); }
        }

        public string ApiBaseUrl
        {
            get { return Pobierz("ApiBaseUrl", ""); }
            set { Ustaw("ApiBaseUrl", value); }
        }

        public string SearchBaseUrl
        {
            get { return Pobierz("SearchBaseUrl", ""); }
            set { Ustaw("SearchBaseUrl", value); }
        }

        /// <summary>
        /// Folder that fetched messages are moved to; empty leaves them where they are.
        /// </summary>
        public string PrzesunDoFolderu
        {
            get { return Pobierz("PrzesunDoFolderu", ""); }
            set { Ustaw("PrzesunDoFolderu", value); }
        }

        /// <summary>
        /// Only active mailboxes are fetched; a missing value defaults to false.
        /// </summary>
        public bool Aktywana
        {
            get { return Convert.ToBoolean(Pobierz("Aktywana", false)); }
            set { Ustaw("Aktywana", value); }
        }

        public bool PobierajDowodyZIP
        {
            get { return Convert.ToBoolean(Pobierz("PobierajDowodyZIP", false)); }
            set { Ustaw("PobierajDowodyZIP", value); }
        }

        public bool PobierajArchiwumZIP
        {
            get { return Convert.ToBoolean(Pobierz("PobierajArchiwumZIP", false)); }
            set { Ustaw("PobierajArchiwumZIP", value); }
        }

        /// <summary>
        /// A comma-separated list of folder names; FolderyView splits it.
        /// </summary>
        public string Foldery
        {
            get { return Pobierz("Foldery", ""); }
            set { Ustaw("Foldery", value); }
        }

        public List<string> FolderyView
        {
            get { return this.Foldery.Split(new[] { ',' }, StringSplitOptions.RemoveEmptyEntries).ToList(); }
        }
    }
}
