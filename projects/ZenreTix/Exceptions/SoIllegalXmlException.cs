/*
 * Exception type for XML of an unexpected form; it holds nothing of its own and every constructor
 * passes its arguments on to SoException.
 */
using System;
using System.Runtime.Serialization;

namespace ZenreTix.Exceptions
{
    /// <summary>
    /// Thrown when XML does not have the expected form.
    /// </summary>
    [Serializable]
    public class SoIllegalXmlException : SoException
    {
        public SoIllegalXmlException()
        {
        }

        public SoIllegalXmlException(string message)
            : base(message)
        {
        }

        public SoIllegalXmlException(string message, bool asUser)
            : base(message, asUser)
        {
        }

        public SoIllegalXmlException(string message, Exception innerException)
            : base(message, innerException)
        {
        }

        /// <summary>
        /// Used when an instance is deserialized; all restored state belongs to the base class.
        /// </summary>
        protected SoIllegalXmlException(SerializationInfo info, StreamingContext context)
            : base(info, context)
        {
        }
    }
}
