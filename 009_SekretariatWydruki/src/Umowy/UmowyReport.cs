/*
 * Lists contracts as a landscape table, one row a contract, with stamp, title and the operator's
 * footer.
 */
using Sekretariat.Umowy;
using System.Collections.Generic;

namespace Sekretariat.Wydruki.Umowy
{
    public class UmowyReport : ProstyWydruk
    {
        public UmowyReport(string pieczatka, string pracownik, List<UmowaDate> lista) : base(true)
        {
            Naglowek("Lista umów", pieczatka);
            // Unlike the contract card, the list prints no NIP and no notice period.
            Tabela("Numer=NumerPelny", "Data=Data:yyyy-MM-dd", "Rodzaj=RodzajNazwa", "Podmiot=Podmiot", "Przedmiot=Przedmiot",
                "Okres od=OkresOd:yyyy-MM-dd", "Okres do=OkresDo:yyyy-MM-dd", "Wartość=Wartosc", "Uwagi=Uwagi");
            Stopka(pracownik);
            Wypelnij(lista);
        }
    }
}
