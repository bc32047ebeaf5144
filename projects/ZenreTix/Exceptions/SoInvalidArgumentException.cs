using System;
using System.Runtime.Serialization;

namespace ZenreTix.Exceptions
{
    /// <summary>
    /// Thrown when an argument has a value or type that the method does not accept.
    /// </summary>
    [Serializable]
    public class SoInvalidArgumentException : SoException
    {
        public SoInvalidArgumentException()
        {
        }

        public SoInvalidArgumentException(string message)
            : base(message)
        {
        }

        public SoInvalidArgumentException(string message, bool asUser)
            : base(message, asUser)
        {
        }

        public SoInvalidArgumentException(string message, Exception innerException)
            : base(message, innerException)
        {
        }

        /// <param name="expectedType">The type the argument must have.</param>
        /// <param name="actualValue">The value (or type) that was given.</param>
        public SoInvalidArgumentException(string message, Type expectedType, object actualValue, bool asUser = false)
            : base(message + " (expected " + expectedType + ", got " + (actualValue ?? "null") + ")", asUser)
        {
        }

        protected SoInvalidArgumentException(SerializationInfo info, StreamingContext context)
            : base(info, context)
        {
        }
    }
}
