/*
 * Prints each contract bill as a portrait card under the stamp and title, with signature places
 * and the operator's footer, one bill a page.
 */
using Sekretariat.Base.DataBase;
using System.Collections.Generic;

namespace Sekretariat.Wydruki.Umowy
{
    /// <summary>The bill of a contract: the pay, the contributions and taxes reckoned from it, and what is paid out.</summary>
    public class RachunekReport : ProstyWydruk
    {
        public RachunekReport(string pieczatka, string pracownik, List<UmowaRachunki> lista) : base(false)
        {
            Naglowek("Rachunek", pieczatka);
            // A null title puts the card table at the top of the detail band, with no heading
            // label.
            Karta(null, true, "Numer=NumerPelny", "Data=Data:yyyy-MM-dd", "Wykonawca=Podmiot", "Okres od=DataRozliczeniaOd:yyyy-MM-dd",
                "Okres do=DataRozliczeniaDo:yyyy-MM-dd", "Kwota wynagrodzenia=KwotaWynagrodzenia", "Słownie=KwotaWynagrodzeniaSlownie",
                "Składki na ubezpieczenia społeczne=KPracownikaSkladkaUbezpieczenieSpoleczne", "Koszty uzyskania przychodu=KPracownikaKosztyUzyskaniaPrzychodu",
                "Podstawa opodatkowania=KPracownikaPodstawaOpodatkowania", "Składka na ubezpieczenie zdrowotne=KPracownikaSkladkaUbezpieczenieZdrowotne",
                "Zaliczka na podatek dochodowy=KPracownikaZaliczkaNaPodatekDochodowyUrzeduSkarowego", "Do wypłaty=DoWyplaty");
            // Called before Wypelnij so that the page break falls below the signature row, and
            // before Stopka, which here adds no signatures of its own.
            Podpisy("Wykonawca", "Zatwierdził");
            Stopka(pracownik);
            Wypelnij(lista);
        }
    }
}
