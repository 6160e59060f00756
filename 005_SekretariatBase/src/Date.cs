/*
 * Wraps a DateTime held at midnight as a day-only value, with sentinels MinValue/Empty for "no
 * date" and MaxValue for an open end, and an accepted range from MinValid to MaxValid (1900-01-01
 * to 2099-12-31). Comparison, arithmetic and conversion operators all delegate to the inner
 * DateTime, and implicit conversions let it stand in for DateTime both ways. TryParse maps
 * keywords to sentinels, reads compact digit forms and separated forms, falls back to
 * DateTime.TryParse, and rejects dates outside the valid range. Formatting mirrors this: MinValue
 * prints as empty text and MaxValue as "(max)".
 */
using System;
using System.Data.SqlTypes;
using System.Globalization;

namespace Sekretariat.Base
{
    /// <summary>
    ///     yyyy-MM-dd
    ///     <seealso cref="DateTime" />
    /// </summary>
    public struct Date : IFormattable, IComparable, INullable
    {
        static public readonly Date MinValue = new Date(DateTime.MinValue);
        static public readonly Date MaxValue = new Date(DateTime.MaxValue);
        /// <summary>
        /// Empty holds the same DateTime as MinValue, so equality, IsNull, IsValid and ToString
        /// cannot tell them apart.
        /// </summary>
        static public readonly Date Empty = new Date(DateTime.MinValue);
        /// <summary>
        /// These bounds are checked by CheckValid, IsValidDate and TryParse, which all exempt the
        /// sentinels.
        /// </summary>
        static public readonly Date MinValid = new Date(1900, 1, 1);
        static public readonly Date MaxValid = new Date(2099, 12, 31);

        /// <summary>
        /// Both constructors store only the date part, so the time is midnight for every Date they
        /// build.
        /// </summary>
        readonly DateTime date;

        public int Day
        {
            get { return date.Day; }
        }

        public int Month
        {
            get { return date.Month; }
        }

        public int Year
        {
            get { return date.Year; }
        }

        public int Quarter
        {
            // Integer division groups months in threes: May gives (5 - 1) / 3 + 1 = 2.
            get { return (date.Month - 1)/3 + 1; }
        }

        /// <summary>
        /// Obecnie to samo co ISO 8601 i w C#, w których pierwszy tydzień roku to ten, w którym jest czwartek 
        /// (ewntualnie poniedziałek może być w poprzednim roku)
        /// </summary>
        public int WeekNumber
        {
            get
            {
                // Before 2015, week 1 starts on the year's first Monday and earlier days get week
                // 0; e.g. Wednesday 1 Jan 2014: dow 2, (1 - 2 + 7) / 7 = 0, and Monday 6 Jan: (6 -
                // 0 + 7) / 7 = 1.
                if (date.Year < 2015)
                {
                    int dow = (int)date.DayOfWeek;
                    dow = (dow != 0 ? dow - 1 : 6); //  poniedziałek = 0, wtorek = 1 itd..., niedziela = 6
                    int weekNumber = (date.DayOfYear - dow + 7) / 7;
                    return weekNumber;
                }
                else
                {
                    // From 2015 on, week 1 is the first Monday-started week with at least four
                    // days in the year. Early-January days before it get the previous year's last
                    // week number, 52 or 53.
                    return new GregorianCalendar().GetWeekOfYear(date,
                        CalendarWeekRule.FirstFourDayWeek, DayOfWeek.Monday);
                }
            }
        }

        public DayOfWeek DayOfWeek
        {
            get { return date.DayOfWeek; }
        }

        public int DayOfYear
        {
            get { return date.DayOfYear; }
        }

        public bool IsValid
        {
            // False only for the sentinels; a date outside MinValid..MaxValid still counts as
            // valid here, and CheckValid covers the range.
            get { return this != MinValue && this != MaxValue; }
        }

        public Date NextDay
        {
            get
            {
                // Sentinels come back unchanged. Otherwise the getter also moves this instance
                // forward by assigning to this, so reading it on a variable changes that variable;
                // at or past MaxValid it throws instead.
                if (IsValid == false)
                    return this;
                else
                {
                    if (this >= MaxValid)
                        throw new InvalidOperationException();
                    var tmp = this.AddDays(1);
                    this = tmp;
                    return tmp;
                }
            }
        }

        public Date PrevDay
        {
            get
            {
                // Mirror of NextDay: it moves the instance back one day in place and throws at or
                // before MinValid.
                if (IsValid == false)
                    return this;
                else
                {
                    if (this <= MinValid)
                        throw new InvalidOperationException();
                    var tmp = this.AddDays(-1);
                    this = tmp;
                    return tmp;
                }
            }
        }

