using System;

namespace Sekretariat.Base
{
    /// <summary>
    /// The date range a period picker changed to.
    /// </summary>
    public class DateRangeChangedEventArgs : EventArgs
    {
        public FromTo FromTo { get; }

        public DateRangeChangedEventArgs(FromTo fromTo)
        {
            FromTo = fromTo;
        }
    }
}
