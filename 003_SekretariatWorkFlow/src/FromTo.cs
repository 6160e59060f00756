using System;

namespace Sekretariat.WorkFlow
{
    /// <summary>
    /// Opisuje okres czasowy z dokladnoscia do dnia. Przechowuje kolejno pierwszy i ostatni 
    /// dzien okresu.
    /// </summary>
    public struct FromTo : IComparable
    {

        private DateTime _from;
        private DateTime _to;

        /// <summary>
        /// Stala wskazujaca pusty okres
        /// </summary>
        public static readonly FromTo Empty;

        /// <summary>
        /// Stala wskazujaca wszystkie daty od poczatku epoki do konca czasow
        /// </summary>
        public static readonly FromTo All = new FromTo(DateTime.MinValue, DateTime.MaxValue);

        /// <summary>
        /// Pierwszy dzien okresu
        /// </summary>
        public DateTime From
        {
            get { return _from; }
            set
            {
                _from = value;
            }
        }

        /// <summary>
        /// ostatni dzien okresu
        /// </summary>
        public DateTime To
        {
            get { return _to; }
            set { _to = value; }
        }
        /// <summary>
        /// Tworzy string określający okres
        /// </summary>
        /// <returns>W formacie: data...dzień (ten sam miesiąc) lub data...data</returns>
        public override string ToString()
        {
            string tekst = "";

            // For a range within one month, only the day number is shown after "...", e.g.
            // 2014-03-05...20.
            if (_from.Month == _to.Month && _from.Year == _to.Year)
            {
                tekst = _from.Date.ToShortDateString() + "..." + _to.Date.Day.ToString();
            }
            else   tekst = _from.Date.ToShortDateString() + "..." + _to.Date.ToShortDateString();


            return tekst;
        }
        /// <summary>
        /// Tworzy okres o podanym pierwszym i ostatnim dniu.
        /// </summary>
        /// <param name="From">Pierwszy dzien okresu</param>
        /// <param name="To">ostatni dzien okresu</param>
        public FromTo(DateTime From, DateTime To)
        {
            // Rejects reversed ranges, so every FromTo built through this constructor has From <=
            // To.
            if (To < From)
            {
                throw new System.ArgumentException(String.Format("Błędny zakres dat ({0}..{1})", From, To));
            }

            _from = From;
            _to = To;
        }

        /// <summary>
        /// Tworzy okres dla jednego podanego dnia.
        /// </summary>
        /// <param name="date">Poszukiwany dzień</param>
        /// <returns>Okres obejmujacy jeden dzien - ten z parametru date</returns>
        public static FromTo Dzien(DateTime date)
        {
            return new FromTo(date, date);
        }

        #region Okresy

        /// <summary>
        /// Tworzy okres dla jednego miesiaca.
        /// </summary>
        /// <param name="year">Rok obejmowanego okresu</param>
        /// <param name="month">miesiac obejmowanego okresu (1..12)</param>
        /// <returns>Okres obejmujacy caly wskazany miesiac</returns>
        public static FromTo Miesiac(int year, int month)
        {
            if (year < 1)
            {
                throw new System.ArgumentException("Zła wartość parametru 'year'", "year");
            }
            if (month < 1 || 12 < month)
            {
                throw new System.ArgumentException("Zła wartość parametru 'month'", "month");
            }

            return new FromTo(
                new DateTime(year, month, 1),
                new DateTime(year, month, 1).AddMonths(1).AddDays(-1));
        }

        /// <summary>
        /// Tworzy okres całego miesiąca we wskazanej dacie.
        /// </summary>
        /// <param name="date">Data w obrębie wskazywanego miesiaca</param>
        /// <returns>Okres całego miesiąca, w którym się data znajduje</returns>
        public static FromTo Miesiac(DateTime date)
        {
            return Miesiac(date.Year, date.Month);
        }


        /// <summary>
        /// Tworzy okres dla jednego kwartalu
        /// </summary>
        /// <param name="year">Rok obejmowanego okresu</param>
        /// <param name="quarter">kwartał obejmowanego okresu (1..4)</param>
        /// <returns>Okres obejmujacy caly wskazany kwartał</returns>
        public static FromTo Kwartal(int year, int quarter)
        {
            if (year <= 0)
            {
                throw new System.ArgumentException("Zła wartość parametru 'year'", "year");
            }
            if (quarter < 1 || 4 < quarter)
            {
                throw new System.ArgumentException("Zła wartość parametru 'quarter'", "quarter");
            }

            // Gives the first month of the quarter: 1→1, 2→4, 3→7, 4→10.
            int mQ = quarter * 3 - 2;
            return new FromTo(
                new DateTime(year, mQ, 1),
                new DateTime(year, mQ, 1).AddMonths(3).AddDays(-1));
        }
        public static FromTo Rok(int year)
        {
            if (year <= 0)
            {
                throw new System.ArgumentException("Zła wartość parametru 'year'", "year");
            }

            return new FromTo(
                new DateTime(year, 1, 1),
                new DateTime(year, 12, 31));
        }
        public static FromTo Rok(DateTime data)
        {
            return Rok(data.Year);
        }

