/*
 * Four states pinned to values 0 to 3, so their numbers never shift.
 */
namespace Sekretariat.Base.DataBase
{
    public enum ZmianyNaObiekcie
    {
        Wprowadzona = 0,
        Zatwierdzona = 1,
        Wysłana = 2,
        Zmiana = 3,
    }
}
