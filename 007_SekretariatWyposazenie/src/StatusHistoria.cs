namespace Sekretariat.Wyposazenie
{
    /// <summary>
    /// What happened to an item's holder; its name is stored as the Status text of a
    /// ZasobyHistoria entry.
    /// </summary>
    public enum StatusHistoria
    {
        Przypisany,
        Odłączony
    }
}
