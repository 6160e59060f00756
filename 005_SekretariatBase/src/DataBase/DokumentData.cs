/*
 * Holds one document row as a plain object with no LINQ to SQL mapping attributes, so its values
 * are filled and read by other code rather than tracked by a DataContext. Most properties simply
 * store and return their backing field. Opoznienie and Stan are instead computed on every read
 * from Status, DataWprowadzenia and SygnaturaCzasu. Stan depends on Opoznienie, so changing any of
 * those three inputs can change both results.
 */
using System;
using System.Data.Linq;
using System.Data.Linq.Mapping;

namespace Sekretariat.Base.DataBase
{
    public class DokumentData
    {
        private int _Id;
        private System.Nullable<System.Guid> _Guid;
        private string _Podmiot;
        private System.Nullable<System.DateTime> _DataWystawienia;
        private System.Nullable<System.DateTime> _DataDostarczenia;
        private System.Nullable<System.DateTime> _DataWprowadzenia;
        /// <summary>
        /// Number of days allowed after DataWprowadzenia before the document counts as late in
        /// Opoznienie.
        /// </summary>
        private System.Nullable<int> _SygnaturaCzasu;
        private string _Definicja;
        private System.Nullable<int> _Numer;
        private string _NumerPelny;
        private string _Status;
        private bool opoznienie;
        private int _stan;

        public int Id
        {
            get
            {
                return this._Id;
            }
            set
            {
                this._Id = value;
            }
        }

        public System.Nullable<System.Guid> Guid
        {
            get
            {
                return this._Guid;
            }
            set
            {
                this._Guid = value;
            }
        }

        public string Podmiot
        {
            get
            {
                return this._Podmiot;
            }
            set
            {
                this._Podmiot = value;
            }
        }

        public System.Nullable<System.DateTime> DataWystawienia
        {
            get
            {
                return this._DataWystawienia;
            }
            set
            {
                this._DataWystawienia = value;
            }
        }

        public System.Nullable<System.DateTime> DataDostarczenia
        {
            get
            {
                return this._DataDostarczenia;
            }
            set
            {
                this._DataDostarczenia = value;
            }
        }

        public System.Nullable<System.DateTime> DataWprowadzenia
        {
            get
            {
                return this._DataWprowadzenia;
            }
            set
            {
                this._DataWprowadzenia = value;
            }
        }

        public System.Nullable<int> SygnaturaCzasu
        {
            get
            {
                return this._SygnaturaCzasu;
            }
            set
            {
                this._SygnaturaCzasu = value;
            }
        }

        public string Definicja
        {
            get
            {
                return this._Definicja;
            }
            set
            {
                this._Definicja = value;
            }
        }

        public System.Nullable<int> Numer
        {
            get
            {
                return this._Numer;
            }
            set
            {
                this._Numer = value;
            }
        }

        public string NumerPelny
        {
            get
            {
                return this._NumerPelny;
            }
            set
            {
                this._NumerPelny = value;
            }
        }

        public string Status
        {
            get
            {
                return this._Status;
            }
            set
            {
                this._Status = value;
            }
        }

        /// <summary>
        /// Computed on each read. A document whose Status is not "Zamknięty" is late when both
        /// SygnaturaCzasu and DataWprowadzenia are set and their sum in days falls before today's
        /// date at midnight. A missing value on either side gives false.
        /// </summary>
        public bool Opoznienie
        {
            get
            {
                if (Status != "Zamknięty")
                {
                    if (SygnaturaCzasu != null && DataWprowadzenia != null)
                    {
                        // DataWprowadzenia keeps its time of day while DateTime.Now.Date does not.
                        // A document entered on day 1 at 10:00 with 5 days gives day 6 at 10:00,
                        // which counts as late when read on day 7 but not when read on day 6.
                        if(DataWprowadzenia.Value.AddDays(SygnaturaCzasu.Value) < DateTime.Now.Date)
                        {
                            return true;
                        }
                        else
                            return false;
                    }
                    else
                        return false;
                }
                else
                    return false;
            }
            set
            {
                this.opoznienie = value;
            }
        }
        
        /// <summary>
        /// Maps the document to a three-way code, checked in order: 1 when Opoznienie is true,
        /// otherwise 2 when Status is exactly "W obiegu", otherwise 3. A late document that is
        /// still in circulation therefore yields 1, not 2.
        /// </summary>
        public int Stan
        {
            get
            {
                if(Opoznienie)
                return 1;
                else if(_Status == "W obiegu")
                    return 2;
                else
                    return 3;
            }
            set
            {
                _stan = value;
            }
        }

        public string ArchiwizacjaTyp
        {
            get;
            set;
        }

        public string Temat
        {
            get;
            set;
        }
    }
}
