/*
 * Four members, DataPrzesylki through Spolka, valued 0 to 3 in order.
 */
using System;

namespace Sekretariat.Base.Enum.Korespondencja
{
    public enum ZmienZaznaczoneTyp
    {
        DataPrzesylki, DataWprowadzenia, DataDokumentu, Spolka
    }
}
