/*
 * Three members: BW is 0, Szary is 1 and Kolor is 2.
 */
namespace Sekretariat.Base.Enum.Skaner
{
    public enum TypObrazu
    {
        BW, Szary, Kolor
    }
}
