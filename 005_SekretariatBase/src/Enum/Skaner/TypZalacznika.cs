/*
 * Two members: Plik is 0 and SQL is 1, in declaration order.
 */
using System;

namespace Sekretariat.Base.Enum.Skaner
{
    public enum TypZalacznika
    {
        Plik,SQL
    }
}
