/*
 * Exception type for failures of the class factory that keeps no state of its own: every
 * constructor passes its arguments straight to SoException, which holds the message, the inner
 * exception and the asUser flag.
 */
using System;
using System.Runtime.Serialization;

namespace ZenreTix.Exceptions
{
    /// <summary>
    /// Thrown when the class factory cannot find or create a type.
    /// </summary>
    [Serializable]
    public class SoClassFactoryException : SoException
    {
        public SoClassFactoryException()
        {
        }

        public SoClassFactoryException(string message)
            : base(message)
        {
        }

        public SoClassFactoryException(string message, bool asUser)
            : base(message, asUser)
        {
        }

        public SoClassFactoryException(string message, Exception innerException)
            : base(message, innerException)
        {
        }

        /// <summary>
        /// Runs when an instance is deserialized; with no fields here, all restored state comes
        /// from the base.
        /// </summary>
        protected SoClassFactoryException(SerializationInfo info, StreamingContext context)
            : base(info, context)
        {
        }
    }
}
