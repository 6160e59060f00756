/*
 * Models an inclusive range of calendar days as a value type with a start and an end DateTime.
 * Static factories build day, month, quarter and year ranges, and Zawiera, Przecina, Przeciecie
 * and DodajOkres compare and combine ranges. Parse turns text into a range by trying, in order:
 * bracketed keywords, intervals split on ".." or '…' (handed to ParseInterval), bare month or year
 * numbers, "year-month", and finally a single date. The ToString overloads render ranges back with
 * "..." between the ends, in forms that ParseInterval can read again.
 */
using System;
using System.Globalization;
using System.Linq;

namespace Sekretariat.Base
{
    public struct FromTo : IComparable
    {
        /// <summary>
        /// Default struct value: both ends are default DateTime, and the constructor's order check
        /// never runs for it. Parse returns it for null, empty or bracketed "pusty"/"empty" input,
        /// and Przeciecie returns it for disjoint ranges.
        /// </summary>
        public static readonly FromTo Empty = new FromTo();
        
        /// <summary>
        /// Spans Date.MinValid through Date.MaxValid; Parse returns it for the bracketed keyword
        /// "wszystko" or "all".
        /// </summary>
        public static readonly FromTo All = new FromTo(Date.MinValid, Date.MaxValid);
        public static readonly FromTo AllValid = new FromTo(Date.MinValid, Date.MaxValid);

        /// <summary>
        /// Both ends are inclusive. The From and To setters write these fields directly, so, unlike
        /// the constructor, they let To fall before From; ToStringWithProvider renders that state
        /// as "błąd".
        /// </summary>
        private DateTime _from, _to;

        public int Days => IloscDni;

        public DateTime From
        {
            get { return _from; }
            set { _from = value; }
        }
        public DateTime To
        {
            get { return _to; }
            set { _to = value; }
        }

        public override string ToString()
        {
            return ToStringWithProvider(null);
        }

        /// <summary>
        /// Rejects an end earlier than the start with ArgumentException; equal ends give a one-day
        /// range.
        /// </summary>
        public FromTo(DateTime From, DateTime To)
        {
            if (To < From)
                throw new ArgumentException(string.Format("Błędny zakres dat ({0}..{1})", From, To));
            _from = From;
            _to = To;
        }
        public static FromTo Dzien(DateTime date)
        {
            return new FromTo(date, date);
        }
        /// <summary>
        /// The end is the first of the month plus one month minus one day, so month lengths and
        /// leap years come from DateTime: (2024, 2) gives 2024-02-01..2024-02-29. Years above 9999
        /// are rejected by the DateTime constructor rather than by these checks.
        /// </summary>
        public static FromTo Miesiac(int year, int month)
        {
            if (year < 1)
                throw new ArgumentException("Zła wartość parametru 'year'", nameof(year));
            if (month < 1 || 12 < month)
                throw new ArgumentException("Zła wartość parametru 'month'", nameof(month));
            DateTime
                From = new DateTime(year, month, 1),
                To = new DateTime(year, month, 1).AddMonths(1).AddDays(-1);
            return new FromTo(From, To);
        }
        public static FromTo Miesiac(DateTime date)
        {
            return Miesiac(date.Year, date.Month);
        }
        /// <summary>
        /// The first month of quarter q is 3q - 2 (1, 4, 7 or 10). For example, (2023, 3) starts on
        /// 2023-07-01 and ends three months later minus a day, on 2023-09-30.
        /// </summary>
        public static FromTo Kwartal(int year, int quarter)
        {
            if (year <= 0)
                throw new ArgumentException("Zła wartość parametru 'year'", nameof(year));
            if (quarter < 1 || 4 < quarter)
                throw new ArgumentException("Zła wartość parametru 'quarter'", nameof(quarter));
            int firstMonth = quarter * 3 - 2;
            DateTime
                From = new DateTime(year, firstMonth, 1),
                To = new DateTime(year, firstMonth, 1).AddMonths(3).AddDays(-1);
            return new FromTo(From, To);
        }
        /// <summary>
        /// December 1st plus one month minus one day yields December 31st, so 2016 gives
        /// 2016-01-01..2016-12-31.
        /// </summary>
        public static FromTo Rok(int year)
        {
            if (year <= 0)
                throw new ArgumentException("Zła wartość parametru 'year'", nameof(year));
            DateTime
                From = new DateTime(year, 1, 1),
                To = new DateTime(year, 12, 1).AddMonths(1).AddDays(-1);
            return new FromTo(From, To);
        }
        public static FromTo Rok(DateTime data)
        {
            return Rok(data.Year);
        }

