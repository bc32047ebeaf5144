/*
 * Exception type for access the sentry denies to a table, row or field; each constructor passes
 * its arguments to SoException unchanged.
 */
using System;
using System.Runtime.Serialization;

namespace ZenreTix.Exceptions
{
    /// <summary>
    /// Thrown when the sentry denies access to a table, row or field.
    /// </summary>
    [Serializable]
    public class SoSentryException : SoException
    {
        public SoSentryException()
        {
        }

        public SoSentryException(string message)
            : base(message)
        {
        }

        public SoSentryException(string message, bool asUser)
            : base(message, asUser)
        {
        }

        public SoSentryException(string message, Exception innerException)
            : base(message, innerException)
        {
        }

        /// <summary>
        /// Runs on deserialization; the base class reads all of the stored state.
        /// </summary>
        protected SoSentryException(SerializationInfo info, StreamingContext context)
            : base(info, context)
        {
        }
    }
}
