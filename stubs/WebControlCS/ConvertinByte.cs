// Stand-in for the maker's WebControlCS library (not served): ConvertinByte turns a saved return
// (a [Serializable] Class_Data) into bytes and back; the save job keeps the bytes as base64 text.
using System.IO;
using System.Runtime.Serialization.Formatters.Binary;

namespace WebControlCS
{
    public static class ConvertinByte
    {
        public static byte[] GetObjectByte(object value)
        {
            using (MemoryStream stream = new MemoryStream())
            {
                new BinaryFormatter().Serialize(stream, value);
                return stream.ToArray();
            }
        }

        public static object GetByteObject(byte[] bytes)
        {
            using (MemoryStream stream = new MemoryStream(bytes))
                return new BinaryFormatter().Deserialize(stream);
        }
    }
}
