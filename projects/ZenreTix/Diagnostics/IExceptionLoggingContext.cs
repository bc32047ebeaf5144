using System;
using System.Collections.Generic;

namespace ZenreTix.Diagnostics
{
    /// <summary>
    /// Information can be kept in general or per exception type; GetExceptionInfo takes a Type
    /// where the add methods use a generic argument.
    /// </summary>
    public interface IExceptionLoggingContext
    {
        /// <summary>
        /// Add complement exception information
        /// </summary>
        void AddExceptionInfo(IDictionary<string, string> args);

        /// <summary>
        /// Add complement exception information, related to the specified exception type
        /// </summary>
        void AddExceptionInfo<TException>(IDictionary<string, string> args) where TException : Exception;

        /// <summary>
        /// Add complement exception information, related to the specified exception type
        /// </summary>
        void AddExceptionInfo<TException>(string key, string value) where TException : Exception;

        /// <summary>
        /// Get related information for specified exception type
        /// </summary>
        IDictionary<string, string> GetExceptionInfo(Type exceptionType);
    }
}
