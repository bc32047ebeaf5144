using System;
using System.Collections;
using System.Collections.Generic;
using System.Text;
using ZenreTix.CRM.Services;

namespace ZenreTix.Exceptions
{
    /// <summary>
    /// Turns exceptions into <see cref="SoExceptionInfo"/> chains and reads them back.
    /// </summary>
    public static class ExceptionHelper
    {
        /// <summary>
        /// The exception and its inner exceptions as a chain of <see cref="SoExceptionInfo"/>; null for null.
        /// </summary>
        public static SoExceptionInfo GetExceptionInfo(Exception exception)
        {
            if (exception == null)
                return null;

            var parameters = new StringDictionary();
            foreach (DictionaryEntry entry in exception.Data)
                parameters[Convert.ToString(entry.Key)] = Convert.ToString(entry.Value);

            return new SoExceptionInfo
            {
                Message = exception.Message,
                StackTrace = exception.StackTrace,
                FriendlyText = (exception as SoException)?.ResourceKey,
                ExceptionType = exception.GetType().AssemblyQualifiedName,
                Source = exception.Source,
                InnerException = GetExceptionInfo(exception.InnerException),
                Parameters = parameters,
            };
        }

        /// <summary>
        /// The links of the chain, outermost first.
        /// </summary>
        public static IEnumerable<SoExceptionInfo> Enumerate(SoExceptionInfo exceptionInfo)
        {
            for (var info = exceptionInfo; info != null; info = info.InnerException)
                yield return info;
        }

        /// <summary>
        /// The innermost link of the exception's chain: the exception that started it all.
        /// </summary>
        public static SoExceptionInfo GetInnermostException(Exception exception)
        {
            SoExceptionInfo innermost = null;
            foreach (var info in Enumerate(GetExceptionInfo(exception)))
                innermost = info;
            return innermost;
        }

        /// <summary>
        /// Finds the type named by <see cref="SoExceptionInfo.ExceptionType"/>, if it is loaded.
        /// </summary>
        public static bool TryGetRealType(SoExceptionInfo exceptionInfo, out Type realType)
        {
            realType = string.IsNullOrEmpty(exceptionInfo?.ExceptionType) ? null : Type.GetType(exceptionInfo.ExceptionType, false);
            return realType != null;
        }

        /// <summary>
        /// The messages of the exception and its inner exceptions, joined by <paramref name="separator"/>.
        /// </summary>
        public static string SimpleMessageStack(this Exception exception, string separator = " ")
        {
            var messages = new StringBuilder();
            for (var e = exception; e != null; e = e.InnerException)
            {
                if (messages.Length > 0)
                    messages.Append(separator);
                messages.Append(e.Message);
            }
            return messages.ToString();
        }
    }
}