        /// <summary>
        /// Inclusive count: TimeSpan.Days of the difference plus one. A single-day range gives 1,
        /// and 2024-01-01..2024-01-31 gives 30 + 1 = 31. TimeSpan.Days drops any partial day coming
        /// from time-of-day parts.
        /// </summary>
        public int IloscDni
        {
            get
            {
                return (_to - _from).Days + 1;
            }
        }
        /// <summary>
        /// Counts completed years from start to end. It gives 0 when the start is
        /// DateTime.MinValue, the end is DateTime.MaxValue, or both ends lie in one year. One year
        /// is dropped when the end's month and day come before the start's: 2020-05-10..2023-05-09
        /// has equal months and 10 &gt; 9, so 3 - 1 = 2. By contrast, 2020-05-10..2023-05-10 gives
        /// 3 and 2020-11-01..2021-02-01 gives 0.
        /// </summary>
        public int IloscLat
        {
            get
            {
                if (_from == DateTime.MinValue || _to == DateTime.MaxValue)
                    return 0;
                if (_from.Year == _to.Year)
                    return 0;
                if (_from.Month >= _to.Month && (_from.Month != _to.Month || _from.Day > _to.Day))
                {
                    return _to.Year - _from.Year - 1;
                }
                return _to.Year - _from.Year;
            }
        }
        /// <summary>
        /// Both ends are inclusive and compared as full DateTime values, including time of day.
        /// </summary>
        public bool Zawiera(DateTime date)
        {
            return _from <= date && date <= _to;
        }
        /// <summary>
        /// True when ft lies wholly inside this range; two equal ranges contain each other.
        /// </summary>
        public bool Zawiera(FromTo ft)
        {
            return _from <= ft._from && ft._to <= _to;
        }
        /// <summary>
        /// Inclusive overlap test, so ranges that share only one day (1–5 and 5–9 of one month)
        /// intersect.
        /// </summary>
        public bool Przecina(FromTo ft)
        {
            return _from <= ft._to && ft._from <= _to;
        }

        // Przecięcie (wspólna część)
        public FromTo Przeciecie(FromTo ft)
        {
            // Takes the later start and the earlier end: 1–10 and 5–20 of one month give 5–10. For
            // 1–3 and 5–9, newFrom lands after newTo, so the method returns Empty instead of
            // reaching the constructor's exception.
            DateTime newFrom = From > ft.From ? From : ft.From;
            DateTime newTo = To < ft.To ? To : ft.To;
            if (newFrom > newTo)
                return Empty;
            return new FromTo(newFrom, newTo);
        }
        // Widełki (oba okresy + okresy między)
        public FromTo DodajOkres(FromTo ft)
        {
            // Runs from the earliest start to the latest end, covering any gap between them: 1–3
            // and 7–9 of one month give 1–9.
            DateTime newFrom = From < ft.From ? From : ft.From;
            return new FromTo(newFrom, To > ft.To ? To : ft.To);
        }

        /// <summary>
        /// Stripped from both halves of an interval. The value is split at the first "..", so this
        /// removes the third dot of a "..." separator, plus any trailing dots or ellipses, before
        /// the halves are parsed.
        /// </summary>
        private static readonly char[] trimmedChars = { ' ', '\t', '\n', '\r', '.', '…' };

        /// <summary>
        /// Uses char.IsDigit, which accepts any Unicode decimal digit; an empty string returns
        /// true.
        /// </summary>
        private static bool IsOnlyDigit(string s)
        {
            for (int i = 0; i < s.Length; i++)
                if (!char.IsDigit(s, i))
                    return false;
            return true;
        }
        public static FromTo Parse(string value)
        {
            return Parse(value, null);
        }

