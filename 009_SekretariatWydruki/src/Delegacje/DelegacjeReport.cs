/*
 * Lists trips as a landscape table under the stamp and title, one row a trip, with the operator's
 * footer at the end.
 */
using Sekretariat.Base.DataBase;
using System.Collections.Generic;

namespace Sekretariat.Wydruki.Delegacje
{
    public class DelegacjeReport : ProstyWydruk
    {
        public DelegacjeReport(string pieczatka, string pracownik, List<Delegacja> lista) : base(true)
        {
            Naglowek("Lista delegacji", pieczatka);
            // Both the town and the country columns are printed, so domestic and foreign trips can
            // share one list.
            Tabela("Numer=NumerPelny", "Data=Data:yyyy-MM-dd", "Pracownik=PracownikString", "Miejscowość=Do", "Kraj=KrajDocelowy", "W celu=Wcelu",
                "Od dnia=PlanowaneRozpoczecie:yyyy-MM-dd", "Do dnia=PlanowaneZakonczenie:yyyy-MM-dd", "Ilość dni=IloscDni", "Status=Status");
            Stopka(pracownik);
            Wypelnij(lista);
        }
    }
}
