using System;
using System.Data.SqlTypes;

namespace ZenreTix.Data
{
    /// <summary>
    /// Conversions the rows use on the values they load.
    /// </summary>
    public static class PrivateConvert
    {
        /// <summary>
        /// The date and time moved into the range the SQL datetime type holds: earlier values give
        /// its first, later values its last moment.
        /// </summary>
        public static DateTime TrimToSqlLimits(DateTime value)
        {
            if (value < SqlDateTime.MinValue.Value)
                return SqlDateTime.MinValue.Value;
            if (value > SqlDateTime.MaxValue.Value)
                return SqlDateTime.MaxValue.Value;
            return value;
        }
    }
}
