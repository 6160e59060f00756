using Sekretariat.Base.Enum.Administracja;
using System;
using System.Data.Linq.SqlClient;

namespace Sekretariat.Zadania {
    /// <summary>
    /// Summary of one registered letter for the dashboard. Typ is the enum value, while Rodzaj and
    /// Status are held as text, so they are already resolved to names when the object is filled.
    /// </summary>
    public class PulpitPismo {

        /// <summary>
        /// Id pisma
        /// </summary>
        public int Id { get; set; }

        /// <summary>
        /// typ pisma 
        /// </summary>
        public TypEwidencji Typ { get; set; }

        /// <summary>
        /// rodzaj pisma
        /// </summary>
        public string Rodzaj { get; set; }

        /// <summary>
        /// pelny numer
        /// </summary>
        public string NumerPelny { get; set; }

        /// <summary>
        /// data wprowadzenia
        /// </summary>
        public DateTime DataWprowadzenia { get; set; }

        /// <summary>
        /// nazwa kontrahenta 
        /// </summary>
        public string KontrahentNazwa { get; set; }

        /// <summary>
        /// krotki opis
        /// </summary>
        public string Temat { get; set; }

        /// <summary>
        /// status pisma
        /// </summary>
        public string Status { get; set; }
    }

    /// <summary>
    /// Summary of one contract. DniDoKonca is a plain stored value that is not computed from
    /// OkresDo here, so whoever fills this object must set both together, or the two will disagree.
    /// </summary>
    public class PulpitUmowa {

        /// <summary>
        /// Id umowy
        /// </summary>
        public int Id { get; set; }

        /// <summary>
        /// pelny numer
        /// </summary>
        public string NumerPelny { get; set; }

        /// <summary>
        /// rodzaj umowy (nazwa)
        /// </summary>
        public string RodzajNazwa { get; set; }

        /// <summary>
        /// nazwa kontrahenta - Podmiot
        /// </summary>
        public string Podmiot { get; set; }

        /// <summary>
        /// krótki temat umowy
        /// </summary>
        public string Przedmiot { get; set; }

        /// <summary>
        /// Data obowiązywania do
        /// </summary>
        public DateTime OkresDo { get; set; }

        /// <summary>
        /// dni do końca wynikające z okresu obowiązywania
        /// </summary>
        public int DniDoKonca { get; set; }

    }

    /// <summary>
    /// Summary of one calendar booking. Stop is nullable while Start is not, so a booking may have
    /// no end time; code that reads Stop has to handle null.
    /// </summary>
    public class PulpitRezerwacja {
        /// <summary>
        /// Id rezerwacji
        /// </summary>
        public int Id { get; set; }
        /// <summary>
        /// termin od
        /// </summary>
        public DateTime Start { get; set; }
        /// <summary>
        /// termin do
        /// </summary>
        public DateTime? Stop { get; set; }
        /// <summary>
        /// nazwa terminarza
        /// </summary>
        public string TerminarzNazwa { get; set; }
        /// <summary>
        /// miejsce lub zadanie do wykonania
        /// </summary>
        public string Zadanie { get; set; }
        /// <summary>
        /// osoba rezerwująca
        /// </summary>
        public string Osoba { get; set; }

        /// <summary>
        /// Address belonging to the booking, held as free text.
        /// </summary>
        public string Adres { get; set; }



    }
}
