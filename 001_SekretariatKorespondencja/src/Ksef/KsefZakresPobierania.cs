/*
 * Carries a SkrzynkaId and an optional Od/Do date range without validating them.
 */
using System;

namespace Sekretariat.Korespondencja.Ksef
{
    public sealed class KsefZakresPobierania
    {
        public int SkrzynkaId { get; set; }

        public DateTime? Od { get; set; }

        public DateTime? Do { get; set; }
    }
}
