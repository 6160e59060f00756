namespace Sekretariat.Base.Enum.WorkFlow
{
    /// <summary>
    /// Widok listy dokumentów obiegu; nazwy są wartościami wyboru w oknie listy dokumentów.
    /// </summary>
    public enum WidokDokumentow
    {
        DoOpisania, Opisane, Wszystkie
    }
}
