using System;
using ZenreTix.CRM.Services;

namespace ZenreTix.Exceptions
{
    /// <summary>
    /// What is known of an exception, as plain data that can be logged or sent to a client: one
    /// link of the exception chain, with the next one in <see cref="InnerException"/>.
    /// </summary>
    [Serializable]
    public class SoExceptionInfo
    {
        public string Message { get; set; }

        public string StackTrace { get; set; }

        /// <summary>
        /// The text meant for the user, when the exception has one.
        /// </summary>
        public string FriendlyText { get; set; }

        /// <summary>
        /// Assembly-qualified name of the exception's type.
        /// </summary>
        public string ExceptionType { get; set; }

        public string Source { get; set; }

        public SoExceptionInfo InnerException { get; set; }

        /// <summary>
        /// The exception's data entries.
        /// </summary>
        public StringDictionary Parameters { get; set; } = new StringDictionary();
    }
}
