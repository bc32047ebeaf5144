using System;

namespace ZenreTix.IO
{
    /// <summary>
    /// Interface for FastSerialization custom type data serializer.
    /// The methods in this interface are invoked when SerializationWriter 
    /// is serializing instances of the type for which this interface 
    /// is registered as a serialization surrogate.
    /// <seealso cref="ZenreTix.IO.SerializationWriter"/>
    /// <seealso cref="IFastSerializationTypeSurrogateProvider"/>
    /// </summary>
    public interface IFastSerializationTypeSurrogate
    {
        /// <summary>
        /// Determines whether the specified type is supported by the surrogate.
        /// </summary>
        /// <param name="type">The type.</param>
        /// <returns>True if the specified type is supported by the surrogate, otherwise, false.</returns>
        bool SupportsType(Type type);

        /// <summary>
        /// Serializes the specified value.
        /// </summary>
        /// <param name="writer">The writer.</param>
        /// <param name="value">The value.</param>
        void Serialize(SerializationWriter writer, object value);

        /// <summary>
        /// Deserializes the specified reader.
        /// </summary>
        /// <param name="reader">The reader.</param>
        /// <param name="type">The type.</param>
        /// <returns></returns>
        object Deserialize(SerializationReader reader, Type type);
    }
}
