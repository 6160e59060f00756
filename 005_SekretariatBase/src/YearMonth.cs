using System;

namespace Sekretariat.Base
{
    /// <summary>
    /// One calendar month of one year; ToFromTo gives its first to last day.
    /// </summary>
    public struct YearMonth
    {
        public int Year { get; }
        public int Month { get; }

        public YearMonth(int year, int month)
        {
            Year = year;
            Month = month;
        }

        public YearMonth(Date date) : this(date.Year, date.Month)
        {
        }

        /// <summary>
        /// The month that many months earlier, across year boundaries.
        /// </summary>
        public static YearMonth operator -(YearMonth ym, int miesiace)
        {
            DateTime d = new DateTime(ym.Year, ym.Month, 1).AddMonths(-miesiace);
            return new YearMonth(d.Year, d.Month);
        }

        public FromTo ToFromTo()
        {
            return FromTo.Miesiac(Year, Month);
        }
    }
}