        #endregion

        /// <summary>
        /// Obliczenia ilości dni w okresie
        /// </summary>
        /// <remarks>
        /// Okres 12-12 zawiera 1 dzień
        /// Okres 12-13 zawiera 2 dni
        /// </remarks>
        public int IloscDni
        {
            get
            {
                // Adds 1 because both ends count. If the times differ, part days are cut off by
                // TimeSpan.Days.
                return (_to - _from).Days + 1;
            }
        }

        /// <summary>
        /// Obliczenia ilości lat dla okresu
        /// </summary>
        /// <remarks>
        /// Okres 01-01-2014-01-01-2015 zawiera 1 rok
        /// Okres 01-01-2014-31-12-2015 zawiera 1 rok
        /// Okres 01-01-2014-01-01-2017 zawiera 3 lata
        /// Okres 01-01-2015-31-12-2015 zawiera 0 lat
        /// </remarks>
        public int IloscLat
        {
            get
            {
                // An open end, MinValue or MaxValue, counts as 0 years.
                if (_from == DateTime.MinValue || _to == DateTime.MaxValue)
                {
                    return 0;
                }
                else if (_from.Year == _to.Year)
                {
                    return 0;
                }
                else if (_from.Month > _to.Month || (_from.Month == _to.Month && _from.Day > _to.Day))
                {
                    return _to.Year - _from.Year - 1;
                }
                return _to.Year - _from.Year;
            }
        }

        /// <summary>
        /// Sprawdza czy podana data zawiera się w okresie.
        /// </summary>
        /// <param name="date">Sprawdzana data</param>
        /// <returns>Czy zawiera się w okresie</returns>
        public bool Zawiera(DateTime date)
        {
            return _from <= date && date <= _to;
        }
        /// <summary>
        /// Sprawdza czy podany okres zawiera się w okresie.
        /// </summary>
        /// <param name="ft">Okres do sprawdzania</param>
        /// <returns>Czy zawiera się w okresie</returns>
        public bool Zawiera(FromTo ft)
        {
            return _from <= ft._from && ft._to <= _to;
        }
        /// <summary>
        /// Sprawdza czy podany okres przecina się z tym okresem.
        /// </summary>
        /// <param name="ft">Okres do sprawdzania</param>
        /// <returns>Czy okres przeciąga się z poprzednim</returns>
        public bool Przecina(FromTo ft)
        {
            // Both ends are inclusive, so ranges that share a single day do intersect.
            return _from <= ft._to && ft._from <= _to;
        }

        /// <summary>
        /// Odnalezienie okresu przecięcia z innym okresem.
        /// </summary>
        /// <param name="ft">Okres do połączenia</param>
        /// <returns>Okres przecięcia pomiędzy oboma okresami lub Empty. Może zwrócić jeden dzień</returns>
        public FromTo Przeciecie(FromTo ft)
        {
            DateTime f = From > ft.From ? From : ft.From;
            DateTime t = To < ft.To ? To : ft.To;
            if (f > t)
            {
                // Returned when the ranges do not meet. Empty is the default struct value, both
                // ends at DateTime.MinValue.
                return Empty;
            }
            return new FromTo(f, t);
        }

        /// <summary>
        /// Rozszerza okres o podany, tzn właczajac przerwy pomiedzy jednym okresem a drugim.
        /// </summary>
        /// <param name="ft">Okres do rozszerzenia</param>
        /// <returns>Okres będący połączeniem przerw oraz drugiego.</returns>
        public FromTo DodajOkres(FromTo ft)
        {
            // Spans both ranges and any gap between them. It is not a true union.
            DateTime f = From < ft.From ? From : ft.From;
            return new FromTo(f, To > ft.To ? To : ft.To);
        }

