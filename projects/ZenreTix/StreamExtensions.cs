using System.IO;

namespace ZenreTix
{
    /// <summary>
    /// Conversions between byte arrays and streams.
    /// </summary>
    public static class StreamExtensions
    {
        /// <summary>
        /// A stream over the bytes, positioned at the start.
        /// </summary>
        public static MemoryStream ToStream(this byte[] bytes)
        {
            return new MemoryStream(bytes);
        }

        /// <summary>
        /// The bytes of the stream: all of a memory stream, else the rest from the current position.
        /// </summary>
        public static byte[] ToByteArray(this Stream stream)
        {
            if (stream is MemoryStream memoryStream)
                return memoryStream.ToArray();
            using (var copy = new MemoryStream())
            {
                stream.CopyTo(copy);
                return copy.ToArray();
            }
        }

        /// <summary>
        /// The bytes of the stream from <paramref name="offset"/> to its end.
        /// </summary>
        public static byte[] ToByteArray(this Stream stream, long offset)
        {
            stream.Seek(offset, SeekOrigin.Begin);
            using (var copy = new MemoryStream())
            {
                stream.CopyTo(copy);
                return copy.ToArray();
            }
        }

        /// <summary>
        /// A new memory stream holding a copy of the stream's bytes (as <see cref="ToByteArray(Stream)"/>), positioned at the start.
        /// </summary>
        public static MemoryStream CopyToNewStream(this Stream stream)
        {
            return new MemoryStream(stream.ToByteArray());
        }

        /// <summary>
        /// Copies the rest of the stream to <paramref name="target"/>, one buffer at a time.
        /// </summary>
        public static void WriteInChunksTo(this Stream stream, Stream target, int chunkSize = 81920)
        {
            stream.CopyTo(target, chunkSize);
        }
    }
}