        public Date FirstWeekDay
        {
            // The Monday on or before this date; LastWeekDay adds 6 to reach the Sunday.
            get { return CalcFirstWeekDay(DayOfWeek.Monday); }
        }

        public Date LastWeekDay
        {
            get
            {
                return FirstWeekDay.AddDays(6);
            }
        }

        public static Date Today
        {
            get { return new Date(DateTime.Today); }
        }
        public static DateTime Now
        {
            get
            {
                // The implicit conversion returns today's midnight, so no time of day is kept.
                Date d = Today;
                return d;
            }
        }
        public static Date SysToday => new Date(DateTime.Today);

        #region INullable Members

        public bool IsNull
        {
            // Also true for MinValue, since Empty and MinValue hold the same DateTime.
            get { return this == Empty; }
        }

        #endregion

        /// <summary>
        /// Compares data with object.
        /// Returns:
        /// -1 - this is smaller
        ///  0 - objets are equal
        ///  1 - this is greater
        ///  
        /// In case these objects aren't comparable throws exeption.
        /// </summary>
        /// <param name="obj">Object we want to compare with.</param>
        /// <exception cref="InvalidCastException">This is thrown if obj isn't type of Date.</exception>
        /// <exception cref="NullReferenceException">This is thrown if obj is null.</exception>
        public int CompareTo(object obj)
        {
            // Only the inner DateTime is compared, so MaxValue sorts after every real date and
            // MinValue before.
            Date parsed = (Date)obj;
            return date.CompareTo(parsed.date);
        }

        /// <summary>
        ///     Ctor
        /// </summary>
        /// <param name="year">Rok / Year</param>
        /// <param name="month">Miesiąc / Month</param>
        /// <param name="day">Dzień / Day</param>
        public Date(int year, int month, int day)
        {
            // Months 0 and 13 roll into the adjacent year, e.g. (2020, 13, 5) becomes 2021-01-05
            // and (2020, 0, 5) becomes 2019-12-05. Any other month or day out of range makes
            // DateTime throw ArgumentOutOfRangeException.
            switch (month)
            {
                case 0:
                    month = 12;
                    year--;
                    break;

                case 13:
                    month = 1;
                    year++;
                    break;

                default:
                    break;
            }

            date = new DateTime(year, month, day);
        }


        /// <summary>
        /// Ctor
        /// </summary>
        /// <param name="dt">DateTime</param>
        public Date(DateTime dt)
        {
            // Dropping the time part makes equality and ordering compare whole days only.
            date = dt.Date;
        }

        public Date FirstDayMonth()
        {
            return new Date(date.Year, date.Month, 1);
        }

        public Date LastDayMonth()
        {
            // Steps to the next month, takes its first day and goes back one day; e.g. 2024-02-10
            // gives 2024-03-01 - 1 = 2024-02-29.
            var dt = date.AddMonths(1);
            Date rv = new Date(dt.Year, dt.Month, 1) - 1;
            return rv;
        }

        public Date FirstDayQuarter()
        {
            if (date.Month <= 3)
                return new Date(date.Year, 1, 1);
            if (date.Month <= 6)
                return new Date(date.Year, 4, 1);
            if (date.Month <= 9)
                return new Date(date.Year, 7, 1);
            return new Date(date.Year, 10, 1);
        }

        public Date FirstDayYear()
        {
            return new Date(date.Year, 1, 1);
        }

        public Date LastDayYear()
        {
            // The day before 1 January of the next year, which is 31 December.
            return new Date(date.Year + 1, 1, 1) - 1;
        }

        public Date AddDays(int value)
        {
            // The result passes through the DateTime constructor, so it stays at midnight;
            // DateTime throws if the result passes its own limits.
            return new Date(date.AddDays(value));
        }

        public Date AddMonths(int value)
        {
            return new Date(date.AddMonths(value));
        }

        public Date AddYears(int value)
        {
            return new Date(date.AddYears(value));
        }

