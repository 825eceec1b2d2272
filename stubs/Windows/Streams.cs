// Stand-in of the Windows Runtime streams and buffers (Windows.Storage.Streams), held in memory.
using System;
using System.IO;
using System.Threading.Tasks;

namespace Windows.Storage.Streams
{
    /// <summary>
    /// Unlike the Windows Runtime IBuffer, which has Capacity and Length, this interface has no
    /// members; the stub's casts expect every buffer to be a ByteBuffer.
    /// </summary>
    public interface IBuffer { }

    sealed class ByteBuffer : IBuffer
    {
        internal readonly byte[] Bytes;
        internal ByteBuffer(byte[] bytes) { Bytes = bytes; }
    }

    public interface IRandomAccessStream : IDisposable
    {
        ulong Size { get; }
        void Seek(ulong position);
    }

    public sealed class InMemoryRandomAccessStream : IRandomAccessStream
    {
        internal readonly MemoryStream Data = new MemoryStream();

        public InMemoryRandomAccessStream() { }

        internal InMemoryRandomAccessStream(byte[] bytes)
        {
            Data.Write(bytes, 0, bytes.Length);
            Data.Position = 0;
        }

        public ulong Size => (ulong)Data.Length;

        public void Seek(ulong position) => Data.Position = (long)position;

        public Task<uint> WriteAsync(IBuffer buffer)
        {
            var bytes = ((ByteBuffer)buffer).Bytes;
            Data.Write(bytes, 0, bytes.Length);
            return Task.FromResult((uint)bytes.Length);
        }

        public void Dispose() => Data.Dispose();
    }

    public static class RandomAccessStreamExtensions
    {
        /// <summary>The whole stream from its first byte, whatever its position.</summary>
        public static Stream AsStreamForRead(this IRandomAccessStream stream) =>
            new MemoryStream(((InMemoryRandomAccessStream)stream).Data.ToArray(), false);
    }

    public sealed class DataReader : IDisposable
    {
        readonly IRandomAccessStream stream;
        byte[] loaded = new byte[0];

        public DataReader(IRandomAccessStream stream) { this.stream = stream; }

        /// <summary>Loads up to count bytes from the stream's position; gives the number loaded.</summary>
        public Task<uint> LoadAsync(uint count)
        {
            loaded = new byte[count];
            var read = ((InMemoryRandomAccessStream)stream).Data.Read(loaded, 0, loaded.Length);
            Array.Resize(ref loaded, read);
            return Task.FromResult((uint)read);
        }

        /// <summary>
        /// Unlike the real DataReader, which consumes the bytes it reads, this stub copies from the
        /// start of the loaded bytes on every call.
        /// </summary>
        public IBuffer ReadBuffer(uint length)
        {
            if (length > loaded.Length)
                throw new InvalidOperationException("Only " + loaded.Length + " bytes are loaded.");
            var bytes = new byte[length];
            Array.Copy(loaded, bytes, length);
            return new ByteBuffer(bytes);
        }

        public void Dispose() => stream.Dispose();
    }
}
