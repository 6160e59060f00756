/*
 * Prints business trip orders as portrait cards, one trip a page, through ProstyWydruk, with no
 * stamp header and no operator footer.
 */
using Sekretariat.Base.DataBase;
using System.Collections.Generic;

namespace Sekretariat.Wydruki.Delegacje
{
    /// <summary>The business trip order of each trip, one a page.</summary>
    public class DelegacjaReport : ProstyWydruk
    {
        public DelegacjaReport(List<Delegacja> lista) : this(lista, "Polecenie wyjazdu służbowego", "Miejscowość=Do") { }

        /// <summary>
        /// The cel field fills the fifth slot. The domestic order shows the destination town there
        /// and the foreign order shows the destination country, so both cards keep the same layout.
        /// </summary>
        protected DelegacjaReport(List<Delegacja> lista, string tytul, string cel) : base(false)
        {
            Karta(tytul, true, "Numer=NumerPelny", "Data=Data:yyyy-MM-dd", "Pracownik=PracownikString", cel, "W celu=Wcelu",
                "Od dnia=PlanowaneRozpoczecie:yyyy-MM-dd", "Do dnia=PlanowaneZakonczenie:yyyy-MM-dd", "Ilość dni=IloscDni", "Środek transportu=SrodekTransportu", "Status=Status");
            Wypelnij(lista);
        }
    }

    public class DelegacjaZagranicznaReport : DelegacjaReport
    {
        public DelegacjaZagranicznaReport(List<Delegacja> lista) : base(lista, "Polecenie wyjazdu służbowego za granicę", "Kraj docelowy=KrajDocelowy") { }
    }
}
