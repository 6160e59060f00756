/*
 * Sets up a printout of assets as one table under the heading "Lista zasobów" with the given stamp
 * and a footer naming the employee, then fills it from the list.
 */
using Sekretariat.Wyposazenie;
using System.Collections.Generic;

namespace Sekretariat.Wydruki.Wyposazenie
{
    public class ListaZasobowReport : ProstyWydruk
    {
        public ListaZasobowReport(string pieczatka, string pracownik, List<ZasobItem> lista) : base(true)
        {
            Naglowek("Lista zasobów", pieczatka);
            Tabela("Lp.", "Numer=NumerPelny", "Nr ewidencyjny=NrEwidencyjny", "Nazwa=Nazwa", "Nr seryjny=NrSeryjny", "Grupa=Grupa",
                "Pracownik=Pracownik", "Status=Status", "Wartość brutto=WartoscBrutto");
            Stopka(pracownik);
            Wypelnij(lista);
        }
    }
}
