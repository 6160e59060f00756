/*
 * Writes an object of type T to an XML file with XmlSerializer and reads it back into a ref
 * variable; both calls must use the same T.
 */
using System.Xml.Serialization;

namespace Sekretariat.Base
{
    public class SerializeObjectClass
    {
        public static void Serialize<T>(T source, string Path)
        {
            XmlSerializer serializer = new XmlSerializer(typeof(T));
            System.IO.TextWriter textWriter = new System.IO.StreamWriter(Path);
            serializer.Serialize(textWriter, source);
            textWriter.Close();
        }

        public static void DeSerialize<T>(ref T source, string Path)
        {
            // The reader opens before the try, so a missing file throws without touching source,
            // and source is replaced only when deserialization succeeds.
            System.IO.TextReader textReader = new System.IO.StreamReader(Path);
            XmlSerializer deserializer = new XmlSerializer(typeof(T));

            try
            {
                source = (T)deserializer.Deserialize(textReader);
            }
            finally
            {
                textReader.Close();
            }
        }
    }
}
