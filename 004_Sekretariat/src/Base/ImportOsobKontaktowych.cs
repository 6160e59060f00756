using System;
using System.Collections.Generic;
using System.Linq;
using System.Text.RegularExpressions;
using Sekretariat.Base.DataBase;

namespace Sekretariat.Base
{
    /// <summary>
    /// Reads contact persons pasted from the clipboard: one person a line, the fields separated by
    /// tabs (a copied spreadsheet) or semicolons. The first field is the name; of the others an
    /// address with @ is an e-mail, one of digits is a phone, and any other text is the position.
    /// </summary>
    public static class ImportOsobKontaktowych
    {
        public class Wynik
        {
            public List<OsobyKontaktowe> Osoby { get; } = new List<OsobyKontaktowe>();
            public int Powtorzone { get; set; }
            public int Puste { get; set; }

            public string Podsumowanie()
            {
                return "Dodano osób: " + Osoby.Count + Environment.NewLine +
                       "Pominięto istniejących: " + Powtorzone + Environment.NewLine +
                       "Pominięto wierszy bez nazwiska: " + Puste;
            }
        }

        static readonly Regex Telefon = new Regex(@"^\+?[\d\s\-()]{6,}$");

        public static Wynik Parsuj(string tekst, IEnumerable<string> istniejace)
        {
            var wynik = new Wynik();
            var nazwiska = new HashSet<string>(istniejace.Where(n => n != null).Select(n => n.Trim()), StringComparer.CurrentCultureIgnoreCase);
            foreach (var linia in tekst.Split(new[] { "\r\n", "\n" }, StringSplitOptions.RemoveEmptyEntries))
            {
                var pola = linia.Split(linia.Contains('\t') ? '\t' : ';').Select(p => p.Trim()).ToList();
                if (pola[0].Length == 0)
                {
                    wynik.Puste++;
                    continue;
                }
                if (!nazwiska.Add(pola[0]))
                {
                    wynik.Powtorzone++;
                    continue;
                }
                var osoba = new OsobyKontaktowe { ImieNazwisko = pola[0] };
                foreach (var pole in pola.Skip(1).Where(p => p.Length > 0))
                {
                    if (pole.Contains('@'))
                    {
                        if (osoba.Email1 == null) osoba.Email1 = pole;
                        else if (osoba.Email2 == null) osoba.Email2 = pole;
                    }
                    else if (Telefon.IsMatch(pole))
                    {
                        if (osoba.Telefon == null) osoba.Telefon = pole;
                        else if (osoba.TelKom == null) osoba.TelKom = pole;
                    }
                    else if (osoba.Stanowisko == null) osoba.Stanowisko = pole;
                }
                wynik.Osoby.Add(osoba);
            }
            return wynik;
        }
    }
}