        /// <summary>
        /// Case-insensitive ordinal substring match on either the Polish or the English keyword.
        /// Text around the keyword is ignored, so the first matching test in Parse wins.
        /// </summary>
        private static bool CheckValue(string value, CultureInfo cultureInfo, string pl, string en)
        {
            if (value.IndexOf(pl, StringComparison.OrdinalIgnoreCase) < 0 && value.IndexOf(en, StringComparison.OrdinalIgnoreCase) < 0)
                return false;
            return true;
        }
        /// <summary>
        /// Splits value at separator index i; the text after i + 1 keeps any further separator
        /// dots, which Trim removes. An empty half leaves that end open, at Date.MinValue or
        /// Date.MaxValue. A half of one to five digits is read as a day of month, taking its month
        /// and year from the other, fully written end. Two bare days therefore throw
        /// FormatException.
        /// </summary>
        private static FromTo ParseInterval(string value, int i, IFormatProvider provider)
        {
            string sFrom = value.Substring(0, i).Trim(trimmedChars);
            string sTo = value.Substring(i + 1).Trim(trimmedChars);
            // With the invariant culture, a dot after the first character switches parsing to
            // pl-PL, whose short dates are written day.month.year.
            if (provider == CultureInfo.InvariantCulture && (sFrom.IndexOf('.') > 0 || sTo.IndexOf('.') > 0))
                provider = CultureInfo.GetCultureInfo("pl-PL");
            Date dateFrom = Date.MinValue,
                dateTo = Date.MaxValue;
            int dayFrom = -1;
            if (!string.IsNullOrEmpty(sFrom))
            {
                // Only digit strings shorter than six characters are taken as a day number; longer
                // ones go to Date.Parse.
                if (IsOnlyDigit(sFrom) && sFrom.Length < 6)
                {
                    dayFrom = int.Parse(sFrom);
                }
                else
                {
                    dateFrom = Date.Parse(sFrom, provider);
                }
            }
            if (string.IsNullOrEmpty(sTo))
            {
                dateTo = Date.MaxValue;
            }
            else if (IsOnlyDigit(sTo) && sTo.Length < 6)
            {
                if (dateFrom == Date.MinValue)
                    throw new FormatException();

                // dzień końcowy w tym samym miesiącu lub następnym
                int day = int.Parse(sTo);
                int month = dateFrom.Month;
                int year = dateFrom.Year;
                // An end day smaller than the start day rolls into the following month, and
                // December wraps into January of the next year. For example, start 2024-12-28 with
                // end "3" gives 2025-01-03.
                if (day < dateFrom.Day)
                {
                    if (month < 12)
                    {
                        month++;
                    }
                    else
                    {
                        year++;
                        month = 1;
                    }
                }
                dateTo = new Date(year, month, day);
            }
            else
            {
                dateTo = Date.Parse(sTo, provider);
            }

            // A start given as a bare day takes the end's year and month, so "5" with end
            // 2024-03-20 gives 2024-03-05. A start day later than the end's day fails the
            // constructor's order check with ArgumentException.
            if (dayFrom != -1)
            {
                if (dateTo == Date.MaxValue)
                    throw new FormatException();  // dzień bez daty dalszej
                else
                    dateFrom = new Date(dateTo.Year, dateTo.Month, dayFrom);
            }

            // Both ends pass through Date.CheckValid before construction; the constructor then
            // rejects a reversed pair.
            return new FromTo(dateFrom.CheckValid(), dateTo.CheckValid());
        }
        /// <summary>
        /// Only FormatException is caught. It is replaced by one whose message shows an example
        /// range built from Date.MinValid and Date.MaxValid. ArgumentException from the constructor
        /// and all other exceptions pass through unchanged.
        /// </summary>
        public static FromTo Parse(string value, IFormatProvider provider)
        {
            try
            {
                if (string.IsNullOrEmpty(value))
                    return Empty;

                // Keywords are recognized only when the text starts with '('. If none matches, the
                // same text falls through to the interval and date checks below.
                if (value[0] == '(')
                {
                    CultureInfo cultureInfo = provider as CultureInfo;
                    if (CheckValue(value, cultureInfo, "pusty", "empty"))
                        return Empty;
                    if (CheckValue(value, cultureInfo, "wszystko", "all"))
                        return All;
                    if (CheckValue(value, cultureInfo, "dzisiaj", "today"))
                        return new FromTo(Date.Today, Date.Today);
                    // wszelkie "bieżące" daty 
                    if (CheckValue(value, cultureInfo, "ten dzień", "current day"))
                        return new FromTo(Date.Today, Date.Today);
                    if (CheckValue(value, cultureInfo, "ten tydzień", "current week"))
                        return new FromTo(Date.Today.FirstWeekDay, Date.Today.LastWeekDay);
                    if (CheckValue(value, cultureInfo, "ten miesiąc", "current month"))
                        return Date.Today.ToYearMonth().ToFromTo();
                    if (CheckValue(value, cultureInfo, "ten rok", "current year"))
                        return new FromTo(Date.Today.FirstDayYear(), Date.Today.LastDayYear());
                    // wszelkie "poprzednie" dat
                    if (CheckValue(value, cultureInfo, "wczoraj", "yesterday"))
                        return new FromTo(Date.Today - 1, Date.Today - 1);
                    if (CheckValue(value, cultureInfo, "zeszły tydzień", "last week"))
                        return new FromTo(Date.Today.FirstWeekDay - 7, Date.Today.LastWeekDay - 7);
                    if (CheckValue(value, cultureInfo, "zeszły miesiąc", "last month"))
                        return (Date.Today.ToYearMonth() - 1).ToFromTo();
                    if (CheckValue(value, cultureInfo, "zeszły rok", "last year"))
                        return new FromTo(new Date(Date.Today.Year - 1, 1, 1), new Date(Date.Today.Year, 1, 1) - 1);
                }

                // ".." is searched before '…', so a string containing both splits at the first
                // "..".
                int i = value.IndexOf("..");
                if (i >= 0)
                {
                    return ParseInterval(value, i, provider);
                }

                i = value.IndexOf('…');
                if (i >= 0)
                {
                    return ParseInterval(value, i, provider);
                }

                // Without an interval separator, the text is split on '-'. With one part, a number
                // below 100 is a month of the current year ("8"), a number below 9999 is a whole
                // year ("2016"), and anything else is a single date. Two parts are year and month,
                // so "2016-3" gives March 2016. Three or more parts, such as "2016-3-15", are
                // parsed further down as one date.
                string[] sd = value.Split('-');
                if (sd.Length <= 2)
                {
                    int num;
                    bool isNumber = int.TryParse(sd[0], out num);
                    if (sd.Length == 1)
                    {
                        if (isNumber && num < 100)
                        {        // '8' miesiąc bieżącego roku
                            return new YearMonth(Date.Today.Year, num).ToFromTo();
                        }
                        if (isNumber && num < 9999)
                        {        // '2016' cały rok
                            return new FromTo(new Date(num, 1, 1).CheckValid(), new Date(num, 12, 31).CheckValid());
                        }
                        Date d = Date.Parse(sd[0], provider);
                        return new FromTo(d, d);
                    }
                    // num is the year taken from the first part. A month part that is not a number
                    // makes int.Parse throw FormatException, which the handler below rewraps.
                    var date = new Date(num, int.Parse(sd[1]), 1);
                    date.CheckValid();
                    // '2016-3' cały miesiąc
                    return new FromTo(date, (date.AddMonths(1) - 1).CheckValid());
                }
                
                if (provider == CultureInfo.InvariantCulture && value.IndexOf('.') > 0)
                    provider = CultureInfo.GetCultureInfo("pl-PL");

                // analiza implicite daty - '2016-3-15' pojedyncza data
                Date day = Date.Parse(value, provider);
                return new FromTo(day, day);
            }
            catch (FormatException)
            {
                throw new FormatException("Niewłaściwy format okresu. Wprowadź np jako: " + Date.MinValid + ".." + Date.MaxValid);
            }
        }

