/*
 * Exception type thrown by members a class does not implement; it has no members beyond
 * constructors, each passing its arguments to SoException.
 */
using System;
using System.Runtime.Serialization;

namespace ZenreTix.Exceptions
{
    /// <summary>
    /// Thrown by members that a class does not implement.
    /// </summary>
    [Serializable]
    public class SoNotImplementedException : SoException
    {
        public SoNotImplementedException()
        {
        }

        public SoNotImplementedException(string message)
            : base(message)
        {
        }

        public SoNotImplementedException(string message, bool asUser)
            : base(message, asUser)
        {
        }

        public SoNotImplementedException(string message, Exception innerException)
            : base(message, innerException)
        {
        }

        /// <summary>
        /// Deserialization constructor; with no fields of its own, the state comes back through the
        /// base.
        /// </summary>
        protected SoNotImplementedException(SerializationInfo info, StreamingContext context)
            : base(info, context)
        {
        }
    }
}
