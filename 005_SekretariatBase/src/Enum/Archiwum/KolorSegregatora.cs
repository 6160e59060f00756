/*
 * Five members, czarny through niebieski, valued 0 to 4 in order.
 */
namespace Sekretariat.Base.Enum.Archiwum
{
    public enum KolorSegregatora
    {
        czarny, czerwony, zielony, zolty, niebieski
    }
}
