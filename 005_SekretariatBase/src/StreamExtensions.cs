/*
 * ReadAllBytes returns a MemoryStream's full contents regardless of position; other streams are
 * copied from their current position into a new array.
 */
using System.IO;

namespace Sekretariat.Base
{
    public static class StreamExtensions
    {
        public static byte[] ReadAllBytes(this Stream instream)
        {
            if (instream is MemoryStream)
                return ((MemoryStream)instream).ToArray();

            using (var memoryStream = new MemoryStream())
            {
                instream.CopyTo(memoryStream);
                return memoryStream.ToArray();
            }
        }
    }
}
