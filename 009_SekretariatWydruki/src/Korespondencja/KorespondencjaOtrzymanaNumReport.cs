/*
 * Prints the received-letters journal as a landscape table, with the stamp, the title and the
 * operator's footer.
 */
using Sekretariat.Base.DataBase;
using System.Collections.Generic;

namespace Sekretariat.Wydruki.Korespondencja
{
    /// <summary>The received-letters journal with the rows numbered from 1 instead of the register number.</summary>
    public class KorespondencjaOtrzymanaNumReport : ProstyWydruk
    {
        public KorespondencjaOtrzymanaNumReport(string pieczatka, string pracownik, List<KorespondencjaData> lista) : base(true)
        {
            Naglowek("Dziennik korespondencji otrzymanej", pieczatka);
            // Lp. has no '=', so its cells show a running record number across the whole report
            // instead of a bound member.
            Tabela("Lp.", "Numer=NumerPelny", "Nadawca=KontrahentNazwa", "Adres=KontrahentAdres", "Data=DataWprowadzenia:yyyy-MM-dd",
                "Znak=NumerDokumentu", "Temat=Temat", "Przekazano do=DzialNazwa", "Status=Status", "Uwagi=Uwagi");
            Stopka(pracownik);
            Wypelnij(lista);
        }
    }
}
