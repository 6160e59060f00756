/*
 * Reports whether a string is non-empty and every character is a Unicode numeric character; an
 * empty string gives false.
 */
namespace Sekretariat.Base
{
    public static class Tools
    {
        public static bool IsNumber(string ss)
        {
            if (ss.Length == 0)
            {
                return false;
            }

            for (var ii = 0; ii < ss.Length; ii++)
            {
                if (!char.IsNumber(ss[ii]))
                {
                    return false;
                }
            }

            return true;
        }
    }

}
