using System;
using System.Runtime.Serialization;

namespace ZenreTix.Exceptions
{
    /// <summary>
    /// Thrown when a password is refused: it breaks the password rules or does not match.
    /// </summary>
    [Serializable]
    public class SoInvalidPasswordException : SoException
    {
        public SoInvalidPasswordException()
        {
        }

        public SoInvalidPasswordException(string message)
            : base(message)
        {
        }

        public SoInvalidPasswordException(string message, Exception innerException)
            : base(message, innerException)
        {
        }

        protected SoInvalidPasswordException(SerializationInfo info, StreamingContext context)
            : base(info, context)
        {
        }
    }
}
