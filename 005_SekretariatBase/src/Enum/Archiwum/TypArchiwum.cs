/*
 * Two members: Segregator is 0 and Teczka is 1, in declaration order.
 */
namespace Sekretariat.Base.Enum.Archiwum
{
    public enum TypArchiwum
    {
        Segregator, Teczka
    }
}