        /// <summary>
        /// Znajduje najbliższą datę nie późniejszą od tej, która przypada w dzień tygodnia dow
        /// </summary>
        /// <param name="dow">Dzień tygodnia, od którego zaczyna się tydzień</param>
        /// <returns></returns>
        public Date CalcFirstWeekDay(DayOfWeek dow)
        {
            if (DayOfWeek == dow)
                return this;
            else
            {
                // Days to step back, kept in 0..6 by adding 7 before the modulo; e.g. Thursday (4)
                // with Monday (1) gives (7 + 4 - 1) % 7 = 3, and Sunday (0) gives 6.
                var d = (7 + (int)DayOfWeek - (int)dow) % 7;
                return this - d;
            }
        }
        internal Date CheckValid()
        {
            // Sentinels and dates inside MinValid..MaxValid are returned unchanged so calls can be
            // chained; anything else throws ErrorException built from the date.
            if (this != MaxValue && this != MinValue)
            {
                if (this > MaxValid)
                    throw new ErrorException(this);

                if (this < MinValid)
                    throw new ErrorException(this);
            }
            return this;
        }

        public override string ToString()
        {
            // MinValue, and so Empty, prints as ""; MaxValue prints as "(max)"; any other date
            // uses the current culture's short date pattern.
            if (date == DateTime.MinValue)
                return "";
            else
            {
                Date d = date;
                if (d == MaxValue)
                    return "(max)";
                else
                    return date.ToShortDateString();
            }
        }

        public string ToString(string format)
        {
            // The format goes straight to DateTime, so unlike the other overloads the sentinels
            // get no special text.
            return date.ToString(format);
        }

        public string ToString(string format, IFormatProvider provider)
        {
            if (date == DateTime.MinValue)
                return "";
            else
            {
                if (((Date)date) == MaxValue)
                {
                    // For MaxValue, the default formats give "(max)" and "b" gives ""; any other
                    // format falls through and prints the maximum date itself.
                    switch (format)
                    {
                        case null:
                        case "":
                        case "d":
                            return "(max)";

                        case "b":
                            return "";
                    }
                }

                switch (format)
                {
                    // "w" prints the week number from WeekNumber; "b" is the default pattern,
                    // except for the blank MaxValue case above.
                    case "w":
                        return WeekNumber.ToString(provider);

                    case "b":
                        format = null;
                        goto default;

                    default:
                        // Invariant culture with no format gives yyyy-MM-dd, e.g. 2024-03-05; any
                        // other case uses the given format, or "d", the provider's short date
                        // pattern.
                        if (format == null && provider == CultureInfo.InvariantCulture)
                            return date.ToString("yyyy-MM-dd", provider);

                        return date.ToString(format ?? "d", provider);
                }
            }
        }

        public static Date Parse(string value)
        {
            return Parse(value, null);
        }

