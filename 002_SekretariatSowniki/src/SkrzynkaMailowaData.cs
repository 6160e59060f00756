/*
 * Wraps one mailbox-type dictionary row and exposes its settings as typed properties. Only the
 * name is kept in the Nazwa column; every other setting is an attribute on the row's Value XML
 * element. The constructor either queues a new row in the caller's data context or re-reads the
 * given row from that context, then makes sure Value holds an element. Each getter and setter
 * first adds its attribute with a default when it is missing, so even reading a setting writes
 * that default into the XML. Nothing reaches the database until Save, which submits everything
 * pending in the shared context.
 */
using Sekretariat.Base.DataBase;
using Sekretariat.Base.Enum.Slowniki;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Xml.Linq;

namespace Sekretariat.Słowniki
{
    public class SkrzynkaMailowaData
    {
        /// <summary>
        /// Supplied by the caller, so Save submits every change pending in it, not only this
        /// mailbox.
        /// </summary>
        private BazaDataContext _dc;
        private Base.DataBase.Slowniki _skrzynka;

        /// <summary>
        /// Passing null creates a new mailbox row, and passing a row edits the copy that this
        /// context tracks. In both cases Value is filled afterwards, because each property below
        /// reads and writes attributes on it.
        /// </summary>
        public SkrzynkaMailowaData(Base.DataBase.Slowniki skrzynka, BazaDataContext dc)
        {
            _dc = dc;
            _skrzynka = skrzynka;

            if (_skrzynka == null)
                Add();
            else
                Edit(skrzynka);

            // A row with no XML yet, including the one just created by Add, gets an empty Slownik
            // element here, so the attribute lookups never start from null.
            if(_skrzynka.Value == null)
            {
                _skrzynka.Value = new XElement("Slownik");
            }
        }

        public void Add()
        {

            // A placeholder name and the mailbox type are set, and the row is queued as an insert;
            // it is written only when Save runs.
            _skrzynka = new Base.DataBase.Slowniki();
            _skrzynka.Nazwa = "Wpisz nazwę";
            _skrzynka.Typ = SlownikTyp.SkrzynkaMailowa.ToString();
            _dc.Slownikis.InsertOnSubmit(_skrzynka);

        }

        private void Edit(Base.DataBase.Slowniki skrzynka)
        {

            // The lookup by Id returns the object this context tracks and will update, so the
            // object passed in is not the one edited.
            _skrzynka = _dc.Slownikis.Where(w => w.Id == skrzynka.Id).FirstOrDefault();

        }

        public void Save()
        {
            // Value is replaced with a new copy of the same element, so the column property is
            // assigned again rather than only changed in place, before SubmitChanges writes the
            // insert or update.
            _skrzynka.Value = new XElement(_skrzynka.Value);
            _dc.SubmitChanges();

        }

        /// <summary>
        /// Read from and written to the Nazwa column, not the XML.
        /// </summary>
        public string NazwaSkrzynki
        {
            get { return _skrzynka.Nazwa; }
            set { _skrzynka.Nazwa = value; }
        }


        public string NazwaNadawcy
        {
            get
            {
                // The same pattern is used for every setting: a missing attribute is added with a
                // default (empty text here), then its value is read. A fresh mailbox therefore
                // reads NazwaNadawcy as an empty string.
                if (_skrzynka.Value.Attribute("NazwaNadawcy") == null)
                {
                    XAttribute atrybut = new XAttribute("NazwaNadawcy", "");
                    _skrzynka.Value.Add(atrybut);
                }

                return _skrzynka.Value.Attribute("NazwaNadawcy").Value;
            }
            set
            {
                // The setter repeats the add-if-missing step, so assigning creates the attribute
                // when no read has done so first.
                if (_skrzynka.Value.Attribute("NazwaNadawcy") == null)
                {
                    XAttribute atrybut = new XAttribute("NazwaNadawcy", "");
                    _skrzynka.Value.Add(atrybut);
                }
              
                _skrzynka.Value.Attribute("NazwaNadawcy").Value = value.ToString();
            }
        }

