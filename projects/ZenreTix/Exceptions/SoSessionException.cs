/*
 * Exception type for requests the session or its login does not allow; the constructors only
 * forward their arguments to SoException.
 */
using System;
using System.Runtime.Serialization;

namespace ZenreTix.Exceptions
{
    /// <summary>
    /// Thrown when the session or its login does not allow the request.
    /// </summary>
    [Serializable]
    public class SoSessionException : SoException
    {
        public SoSessionException()
        {
        }

        public SoSessionException(string message)
            : base(message)
        {
        }

        public SoSessionException(string message, bool asUser)
            : base(message, asUser)
        {
        }

        public SoSessionException(string message, Exception innerException)
            : base(message, innerException)
        {
        }

        /// <summary>
        /// Deserialization constructor; the base restores everything, as this type declares no
        /// fields.
        /// </summary>
        protected SoSessionException(SerializationInfo info, StreamingContext context)
            : base(info, context)
        {
        }
    }
}
