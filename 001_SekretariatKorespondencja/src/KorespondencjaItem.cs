/*
 * Reads dictionary entries of several types and stores per-operator read flags for correspondence,
 * all through one BazaDataContext created with the object. Each getter filters Slownikis by a Typ
 * string taken from a SlownikTyp enum member name. OznaczJako inserts or updates a read-flag row
 * and commits at once.
 */
using Sekretariat.Administracja;
using Sekretariat.Base;
using Sekretariat.Base.DataBase;
using System.Collections.Generic;
using System.Data.Linq.SqlClient;
using System.Linq;

namespace Sekretariat.Korespondencja
{
    public class KorespondencjaItem
    {

        private BazaDataContext _dc;

        public Sekretariat.Base.DataBase.Slowniki RodzajDokumentu { get => _rodzajDokumentu; set => _rodzajDokumentu = value; }
        private Sekretariat.Base.DataBase.Slowniki _rodzajDokumentu;

        /// <summary>
        /// This shares the backing field with _dc, so assigning a context here changes what every
        /// query and OznaczJako use.
        /// </summary>
        public BazaDataContext dc { get => _dc; set => _dc = value; }

        public KorespondencjaItem()
        {
            _dc = new BazaDataContext();
        }

        public List<Sekretariat.Base.DataBase.Slowniki> GetRodzajeDokumentow()
        {
            // The enum member's name must match the stored Typ text exactly, or the list comes
            // back empty.
            return new List<Sekretariat.Base.DataBase.Slowniki>(
                   (from w in _dc.Slownikis
                    where w.Typ == Sekretariat.Base.Enum.Slowniki.SlownikTyp.RodzajeDokumentow.ToString() orderby w.Nazwa select w).ToList());
        }

        public List<Sekretariat.Base.DataBase.Slowniki> GetDzialy()
        {
            return new List<Sekretariat.Base.DataBase.Slowniki>(
                   (from w in _dc.Slownikis
                    where w.Typ == Sekretariat.Base.Enum.Slowniki.SlownikTyp.Dzialy.ToString() orderby w.Nazwa select w).ToList());
        }

        public List<Sekretariat.Base.DataBase.Slowniki> GetRodzajPrzesylki()
        {
            return new List<Sekretariat.Base.DataBase.Slowniki>(
                   (from w in _dc.Slownikis
                    where w.Typ == Sekretariat.Base.Enum.Slowniki.SlownikTyp.RodzajePrzesylki.ToString() orderby w.Nazwa select w).ToList());
        }

        public List<Sekretariat.Base.DataBase.Slowniki> GetSprawy()
        {
            // Unlike the sorted getters, this keeps database order.
            var zapytanie = new List<Sekretariat.Base.DataBase.Slowniki>(
                   (from w in _dc.Slownikis
                    where w.Typ == Sekretariat.Base.Enum.Slowniki.SlownikTyp.ST_SPRAWA.ToString()
                    select w));
            // The blank entry is appended last and is never attached to the context, so it is not
            // saved. For example, two stored matters give a three-item list ending with Nazwa "".
            zapytanie.Add(new Sekretariat.Base.DataBase.Slowniki { Nazwa = "" });
            return new List<Sekretariat.Base.DataBase.Slowniki>(zapytanie.ToList());
        }

        public List<Sekretariat.Base.DataBase.Slowniki> GetDodatkoweStatusy()
        {
            // Unordered, and without the blank entry that GetSprawy adds.
            var zapytanie = new List<Sekretariat.Base.DataBase.Slowniki>(
                   from w in _dc.Slownikis
                   where w.Typ == Sekretariat.Base.Enum.Slowniki.SlownikTyp.StatusDodatkowy.ToString()

                   select w);

            return new List<Sekretariat.Base.DataBase.Slowniki>(zapytanie.ToList());
        }

        /// <summary>
        /// A row is keyed by correspondence, type and operator. The first call for a key inserts
        /// it, and later calls only flip Odczytano, e.g. true then false updates the same row.
        /// </summary>
        public void OznaczJako(string typKorespondencji, int korespondencja, int pracownik, bool status)
        {
            var zapytanie = (from w in _dc.OdczytanoKorespondencjes
                             where w.Korespondencja == korespondencja && w.Typ == typKorespondencji && w.Operator == pracownik
                             select w).FirstOrDefault();
            if (zapytanie == null)
            {
                zapytanie = new OdczytanoKorespondencje();
                zapytanie.Typ = typKorespondencji;
                zapytanie.Korespondencja = korespondencja;
                zapytanie.Operator = pracownik;
                dc.OdczytanoKorespondencjes.InsertOnSubmit(zapytanie);
            }
            zapytanie.Odczytano = status;
            // SubmitChanges also commits any other pending changes tracked by this shared context.
            _dc.SubmitChanges();
        }
    }
}
