using System;
using System.Resources;
using System.Web;

namespace ZenreTix.Globalization
{
    /// <summary>
    /// Formatting options for resource strings. Combine multiple options with "|".
    /// </summary>
    [Flags]
    public enum ResourceStringFormat
    {
        /// <summary>
        /// Resource will be returned unmodified
        /// </summary>
        UnFormatted = 0,
        /// <summary>
        /// Ensure a trailing colon (:).
        /// </summary>
        IncludeTrailingColon = 1,
        /// <summary>
        /// Remove a trailing colon if it exists.
        /// </summary>
        RemoveTrailingColon = 2,
    }
}
