/*
 * Lists the document definitions a worker may see, and deletes, exports and imports definitions.
 * WczytajDefinicje creates the data context that UsunDefinicje and ImportujDefinicje use, so it
 * must run first. Export reads through its own context.
 */
using Sekretariat.Administracja;
using Sekretariat.Base.DataBase;
using System;
using System.Collections.Generic;
using System.Linq;

namespace Sekretariat.WorkFlow
{
    public class DefinicjeDokumentuClass
    {
        BazaDataContext dc;
        private List<DefinicjeDokumentow> _view;
        public List<DefinicjeDokumentow> View
        {
            get { return _view; }
            set { _view = value; }
        }
        private Pracownik _pracownik;
        public DefinicjeDokumentuClass( Pracownik Pracownik)
        {
            _pracownik = Pracownik;
        }
        public void WczytajDefinicje()
        {
            dc = new BazaDataContext();
            string cieg = "";
            object[] parametry = new object[0];

            // A workflow administrator sees all definitions. Other workers see only definitions
            // whose permission row for their operator has Dostepna set.
            if(_pracownik.Prawa.AdministratorWorkFlow)cieg= "SELECT     DefinicjeDokumentow.* FROM  DefinicjeDokumentow order by   DefinicjeDokumentow.Symbol";
            else
            {
            cieg = @"SELECT     DefinicjeDokumentow.*
                        FROM         DefinicjeDokumentow INNER JOIN
                                              DefinicjeDokumentowPrawa ON DefinicjeDokumentow.Id = DefinicjeDokumentowPrawa.Definicja
                        where DefinicjeDokumentowPrawa.Dostepna='True' and  DefinicjeDokumentowPrawa.Operator={0} order by   DefinicjeDokumentow.Symbol";
            // The operator id is passed as the {0} query parameter instead of being inserted into
            // the SQL text.
            parametry = new object[] { _pracownik.Opert.ID };
            }


            var q = dc.ExecuteQuery<DefinicjeDokumentow>(cieg, parametry);
            _view = new List<DefinicjeDokumentow>( q.ToList());

        }
        public void UsunDefinicje(DefinicjeDokumentow definicja)
        {

            _view.Remove(definicja);
            // The row is deleted at once; the list and the database are updated together.
            dc.DefinicjeDokumentows.DeleteOnSubmit(definicja);
            dc.SubmitChanges();
        }
        public void ExportujDefinicje(DefinicjeDokumentow definicja, string path)
        {



            BazaDataContext dc = new BazaDataContext();
            // A separate context with tracking off reads the definition and its features only to
            // serialize them, leaving the shared context untouched.
            dc.ObjectTrackingEnabled = false;


            DefinicjeDokumentow def = dc.DefinicjeDokumentows.Where(w => w.Id == definicja.Id).FirstOrDefault();

            DefinicjaDokumentuSerialize o = new DefinicjaDokumentuSerialize();
            o.Definicja = def;

            foreach (CechyDef item in dc.CechyDefs.Where(w=>w.Definicja==definicja.Id).ToList())
            {
                o.Cechy.Add(item);
            }
            Base.SerializeObjectClass.Serialize(o, path);


        }
        public void ImportujDefinicje(string path)
        {
            DefinicjaDokumentuSerialize o = new DefinicjaDokumentuSerialize();
            // DeSerialize fills o by reference; if the file holds no definition, nothing is
            // inserted.
            Base.SerializeObjectClass.DeSerialize<DefinicjaDokumentuSerialize>(ref o, path);
            if (o.Definicja != null)
            {
                DefinicjeDokumentow def = o.Definicja;
                def.CechyDefs.AddRange(o.Cechy);
                // A fresh Guid and the " Importowany" suffix keep the copy apart from the
                // definition it came from. Its features are inserted with it on SubmitChanges.
                def.Guid = Guid.NewGuid();
                def.Nazwa = def.Nazwa + " Importowany";
                dc.DefinicjeDokumentows.InsertOnSubmit(def);
                 dc.SubmitChanges();
            }
        }
    }
}
