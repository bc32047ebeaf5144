using System;
using System.Runtime.Serialization;

namespace ZenreTix.Exceptions
{
    /// <summary>
    /// Thrown when an asynchronous provider does not respond in time.
    /// </summary>
    [Serializable]
    public class SoAsyncProviderTimeoutException : SoException
    {
        /// <summary>
        /// Deserialization constructor, so this exception can cross process boundaries; base
        /// restores the stored state.
        /// </summary>
        protected SoAsyncProviderTimeoutException(SerializationInfo info, StreamingContext context)
            : base(info, context)
        {
        }

        public SoAsyncProviderTimeoutException(string message)
            : base(message, true)
        {
        }
    }
}
