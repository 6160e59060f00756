namespace Sekretariat.Korespondencja
{
    /// <summary>
    /// Model sekcji Adnotacje faktury KSEF (FA(2) i FA(3)).
    /// Reprezentuje handlowe informacje o podleganiu przepisom o odwrotnym obciazeniu,
    /// metodzie kasowej, samofakturowaniu, procedurze marze itd.
    /// </summary>
    public class KsefAdnotacje
    {
        /// <summary>Faktura objeta metoda kasowa (P_16): "1" = tak, "2" = nie.</summary>
        [System.Diagnostics.CodeAnalysis.SuppressMessage("Naming", "IDE1006:Naming Styles", Justification = "Zachowana konwencja Sekretariatu.")]
        public string P_16 { get; set; }

        /// <summary>Samofakturowanie (P_17): "1" = tak, "2" = nie.</summary>
        [System.Diagnostics.CodeAnalysis.SuppressMessage("Naming", "IDE1006:Naming Styles", Justification = "Zachowana konwencja Sekretariatu.")]
        public string P_17 { get; set; }

        /// <summary>Odwrotne obciazenie (P_18): "1" = tak, "2" = nie.</summary>
        [System.Diagnostics.CodeAnalysis.SuppressMessage("Naming", "IDE1006:Naming Styles", Justification = "Zachowana konwencja Sekretariatu.")]
        public string P_18 { get; set; }

        /// <summary>Mechanizm podzielonej platnosci (P_18A): "1" = tak, "2" = nie.</summary>
        [System.Diagnostics.CodeAnalysis.SuppressMessage("Naming", "IDE1006:Naming Styles", Justification = "Zachowana konwencja Sekretariatu.")]
        public string P_18A { get; set; }

        /// <summary>Wskaznik P_19.</summary>
        [System.Diagnostics.CodeAnalysis.SuppressMessage("Naming", "IDE1006:Naming Styles", Justification = "Zachowana konwencja Sekretariatu.")]
        public string P_19 { get; set; }

        /// <summary>Wartosc P_19A.</summary>
        [System.Diagnostics.CodeAnalysis.SuppressMessage("Naming", "IDE1006:Naming Styles", Justification = "Zachowana konwencja Sekretariatu.")]
        public string P_19A { get; set; }

        /// <summary>Wartosc P_19B.</summary>
        [System.Diagnostics.CodeAnalysis.SuppressMessage("Naming", "IDE1006:Naming Styles", Justification = "Zachowana konwencja Sekretariatu.")]
        public string P_19B { get; set; }

        /// <summary>Wartosc P_19C.</summary>
        [System.Diagnostics.CodeAnalysis.SuppressMessage("Naming", "IDE1006:Naming Styles", Justification = "Zachowana konwencja Sekretariatu.")]
        public string P_19C { get; set; }

        /// <summary>Wskaznik P_19N.</summary>
        [System.Diagnostics.CodeAnalysis.SuppressMessage("Naming", "IDE1006:Naming Styles", Justification = "Zachowana konwencja Sekretariatu.")]
        public string P_19N { get; set; }

        /// <summary>Wskaznik P_22N.</summary>
        [System.Diagnostics.CodeAnalysis.SuppressMessage("Naming", "IDE1006:Naming Styles", Justification = "Zachowana konwencja Sekretariatu.")]
        public string P_22N { get; set; }

        /// <summary>Wskaznik P_22.</summary>
        [System.Diagnostics.CodeAnalysis.SuppressMessage("Naming", "IDE1006:Naming Styles", Justification = "Zachowana konwencja Sekretariatu.")]
        public string P_22 { get; set; }

        /// <summary>Wskaznik P_23.</summary>
        [System.Diagnostics.CodeAnalysis.SuppressMessage("Naming", "IDE1006:Naming Styles", Justification = "Zachowana konwencja Sekretariatu.")]
        public string P_23 { get; set; }

        /// <summary>Procedura marzy (P_PMarzy).</summary>
        [System.Diagnostics.CodeAnalysis.SuppressMessage("Naming", "IDE1006:Naming Styles", Justification = "Zachowana konwencja Sekretariatu.")]
        public string P_PMarzy { get; set; }

        /// <summary>Procedura marzy - nie dotyczy (P_PMarzyN).</summary>
        [System.Diagnostics.CodeAnalysis.SuppressMessage("Naming", "IDE1006:Naming Styles", Justification = "Zachowana konwencja Sekretariatu.")]
        public string P_PMarzyN { get; set; }

        /// <summary>Procedura marzy (P_PMarzy_2).</summary>
        [System.Diagnostics.CodeAnalysis.SuppressMessage("Naming", "IDE1006:Naming Styles", Justification = "Zachowana konwencja Sekretariatu.")]
        public string P_PMarzy_2 { get; set; }

        /// <summary>Procedura marzy - towary uzywane (P_PMarzy_3_1).</summary>
        [System.Diagnostics.CodeAnalysis.SuppressMessage("Naming", "IDE1006:Naming Styles", Justification = "Zachowana konwencja Sekretariatu.")]
        public string P_PMarzy_3_1 { get; set; }

        /// <summary>Procedura marzy - dziela sztuki (P_PMarzy_3_2).</summary>
        [System.Diagnostics.CodeAnalysis.SuppressMessage("Naming", "IDE1006:Naming Styles", Justification = "Zachowana konwencja Sekretariatu.")]
        public string P_PMarzy_3_2 { get; set; }

        /// <summary>Procedura marzy - przedmioty kolekcjonerskie i antyki (P_PMarzy_3_3).</summary>
        [System.Diagnostics.CodeAnalysis.SuppressMessage("Naming", "IDE1006:Naming Styles", Justification = "Zachowana konwencja Sekretariatu.")]
        public string P_PMarzy_3_3 { get; set; }

        /// <summary>
        /// Sprawdza czy Adnotacje faktury zawieraja JAKAKOLWIEK wartosc.
        /// </summary>
        public bool MaJakiekolwiekDane()
        {
            // Sprawdzamy wskazniki tak/nie - tylko wartosc "1" oznacza "zaznaczony"
            if (P_16 == "1" || P_17 == "1" || P_18 == "1" || P_18A == "1" || P_23 == "1")
                return true;

            // P_19: wartosci "1", "2" i "3"
            if (P_19 == "1" || P_19 == "2" || P_19 == "3")
                return true;

            // The three P_19 values count as soon as they hold any text, unlike the flags above,
            // which count only at "1"; null and empty both mean absent.
            if (!string.IsNullOrEmpty(P_19A) || !string.IsNullOrEmpty(P_19B) || !string.IsNullOrEmpty(P_19C))
                return true;

            // P_22N and P_19N are never checked, so a "1" there alone leaves the result false.
            if (P_22 == "1")
                return true;

            // Margin procedure counts through any of its "1" flags; P_PMarzyN does not take part.
            if (CzyProceduraMarzy())
                return true;

            // All fields null gives false, so a freshly created instance reports no annotations.
            return false;
        }

        /// <summary>Zwraca true jesli dostepna jest informacja o procedurze marzy.</summary>
        public bool CzyProceduraMarzy()
        {
            // Only the exact string "1" counts; "2", null or other text in every field gives
            // false.
            return P_PMarzy == "1" || P_PMarzy_2 == "1" || P_PMarzy_3_1 == "1" || P_PMarzy_3_2 == "1" || P_PMarzy_3_3 == "1";
        }
    }
}
