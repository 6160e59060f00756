/*
 * Two choices: Sprawy is 0 and Uprawnień is 1, in declaration order.
 */
namespace Sekretariat.Base.Enum.Administracja
{
    public enum UmowyUprawnieniaWg
    {
        Sprawy, Uprawnień
    }
}
