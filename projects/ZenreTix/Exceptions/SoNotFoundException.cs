/*
 * Exception type for a requested item that does not exist; every constructor hands its arguments
 * to SoException and adds nothing further.
 */
using System;
using System.Runtime.Serialization;

namespace ZenreTix.Exceptions
{
    /// <summary>
    /// Thrown when a requested item does not exist.
    /// </summary>
    [Serializable]
    public class SoNotFoundException : SoException
    {
        public SoNotFoundException()
        {
        }

        public SoNotFoundException(string message)
            : base(message)
        {
        }

        public SoNotFoundException(string message, bool asUser)
            : base(message, asUser)
        {
        }

        public SoNotFoundException(string message, Exception innerException)
            : base(message, innerException)
        {
        }

        /// <summary>
        /// Called when an instance is deserialized; the base constructor restores all data.
        /// </summary>
        protected SoNotFoundException(SerializationInfo info, StreamingContext context)
            : base(info, context)
        {
        }
    }
}
