using System;

namespace ZenreTix.SuperId.WinClient.Util
{
    /// <summary>
    /// Provides helper method for exception handling.
    /// </summary>
    public static class ExceptionHelper
    {
        /// <summary>
        /// Gets the message for the specified exception, short cuting over some not helpful levels and skipping stacktrace.
        /// </summary>
        /// <param name="ex">The exception.</param>
        /// <returns>An error message.</returns>
        public static string GetMessageFor(Exception ex)
        {
            // A null exception or one with a blank message yields the generic text, so the result
            // is never null or empty.
            if (ex != null)
            {
                // Special case to short cut over some not helpful message levels
                if (ex.Message == "WCF Method failed" && ex.InnerException != null)
                {
                    // Recursion unwraps nested "WCF Method failed" wrappers until a more specific
                    // message is found.
                    return GetMessageFor(ex.InnerException);
                }

                // If we have a custom exception, we give more details than having a general unknown error message.
                if (!string.IsNullOrWhiteSpace(ex.Message))
                {
                    return ex.Message;
                }
            }

            return "Unknown error encountered.";
        }
    }
}
