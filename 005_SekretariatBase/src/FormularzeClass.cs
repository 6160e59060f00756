/*
 * Stores and retrieves a named form's bytes in the Formularzes table, looking rows up by Nazwa
 * through a fresh LINQ data context per call. SaveForm1 inserts or overwrites the bytes, GetForm1
 * wraps them in a stream, and ResetForm1 deletes the row so later reads return null.
 */
using System;
using System.Linq;
using System.IO;
using Sekretariat.Base.DataBase;

namespace Sekretariat.Base
{
    public class FormularzeClass
    {
        public static MemoryStream GetForm1(string nazwa)
        {
            BazaDataContext baza = new BazaDataContext();
            var dokument = baza.Formularzes.Where(w => w.Nazwa == nazwa).FirstOrDefault();
            if (dokument == null)
            {
                return null;
            }
            // A row found without stored bytes is treated like a missing row, so the caller gets
            // null in both cases.
            if (dokument.Formatka1 == null) return null;
            return new MemoryStream(dokument.Formatka1);
        }
        public static void SaveForm1(string nazwa, MemoryStream formatka)
        {
            BazaDataContext baza = new BazaDataContext();
            var dok = baza.Formularzes.Where(w => w.Nazwa == nazwa).FirstOrDefault();
            if (dok == null)
            {
                dok = new Formularze();
                dok.Nazwa = nazwa;
                dok.Guid = Guid.NewGuid();
                // The new row is only queued here; its bytes are set below on the same path as an
                // existing row, so a single SubmitChanges writes either case.
                baza.Formularzes.InsertOnSubmit(dok);
            } 
            dok.Formatka1 = formatka.ToArray();
            baza.SubmitChanges();
        }
        public static void ResetForm1(string nazwa)
        {
            BazaDataContext baza = new BazaDataContext();
            var dok = baza.Formularzes.Where(w => w.Nazwa == nazwa).FirstOrDefault();
            if (dok != null)
            {
                baza.Formularzes.DeleteOnSubmit(dok);
                baza.SubmitChanges();
            }

        }
    }

}
