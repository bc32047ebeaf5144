using System;
using System.Runtime.Serialization;

namespace ZenreTix.Exceptions
{
    /// <summary>
    /// Thrown when an item would duplicate one that exists already (a name, a list item, a URL).
    /// </summary>
    [Serializable]
    public class SoDuplicateException : SoException
    {
        public SoDuplicateException(string message)
            : base(message)
        {
        }

        public SoDuplicateException(string message, Exception innerException)
            : base(message, innerException)
        {
        }

        /// <param name="resourceKey">Key of the text shown to the user, e.g. "[SR_LIST_ITEM_DUPLICATE_ERR]".</param>
        public SoDuplicateException(string message, Exception innerException, string resourceKey)
            : base(message, innerException, resourceKey)
        {
        }

        protected SoDuplicateException(SerializationInfo info, StreamingContext context)
            : base(info, context)
        {
        }
    }
}
