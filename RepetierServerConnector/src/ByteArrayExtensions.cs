namespace RepetierServerConnector
{
    internal static class ByteArrayExtensions
    {
        /// <summary>
        /// The first index where search occurs in buff, or -1.
        /// </summary>
        public static int Find(this byte[] buff, byte[] search)
        {
            for (int i = 0; i <= buff.Length - search.Length; i++)
            {
                int j = 0;
                while (j < search.Length && buff[i + j] == search[j]) j++;
                if (j == search.Length) return i;
            }
            return -1;
        }
    }
}
