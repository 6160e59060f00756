using Sekretariat.Wyposazenie;
using System.Collections.Generic;

namespace Sekretariat.Wydruki.Wyposazenie
{
    /// <summary>The handover of the listed equipment, signed by the one who hands it over and the one who takes it.</summary>
    public class ProtokolPrzekazaniaReport : ProstyWydruk
    {
        public ProtokolPrzekazaniaReport(string pieczatka, string pracownik, List<ZasobItem> lista) : base(false)
        {
            Naglowek("Protokół przekazania", pieczatka);
            Tabela("Lp.", "Nr ewidencyjny=NrEwidencyjny", "Nazwa=Nazwa", "Nr seryjny=NrSeryjny", "Pracownik=Pracownik", "Dział=PracownikDzial");
            Stopka(pracownik, "Przekazujący", "Przyjmujący");
            Wypelnij(lista);
        }
    }
}
