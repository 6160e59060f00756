using System.Diagnostics;

namespace Sekretariat.Base
{
    public static class LogClass
    {
        /// <summary>
        /// Writes one entry to the system event log under the given source.
        /// </summary>
        public static void Loguj(string zrodlo, string komunikat, EventLogEntryType typ)
        {
            EventLog.WriteEntry(zrodlo, komunikat, typ);
        }
    }
}
