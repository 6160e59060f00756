/*
 * Declares two sealed exception types that only pass a message, and optionally an inner exception,
 * to Exception; the temporary-files type always takes an inner exception.
 */
using System;

namespace Sekretariat.Korespondencja.Ksef
{
    internal sealed class KsefBladOknaException : Exception
    {
        public KsefBladOknaException(string linia)
            : base(linia)
        {
        }

        public KsefBladOknaException(string linia, Exception przyczyna)
            : base(linia, przyczyna)
        {
        }
    }

    public sealed class KsefPlikiTymczasoweException : Exception
    {
        public KsefPlikiTymczasoweException(string komunikat, Exception przyczyna)
            : base(komunikat, przyczyna)
        {
        }
    }
}
