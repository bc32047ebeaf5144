/*
 * Exception type for requests not supported in the current setting; its constructors forward
 * everything to SoException and keep no state here.
 */
using System;
using System.Runtime.Serialization;

namespace ZenreTix.Exceptions
{
    /// <summary>
    /// Thrown when a request is not supported in this setting.
    /// </summary>
    [Serializable]
    public class SoNotSupportedException : SoException
    {
        public SoNotSupportedException()
        {
        }

        public SoNotSupportedException(string message)
            : base(message)
        {
        }

        public SoNotSupportedException(string message, bool asUser)
            : base(message, asUser)
        {
        }

        public SoNotSupportedException(string message, Exception innerException)
            : base(message, innerException)
        {
        }

        /// <summary>
        /// Used when an instance is deserialized; SoException restores all of the stored data.
        /// </summary>
        protected SoNotSupportedException(SerializationInfo info, StreamingContext context)
            : base(info, context)
        {
        }
    }
}