        /// <summary>
        /// Orders by start only, so ranges with the same start compare as equal whatever their
        /// ends. obj must be a boxed FromTo, otherwise the cast throws.
        /// </summary>
        public int CompareTo(object obj)
        {
            return _from.CompareTo(((FromTo)obj)._from);
        }

        /// <summary>
        /// True when the range starts on a 1st and the day after its end is also a 1st. The ends
        /// may lie in different months, so 2024-01-01..2024-03-31 qualifies.
        /// </summary>
        public bool PelenMiesiac => _from.Day == 1 && _to.AddDays(1).Day == 1;
        /// <summary>
        /// Compares only the month and year of the two ends, not their days.
        /// </summary>
        public bool JedenMiesiac => _from.Month == _to.Month && _from.Year == _to.Year;

        // Dni robocze

        /// <summary>
        /// Returns the date a specific number of business days from the start.
        /// </summary>
        /// <param name="date">The date to start from.</param>
        /// <param name="days">The number of business days to calculate.</param>
        /// <returns>The last business day in the sequence.</returns>
        /// <exception cref="T:System.ArgumentException">
        /// if <i>days</i> is negative.
        /// </exception>
        /// <remarks>
        /// Business days are Monday through Friday.
        /// </remarks>
        public static DateTime AddBusinessDays(DateTime date, int days)
        {
            if (days < 0)
                throw new ArgumentException("days cannot be negative", nameof(days));
            if (days == 0) return date;
            // A weekend start first moves to Monday, and that move uses up one requested day, so
            // Saturday plus one gives Monday.
            if (date.DayOfWeek == DayOfWeek.Saturday)
            {
                date = date.AddDays(2);
                days -= 1;
            }
            else if (date.DayOfWeek == DayOfWeek.Sunday)
            {
                date = date.AddDays(1);
                days -= 1;
            }
            // Each full five business days becomes one calendar week, and the remainder is added
            // afterwards, with two extra days when it would pass Friday. Wednesday plus 7 first
            // jumps 7 days to the next Wednesday; then 3 + 2 = 5 does not pass Friday, giving
            // Friday. Friday plus 1 gives 5 + 1 > 5, so 3 days are added, reaching Monday.
            date = date.AddDays(days / 5 * 7);
            int extraDays = days % 5;
            if ((int)date.DayOfWeek + extraDays > (int)DayOfWeek.Friday)
            {
                extraDays += 2;
            }
            return date.AddDays(extraDays);
        }

