/*
 * Wraps one stored document for creation, editing, attribute values, change history, routing
 * between employees and closing. A constructor either queues a new record for insert or loads an
 * existing one by id. It then builds the attribute list from the document's definition and the
 * readable change history. Attribute values, change entries and routing steps live in in-memory
 * lists until Save, which numbers a new document, submits it, attaches the unsaved children and
 * submits again. Every member works through the single BazaDataContext the instance creates.
 * ZmianaDokumentuData turns one stored change into display strings.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Sekretariat.Base.DataBase;
using Sekretariat.Base;
using Sekretariat.Administracja;
using Sekretariat.Słowniki;

namespace Sekretariat.WorkFlow
{
    public class DokumentClass
    {
        /// <summary>
        /// Builds masks and numbers; used by Save for a new document and by ZmianaNumeracji.
        /// </summary>
        NumerDokumentu _nrdokumentu = new NumerDokumentu();
        private BazaDataContext _dc;
        private Pracownik _operatorSystemu;
        private Dokumenty _dokument;
        private DefincjaDokumentuClass _definicja;

        private List<Cechy> _cechyValue;
        private List<ZmianyDokumentow> _zmianyWDokumencie;
        private List<ObiegDokumentow> _obiegDokumentow;
        /// <summary>
        /// Both flags start false and are set by Nowy or Edycja; callers read them to decide
        /// whether the document may be edited or described.
        /// </summary>
        private bool _MoznaEdytowac=false;
        private bool _MoznaOpisywac=false;

        /// <summary>
        /// Display form of _zmianyWDokumencie, built once during construction.
        /// </summary>
        private List<ZmianaDokumentuData> _zmianyWDokumencieString;

        /// <summary>
        /// Creates a new document when DokumentData is null and Definicja is given; otherwise it
        /// loads the record whose id is DokumentData.Id. Nowy or Edycja must run first, because the
        /// attribute list needs _definicja and _dokument and the history needs _zmianyWDokumencie.
        /// </summary>
        public DokumentClass(Pracownik Operator, DokumentData DokumentData, DefinicjeDokumentow Definicja)
        {
            _dc = new BazaDataContext();
            _operatorSystemu = Operator;
            if (DokumentData == null && Definicja != null) Nowy(Definicja);
            else Edycja(Convert.ToInt32(DokumentData.Id));
            CechyValueList();
            getZmianyWdokumencieString();
        }
       


        /// <summary>
        /// Always loads an existing document by DokumentData.Id.
        /// </summary>
        public DokumentClass(Pracownik Operator, DokumentData DokumentData)
        {
            _dc = new BazaDataContext();
            _operatorSystemu = Operator;
            Edycja(Convert.ToInt32(DokumentData.Id));
            CechyValueList();
            getZmianyWdokumencieString();
        }

        /// <summary>
        /// Builds an unsaved record dated today with status 1 ("W obiegu"), queued for insert on
        /// the shared context, and allows both editing and describing.
        /// </summary>
        private void Nowy(DefinicjeDokumentow Definicja)
        {
            _dokument = new Dokumenty();
            _dokument.Guid = Guid.NewGuid();
            _dokument.Definicja = Definicja.Id;
            _dokument.DataWprowadzenia = DateTime.Now.Date;
            _dokument.DataWystawienia = DateTime.Now.Date;
            _dokument.SygnaturaCzasu = 3;
            _dokument.OperatorUtworzyl = _operatorSystemu.Opert.ID;
            _dokument.Status = 1;
            _definicja = new DefincjaDokumentuClass(Definicja.Id);
            _dc.Dokumenties.InsertOnSubmit(_dokument);
            _MoznaEdytowac = true;
             _MoznaOpisywac=true;

            // The copy of the new record's routing collection is the working list; the step-0
            // entry for the creating operator is added here and attached to the document only in
            // Save.
            _obiegDokumentow = new List<ObiegDokumentow>(_dokument.ObiegDokumentows.ToList());
            ObiegDokumentow o = new ObiegDokumentow();
            o.Guid = Guid.NewGuid();
            o.Krok = 0;
            o.Opis = "";
            o.Przekazano = false;
            o.Opisany = false;
            o.Pracownik = _operatorSystemu.Opert.ID;
            o.PracownikName = _operatorSystemu.ToString();
            _obiegDokumentow.Add(o);

            _zmianyWDokumencie = new List<ZmianyDokumentow>();
            // For definitions meant for employees, the creating operator becomes the document's
            // subject.
            if (_definicja.Definicja.DlaPracownikow == true)
            {
                _dokument.Pracownik = _operatorSystemu.Opert.ID;
            }
        }

        /// <summary>
        /// Loads the document and its definition, then sets the flags from the routing state and
        /// the status.
        /// </summary>
        private void Edycja(int IdDokumentu)
        {
            _dokument = _dc.Dokumenties.Where(w => w.Id == IdDokumentu).FirstOrDefault();
            _definicja = new DefincjaDokumentuClass(_dokument.Definicja.Value);

            // The operator may describe the document while he holds a routing entry not yet marked
            // as described.
            ObiegDokumentow IdObiegu = _dokument.ObiegDokumentows.Where(w => w.Opisany == false && w.Pracownik == _operatorSystemu.Opert.ID).OrderBy(o=>o.Krok).FirstOrDefault();
            if(IdObiegu!=null) _MoznaOpisywac=true; else _MoznaOpisywac=false;
            
            // Editing is blocked once status 1 has more or fewer than one routing entry, and
            // whenever status is 2 (closed). Example: status 1 with only the step-0 entry stays
            // editable; after forwarding to two people there are three entries and editing stops.
            if (_dokument.ObiegDokumentows.Count != 1 && _dokument.Status.Value==1) _MoznaEdytowac = false;
            else if (_dokument.Status.Value == 2) _MoznaEdytowac = false;
            else _MoznaEdytowac = true; 

             

            // Working copies; new entries are added to these lists and only reach the record in
            // Save.
            _obiegDokumentow = new List<ObiegDokumentow>(_dokument.ObiegDokumentows.ToList());
            _zmianyWDokumencie = new List<ZmianyDokumentow>(_dokument.ZmianyDokumentows.ToList());
        }
        /// <summary>
        /// Submits twice: the first submit stores the document so it gets an id, and the second
        /// stores the unsaved children attached after it. For a new record the mask, number and
        /// full number are generated here from the definition's numbering mask, separator, symbol
        /// and the entry date, replacing any set earlier by ZmianaNumeracji.
        /// </summary>
        public void Save()
        {
            if (_dokument.Id == 0)
            {
                _dokument.Maska = _nrdokumentu.GetMaska(Definicja.Definicja.MaskaNumeracji, Definicja.Definicja.Separator.Value,
               _dokument.DataWprowadzenia.Value, Definicja.Definicja.Symbol);
                _dokument.Numer = _nrdokumentu.GetNumer(_dokument.Maska);
                _dokument.NumerPelny = _nrdokumentu.GetNumerPelny(_dokument.Maska, Definicja.Definicja.Separator.Value, _dokument.DataWprowadzenia.Value);
            }
            _dc.SubmitChanges();

            // Only entries with Id 0 are attached, so stored rows are not added twice; edits to
            // loaded rows go out with the same submit.
            foreach (Cechy c in _cechyValue)
            {
                if (c.Id == 0) _dokument.Cechies.Add(c);
            }
            foreach (ZmianyDokumentow zmiana in _zmianyWDokumencie)
            {
                if (zmiana.Id == 0) _dokument.ZmianyDokumentows.Add(zmiana);
            }

            foreach (ObiegDokumentow o in _obiegDokumentow)
            {
                if (o.Id == 0) _dokument.ObiegDokumentows.Add(o);
            }
            
            
            _dc.SubmitChanges();
        }

        /// <summary>
        /// Yields one entry per attribute definition, in the definition's order, reusing the stored
        /// value when one exists. Otherwise it adds a new unsaved Cechy with only CechaDef set.
        /// Stored values whose definition is no longer listed are left out.
        /// </summary>
        private void CechyValueList()
        {
             _cechyValue = new List<Cechy>();
            foreach (CechyDef def in _definicja.Cechy)
            {
               
                Cechy cecha = _dokument.Cechies.Where(w => w.CechaDef == def.Id).FirstOrDefault();
                if (cecha != null) _cechyValue.Add(cecha);
                else
                {
                    cecha = new Cechy();
                    cecha.CechaDef = def.Id;
                    _cechyValue.Add(cecha);
                }
            }
        }

        /// <summary>
        /// Returns "" when the definition has no entry in the attribute list.
        /// </summary>
        public string GetCecha(CechyDef definicja)
        {
            Cechy c = _cechyValue.Where(w => w.CechaDef == definicja.Id).FirstOrDefault();
            if (c != null) return c.Value; else return "";
        }

        /// <summary>
        /// Unknown definition ids are ignored. A change entry holding the new value is logged only
        /// when the value differs and the routing list does not have exactly one entry. Example: a
        /// new document with just its step-0 entry records no history; after forwarding, every
        /// change is logged.
        /// </summary>
        public void SetCechaValue(int definicja, string Wartosc)
        {
            Cechy c = _cechyValue.Where(w => w.CechaDef == definicja).FirstOrDefault();
            if (c != null)
            {
                if (c.Value != Wartosc)
                {
                  
                    if(_obiegDokumentow.Count!=1)
                    {
                        AddZmiana(Wartosc, definicja);
                    }
                }

                c.Value = Wartosc;
            }
           
        }

        /// <summary>
        /// Records who changed which attribute, when, and to what. The entry stays in memory until
        /// Save attaches it.
        /// </summary>
        public void AddZmiana(string Watosc, int DefinicjaCechy)
        {
            ZmianyDokumentow zmiana = new ZmianyDokumentow();
            zmiana.Pracownik = _operatorSystemu.Opert.ID;
            zmiana.Data = DateTime.Now;
            zmiana.Zmiana = Watosc;
            zmiana.CechaDef = DefinicjaCechy;
            _zmianyWDokumencie.Add(zmiana);
        }


        /// <summary>
        /// Queries the context on every read; gives null when no contractor is set or the id is not
        /// found.
        /// </summary>
        public Kontrahenci Kontrahent
        {
            get
            {
                if (_dokument.Kontrahent != null)
                {
                    Kontrahenci k = _dc.Kontrahencis.Where(w => w.Id == _dokument.Kontrahent.Value).FirstOrDefault();
                    return k;
                }
                else return null;
            }
        }
        /// <summary>
        /// Builds a new Pracownik from the stored id on each read.
        /// </summary>
        public Pracownik Pracownik
        {
            get
            {
                if (_dokument.Pracownik != null) return new Pracownik(_dokument.Pracownik.Value);
                else return null;
            }
        }

        public List<Cechy> CechyValue
        {
            get { return _cechyValue; }
            set { _cechyValue = value; }
        }

        public List<ObiegDokumentow> Obieg
        {
            get { return _obiegDokumentow; }
            set { _obiegDokumentow = value; }
        }

        public bool MoznaEdytowac
        {
            get { return _MoznaEdytowac; }
            set { _MoznaEdytowac = value; }
        }

        public bool MoznaOpisywac
        {
            get { return _MoznaOpisywac; }
            set { _MoznaOpisywac = value; }
        }


        public Pracownik OperatorUtworzyl
        {
            get
            {
                if (_dokument != null)
                {
                    if (_dokument.OperatorUtworzyl != null)
                    {
                        return new Pracownik(_dokument.OperatorUtworzyl.Value);
                    }
                    else return null;
                }
                else return null;
            }
        }

        /// <summary>
        /// Setting this replaces the record that Save and every other member act on.
        /// </summary>
        public Dokumenty Dokument
        {
            get { return _dokument; }
            set { _dokument = value; }
        }

        public List<ZmianyDokumentow> ZmianyWDokumencie
        {
            get { return _zmianyWDokumencie; }
        }

        /// <summary>
        /// A contractor takes precedence over an employee; AddKontrahent and AddPracownik keep only
        /// one of them set.
        /// </summary>
        public string Podmiot
        {
            get
            {
                if (_dokument.Kontrahent != null) return this.Kontrahent.ToString();
                else if (_dokument.Pracownik != null) return this.Pracownik.ToString();
                else return "";
            }
        }

        /// <summary>
        /// The context shared by every query and by Save; changes made through it are submitted by
        /// Save.
        /// </summary>
        public BazaDataContext Dc
        {
            get { return _dc; }
        }

        public DefincjaDokumentuClass Definicja
        {
            get { return _definicja; }
        }

        /// <summary>
        /// Closes the operator's earliest undescribed entry with the given description and time,
        /// and adds one entry per recipient at the next step. If the operator has no such entry,
        /// the step is 1. Example: an operator at step 2 forwarding to three people creates three
        /// step-3 entries.
        /// </summary>
        public void Przekaz(List<Operatorzy> Pracownicy, string Opis)
        {
            ObiegDokumentow obiegAktywny = _obiegDokumentow.Where(w=>w.Opisany==false && w.Pracownik==_operatorSystemu.Opert.ID).OrderBy(o=>o.Krok).FirstOrDefault();
            int Krok = 1;
            if (obiegAktywny != null)
            {
                obiegAktywny.Przekazano = true;
                obiegAktywny.Opisany = true;
                obiegAktywny.DataPrzekazania = DateTime.Now;
                obiegAktywny.Opis = Opis;
                // Marks every stored entry of the same step as described, so co-recipients at that
                // step are finished too; entries only in the working list are not touched.
                foreach (ObiegDokumentow dok in _dokument.ObiegDokumentows.Where(w=>w.Krok==obiegAktywny.Krok.Value).ToList())
                {
                    dok.Opisany = true;
                }
                Krok = obiegAktywny.Krok.Value + 1;
            }
            foreach (Operatorzy Pracownik in Pracownicy)
            {
                
                ObiegDokumentow o = new ObiegDokumentow();
                o.Guid = Guid.NewGuid();
                o.Krok = Krok;
                o.Przekazano = false;
                o.Opisany = false;
                o.Pracownik = Pracownik.ID;
                _obiegDokumentow.Add(o);
                o.PracownikName=Pracownik.ToString();
            }
            // Forwarding ends editing for this instance; on reload Edycja reaches the same result
            // from the larger routing count.
            _MoznaEdytowac = false;
        }
        //zamknijObieg
        public void ZamknijObieg()
        {
            // Looks only in the stored routing collection for the operator's earliest entry that
            // has not been forwarded.
            ObiegDokumentow obiegAktywny = _dokument.ObiegDokumentows.Where(w => w.Przekazano == false && w.Pracownik == _operatorSystemu.Opert.ID).OrderBy(o => o.Krok).FirstOrDefault();
           

         
           if(obiegAktywny==null) throw new Exception("Brak aktywnego obiegu dokumentów");
           if(_dokument.Status.Value==2) throw new Exception("Dokument jest już zamknięty.");

           obiegAktywny.DataPrzekazania = DateTime.Now;
           obiegAktywny.Przekazano = true;
            obiegAktywny.Opisany=true;
           // Status 2 makes Status read "Zamknięty" and makes Edycja block editing; nothing is
           // stored until Save.
           _dokument.Status = 2;
            obiegAktywny.Opis="Zakończono obieg dokumentów";
   
        }

        /// <summary>
        /// Setting a contractor clears the employee, so the subject is one or the other.
        /// </summary>
        public void AddKontrahent(Kontrahenci Kontrahent)
        {
            _dokument.Kontrahent = Kontrahent.Id;
            _dokument.Pracownik = null;
        }

        public void AddPracownik(Operatorzy Pracownik)
        {
            _dokument.Pracownik = Pracownik.ID;
            _dokument.Kontrahent=null;
        }

        /// <summary>
        /// Builds a fresh mask for the definition and entry date, then the full number for the
        /// requested number. It throws InfoException if that full number already exists and
        /// otherwise stores both on the record without saving.
        /// </summary>
        public void ZmianaNumeracji(int NowyNumer)
        {
            _dokument.Maska=_nrdokumentu.ZmianaNumeracjiNowaMaska(Definicja.Definicja.MaskaNumeracji,
                                                               Definicja.Definicja.Separator.Value, 
                                                               _dokument.DataWprowadzenia.Value, Definicja.Definicja.Symbol);

            string nowyNumerPelny = _nrdokumentu.ZmianaNumeracjiNowyNrPelny(_dokument.Maska,
                                                                          Definicja.Definicja.Separator.Value,
                                                                          _dokument.DataWprowadzenia.Value, NowyNumer);
            if (_nrdokumentu.IstniejeNumer(nowyNumerPelny)) throw new InfoException("Numer " + nowyNumerPelny + " istnieje już w bazie.");
            _dokument.Numer=NowyNumer;
            _dokument.NumerPelny=  nowyNumerPelny;
        }

        /// <summary>
        /// Only 1 and 2 have labels; any other value, including null, gives "".
        /// </summary>
        public string Status
        {
            get
            {
                switch (_dokument.Status)
                {
                    case 1:
                        return "W obiegu";
                    case 2:
                        return "Zamknięty";
                    default:
                        return "";
                }
            }
        }

        public List<ZmianaDokumentuData> ZmianyWDokumencieString
        {
            get
            {
                return _zmianyWDokumencieString;
            }
            set
            {
                _zmianyWDokumencieString = value;
            }
        }

        /// <summary>
        /// Wraps each change entry loaded with the document in a display object that looks up its
        /// attribute definition through the shared context.
        /// </summary>
        private void getZmianyWdokumencieString()
        {
            _zmianyWDokumencieString = new List<ZmianaDokumentuData>();
           foreach(ZmianyDokumentow zmiana in _zmianyWDokumencie)
           {
             ZmianaDokumentuData z = new ZmianaDokumentuData(zmiana,_dc);
             _zmianyWDokumencieString.Add(z);
           }
        }
      
    }


    /// <summary>
    /// Flattened, display-ready form of one stored attribute change.
    /// </summary>
    public class ZmianaDokumentuData
    {
        public DateTime data { get; set;  }
        public string pracownik { get; set; }
        public string zmiana { get; set; }
        public string definicjaCechy { get; set; }
        public string sekcjaCechy { get; set; }

        BazaDataContext _dc;

        /// <summary>
        /// getZmiane also fills definicjaCechy and sekcjaCechy, which stay null when the definition
        /// is not found.
        /// </summary>
        public ZmianaDokumentuData(ZmianyDokumentow zmiana,BazaDataContext dc)
        {
            _dc = dc;
            data = zmiana.Data.Value;
            pracownik = zmiana.PracownikName;
            this.zmiana = getZmiane(zmiana);
        }

        /// <summary>
        /// Looks up the attribute definition by id. When it is found, it sets its name and section
        /// and returns a text such as "Zmiana pola Temat na wartość: X"; otherwise it returns a
        /// not-found message.
        /// </summary>
        private string getZmiane(ZmianyDokumentow zmiana)
        {
            CechyDef cechaDef = _dc.CechyDefs.Where(w => w.Id == zmiana.CechaDef.Value).FirstOrDefault();
            if (cechaDef != null)
            {

                definicjaCechy = cechaDef.Nazwa;
                sekcjaCechy = cechaDef.Sekcja;
                return string.Format("Zmiana pola {0} na wartość: {1}",cechaDef.Nazwa,zmiana.Zmiana);
            }
            else return "Nie odnaleziono definicji cechy";
        }
    }
}
