/*
 * Holds a contract's data as plain properties, detached from the database entity Umowa, together
 * with its contractor, responsible operator, annexes and bills. Nothing here loads or saves data
 * except the explicit conversion to Umowa, which looks the contract up again by Id in a fresh
 * BazaDataContext. Related objects and their Id properties, and the lists and their Is flags, are
 * set independently, and nothing in the class keeps them consistent.
 */
using System.Collections.Generic;
using Sekretariat.Umowy;
using Sekretariat.Base.DataBase;
using System;
using System.Linq;

namespace Sekretariat.Umowy
{
    public class UmowaDate
    {
        private int _Id;
        private int _numer;
        private int? _Rodzaj;
        private string _RodzajNazwa;
        private string _NumerPelny;
        private DateTime? _Data;
        private DateTime? _OkresOd;
        private DateTime? _OkresDo;
        private Decimal? _Wartosc;
        private string _Uwagi;
        private Kontrahenci _kontrahent;
        private Operatorzy pracownik;
        /// <summary>
        /// Null until a caller assigns a list; the constructor does not create either list, so
        /// readers of Aneksy and Rachunki must allow for null.
        /// </summary>
        private List<AneksDate> aneksy;
        private List<UmowaRachunki> rachunki;
        private string _podmiot;

        public int Id
        {
            get { return _Id; }
            set { _Id = value; }
        }

        public int Numer
        {
            get { return _numer; }
            set { _numer = value; }
        }

        public int? Rodzaj
        {
            get { return _Rodzaj; }
            set { _Rodzaj = value; }
        }

        public string RodzajNazwa
        {
            get { return _RodzajNazwa; }
            set { _RodzajNazwa = value; }
        }

        public string NumerPelny
        {
            get { return _NumerPelny; }
            set { _NumerPelny = value; }
        }

        public DateTime? Data
        {
            get { return _Data; }
            set { _Data = value; }
        }

        public DateTime? OkresOd
        {
            get { return _OkresOd; }
            set { _OkresOd = value; }
        }

        public DateTime? OkresDo
        {
            get { return _OkresDo; }
            set { _OkresDo = value; }
        }

        public decimal? Wartosc
        {
            get { return _Wartosc; }
            set { _Wartosc = value; }
        }

        public string Uwagi
        {
            get { return _Uwagi; }
            set { _Uwagi = value; }
        }

        public string Podmiot
        {
            get { return _podmiot; }
            set { _podmiot = value; }
        }

        public bool Archiwalna { get; set; }
        public string MPK { get; set; }
        public string Rejon { get; set; }
        public string Wojewodztwo { get; set; }
        public string Miasto { get; set; }
        public string OkresWypowiedzenia { get; set; }
        public string Przedmiot { get; set; }
        public decimal? Waloryzacja { get; set; }
        public DateTime? DataWaloryzacji { get; set; }
        public string NrUmowyDodatkowy { get; set; }
        public string Spolka { get; set; }
        /// <summary>
        /// Plain key values kept apart from the Kontrahent and Pracownik objects; assigning one
        /// does not update the other.
        /// </summary>
        public int? KontrahentId { get; set; }
        public int? PracownikId { get; set; }
        public string OsobyKontaktowe { get; set; }
        public string KontrahentNip { get; set; }
        public string KontrahentPesel { get; set; }

        public Kontrahenci Kontrahent
        {
            get
            {
                return _kontrahent;
            }
            set { _kontrahent = value; }
        }

        public Operatorzy Pracownik
        {
            get { return pracownik; }
            set { pracownik = value; }
        }



        /// <summary>
        /// Only Id is used: no other field is copied into the result, so edits held in this object
        /// are not carried over. Each conversion opens its own BazaDataContext, and the result is
        /// null when no row has that Id.
        /// </summary>
        public static explicit operator Umowa(UmowaDate umowa)
        {
            BazaDataContext dc = new BazaDataContext();
            return dc.Umowas.Where(w => w.Id == umowa.Id).FirstOrDefault();
        }

        public UmowaDate()
        {

        }

        public string Sprawa { get; set; }

        public List<AneksDate> Aneksy
        {
            get { return aneksy; }
            set { aneksy = value; }
        }

        public List<UmowaRachunki> Rachunki
        {
            get { return rachunki; }
            set { rachunki = value; }
        }

        /// <summary>
        /// Set by callers; they are not derived from whether Aneksy or Rachunki hold any items.
        /// </summary>
        public bool IsAneksy { get; set; }
        public bool IsRachunki { get; set; }
    }
}