        /// <summary>
        /// Builds "start...end" using the given culture, or the current one when none is given. A
        /// reversed range gives "błąd". When the start equals Date.MinValid, the result is
        /// "(pusty)" if the end is Date.MinValid and "(wszystko)" if it is Date.MaxValid; otherwise
        /// the start part is left blank.
        /// </summary>
        internal string ToStringWithProvider(IFormatProvider provider)
        {
            Date e_mDate = new Date(_from),
                 e_pDate = new Date(_to);
            CultureInfo e_cultureInfo = provider as CultureInfo; 
            if (e_mDate > e_pDate)
                return "błąd";

            var dateFormat = e_cultureInfo?.DateTimeFormat ?? DateTimeFormatInfo.CurrentInfo;
            var pattern = dateFormat.ShortDatePattern;
            // The short date pattern decides which end is shortened when both ends fall in one
            // month. If the pattern writes the day first, the start becomes its bare day number
            // ("5..." followed by the full end). If it writes the day last, the end becomes a
            // two-digit day (full start, then "...20"). The invariant culture counts as day-last,
            // and ParseInterval reads both short forms back.
            var dayLast = e_cultureInfo == CultureInfo.InvariantCulture || pattern.EndsWith("d");
            var dayFirst = !dayLast && pattern.StartsWith("d");

            string fromString;
            if (e_mDate != Date.MinValid)
                fromString = (dayFirst && e_pDate.Month == e_mDate.Month && e_pDate.Year == e_mDate.Year) ? e_mDate.Day.ToString() : e_mDate.ToString(null, provider);
            else
            {
                if (e_pDate == Date.MinValid)   // pusta data
                    return "(pusty)";
                if (e_pDate == Date.MaxValid)   // cokolwiek
                    return "(wszystko)";
                fromString = "";
            }
            // An end of Date.MaxValue leaves the end part empty, giving an open range.
            var toPart = e_pDate == Date.MaxValue ? "" : ((dayLast && e_pDate.Month == e_mDate.Month && e_pDate.Year == e_mDate.Year) ? e_pDate.Day.ToString("00") : e_pDate.ToString(null, provider));

            return fromString + "..." + toPart;
        }

