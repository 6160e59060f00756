/*
 * Builds rows for the analysis of one calendar's bookings within a date range. Both public methods
 * get the bookings from Rezerwacje and turn each one into a row with Wiersz. Each call creates one
 * data context, and the feature values and operators are loaded through that same context.
 * GetCechyRezerwacje repeats a booking's row once for every feature value and fills in that
 * feature's name and value.
 */
using Sekretariat.Base.DataBase;
using System;
using System.Collections.Generic;
using System.Linq;

namespace Sekretariat.Terminarze
{
    /// <summary>
    /// One row of the calendar analysis: a booking with its length, and with one feature when
    /// features are loaded.
    /// </summary>
    public class AnalizaData
    {
        public int Id { get; set; }
        public string Zadanie { get; set; }
        public string Operator { get; set; }
        public string Dzial { get; set; }
        public DateTime? Od { get; set; }
        public DateTime? Do { get; set; }
        /// <summary>
        /// Whole minutes between Od and Do, or 0 when either is missing.
        /// </summary>
        public int CzasM { get; set; }
        /// <summary>
        /// Hours rounded to two decimals, for example 90 minutes gives 1.50.
        /// </summary>
        public decimal CzasG { get; set; }
        /// <summary>
        /// Dzien, Miesiac and Rok are 0 when the booking has no start.
        /// </summary>
        public int Dzien { get; set; }
        public int Miesiac { get; set; }
        public int Rok { get; set; }
        public string CechaNazwa { get; set; }
        public string Cecha { get; set; }
    }

    /// <summary>
    /// Bookings of one calendar that start between the first day and the end of the last day.
    /// </summary>
    public static class AnalizaClass
    {
        public static List<AnalizaData> GetRezerwacje(DateTime Start, DateTime End, string Terminarz)
        {
            BazaDataContext dc = new BazaDataContext();
            // Wiersz looks up the operator for each booking, so this runs one extra query per row.
            return Rezerwacje(dc, Start, End, Terminarz).Select(s => Wiersz(dc, s)).ToList();
        }

        /// <summary>
        /// One row per booking and feature value; a booking with no feature values gives one row.
        /// </summary>
        public static List<AnalizaData> GetCechyRezerwacje(DateTime Start, DateTime End, string Terminarz)
        {
            BazaDataContext dc = new BazaDataContext();
            List<AnalizaData> lista = new List<AnalizaData>();
            foreach (Rezerwacje r in Rezerwacje(dc, Start, End, Terminarz))
            {
                List<CechyTerminarzyWartosci> wartosci = r.CechyTerminarzyWartoscis.ToList();
                // Without this row, a booking with no feature values would be left out entirely;
                // its row keeps CechaNazwa and Cecha null.
                if (wartosci.Count == 0)
                    lista.Add(Wiersz(dc, r));
                foreach (CechyTerminarzyWartosci w in wartosci)
                {
                    AnalizaData a = Wiersz(dc, r);
                    // The feature name is looked up separately for each value and is null when no
                    // feature has that id.
                    a.CechaNazwa = dc.CechyTerminarzies.Where(c => c.Id == w.Cecha).Select(c => c.Nazwa).FirstOrDefault();
                    a.Cecha = w.Wartosc;
                    lista.Add(a);
                }
            }
            return lista;
        }

        private static List<Rezerwacje> Rezerwacje(BazaDataContext dc, DateTime Start, DateTime End, string Terminarz)
        {
            // The calendar arrives as text holding its id; non-numeric text makes Convert.ToInt32
            // throw a FormatException.
            int id = Convert.ToInt32(Terminarz);
            // Makes the last day inclusive: an End at 15:00 becomes midnight at the start of the
            // next day, so bookings starting later that evening still count. Start.Date likewise
            // drops the time of the first day.
            DateTime koniec = End.Date.AddDays(1);
            return dc.Rezerwacjes.Where(w => w.Terminarz == id && w.Start >= Start.Date && w.Start < koniec).OrderBy(o => o.Start).ToList();
        }

        private static AnalizaData Wiersz(BazaDataContext dc, Rezerwacje r)
        {
            // The operator is matched by Login; when none is found, the name falls back to
            // OperatorZalozyl and the department is empty.
            Operatorzy ope = dc.Operatorzies.Where(w => w.ID == r.Login).FirstOrDefault();
            // The cast truncates, so 45.9 minutes gives 45; a Stop before Start gives a negative
            // count.
            int minuty = r.Start.HasValue && r.Stop.HasValue ? (int)(r.Stop.Value - r.Start.Value).TotalMinutes : 0;
            return new AnalizaData()
            {
                Id = r.Id,
                Zadanie = r.Zadanie,
                Operator = ope != null ? ope.ToString() : r.OperatorZalozyl,
                Dzial = ope != null ? ope.DzialNazwa : "",
                Od = r.Start,
                Do = r.Stop,
                CzasM = minuty,
                CzasG = Math.Round(minuty / 60m, 2),
                Dzien = r.Start.HasValue ? r.Start.Value.Day : 0,
                Miesiac = r.Start.HasValue ? r.Start.Value.Month : 0,
                Rok = r.Start.HasValue ? r.Start.Value.Year : 0
            };
        }
    }
}
