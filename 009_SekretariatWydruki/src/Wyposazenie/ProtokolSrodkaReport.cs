/*
 * Sets up the record printout of fixed assets: a heading with the stamp, each item's fields laid
 * out as a card rather than a table row, two signature lines for the person handing over and the
 * one taking over, and a footer with the employee, then fills it from the list.
 */
using Sekretariat.Wyposazenie;
using System.Collections.Generic;

namespace Sekretariat.Wydruki.Wyposazenie
{
    /// <summary>The record of a fixed asset, one a page.</summary>
    public class ProtokolSrodkaReport : ProstyWydruk
    {
        public ProtokolSrodkaReport(string pieczatka, string pracownik, List<ZasobItem> lista) : base(false)
        {
            Naglowek("Protokół środka trwałego", pieczatka);
            // Each spec pairs a printed label with a ZasobItem member; the text after a colon is a
            // .NET date format, so both dates print as year-month-day.
            Karta(null, true, "Numer=NumerPelny", "Nr ewidencyjny=NrEwidencyjny", "Nazwa=Nazwa", "Nr seryjny=NrSeryjny", "Nr katalogowy=NrKatalogowy",
                "Producent=Producent", "Grupa=Grupa", "Typ=Typ", "Data zakupu=DataZakupu:yyyy-MM-dd", "Nr faktury=NumerFaktury",
                "Wartość netto=WartoscNetto", "Wartość brutto=WartoscBrutto", "Przyjęty na stan=PrzyjetyNaStan:yyyy-MM-dd",
                "Pracownik=Pracownik", "Dział=PracownikDzial", "Status=Status", "Uwagi=Uwagi");
            Podpisy("Przekazujący", "Przyjmujący");
            Stopka(pracownik);
            Wypelnij(lista);
        }
    }
}
