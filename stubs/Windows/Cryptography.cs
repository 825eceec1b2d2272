// Stand-in of the Windows Runtime CryptographicBuffer (Windows.Security.Cryptography): text to a byte buffer.
using System.Text;
using Windows.Storage.Streams;

namespace Windows.Security.Cryptography
{
    public enum BinaryStringEncoding { Utf8 }

    public static class CryptographicBuffer
    {
        public static IBuffer ConvertStringToBinary(string value, BinaryStringEncoding encoding) =>
            new ByteBuffer(Encoding.UTF8.GetBytes(value));
    }
}
