namespace Sekretariat.Zadania
{
    /// <summary>
    /// Which tasks the task list and calendar show; ListaZadanClass.NazwaZakresu gives the label.
    /// </summary>
    public enum ZakresZadan
    {
        DlaMnie,
        ZleconePrzezeMnie,
        WszystkieDostepne
    }
}