        public string Login
        {
            get
            {
                // Empty text by default, kept as a plain attribute like the other text settings.
                if (_skrzynka.Value.Attribute("Login") == null)
                {
                    XAttribute atrybut = new XAttribute("Login", "");
                    _skrzynka.Value.Add(atrybut);
                }

                return _skrzynka.Value.Attribute("Login").Value;
            }
            set
            {
                if (_skrzynka.Value.Attribute("Login") == null)
                {
                    XAttribute atrybut = new XAttribute("Login", "");
                    _skrzynka.Value.Add(atrybut);
                }

                _skrzynka.Value.Attribute("Login").Value = value.ToString();
            }
        }
        public string Haslo
        {
            get
            {
                // Stored the same way as Login, as plain attribute text on the Value element,
                // empty by default.
                if (_skrzynka.Value.Attribute("Haslo") == null)
                {
                    XAttribute atrybut = new XAttribute("Haslo", "");
                    _skrzynka.Value.Add(atrybut);
                }

                return _skrzynka.Value.Attribute("Haslo").Value;
            }
            set
            {
                if (_skrzynka.Value.Attribute("Haslo") == null)
                {
                    XAttribute atrybut = new XAttribute("Haslo", "");
                    _skrzynka.Value.Add(atrybut);
                }

                _skrzynka.Value.Attribute("Haslo").Value = value.ToString();
            }
        }

        public string SerwerPocztyWychodzacej
        {
            get
            {
                // Empty by default; the text is kept exactly as assigned, with no checks.
                if (_skrzynka.Value.Attribute("SerwerPocztyWychodzacej") == null)
                {
                    XAttribute atrybut = new XAttribute("SerwerPocztyWychodzacej", "");
                    _skrzynka.Value.Add(atrybut);
                }

                return _skrzynka.Value.Attribute("SerwerPocztyWychodzacej").Value;
            }
            set
            {
                if (_skrzynka.Value.Attribute("SerwerPocztyWychodzacej") == null)
                {
                    XAttribute atrybut = new XAttribute("SerwerPocztyWychodzacej", "");
                    _skrzynka.Value.Add(atrybut);
                }

                _skrzynka.Value.Attribute("SerwerPocztyWychodzacej").Value = value.ToString();
            }
        }
        public bool SerwerPocztyWychodzacejSSL
        {
            get
            {
                if (_skrzynka.Value.Attribute("SerwerPocztyWychodzacejSSL") == null)
                {
                    XAttribute atrybut = new XAttribute("SerwerPocztyWychodzacejSSL", false);
                    _skrzynka.Value.Add(atrybut);
                }

                // A missing attribute is created from false, which XAttribute stores as "false",
                // while the setter writes bool.ToString(), which gives "True" or "False".
                // Convert.ToBoolean ignores case, so the getter reads both forms.
                return Convert.ToBoolean(_skrzynka.Value.Attribute("SerwerPocztyWychodzacejSSL").Value);
            }
            set
            {
                if (_skrzynka.Value.Attribute("SerwerPocztyWychodzacejSSL") == null)
                {
                    XAttribute atrybut = new XAttribute("SerwerPocztyWychodzacejSSL", false);
                    _skrzynka.Value.Add(atrybut);
                }

                _skrzynka.Value.Attribute("SerwerPocztyWychodzacejSSL").Value = value.ToString();
            }
        }

