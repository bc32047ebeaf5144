using System;

namespace ZenreTix.IO
{
    /// <summary>
    /// Interface for the supported SerializationReader/Write object serialization
    /// mechanism. This mechanism takes advantage of Type.InvokeMember(CreateInstance)
    /// and does NOT require the .NET serializable attribute on IL structures.
    /// The methods in this interface are invoked when SerializationWriter 
    /// is object serializing instances of this interface.
    /// See {@link SerializationWriter}
    /// </summary>
    public interface IOwnedDataSerializable
    {
        /// <summary>
        /// Invoked during serialization of this class allowing serialization of a classes
        /// owned data.
        /// </summary>
        /// <param name="writer">The stream the owned data will be serializated into</param>
        /// <param name="context">(deprecated)</param>
        void SerializeOwnedData(SerializationWriter writer, Object context);

        /// <summary>
        /// Invoked during de-serialization of this class allowing de-serializating of a 
        /// classes owned data and initialization of the object.
        /// </summary>
        /// <param name="reader">The stream the owned data will be retrieved from</param>
        /// <param name="context">(deprecated)</param>
        void DeserializeOwnedData(SerializationReader reader, Object context);
    }
}
