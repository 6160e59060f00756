using System;
using System.Linq;

namespace Sekretariat
{
    public static class ExtensionClass
    {
        /// <summary>
        /// The number held by a spin editor, a key or an id written as text; null gives 0.
        /// </summary>
        public static int ConvertToInt(this object value)
        {
            return Convert.ToInt32(value);
        }

        /// <summary>
        /// The text without the characters a Windows file name may not hold, e.g. "KO/12/2024" gives "KO122024".
        /// </summary>
        public static string RemoveIllegalCharFileName(this string value)
        {
            return new string(value.Where(c => c >= ' ' && "\"<>|:*?\\/".IndexOf(c) < 0).ToArray());
        }

        /// <summary>
        /// Substring that cuts at the end of the text instead of throwing.
        /// </summary>
        public static string SafeSubstring(this string value, int start, int length)
        {
            if (value == null || start >= value.Length) return value == null ? null : "";
            return value.Substring(start, Math.Min(length, value.Length - start));
        }
    }
}
