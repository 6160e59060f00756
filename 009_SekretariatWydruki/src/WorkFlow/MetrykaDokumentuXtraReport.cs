/*
 * Prints each workflow document as a titled card, followed by a sub-table of its changes, without
 * page breaks between documents.
 */
using Sekretariat.WorkFlow;
using System.Collections.Generic;

namespace Sekretariat.Wydruki.WorkFlow
{
    /// <summary>The record sheet of a workflow document: its data and the history of its changes.</summary>
    public class MetrykaDokumentuXtraReport : ProstyWydruk
    {
        public MetrykaDokumentuXtraReport(List<DokumentClass> lista) : base(false)
        {
            // Passing false means the documents follow one another with no page breaks; the dotted
            // members bind through each row's Dokument member.
            Karta("Metryka dokumentu", false, "Numer=Dokument.NumerPelny", "Temat=Dokument.Temat", "Data wystawienia=Dokument.DataWystawienia:yyyy-MM-dd",
                "Data wprowadzenia=Dokument.DataWprowadzenia:yyyy-MM-dd", "Podmiot=Podmiot", "Wprowadził=OperatorUtworzyl", "Status=Status");
            // The sub-band binds to ZmianyWDokumencieString of each row, whose items expose
            // lower-case members.
            Podlista("ZmianyWDokumencieString", "Data=data:yyyy-MM-dd HH:mm", "Pracownik=pracownik", "Zmiana=zmiana", "Cecha=definicjaCechy");
            Wypelnij(lista);
            PoprawkiWydruku.Metryka(this, "NumerPelny");
        }
    }
}
