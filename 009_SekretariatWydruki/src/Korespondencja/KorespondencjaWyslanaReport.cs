/*
 * Prints a letters journal as a landscape table with stamp, title and footer, for either register
 * type.
 */
using Sekretariat.Base.DataBase;
using Sekretariat.Base.Enum.Administracja;
using System.Collections.Generic;

namespace Sekretariat.Wydruki.Korespondencja
{
    public class KorespondencjaWyslanaReport : ProstyWydruk
    {
        public KorespondencjaWyslanaReport(string pieczatka, string pracownik, List<KorespondencjaData> lista, TypEwidencji typ) : base(true)
        {
            // Only TypEwidencji.Otrzymana gets the received title; every other value prints the
            // sent title, and the columns stay the same.
            Naglowek(typ == TypEwidencji.Otrzymana ? "Dziennik korespondencji otrzymanej" : "Dziennik korespondencji wysłanej", pieczatka);
            // Both the short Numer and the full NumerPelny get their own column.
            Tabela("Numer=Numer", "Numer pełny=NumerPelny", "Adresat=KontrahentNazwa", "Adres=KontrahentAdres", "Data=DataWprowadzenia:yyyy-MM-dd",
                "Znak=NumerDokumentu", "Temat=Temat", "Dział=DzialNazwa", "Status=Status", "Uwagi=Uwagi");
            Stopka(pracownik);
            Wypelnij(lista);
        }
    }
}