        private static bool IsOnlyDigit(string s)
        {
            for (int i = 0; i < s.Length; ++i)
            {
                if (!char.IsDigit(s, i))
                {
                    return false;
                }
            }
            return true;
        }
        /// <summary>
        /// Obliczenie FromTo na podstawie zmiennej ciag
        /// </summary>
        /// <param name="value">Poszukiwana wartość</param>
        /// <returns>Właściwy FromTo</returns>
        public static FromTo Parse(string value)
        {
            FromTo okres;
            try
            {
                if (value == "")

                    return Empty;

                // Any text containing "pusty" gives Empty and any containing "wszystko" gives All.
                // Only a substring is checked.
                if (value.IndexOf("pusty") >= 0)
                {
                    return Empty;
                }

                if (value.IndexOf("wszystko") >= 0)
                {
                    return All;
                }


                string value2;
                DateTime p, k;
                int i = value.IndexOf("..");
                if (i < 0)
                {
                    i = value.IndexOf('…');
                }

                // Dashes also split full dates such as 2014-03-05, giving three parts. That is why
                // two or fewer parts with no ".." means only a year or a year and month.
                string[] split = value.Split('-');


                if (i < 0 && split.Length <= 2 && IsOnlyDigit(split[0]))  // nie pelny okres
                {

                    int rok = int.Parse(split[0]);
                    if (split.Length == 1)
                    {
                        // A year below 9999 gives that whole year. Longer digit runs are parsed as
                        // a date.
                        if (rok < 9999)
                        {
                            DateTime pp = new DateTime(rok, 1, 1);
                            DateTime kk = new DateTime(rok, 12, 31);
                            return new FromTo(pp, kk);
                        }
                        else
                        {
                            DateTime pp = DateTime.Parse(split[0]);
                            return new FromTo(pp, pp);
                        }


                    }
                    // "2014-3" gives 1 March to 31 March 2014.
                    p = new DateTime(rok, int.Parse(split[1]), 1);
                    k = p.AddMonths(1).AddDays(-1);
                    return new FromTo(p, k);
                }
                else if (i < 0) // jedna data
                {
                    DateTime spec = DateTime.Parse(value);
                    return new FromTo(spec, spec);
                }


				// MinValue here means no start date was given. A range such as "..2014-03-05" then
				// starts at DateTime.MinValue.
				p = DateTime.MinValue;
				int day = -1;
                if (i > 0)
                {
                    value2 = value.Substring(0, i);
                    // A short run of digits before ".." is a day number only. Its month and year
                    // come from the end date.
                    if (IsOnlyDigit(value2) && value2.Length < 6)
                    {
                        day = int.Parse(value2);
                    }
                    else
                    {
                        
                        p = DateTime.Parse(value2);
                        
                    }
                }

                // Steps over the first dot and any further ones, so "..", "..." and longer runs
                // all work. After the single '…' character the loop has nothing to skip.
                i++;
                while (i < value.Length && value[i] == '.')
                {
                    ++i;
                }
                value2 = value.Substring(i);
				DateTime u;
                if (value2 == "")
                {
                    // An empty end means an open range up to DateTime.MaxValue.
                    u = DateTime.MaxValue;
                }
                else if (IsOnlyDigit(value2) && value2.Length < 6)
                {
                    if (p == DateTime.MinValue)
                    {
                        throw new System.FormatException();
                    }
                    int d = int.Parse(value2);
                    int m = p.Month;
                    int y = p.Year;
                    // An end day smaller than the start day moves into the next month. E.g.
                    // "2014-12-28..3" ends on 2015-01-03.
                    if (d < p.Day)
                    {
                        if (m < 12)
                        {
                            ++m;
                        }
                        else
                        {
                            ++y;
                            m = 1;
                        }
                    }
                    u = new DateTime(y, m, d);
                }
                else
                {
                    u = DateTime.Parse(value2);
                }

                // A bare start day needs a real end date to take its month from. With an open end
                // this throws.
                if (day != -1)
                {
                    if (u == DateTime.MaxValue)
                    {
                        throw new System.FormatException();
                    }
                    p = new DateTime(u.Year, u.Month, day);
                }

                okres = new FromTo(p, u);
            }
            catch (System.FormatException)
            {
                throw new System.FormatException("Niewłaściwy format okresu. Wprowadź np jako: " +
                    DateTime.Now.ToShortDateString() + ".." + DateTime.Now.ToShortDateString());
            }
            return okres;
        }

        /// <summary>
        /// Obliczenie pierwszego dnia miesiąca dla podanej daty
        /// </summary>
        /// <param name="Data">Data do testowania</param>
        /// <returns>Dzien dla tego miesica</returns>
        public static DateTime PierwszyDzienMiesiaca(DateTime Data)
        {
            return new DateTime(Data.Year, Data.Month, 1);
        }

        /// <summary>
        /// Obliczenie ostatniego dnia miesiąca dla podanej daty
        /// </summary>
        /// <param name="Data">Data do testowania</param>
        /// <returns>Dzien dla tego miesica</returns>
        public static DateTime OstatniDzienMiesiaca(DateTime Data)
        {
            DateTime dzien = new DateTime(Data.Year, Data.Month, 1);
            dzien = dzien.AddMonths(1);
            return dzien.AddDays(-1);
        }

        /// <summary>
        /// Porownuje zmienna FromTo z FromTo wskazywane przez obj
        /// </summary>
        /// <param name="obj">obiekt anonimowy</param>
        /// <returns>Wartosc integer</returns>
        public int CompareTo(object obj)
        {
            // Throws InvalidCastException for any object that is not a FromTo. Ranges are ordered
            // by start date only.
            FromTo ft = (FromTo)obj;
            return _from.CompareTo(ft._from);
        }

        /// <summary>
        /// Sprawdzenie czy okres jest pelnym miesiacem
        /// </summary>
        public bool PelenMiesiac { get { return (_from.Day == 1 && _to.Day == DateTime.DaysInMonth(_to.Year, _to.Month)); } }

        /// <summary>
        /// Sprawdzenie czy okres jest jednym miesiacem
        /// </summary>
        public bool JedenMiesiac { get { return (_from.Month == _to.Month && _from.Year == _to.Year); } }
    }
}
