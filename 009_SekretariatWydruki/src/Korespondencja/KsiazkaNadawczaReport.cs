/*
 * Builds the postal dispatch book as a landscape table, with a running Lp. column and with value
 * and fee split into złote and grosze columns.
 */
using Sekretariat.Base.DataBase;
using System.Collections.Generic;

namespace Sekretariat.Wydruki.Korespondencja
{
    /// <summary>The postal dispatch book: each letter's addressee, declared value, weight, dispatch number and fee.</summary>
    public class KsiazkaNadawczaReport : ProstyWydruk
    {
        public KsiazkaNadawczaReport(string pieczatka, string pracownik, List<KorespondencjaData> lista) : base(true)
        {
            Naglowek("Książka nadawcza", pieczatka);
            Tabela("Lp.", "Adresat=AdresKopertaZOsoba", "Rodzaj przesyłki=RodzajPrzesylkiNazwa", "Wartość zł=WartoscZl", "gr=WartoscGr",
                "Masa kg=WagaKg", "g=WagaGr", "Nr nadawczy=NrNadawczy", "Uwagi=Uwagi", "Opłata zł=OplataZl", "gr=OplataGr", "Kwota pobrania=KwotaPobrania");
            Stopka(pracownik);
            // Runs on the rows before Wypelnij binds them, so whatever it sets on them is already
            // in place when the table prints.
            KorespondencjaData.WczytajAdresyKopert(lista);
            Wypelnij(lista);
        }
    }
}