        static bool onlyDigits(string s)
        {
            // char.IsDigit accepts any Unicode decimal digit; for digits other than 0-9 the
            // int.TryParse calls below fail and TryParse returns false.
            for (var i = 0; i < s.Length; i++)
                if (!char.IsDigit(s, i))
                    return false;
            return true;
        }
        public static Date Parse(string value, IFormatProvider provider)
        {
            Date parsed;
            if (Date.TryParse(value, provider, out parsed))
                return parsed;
            // The message shows the culture's short date pattern as the expected input format.
            throw new FormatException($"Błędny format daty. Wprowadź datę jako: {GetCurrentFormat(provider)}");
        }
        public static bool TryParse(string value, IFormatProvider provider, out Date result)
        {
            #region preprocessing

            // value must not be null, since ToLower is called on it first. Keywords match
            // case-insensitively: a blank string and the "    /  /  " mask become MinValue, and
            // the empty keywords become Empty, which is the same value.
            switch (value.ToLower())
            {
                case "(max)":
                case "max":
                    result = MaxValue;
                    break;

                case "    /  /  ":
                case "":
                case "(min)":
                case "min":
                    result = MinValue;
                    break;

                case "(empty)":
                case "(pusta)":
                case "empty":
                case "pusta":
                    result = Empty;
                    break;

                default:
                    result = MinValue;

                    //YYMMDD
                    if (value.Length == 6 && onlyDigits(value))
                    {
                        int YY, MM, DD;
                        if (false == int.TryParse(value.Substring(0, 2), out YY))
                            return false;
                        if (false == int.TryParse(value.Substring(2, 2), out MM))
                            return false;
                        if (false == int.TryParse(value.Substring(4, 2), out DD))
                            return false;
                        // Two-digit years pivot at 50: 49 becomes 2049 and 50 becomes 1950; e.g.
                        // 991231 gives 1999-12-31.
                        YY = YY >= 50 ? YY + 1900 : YY + 2000;
                        if (YY < MinValid.Year || YY > MaxValid.Year || MM < 1 || MM > 12 || !IsValidDate(YY, MM, DD))
                            return false;
                        result = new Date(YY, MM, DD);
                    }
                    else if (value.Length == 8 && onlyDigits(value)) //YYYYMMDD
                    {
                        int YYYY, MM, DD;
                        if (false == int.TryParse(value.Substring(0, 4), out YYYY))
                            return false;
                        if (false == int.TryParse(value.Substring(4, 2), out MM))
                            return false;
                        if (false == int.TryParse(value.Substring(6, 2), out DD))
                            return false;
                        // Checks the calendar too, e.g. 20240229 passes while 20230229 fails in
                        // DaysInMonth.
                        if (YYYY < MinValid.Year || YYYY > MaxValid.Year || MM < 1 || MM > 12 || !IsValidDate(YYYY, MM, DD))
                            return false;

                        result = new Date(YYYY, MM, DD);
                    }
                    else
                    {

                        //MM/DD/YYYY or DD-MM-YYYY
                        int YYYY, MM, DD;

                        // Empty also marks "not parsed yet" for the fallback test further down.
                        result = Empty;

                        //usunięcie części czasowej w daty w formacie DD-MM-YYYY HH:mm:ss
                        if (value.IndexOf(" ") != -1)
                            value = value.Remove(value.IndexOf(" "));

                        // The later checks override the earlier ones, so '.' wins over '/' and '/'
                        // over '-'; e.g. "1.2/2020" splits on '.' into two parts and is left to
                        // the DateTime fallback.
                        var separator = '-';
                        if (value.Contains("/"))
                            separator = '/';
                        if (value.Contains("."))
                            separator = '.';

                        var arg = value.Split(separator);

                        if (arg.Length == 3)
                        {
                            // Slash-separated input in a month-first culture skips this block and
                            // is parsed only by DateTime.TryParse.
                            if (!(separator == '/' && IsMonthFirst(provider)))
                            {
                                if (!int.TryParse(arg[0], out DD))
                                    return false;
                                if (!int.TryParse(arg[1], out MM))
                                    return false;
                                if (!int.TryParse(arg[2], out YYYY))
                                    return false;

                                // Parts are tried first as day-month-year, then as year-month-day;
                                // e.g. "2024-03-05" fails as year 5 because IsValidDate rejects
                                // years before 1900, then succeeds as 5 March 2024.
                                if (IsValidDate(YYYY, MM, DD))
                                    result = new Date(YYYY, MM, DD);
                                else if (IsValidDate(DD, MM, YYYY))
                                    result = new Date(DD, MM, YYYY);
                            }
                        }

                        // When neither order gave a valid date, DateTime.TryParse decides with the
                        // provider's own rules, and any time part it reads is dropped by the
                        // constructor.
                        if (result == Empty)
                        {
                            //no I jeżeli i tak nie zadziałało to poddajemy
                            if (!DateTime.TryParse(value, provider, DateTimeStyles.None, out DateTime dtParsed))
                                return false;
                            result = new Date(dtParsed);
                        }
                    }

                    //sprawdzenie ograniczeń
                    if (result != MaxValue
                        && result != MinValue
                        && (result > MaxValid || result < MinValid))
                        return false;

                    // Dates from the DateTime fallback are range-checked only by the test just
                    // above, while the digit and separated forms were already limited by
                    // IsValidDate.
                    return true;
            }
            #endregion
            // Only the keyword cases reach this line, and each has already set result to a
            // sentinel.
            return true;
        }//TryParse

        private static bool IsMonthFirst(IFormatProvider provider)
        {
            // Invariant culture counts as day-first. A provider that is not a CultureInfo falls
            // back to the current culture, and a short date pattern starting with M, such as
            // M/d/yyyy, means month-first.
            if (provider == CultureInfo.InvariantCulture)
                return false;

            var info = provider as CultureInfo ?? CultureInfo.CurrentCulture;
            return info.DateTimeFormat.ShortDatePattern.StartsWith("M");
        }

