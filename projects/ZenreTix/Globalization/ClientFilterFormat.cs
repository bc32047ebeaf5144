using System;

namespace ZenreTix.Globalization
{
    /// <summary>
    /// Output format options for filters.
    /// </summary>
    [Flags]
    public enum ClientFilterFormat
    {
        /// <summary>
        /// No filter format specified (this will result in a "Can't parse filter" error).
        /// </summary>
        None = 0,
        /// <summary>
        /// Convert filter to "web" filter format.
        /// </summary>
        Web = 1,
        /// <summary>
        /// Convert filter to "json" filter format.
        /// </summary>
        JSON = 2,
    }
}
