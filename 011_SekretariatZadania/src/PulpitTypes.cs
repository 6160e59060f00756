/*
 * Counts tasks and contracts for a dashboard summary. Tasks are grouped by deadline relative to a
 * given moment, and contracts by days remaining. Each static method throws on null input, walks
 * the sequence once and increments exactly one counter per item in a fresh result object.
 */
using System;
using System.Collections.Generic;

namespace Sekretariat.Zadania
{
    public class PulpitTerminyZadan
    {
        public int PoTerminie { get; set; }
        public int NaDzis { get; set; }
        public int Pozniej { get; set; }
    }

    public class PulpitUmowyWgDni
    {
        public int Do7Dni { get; set; }
        public int Od8Do14Dni { get; set; }
        public int Ponad14Dni { get; set; }
    }

    public static class PulpitPodsumowanie
    {
        public static PulpitTerminyZadan TerminyZadan(IEnumerable<ZadanieData> zadania, DateTime teraz)
        {
            if (zadania == null) throw new ArgumentNullException(nameof(zadania));
            // Midnight at the start of tomorrow: for teraz at 14:30 it is the next day at 00:00,
            // so NaDzis covers only the rest of today.
            var koniecDnia = teraz.Date.AddDays(1); // poczatek jutrzejszego dnia
            var wynik = new PulpitTerminyZadan();
            foreach (var z in zadania)
            {
                // The past check comes first. Teraz 14:30 gives: CzasDo 10:00 counts as
                // PoTerminie, exactly 14:30 or 23:59 as NaDzis, and tomorrow 00:00 as Pozniej.
                if (z.CzasDo < teraz)
                    wynik.PoTerminie++;
                else if (z.CzasDo < koniecDnia)
                    wynik.NaDzis++;
                else
                    wynik.Pozniej++;
            }
            return wynik;
        }

        public static PulpitUmowyWgDni UmowyWgDni(IEnumerable<PulpitUmowa> umowy)
        {
            if (umowy == null) throw new ArgumentNullException(nameof(umowy));
            var wynik = new PulpitUmowyWgDni();
            foreach (var u in umowy)
            {
                // Values up to 7, including zero and negatives, fall into Do7Dni. Above 7 up to 14
                // go to Od8Do14Dni, and above 14 to Ponad14Dni.
                if (!(u.DniDoKonca > 7))
                    wynik.Do7Dni++;
                else if (!(u.DniDoKonca > 14))
                    wynik.Od8Do14Dni++;
                else
                    wynik.Ponad14Dni++;
            }
            return wynik;
        }
    }

    /// <summary>
    /// Of these fields, TerminyZadan reads only CzasDo.
    /// </summary>
    public class ZadanieData
    {
        public int Id { get; set; }
        public string Temat { get; set; }
        public DateTime CzasOd { get; set; }
        public DateTime CzasDo { get; set; }
        public string Status { get; set; }
        public DateTime? DataZakonczenia { get; set; }
        public string KategoriaNazwa { get; set; }
        public string PriorytetNazwa { get; set; }
        public string SprawaNazwa { get; set; }
        public string KontrahentNazwa { get; set; }
        public int Zlecajacy { get; set; }
        public string ZlecajacyNazwa { get; set; }
        public string DlaKogo { get; set; }
        public string Powiazanie { get; set; }
        public string Opis { get; set; }
    }
}
