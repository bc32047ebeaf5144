using System;

namespace ZenreTix.Exceptions
{
    /// <summary>
    /// Wrapper class for an Exception that occured
    /// while moving data around between applications,
    /// or between an application and an intermediary.
    /// </summary>
    public class SoDataHandlerException : ApplicationException
    {
        /// <summary>
        /// Creates an exception.
        /// </summary>
        /// <param name="message">Explanation.</param>
        public SoDataHandlerException(string message)
            : base(message)
        { }

        /// <summary>
        /// Creates an exception that wraps another exception.
        /// </summary>
        /// <param name="message">Explanation.</param>
        /// <param name="innerException">Exception that caused
        /// this one.</param>
        public SoDataHandlerException(string message, Exception innerException)
            : base(message, innerException)
        { }
    }

}
