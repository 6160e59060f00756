using System.Diagnostics.CodeAnalysis;

namespace Sekretariat.Korespondencja
{
    /// <summary>
    /// Model pojedynczego rachunku bankowego pobieranego z faktur KSEF FA(2)/FA(3).
    /// </summary>
    public class KsefRachunekBankowy
    {
        /// <summary>Numer rachunku bankowego (np. IBAN - P_26).</summary>
        [SuppressMessage("Naming", "IDE1006:Naming Styles", Justification = "Zachowana konwencja Sekretariatu.")]
        public string NrRachunku { get; set; }

        /// <summary>Kod SWIFT banku odbiorcy (P_27).</summary>
        [SuppressMessage("Naming", "IDE1006:Naming Styles", Justification = "Zachowana konwencja Sekretariatu.")]
        public string SWIFT { get; set; }

        /// <summary>Numer rachunku wlasnego banku (P_34).</summary>
        [SuppressMessage("Naming", "IDE1006:Naming Styles", Justification = "Zachowana konwencja Sekretariatu.")]
        public string RachunekWlasnyBanku { get; set; }

        /// <summary>Nazwa banku odbiorcy (P_32).</summary>
        [SuppressMessage("Naming", "IDE1006:Naming Styles", Justification = "Zachowana konwencja Sekretariatu.")]
        public string NazwaBanku { get; set; }

        /// <summary>Dodatkowy opis rachunku (P_35).</summary>
        [SuppressMessage("Naming", "IDE1006:Naming Styles", Justification = "Zachowana konwencja Sekretariatu.")]
        public string OpisRachunku { get; set; }
    }
}
