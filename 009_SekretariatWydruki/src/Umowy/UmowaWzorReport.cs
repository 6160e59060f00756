/*
 * Prints contracts through ProstyWydruk as portrait cards, one contract a page, with stamp, footer
 * and two signature places.
 */
using Sekretariat.Umowy;
using System.Collections.Generic;

namespace Sekretariat.Wydruki.Umowy
{
    /// <summary>
    /// A contract a page with the contract's data and the parties' signatures. The four templates
    /// start alike; each keeps its own layout, saved under its own name.
    /// </summary>
    public class UmowaWzorReport : ProstyWydruk
    {
        /// <summary>
        /// Protected, so this report can only be made through the four subclasses.
        /// </summary>
        protected UmowaWzorReport(string pieczatka, string pracownik, List<UmowaDate> lista) : base(false)
        {
            Naglowek("Umowa", pieczatka);
            // The card ends with the value and the notes, and the signature row follows directly
            // below them.
            Karta(null, true, "Numer=NumerPelny", "Data zawarcia=Data:yyyy-MM-dd", "Rodzaj=RodzajNazwa", "Strona umowy=Podmiot",
                "NIP=KontrahentNip", "Przedmiot umowy=Przedmiot", "Okres od=OkresOd:yyyy-MM-dd", "Okres do=OkresDo:yyyy-MM-dd",
                "Okres wypowiedzenia=OkresWypowiedzenia", "Wartość=Wartosc", "Uwagi=Uwagi");
            // Zamawiający comes first, on the left, and Wykonawca second; Wypelnij must come after
            // this so the page break lands under the signatures.
            Podpisy("Zamawiający", "Wykonawca");
            Stopka(pracownik);
            Wypelnij(lista);
        }
    }

    /// <summary>
    /// The four classes add nothing except their own type, and pass every argument on unchanged.
    /// </summary>
    public class UmowaWzor1Report : UmowaWzorReport { public UmowaWzor1Report(string pieczatka, string pracownik, List<UmowaDate> lista) : base(pieczatka, pracownik, lista) { } }
    public class UmowaWzor2Report : UmowaWzorReport { public UmowaWzor2Report(string pieczatka, string pracownik, List<UmowaDate> lista) : base(pieczatka, pracownik, lista) { } }
    public class UmowaWzor3Report : UmowaWzorReport { public UmowaWzor3Report(string pieczatka, string pracownik, List<UmowaDate> lista) : base(pieczatka, pracownik, lista) { } }
    public class UmowaWzor4Report : UmowaWzorReport { public UmowaWzor4Report(string pieczatka, string pracownik, List<UmowaDate> lista) : base(pieczatka, pracownik, lista) { } }
}
