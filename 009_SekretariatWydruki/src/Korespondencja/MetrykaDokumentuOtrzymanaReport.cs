/*
 * Prints each received letter's data as a titled portrait card, with a page break between cards.
 */
using Sekretariat.Base.DataBase;
using System.Collections.Generic;

namespace Sekretariat.Wydruki.Korespondencja
{
    /// <summary>The record sheet of each received letter, one a page.</summary>
    public class MetrykaDokumentuOtrzymanaReport : ProstyWydruk
    {
        public MetrykaDokumentuOtrzymanaReport(List<KorespondencjaData> lista) : base(false)
        {
            Karta("Metryka dokumentu", true, "Numer=NumerPelny", "Data wpływu=DataWprowadzenia:yyyy-MM-dd", "Data dokumentu=DataDokumentu:yyyy-MM-dd",
                "Znak=NumerDokumentu", "Nadawca=KontrahentNazwa", "Adres=KontrahentAdres", "Temat=Temat", "Rodzaj=Dotyczy",
                "Rodzaj przesyłki=RodzajPrzesylkiNazwa", "Sprawa=SprawaNazwa", "Przekazano do=DzialNazwa", "Status=Status", "Uwagi=Uwagi");
            Wypelnij(lista);
            // Called after Wypelnij, so the layout restored inside Wypelnij cannot override the
            // changes made here; it is passed the member names exactly as the card binds them.
            PoprawkiWydruku.Metryka(this, "NumerPelny", "NumerDokumentu");
        }
    }
}
