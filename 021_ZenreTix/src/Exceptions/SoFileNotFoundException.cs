using System;
using System.Runtime.Serialization;

namespace ZenreTix.Exceptions
{
    /// <summary>
    /// Thrown when a requested file does not exist.
    /// </summary>
    [Serializable]
    public class SoFileNotFoundException : SoException
    {
        public SoFileNotFoundException()
        {
        }

        public SoFileNotFoundException(string message)
            : base(message)
        {
        }

        public SoFileNotFoundException(string message, bool asUser)
            : base(message, asUser)
        {
        }

        public SoFileNotFoundException(string message, Exception innerException)
            : base(message, innerException)
        {
        }

        protected SoFileNotFoundException(SerializationInfo info, StreamingContext context)
            : base(info, context)
        {
        }
    }
}
