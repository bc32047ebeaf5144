/*
 * Exception type for a failed mass operation; it adds no state, and its constructors pass message,
 * inner exception and the asUser flag to SoException.
 */
using System;
using System.Runtime.Serialization;

namespace ZenreTix.Exceptions
{
    /// <summary>
    /// Thrown when a mass operation fails.
    /// </summary>
    [Serializable]
    public class SoMassOperationException : SoException
    {
        public SoMassOperationException()
        {
        }

        public SoMassOperationException(string message)
            : base(message)
        {
        }

        public SoMassOperationException(string message, bool asUser)
            : base(message, asUser)
        {
        }

        public SoMassOperationException(string message, Exception innerException)
            : base(message, innerException)
        {
        }

        /// <summary>
        /// Runs on deserialization; the stored state is read entirely by SoException.
        /// </summary>
        protected SoMassOperationException(SerializationInfo info, StreamingContext context)
            : base(info, context)
        {
        }
    }
}
