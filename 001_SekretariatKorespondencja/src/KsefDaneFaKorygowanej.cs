namespace Sekretariat.Korespondencja
{
    /// <summary>
    /// Model pojedynczej pozycji z sekcji DaneFaKorygowanej (KSEF FA(3) - Rola 4, Korekta).
    /// </summary>
    public class KsefDaneFaKorygowanej
    {
        /// <summary>Data wystawienia faktury korygowanej (P_2A).</summary>
        public string DataWystFaKorygowanej { get; set; }

        /// <summary>Numer faktury korygowanej (P_2B).</summary>
        public string NrFaKorygowanej { get; set; }

        /// <summary>Numer KSeF faktury korygowanej (P_2AA).</summary>
        public string NrKSeFFaKorygowanej { get; set; }
    }
}
