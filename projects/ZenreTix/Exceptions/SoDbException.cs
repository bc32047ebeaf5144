/*
 * Exception type for errors reported by the database, with no members beyond its constructors;
 * each one hands its arguments to SoException unchanged.
 */
using System;
using System.Runtime.Serialization;

namespace ZenreTix.Exceptions
{
    /// <summary>
    /// Thrown when the database reports an error.
    /// </summary>
    [Serializable]
    public class SoDbException : SoException
    {
        public SoDbException()
        {
        }

        public SoDbException(string message)
            : base(message)
        {
        }

        public SoDbException(string message, bool asUser)
            : base(message, asUser)
        {
        }

        public SoDbException(string message, Exception innerException)
            : base(message, innerException)
        {
        }

        /// <summary>
        /// Called when an instance is deserialized; the base reads all of the stored state.
        /// </summary>
        protected SoDbException(SerializationInfo info, StreamingContext context)
            : base(info, context)
        {
        }
    }
}
