/*
 * Ten members valued 0 to 9 in order, so reordering them changes their numeric values.
 */
namespace Sekretariat.Base.Enum
{
    public enum TypListyOkres
    {
        DelegacjeOkres,
        KorespondencjaOtrzymanaOkres,
        KorespondencjaWyslanaOkres,
        RejestrWyjscOkres,
        SkrzynkaMailowaOkres,
        UmowyOkres,
        AneksyOkres,
        RachunkiOkres,
        WiadomosciEdoreczenia,
        ZadaniaOkres
    }
}