        public int SerwerPocztyWychodzacejPort
        {
            get
            {
                if (_skrzynka.Value.Attribute("SerwerPocztyWychodzacejPort") == null)
                {
                    // When the attribute is absent the default is 25. The port is stored as
                    // decimal text and parsed back with Convert.ToInt32, so text that is not a
                    // number makes the getter throw FormatException.
                    XAttribute atrybut = new XAttribute("SerwerPocztyWychodzacejPort", 25);
                    _skrzynka.Value.Add(atrybut);
                }

                return Convert.ToInt32(_skrzynka.Value.Attribute("SerwerPocztyWychodzacejPort").Value);
            }
            set
            {
                if (_skrzynka.Value.Attribute("SerwerPocztyWychodzacejPort") == null)
                {
                    XAttribute atrybut = new XAttribute("SerwerPocztyWychodzacejPort", 25);
                    _skrzynka.Value.Add(atrybut);
                }

                _skrzynka.Value.Attribute("SerwerPocztyWychodzacejPort").Value = value.ToString();
            }
        }



        public string SerwerPocztyPrzychodzacej
        {
            get
            {
                // Empty by default, read and written in the same way as SerwerPocztyWychodzacej.
                if (_skrzynka.Value.Attribute("SerwerPocztyPrzychodzacej") == null)
                {
                    XAttribute atrybut = new XAttribute("SerwerPocztyPrzychodzacej", "");
                    _skrzynka.Value.Add(atrybut);
                }

                return _skrzynka.Value.Attribute("SerwerPocztyPrzychodzacej").Value;
            }
            set
            {
                if (_skrzynka.Value.Attribute("SerwerPocztyPrzychodzacej") == null)
                {
                    XAttribute atrybut = new XAttribute("SerwerPocztyPrzychodzacej", "");
                    _skrzynka.Value.Add(atrybut);
                }

                _skrzynka.Value.Attribute("SerwerPocztyPrzychodzacej").Value = value.ToString();
            }
        }
        public bool SerwerPocztyPrzychodzacejSSL
        {
            get
            {
                // Defaults to false, and the text converts the same way as
                // SerwerPocztyWychodzacejSSL.
                if (_skrzynka.Value.Attribute("SerwerPocztyPrzychodzacejSSL") == null)
                {
                    XAttribute atrybut = new XAttribute("SerwerPocztyPrzychodzacejSSL", false);
                    _skrzynka.Value.Add(atrybut);
                }

                return Convert.ToBoolean(_skrzynka.Value.Attribute("SerwerPocztyPrzychodzacejSSL").Value);
            }
            set
            {
                if (_skrzynka.Value.Attribute("SerwerPocztyPrzychodzacejSSL") == null)
                {
                    XAttribute atrybut = new XAttribute("SerwerPocztyPrzychodzacejSSL", false);
                    _skrzynka.Value.Add(atrybut);
                }

                _skrzynka.Value.Attribute("SerwerPocztyPrzychodzacejSSL").Value = value.ToString();
            }
        }

        public int SerwerPocztyPrzchodzacejPort
        {
            get
            {
                // The attribute key is written exactly as the property name in both accessors, and
                // the default is 993. Any rename must still find values already saved under this
                // key.
                if (_skrzynka.Value.Attribute("SerwerPocztyPrzchodzacejPort") == null)
                {
                    XAttribute atrybut = new XAttribute("SerwerPocztyPrzchodzacejPort", 993);
                    _skrzynka.Value.Add(atrybut);
                }

                return Convert.ToInt32(_skrzynka.Value.Attribute("SerwerPocztyPrzchodzacejPort").Value);
            }
            set
            {
                if (_skrzynka.Value.Attribute("SerwerPocztyPrzchodzacejPort") == null)
                {
                    XAttribute atrybut = new XAttribute("SerwerPocztyPrzchodzacejPort", 993);
                    _skrzynka.Value.Add(atrybut);
                }

                _skrzynka.Value.Attribute("SerwerPocztyPrzchodzacejPort").Value = value.ToString();
            }
        }
        public DateTime NiePobierajWiadomosciStarzychOd
        {
            get
            {
                if (_skrzynka.Value.Attribute("NiePobierajWiadomosciStarzychOd") == null)
                {
                    // The default is DateTime.MinValue written as year-month-day text, so a new
                    // mailbox reads back the minimum date. Convert.ToDateTime parses the text
                    // using the current culture's rules.
                    XAttribute atrybut = new XAttribute("NiePobierajWiadomosciStarzychOd", DateTime.MinValue.ToString("yyyy-MM-dd"));
                    _skrzynka.Value.Add(atrybut);
                }


                return Convert.ToDateTime(_skrzynka.Value.Attribute("NiePobierajWiadomosciStarzychOd").Value);
            }
            set
            {
                if (_skrzynka.Value.Attribute("NiePobierajWiadomosciStarzychOd") == null)
                {
                    XAttribute atrybut = new XAttribute("NiePobierajWiadomosciStarzychOd", DateTime.MinValue.ToString("yyyy-MM-dd"));
                    _skrzynka.Value.Add(atrybut);
                }

                // Only the date part is stored, so a value with a time of day reads back at
                // midnight.
                _skrzynka.Value.Attribute("NiePobierajWiadomosciStarzychOd").Value = Convert.ToDateTime(value).ToString("yyyy-MM-dd");
            }
        }