        /// <summary>
        /// "f" is handled here on the raw DateTime values, using a fixed year-month-day layout and
        /// an empty end for DateTime.MaxValue. Any other format goes on to the two-argument
        /// overload with a null provider.
        /// </summary>
        public string ToString(string format)
        {
            if (format == "f")
            {
                string e_from1 = _from.ToString("yyyy-MM-dd");
                string e_to1 = _to.ToString("yyyy-MM-dd");
                if (_to == DateTime.MaxValue)
                    e_to1 = "";
                return e_from1 + "..." + e_to1;
            }
            return ToString(format,  null);
        }
        /// <summary>
        /// "s" writes day numbers and shows the month name once when both ends share a month; it
        /// compares months only, not years. "w" does the same, prefixed by '#' and the start's
        /// WeekNumber. "f" matches the one-argument overload but goes through Date. "t" gives
        /// Polish descriptive text. Any other format, including null, falls back to
        /// ToStringWithProvider.
        /// </summary>
        public string ToString(string format, IFormatProvider formatProvider)
        {
            Date e_mDate = new Date(_from),
                 e_pDate = new Date(_to);

            switch (format)
            {
                // okres MSC
                case "s":
                        if (e_mDate.Month == e_pDate.Month)
                            return string.Format(formatProvider, "{0:d''}...{1:d''} {1:MMM}", e_mDate, e_pDate);
                        else
                            return string.Format(formatProvider, "{0:d''} {0:MMM}...{1:d''} {1:MMM}", e_mDate, e_pDate);
                // okres tygodnia
                case "w":
                        if (e_mDate.Month != e_pDate.Month)
                            return string.Format(formatProvider, "#{2} {0:d''} {0:MMM}...{1:d''} {1:MMM}", e_mDate, e_pDate, e_mDate.WeekNumber);
                        else
                            return string.Format(formatProvider, "#{2} {0:d''}...{1:d''} {1:MMM}", e_mDate, e_pDate, e_mDate.WeekNumber);
                // bezpośredni format dla Data.ToString
                case "f":
                        string e_from = e_mDate.ToString("yyyy-MM-dd");
                         string  e_to = e_pDate.ToString("yyyy-MM-dd");
                        if (e_pDate == Date.MaxValue)
                            e_to = "";
                        return e_from + "..." + e_to;
                // typ wyświetlany
                case "t":
                    // A start of Date.MinValue yields "zawsze" when the end is open, "nigdy" when
                    // the end is Date.MinValue, and otherwise "do" followed by the end. A real
                    // start with an open end yields "od" followed by the start.
                    if(e_mDate == Date.MinValue)
                    {
                        if (e_pDate == Date.MaxValue)
                            return "zawsze";
                        else if (e_pDate == Date.MinValue)
                            return "nigdy";
                        else
                            return "do " + e_pDate;
                    }
                    else
                    {
                        if (e_pDate == Date.MaxValue)
                            return "od " + e_mDate;
                        else if (e_mDate == e_pDate)
                            return e_mDate.ToString();
                        else if (e_mDate.Year == e_pDate.Year && e_mDate.FirstDayYear() == e_mDate && e_pDate.LastDayYear() == e_pDate)
                            return e_mDate.Year + " rok";
                        // The test before this one catches a whole single year, so
                        // 2023-01-01..2023-12-31 prints as "2023 rok". This one prints a whole
                        // single month through YearMonth; anything else becomes "od … do …".
                        if (e_mDate.Year == e_pDate.Year && e_mDate.Month == e_pDate.Month && e_mDate.FirstDayMonth() == e_mDate && e_pDate.LastDayMonth() == e_pDate)
                            return e_mDate.ToYearMonth().ToString();
                        return string.Format("od {0} do {1}", e_mDate, e_pDate);
                    }
            }

            return ToStringWithProvider(formatProvider);
        }
    }
}
