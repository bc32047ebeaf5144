using System;

namespace ZenreTix.Exceptions
{
    /// <summary>
    /// A call that reached the server and failed there: the web service proxies throw it with the
    /// exception info the server's response carries, whose message it adds to its own.
    /// </summary>
    public class SoServerException : SoException
    {
        public SoServerException(string message)
            : base(message)
        {
        }

        public SoServerException(string message, SoExceptionInfo exceptionInfo)
            : base(exceptionInfo != null && !string.IsNullOrEmpty(exceptionInfo.Message) ? message + ": " + exceptionInfo.Message : message)
        {
            ExceptionInfo = exceptionInfo;
        }

        /// <summary>
        /// The server's exception, as its response told it.
        /// </summary>
        public SoExceptionInfo ExceptionInfo { get; private set; }
    }
}
