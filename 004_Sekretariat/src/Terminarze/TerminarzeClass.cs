using Sekretariat.Base.DataBase;
using System;
using System.Collections.Generic;
using System.Linq;

namespace Sekretariat.Terminarze
{
    /// <summary>
    /// Calendars and bookings as an operator may see them: an operator who serves the
    /// secretariat sees every calendar, any other operator those his rights row makes available.
    /// </summary>
    public static class TerminarzeClass
    {
        private static IQueryable<Terminarz> Dostepne(BazaDataContext dc, Operatorzy Operator)
        {
            if (Operator.ObslugujeSekretariat == true)
                return dc.Terminarzs;
            return dc.Terminarzs.Where(t => t.TerminarzPrawas.Any(p => p.Operator == Operator.ID && p.Dostepny == true));
        }

        public static List<Terminarz> GetTerminarze(Operatorzy Operator)
        {
            BazaDataContext dc = new BazaDataContext();
            return Dostepne(dc, Operator).OrderBy(o => o.Nazwa).ToList();
        }

        /// <summary>
        /// Only calendars whose kind id is among the given ones (ids as text). Each calendar's
        /// Wlasciwosci is filled with its properties, one "name: value" a line.
        /// </summary>
        public static List<Terminarz> GetTerminarze(Operatorzy Operator, List<string> Rodzaje)
        {
            BazaDataContext dc = new BazaDataContext();
            List<Terminarz> lista = Dostepne(dc, Operator).OrderBy(o => o.Nazwa).ToList()
                .Where(w => w.Rodzaj.HasValue && Rodzaje.Contains(w.Rodzaj.Value.ToString())).ToList();
            foreach (Terminarz t in lista)
                t.Wlasciwosci = string.Join(Environment.NewLine, t.TerminarzWlasciwoscis.Select(s => s.Nazwa + ": " + s.Wartosc));
            return lista;
        }

        /// <summary>
        /// Bookings of the visible calendars that overlap the interval from Start to End.
        /// </summary>
        public static List<Rezerwacje> GetRezerwacje(Operatorzy Operator, DateTime Start, DateTime End)
        {
            BazaDataContext dc = new BazaDataContext();
            List<int> terminarze = Dostepne(dc, Operator).Select(s => s.Id).ToList();
            return dc.Rezerwacjes.Where(w => w.Terminarz.HasValue && terminarze.Contains(w.Terminarz.Value)
                && w.Start < End && w.Stop > Start).OrderBy(o => o.Start).ToList();
        }

        /// <summary>
        /// Only the booking's owner or an operator who serves the secretariat may delete it.
        /// </summary>
        public static void UsunRezerwacje(Operatorzy Operator, int Id)
        {
            BazaDataContext dc = new BazaDataContext();
            Rezerwacje rezerwacja = dc.Rezerwacjes.Where(w => w.Id == Id).FirstOrDefault();
            if (rezerwacja == null)
                return;
            if (rezerwacja.Login != Operator.ID && Operator.ObslugujeSekretariat != true)
                throw new Base.InfoException("Rezerwację może usunąć tylko osoba, która ją założyła.");
            dc.Rezerwacjes.DeleteOnSubmit(rezerwacja);
            dc.SubmitChanges();
        }
    }
}
