using System;
using System.Runtime.Serialization;

namespace ZenreTix.Exceptions
{
    /// <summary>
    /// Thrown when an operation is not allowed in the current state.
    /// </summary>
    [Serializable]
    public class SoIllegalOperationException : SoException
    {
        public SoIllegalOperationException()
        {
        }

        public SoIllegalOperationException(string message)
            : base(message)
        {
        }

        public SoIllegalOperationException(string message, bool asUser)
            : base(message, asUser)
        {
        }

        /// <param name="resourceKey">Key of the text shown to the user, as on <see cref="SoException.ResourceKey"/>.</param>
        public SoIllegalOperationException(string message, string resourceKey)
            : base(message, null, resourceKey)
        {
        }

        public SoIllegalOperationException(string message, Exception innerException)
            : base(message, innerException)
        {
        }

        public SoIllegalOperationException(string message, Exception innerException, string resourceKey, params object[] resourceArguments)
            : base(message, innerException, resourceKey, resourceArguments)
        {
        }

        protected SoIllegalOperationException(SerializationInfo info, StreamingContext context)
            : base(info, context)
        {
        }
    }
}
