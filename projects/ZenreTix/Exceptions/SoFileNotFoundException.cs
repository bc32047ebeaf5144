/*
 * Exception type for a missing file; its constructors forward to SoException, and one of them also
 * records whether the inner exception's detail is shown with this one.
 */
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

        /// <param name="includeExceptionDetail">Whether the inner exception's detail is shown with this one.</param>
        public SoFileNotFoundException(string message, Exception innerException, bool includeExceptionDetail)
            : base(message, innerException)
        {
            // Only this constructor sets the flag; every other constructor leaves it false.
            IncludeExceptionDetail = includeExceptionDetail;
        }

        /// <summary>
        /// The setter is private, so the flag is fixed once the exception is built.
        /// </summary>
        public bool IncludeExceptionDetail { get; private set; }

        /// <summary>
        /// Deserialization constructor; it passes the stored data to SoException.
        /// </summary>
        protected SoFileNotFoundException(SerializationInfo info, StreamingContext context)
            : base(info, context)
        {
        }
    }
}
