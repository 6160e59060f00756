/*
 * Three members, TAK, NIE and WYŁĄCZONE, valued 0, 1 and 2.
 */
using System;

namespace Sekretariat.Base.Enum.Korespondencja
{
    public enum WysylanieKorespondencji
    {
        TAK,NIE,
        WYŁĄCZONE
    }
}
