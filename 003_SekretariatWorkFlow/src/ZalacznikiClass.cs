/*
 * Manages file attachments linked to any object through its type name and its Id property, read by
 * reflection. The constructor loads the existing attachments for that object. Additions and
 * removals only change the list or queue deletes until Zapisz, which writes the object's current
 * Id into every attachment and inserts the new ones. So an object that has no Id yet at
 * construction can still get its attachments once Zapisz runs with the saved object.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Sekretariat.Base.DataBase;
using System.IO;

namespace Sekretariat.WorkFlow
{
    public class ZalacznikiClass
    {
        BazaDataContext dc;

        private List<Zalaczniki> _zalaczniki;
        public List<Zalaczniki> ZalacznikiLista
        {
            get { return _zalaczniki; }
            set { _zalaczniki = value; }
        }

        Type typ;
        public ZalacznikiClass(object Obiekt)
        {
            dc =new BazaDataContext();
             typ = Obiekt.GetType();

            // The object must have an Id property convertible to int, or this throws.
            _zalaczniki = new List<Zalaczniki>(dc.Zalacznikis.Where(w => w.Typ ==typ.Name.ToString() && w.Obiekt == Convert.ToInt32(typ.GetProperty("Id").GetValue(Obiekt, null))).ToList());
           
        }

        public void DodajZalacznik(object SciezkaDysk, string Nazwa, byte[] Plik)
        {
            Zalaczniki zal = new Zalaczniki();
            zal.Nazwa = Nazwa;
            zal.Typ = typ.Name.ToString();
            // When a disk path is given, Nazwa holds the full combined path rather than the bare
            // name.
            if (SciezkaDysk != null) zal.Nazwa = Path.Combine(SciezkaDysk.ToString(), Nazwa);
            if (Plik != null) zal.Zalacznik = Plik;

           

            _zalaczniki.Add(zal);
        }
        public void DodajZalacznik(Zalaczniki Zalacznik)
        {
                _zalaczniki.Add(Zalacznik);
        }

        public void UsunZalacznik(Zalaczniki Zalacznik)
        {
            _zalaczniki.Remove(Zalacznik);
            // An attachment with Id 0 was never saved, so dropping it from the list is enough.
            if (Zalacznik.Id != 0) dc.Zalacznikis.DeleteOnSubmit(Zalacznik);
        }
        public void Zapisz(object Obiekt)
        {
            
            
            foreach (var item in _zalaczniki)
            {
                // The Id is read again here, so an attachment added before the object was saved
                // still gets the object's final Id.
                item.Obiekt = Convert.ToInt32(typ.GetProperty("Id").GetValue(Obiekt, null));
                if (item.Id == 0) dc.Zalacznikis.InsertOnSubmit(item);
            }
            dc.SubmitChanges();
        }
    }
}
