/*
 * Exception type for a database that cannot be reached or refuses a command; it adds nothing to
 * SoException, and each constructor forwards its arguments to the matching base constructor.
 */
using System;
using System.Runtime.Serialization;

namespace ZenreTix.Exceptions
{
    /// <summary>
    /// Thrown when the database cannot be reached or refuses a command.
    /// </summary>
    [Serializable]
    public class SoDbAccessException : SoException
    {
        public SoDbAccessException()
        {
        }

        public SoDbAccessException(string message)
            : base(message)
        {
        }

        public SoDbAccessException(string message, bool asUser)
            : base(message, asUser)
        {
        }

        public SoDbAccessException(string message, Exception innerException)
            : base(message, innerException)
        {
        }

        /// <summary>
        /// Deserialization constructor; everything it restores is read by the SoException
        /// constructor.
        /// </summary>
        protected SoDbAccessException(SerializationInfo info, StreamingContext context)
            : base(info, context)
        {
        }
    }
}
