using System;

namespace Sekretariat.Base
{
    public static class MemoryUsedClass
    {
        /// <summary>
        /// Frees the memory left by a closed document (its attachments and previews) at once.
        /// </summary>
        public static void ClearMemory()
        {
            GC.Collect();
            GC.WaitForPendingFinalizers();
            GC.Collect();
        }
    }
}
