using Sekretariat.Base.DataBase;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Xml.Linq;

namespace Sekretariat.Słowniki
{
    /// <summary>
    /// Wraps one Slowniki entry, exposing Nazwa directly and the other fields as attributes of an
    /// XML element taken from the entry's Value. Each attribute property adds its attribute on
    /// first access, so reading a property can change the element. Dates are kept as strings, and
    /// an empty string reads back as null. Id is copied once in the constructor and is what
    /// SprawyPrawa filters on, through a new data context on every read.
    /// </summary>
    public class SprawyData
    {
        Slowniki _slownik;
        public Slowniki Slownik
        {
            get { return _slownik; }
            set { _slownik = value; }
        }
        XElement element;
        public XElement Element
        {
            get { return element; }
            set { element = value; }
        }
        /// <summary>
        /// Reads and writes the wrapped entry itself, not the XML element.
        /// </summary>
        public string Nazwa
        {
            get { return _slownik.Nazwa; }
            set { _slownik.Nazwa = value; }
        }
        public DateTime? DataRozpoczecia
        {
            get
            {
                // A missing start date is created as today's date in the current culture's short
                // format, so a fresh entry reports today rather than null.
                if (element.Attribute("DataRozpoczecia") == null)
                {
                    XAttribute atr = new XAttribute("DataRozpoczecia", DateTime.Now.ToShortDateString());
                    element.Add(atr);
                }
                // Any non-empty text is parsed with Convert.ToDateTime under the current culture.
                if (element.Attribute("DataRozpoczecia").Value != "")
                    return Convert.ToDateTime(element.Attribute("DataRozpoczecia").Value);
                else return null;

            }
            set
            {
                if (element.Attribute("DataRozpoczecia") == null)
                {
                     XAttribute atr = new XAttribute("DataRozpoczecia", "");
                    element.Add(atr);
                }
                // A null value is stored as an empty attribute, which reads back as null.
                element.Attribute("DataRozpoczecia").Value = value.HasValue ? value.Value.ToString("yyyy-MM-dd") : "";
            }
        }
        public DateTime? DataZakonczenia
        {
            get
            {
                // Unlike the start date, a missing end date is created empty, so it reads as null.
                if (element.Attribute("DataZakonczenia") == null)
                {
                    XAttribute atr = new XAttribute("DataZakonczenia", "");
                    element.Add(atr);
                }
                if (element.Attribute("DataZakonczenia").Value != "")
                    return Convert.ToDateTime(element.Attribute("DataZakonczenia").Value);
                else return null;

            }
            set
            {
                if (element.Attribute("DataZakonczenia") == null)
                {
                    XAttribute atr = new XAttribute("DataZakonczenia", DateTime.Now.ToShortDateString());
                    element.Add(atr);
                }
                // The seeded value is overwritten at once. For a null value, Nullable ToString
                // gives "", which reads back as null. Otherwise the text is the date in the
                // current culture's default format, time included.
                element.Attribute("DataZakonczenia").Value = value.ToString();
            }
        }
        public string Status
        {
            get
            {
                if (element.Attribute("Status") == null)
                {
                    XAttribute atr = new XAttribute("Status", "");
                    element.Add(atr);
                }
                // A missing Status is created empty, so the getter never returns null.
                return element.Attribute("Status").Value;
            }
            set
            {
                if (element.Attribute("Status") == null)
                {
                    XAttribute atr = new XAttribute("Status", "");
                    element.Add(atr);
                }
                // Calling ToString on the value needs a non-null string, so assign "" to clear it;
                // the same holds for Opis.
                element.Attribute("Status").Value = value.ToString();
            }
        }
        public string Opis
        {
            get
            {
                if (element.Attribute("Opis") == null)
                {
                    XAttribute atr = new XAttribute("Opis", "");
                    element.Add(atr);
                }
                return element.Attribute("Opis").Value;
            }
            set
            {
                if (element.Attribute("Opis") == null)
                {
                    XAttribute atr = new XAttribute("Opis", "");
                    element.Add(atr);
                }
                element.Attribute("Opis").Value = value.ToString();
            }
        }
        public int Id { get; set; }
        public SprawyData(Slowniki SlownikSprawa)
        {
            _slownik = SlownikSprawa;
            // The constructor dereferences its argument, so a null entry throws here.
            element = SlownikSprawa.Value;
            if (element == null)
            {
                // When the entry has no Value, a new Slownik element is used instead and is kept
                // only in this wrapper.
                element = new XElement("Slownik");
            }
            Id = SlownikSprawa.Id;
        }



        public List<SprawyPrawa> SprawyPrawa
        {
            get 
            {
                // Each read opens a new context and runs the query again, replacing whatever the
                // setter stored before.
                BazaDataContext dc = new BazaDataContext();
                _sprawyPrawa = dc.SprawyPrawas.Where(w =>w.Sprawa==Id).ToList();
                return _sprawyPrawa;
            }
            set { _sprawyPrawa = value; }
        }
        private List<SprawyPrawa> _sprawyPrawa;

    }
}
