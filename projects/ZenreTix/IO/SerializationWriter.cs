using System;
using System.IO;
using System.Runtime.Serialization.Formatters.Binary;
using System.Text;

namespace ZenreTix.IO
{
    /// <summary>
    /// Writes values into a byte array that <see cref="SerializationReader"/> reads back in the same
    /// order. Strings may be null; objects are written with the binary formatter.
    /// </summary>
    public class SerializationWriter : BinaryWriter
    {
        public SerializationWriter()
            : base(new MemoryStream(), new UTF8Encoding(false, true))
        {
        }

        /// <summary>
        /// Writes a string, which may be null.
        /// </summary>
        public override void Write(string value)
        {
            base.Write(value != null);
            if (value != null)
                base.Write(value);
        }

        public void Write(DateTime value)
        {
            base.Write(value.ToBinary());
        }

        /// <summary>
        /// Writes an object (which may be null) and everything it refers to.
        /// </summary>
        public void WriteObject(object value)
        {
            base.Write(value != null);
            if (value != null)
            {
                Flush();
                new BinaryFormatter().Serialize(BaseStream, value);
            }
        }

        /// <summary>
        /// Everything written so far.
        /// </summary>
        public byte[] ToArray()
        {
            Flush();
            return ((MemoryStream)BaseStream).ToArray();
        }

        /// <summary>
        /// Everything written so far, as a stream positioned at its start.
        /// </summary>
        public Stream ToStream()
        {
            return new MemoryStream(ToArray());
        }
    }

    /// <summary>
    /// Reads what a <see cref="SerializationWriter"/> wrote, in the same order.
    /// </summary>
    public class SerializationReader : BinaryReader
    {
        public SerializationReader(byte[] data)
            : this(new MemoryStream(data))
        {
        }

        public SerializationReader(Stream stream)
            : base(stream, new UTF8Encoding(false, true))
        {
        }

        /// <summary>
        /// Bytes not yet read.
        /// </summary>
        public long BytesRemaining => BaseStream.Length - BaseStream.Position;

        /// <summary>
        /// Reads a string, which may be null.
        /// </summary>
        public override string ReadString()
        {
            return base.ReadBoolean() ? base.ReadString() : null;
        }

        public DateTime ReadDateTime()
        {
            return DateTime.FromBinary(base.ReadInt64());
        }

        /// <summary>
        /// Reads an object (or null).
        /// </summary>
        public object ReadObject()
        {
            return base.ReadBoolean() ? new BinaryFormatter().Deserialize(BaseStream) : null;
        }
    }
}
