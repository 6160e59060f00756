/*
 * Carries one Przekazano record as event data; it is set in the constructor and read-only
 * afterwards.
 */
using System;
using Sekretariat.Base.DataBase;

namespace Sekretariat.Base
{
    public class PrzekazanoEventArgs : EventArgs
    {
        public Przekazano Pozycja { get; private set; }

        public PrzekazanoEventArgs(Przekazano pozycja)
        {
            this.Pozycja = pozycja;
        }
    }
}