        public bool PobierajZalaczniki
        {
            get
            {
                if (_skrzynka.Value.Attribute("PobierajZalaczniki") == null)
                {
                    // Defaults to true, unlike the SSL flags, and is stored as "True" or "False"
                    // text like the other booleans.
                    XAttribute atrybut = new XAttribute("PobierajZalaczniki", true);
                    _skrzynka.Value.Add(atrybut);
                }

                return Convert.ToBoolean(_skrzynka.Value.Attribute("PobierajZalaczniki").Value);
            }
            set
            {
                if (_skrzynka.Value.Attribute("PobierajZalaczniki") == null)
                {
                    XAttribute atrybut = new XAttribute("PobierajZalaczniki", true);
                    _skrzynka.Value.Add(atrybut);
                }

                _skrzynka.Value.Attribute("PobierajZalaczniki").Value = value.ToString();
            }
        }
        public bool PobraneOznaczajJakoPrzeczytane
        {
            get
            {
                if (_skrzynka.Value.Attribute("PobraneOznaczajJakoPrzeczytane") == null)
                {
                    // This flag also defaults to true when its attribute is missing.
                    XAttribute atrybut = new XAttribute("PobraneOznaczajJakoPrzeczytane", true);
                    _skrzynka.Value.Add(atrybut);
                }

                return Convert.ToBoolean(_skrzynka.Value.Attribute("PobraneOznaczajJakoPrzeczytane").Value);
            }
            set
            {
                if (_skrzynka.Value.Attribute("PobraneOznaczajJakoPrzeczytane") == null)
                {
                    XAttribute atrybut = new XAttribute("PobraneOznaczajJakoPrzeczytane", true);
                    _skrzynka.Value.Add(atrybut);
                }

                _skrzynka.Value.Attribute("PobraneOznaczajJakoPrzeczytane").Value = value.ToString();
            }
        }




        public string Foldery
        {
            get
            {
                // The folders are kept as one comma-separated string, and FolderyView splits it.
                if (_skrzynka.Value.Attribute("Foldery") == null)
                {
                    XAttribute atrybut = new XAttribute("Foldery", "");
                    _skrzynka.Value.Add(atrybut);
                }

                return _skrzynka.Value.Attribute("Foldery").Value;
            }
            set
            {
                if (_skrzynka.Value.Attribute("Foldery") == null)
                {
                    XAttribute atrybut = new XAttribute("Foldery", "");
                    _skrzynka.Value.Add(atrybut);
                }

                _skrzynka.Value.Attribute("Foldery").Value = value.ToString();
            }
        }

        public List<string> FolderyView
        {
            get
            {
               // Split does no trimming and drops no empty entries. "INBOX,Sent" gives two
               // entries, "a, b" keeps the space in " b", and an empty Foldery gives a list
               // holding one empty string. The list is rebuilt on each read, so changing it does
               // not change Foldery.
               return this.Foldery.Split(',').ToList();
            }
         
        }
    }
}
