/*
 * Turns a decimal amount into Polish words for the złote, followed by a two-digit count of grosze
 * over 100. The constructor does all the work once and keeps the text. Liczba splits the whole
 * złote into groups of three digits, and Trzy spells each group from the four word tables. Forma
 * picks the grammatical form of each group's name and of the currency word.
 */
using System;

namespace Sekretariat.Base
{
    /// <summary>
    /// An amount written out in Polish words, e.g. 123.45 gives
    /// "sto dwadzieścia trzy złote 45/100".
    /// </summary>
    public class Slownie
    {
        /// <summary>
        /// Index 0 is empty so that a zero units digit adds no word; Trzy later drops the empty
        /// pieces.
        /// </summary>
        private static readonly string[] jednosci = { "", "jeden", "dwa", "trzy", "cztery", "pięć", "sześć", "siedem", "osiem", "dziewięć" };
        private static readonly string[] nastki = { "dziesięć", "jedenaście", "dwanaście", "trzynaście", "czternaście", "piętnaście", "szesnaście", "siedemnaście", "osiemnaście", "dziewiętnaście" };
        /// <summary>
        /// Indexes 0 and 1 give no word, because a tens digit of 1 is spelled from nastki instead.
        /// </summary>
        private static readonly string[] dziesiatki = { "", "", "dwadzieścia", "trzydzieści", "czterdzieści", "pięćdziesiąt", "sześćdziesiąt", "siedemdziesiąt", "osiemdziesiąt", "dziewięćdziesiąt" };
        private static readonly string[] setki = { "", "sto", "dwieście", "trzysta", "czterysta", "pięćset", "sześćset", "siedemset", "osiemset", "dziewięćset" };
        // Forms for 1, for 2-4, and for 5 and more, per group of three digits.
        private static readonly string[,] grupy = {
            { "", "", "" },
            { "tysiąc", "tysiące", "tysięcy" },
            { "milion", "miliony", "milionów" },
            { "miliard", "miliardy", "miliardów" } };

        /// <summary>
        /// Set only by the constructor, so the text never changes after the object is made.
        /// </summary>
        private readonly string slownie;

        public string Słownie
        {
            get { return slownie; }
        }

        public Slownie(decimal kwota)
        {
            bool minus = kwota < 0;
            // Math.Round with no mode rounds halves to even, so 0.125 becomes 0.12 and 0.135
            // becomes 0.14.
            kwota = Math.Round(Math.Abs(kwota), 2);
            long zlote = (long)Math.Truncate(kwota);
            // After rounding, the fraction is exact in decimal, so 123.45 gives 45 grosze; since
            // the sign is already gone, grosze is always 0 to 99.
            int grosze = (int)((kwota - zlote) * 100);
            // Liczba returns an empty string for 0, hence the explicit word; 0.50 prints as zero
            // złotych 50/100.
            string tekst = zlote == 0 ? "zero" : Liczba(zlote);
            // The currency form depends on the whole złote count: 1 gives złoty, 22 gives złote,
            // and both 12 and 1001 give złotych.
            slownie = (minus ? "minus " : "") + tekst + " " + Forma(zlote, "złoty", "złote", "złotych") + " " + grosze.ToString("00") + "/100";
        }

        private static string Liczba(long liczba)
        {
            string wynik = "";
            int grupa = 0;
            while (liczba > 0)
            {
                // Groups are read from the lowest up: 2001000 gives 0, then 1 with tysiąc, then 2
                // with miliony, which reads dwa miliony tysiąc.
                int trzy = (int)(liczba % 1000);
                if (trzy > 0)
                {
                    string slowa = Trzy(trzy);
                    if (grupa > 0)
                        slowa = (trzy == 1 ? "" : slowa + " ") + Forma(trzy, grupy[grupa, 0], grupy[grupa, 1], grupy[grupa, 2]);
                    // Each higher group goes in front of the words built so far.
                    wynik = slowa + (wynik.Length > 0 ? " " + wynik : "");
                }
                liczba /= 1000;
                grupa++;
            }
            return wynik.Trim();
        }

        private static string Trzy(int liczba)
        {
            // For 215, s is 2, d is 1 and j is 5, which gives dwieście piętnaście.
            int s = liczba / 100, d = liczba / 10 % 10, j = liczba % 10;
            string wynik = setki[s];
            if (d == 1)
                wynik += " " + nastki[j];
            else
                wynik += " " + dziesiatki[d] + " " + jednosci[j];
            // Splitting and re-joining removes the blanks left by empty table entries, so 100
            // gives sto and 7 gives siedem with no stray spaces.
            return string.Join(" ", wynik.Split(new[] { ' ' }, StringSplitOptions.RemoveEmptyEntries));
        }

        /// <summary>
        /// Polish noun form for a count: 1, then 2-4 (but not 12-14), then the rest.
        /// </summary>
        private static string Forma(long liczba, string jeden, string kilka, string wiele)
        {
            // This is checked first so that only exactly 1 takes the singular; 21 and 101 fall
            // through to the last-digit rule and get wiele.
            if (liczba == 1) return jeden;
            long j = liczba % 10, n = liczba % 100;
            // For 23, j is 3 and n is 23, which gives kilka; for 13, n is 13, which gives wiele; 0
            // also gives wiele.
            if (j >= 2 && j <= 4 && (n < 12 || n > 14)) return kilka;
            return wiele;
        }
    }
}
