/*
 * Holds one document definition and its list of features while it is created or edited, and writes
 * both through a single data context. The int constructor either starts a new definition (id 0) or
 * loads an existing one with its features. Either way, it then adds a permission row for every
 * operator. Features are added and removed only in the in-memory list until Zapisz attaches the
 * new ones and submits all pending changes together. SaveStructure stores the two section layouts
 * and then calls Zapisz.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Sekretariat.Base.DataBase;
using System.IO;

namespace Sekretariat.WorkFlow
{
    public class DefincjaDokumentuClass
    {
        private DefinicjeDokumentow _definicja;
        public DefinicjeDokumentow Definicja
        {
            get { return _definicja; }
            set { _definicja = value; }
        }
        
        /// <summary>
        /// Shared by every method here, so inserts, deletes and permission rows queue up in one
        /// context until SubmitChanges.
        /// </summary>
        BazaDataContext dc;
        private List<CechyDef> _cechy;
        public List<CechyDef> Cechy
        {
            get {
                // The second OrderBy is a stable sort, so the result is grouped by Sekcja and
                // ordered by Kolejnosc within each group. Kolejnosc.Value throws if any feature
                // has no order. The result is a new list, so adding to it does not change _cechy.
                return _cechy.OrderBy(o=>o.Kolejnosc.Value).OrderBy(o=>o.Sekcja).ToList();
                }
            set { _cechy = value; }
        }

        public List<DefinicjeDokumentowPrawa> ListaPraw
        {
            get
            {
                return _definicja.DefinicjeDokumentowPrawas.ToList();
            }
        }




        public DefincjaDokumentuClass(int Definicja) 
        {
            dc = new BazaDataContext();
            // Id 0 means a new definition, and any other value loads that row; Prawa then needs
            // _definicja set by either branch.
            if (Definicja == 0) Nowa();
            else Edycja(Definicja);
            Prawa();
            
            
        }
        public DefincjaDokumentuClass()
        {
        }

        private void Nowa()
        {
            _definicja = new DefinicjeDokumentow();
            _definicja.Guid = Guid.NewGuid();
            _definicja.MaskaNumeracji = "";
            _definicja.Nazwa = "";
            _definicja.Symbol = "";
            _definicja.Zablokowana = false;
            _definicja.DlaKontrahentow = true;
            _definicja.DlaPracownikow = true;

            // Only queued here; the row is written on the next Zapisz or SaveStructure.
            dc.DefinicjeDokumentows.InsertOnSubmit(_definicja);
            _cechy = new List<CechyDef>();
            
        }
        private void Edycja(int Definicja)
        {
            _definicja = dc.DefinicjeDokumentows.Where(w => w.Id == Definicja).FirstOrDefault();

            // Copied into a separate list, so edits stay in memory until Zapisz attaches features
            // whose Id is still 0.
            _cechy = new List<CechyDef>( _definicja.CechyDefs.ToList());


        }
        public void Zapisz()
        {
            foreach (var item in _cechy)
            {
                // Id 0 marks a feature not yet in the database; features that are already saved
                // are attached to the definition already.
                if (item.Id==0) _definicja.CechyDefs.Add(item);
            }
            dc.SubmitChanges();
        }
        public void  Prawa()   
	    {
            // Every operator gets a row, so a new operator appears with Dostepna false until it is
            // granted. The name and department are refreshed on each call.
            var operzy = dc.Operatorzies.OrderBy(o => o.Kod);

            foreach (var ope in operzy)
            {
                DefinicjeDokumentowPrawa praw = _definicja.DefinicjeDokumentowPrawas.Where(w => w.Operator == ope.ID).FirstOrDefault();
                
                if (praw == null)
                {
                    praw = new DefinicjeDokumentowPrawa();
                    praw.Operator = ope.ID;
                    praw.Dostepna = false;
                    _definicja.DefinicjeDokumentowPrawas.Add(praw);
                }
                praw.PracownikName = ope.Kod + " - " + ope.ToString();
                praw.DzialNazwa = ope.DzialNazwa;
            }
}
        public void DodajCeche(object Nazwa, object Sekcja, object Opis, object Typ, object Value, object Kolejnosc, object Width)
        {
          
            CechyDef cecha = new CechyDef();
            cecha.Guid = Guid.NewGuid();
            if(Nazwa!=null) cecha.Nazwa = Nazwa.ToString();
            if(Sekcja!=null) cecha.Sekcja = Sekcja.ToString();
            if(Opis!=null) cecha.Opis = Opis.ToString();
            if (Typ != null) cecha.Typ = Typ.ToString();
            if (Value != null) cecha.Value = Value.ToString();
            // A missing order defaults to 1 and a missing width to 100; Convert.ToInt32 throws on
            // values that are not numeric.
            if (Kolejnosc != null) cecha.Kolejnosc = Convert.ToInt32(Kolejnosc); else cecha.Kolejnosc = 1;
            if (Width != null) cecha.Width = Convert.ToInt32(Width); else cecha.Width = 100;

            _cechy.Add(cecha);
             

        }
        public void UsunCeche(object Guid)
        {
            // The object argument must be a boxed Guid, or the cast throws.
            CechyDef cec = _cechy.Where(w=>w.Guid==(Guid)Guid).FirstOrDefault();
            _cechy.Remove(cec);
            // A feature that was never saved only leaves the list; a saved one is queued for
            // deletion on the next Zapisz.
            if(cec.Id!=0)dc.CechyDefs.DeleteOnSubmit(cec);

        }
        public override string ToString()
        {
            return _definicja.Symbol +"-"+ _definicja.Nazwa;
           
        }

        public void SaveStructure(MemoryStream DokumentSekcja, MemoryStream OpisSekcja)
        {
            // ToArray copies the whole stream content regardless of its current position.
            _definicja.DokumentSekcja = DokumentSekcja.ToArray();
            _definicja.OpisSekcja = OpisSekcja.ToArray();
            Zapisz();
        }

       
    }

   
}