        internal static string GetCurrentFormat(object provider)
        {
            // Invariant culture is swapped for the current culture, and M is lowercased so
            // dd.MM.yyyy appears as dd.mm.yyyy in the error message.
            var info = (provider == CultureInfo.InvariantCulture) ? CultureInfo.CurrentCulture : (provider as CultureInfo ?? CultureInfo.CurrentCulture);
            var pattern = info.DateTimeFormat.ShortDatePattern.Replace('M', 'm');
            return pattern;
        }
        internal static bool IsValidDate(int year, int month, int day)
        {
            // Year and month are checked before DaysInMonth, which would throw for a month outside
            // 1..12; e.g. (2023, 2, 29) gives false.
            if (year >= MinValid.Year && year <= MaxValid.Year && month >= 1 && month <= 12 && day >= 1)
                return day <= DateTime.DaysInMonth(year, month);
            return false;
        }
        public static bool IsValidDate(Date dateValid)
        {
            return IsValidDate(dateValid.Year, dateValid.Month, dateValid.Day);
        }
        public override bool Equals(object o)
        {
            // A DateTime can also compare equal, but only if it is at midnight, since date never
            // has a time part.
            if (o is DateTime)
                return date == (DateTime)o;
            if (o is Date)
                return date == ((Date)o).date;
            return false;
        }

        public override int GetHashCode()
        {
            return date.GetHashCode();
        }

        public static bool operator ==(Date d1, Date d2)
        {
            return d1.date == d2.date;
        }
        public static bool operator !=(Date d1, Date d2)
        {
            return d1.date != d2.date;
        }
        public static bool operator >=(Date d1, Date d2)
        {
            return d1.date >= d2.date;
        }
        public static bool operator >(Date d1, Date d2)
        {
            return d1.date > d2.date;
        }
        public static bool operator <=(Date d1, Date d2)
        {
            return d1.date <= d2.date;
        }
        public static bool operator <(Date d1, Date d2)
        {
            return d1.date < d2.date;
        }

        public static Date operator +(Date d, int days)
        {
            return d.AddDays(days);
        }

        public static Date operator -(Date d, int days)
        {
            return d.AddDays(-days);
        }

        public static int operator -(Date a, Date b)
        {
            // Whole days between the two dates, negative when a is earlier; e.g. 2024-03-01 minus
            // 2024-02-01 gives 29.
            return ((DateTime)a - (DateTime)b).Days;
        }

        public static Date operator ++(Date d)
        {
            // Returns a new value one day later and does not go through the MaxValid check that
            // NextDay makes.
            return d.AddDays(1);
        }

        public static Date operator --(Date d)
        {
            return d.AddDays(-1);
        }

        public static implicit operator DateTime(Date value)
        {
            return value.date;
        }

        public static implicit operator Date(DateTime value)
        {
            // Goes through the DateTime constructor, so the time part is dropped.
            return new Date(value);
        }
        public static explicit operator FromTo(Date data)
        {
            // Empty maps to FromTo.Empty and MaxValue is rejected; any other date gives a one-day
            // range from and to itself.
            if (data == Empty)
                return FromTo.Empty;
            if (data == MaxValue)
                throw new ArgumentException("Argument data nie może przyjmować wartości MaxValue");
            return new FromTo(data, data);
        }

        public static Date Min(Date d1, Date d2)
        {
            // On a tie the first argument is returned; Max does the same.
            return d1 <= d2 ? d1 : d2;
        }

        public static Date Min(Date d1, Date d2, Date d3)
        {
            var min = d1 <= d2 ? d1 : d2;
            return d3 <= min ? d3 : min;
        }

        public static Date Max(Date d1, Date d2)
        {
            return d1 >= d2 ? d1 : d2;
        }

        public static Date Max(Date d1, Date d2, Date d3)
        {
            var max = d1 >= d2 ? d1 : d2;
            return d3 >= max ? d3 : max;
        }

        public static DateTime RoundDateTime(DateTime dt)
        {
            // Drops milliseconds instead of rounding, so 12:00:00.999 becomes 12:00:00, and the
            // result's Kind is Unspecified.
            return new DateTime(dt.Year, dt.Month, dt.Day, dt.Hour, dt.Minute, dt.Second);
        }

        public static bool IsLeapYear(int year)
        {
            // Gregorian rule: 2024 is a leap year, 1900 is not (divisible by 100 only), and 2000
            // is (divisible by 400).
            if (year % 4 == 0)
            {
                if (year % 100 == 0)
                {
                    return year % 400 == 0;
                }
                else
                    return true;

            }
            else
                return false;
        }

        public static int Substract(Date odjemna, Date odjemnik)
        {
            // Same day count as the Date minus Date operator, e.g. 2024-01-10 and 2024-01-01 give
            // 9.
            return (odjemna.date - odjemnik.date).Days;
        }
        /// <summary>
        /// year, month, day
        /// </summary>
        /// <returns></returns>
        public YearMonth ToYearMonth()
        {
            return new YearMonth(this);
        }
    }//date
}
