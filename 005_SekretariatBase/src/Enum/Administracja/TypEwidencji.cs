/*
 * Sixteen members valued 0 to 15 in declaration order, so inserting a member changes the numbers
 * of all later members.
 */
namespace Sekretariat.Base.Enum.Administracja
{
    public enum TypEwidencji
    {
        Otrzymana,
        Wyslana,
        Delegacja,
        Wyjscie,
        Terminarz,
        Diagram,
        DokumentISO,
        Umowy,
        Zasoby,
        Aneksy,
        Kontrahent,
        Pracownik,
        Email,
        Rachunki,
        Edoreczenia,
        Zadanie
    }
}
