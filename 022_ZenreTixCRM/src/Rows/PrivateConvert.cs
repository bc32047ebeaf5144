using System;
using System.Data.SqlTypes;

namespace ZenreTix.CRM.Rows
{
    /// <summary>
    /// Conversions the rows apply to values read from the database.
    /// </summary>
    internal static class PrivateConvert
    {
        /// <summary>
        /// Keeps a date within the range an SQL datetime column holds (SqlDateTime.MinValue to SqlDateTime.MaxValue).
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
