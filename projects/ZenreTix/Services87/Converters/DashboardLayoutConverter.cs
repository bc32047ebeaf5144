/*
 * Converts DashboardLayout values between the ZenreTix.Data and Services87 enums in both
 * directions. Each value is cast through int, and the array overloads create a same-length result
 * and fill it by calling the single-value overload for each index.
 */
using ZenreTix.Services87;

namespace ZenreTix.Services87.Converters
{
    /// <summary>
    /// Converts the target data type enum between CRM and Services versions
    /// </summary>
	public static class DashboardLayoutConverter
    {
        /// <summary>
        /// Only the integer value is carried across, so the two enums must number each layout the
        /// same way; no check rejects unknown numbers.
        /// </summary>
        public static global::ZenreTix.Services87.DashboardLayout ToServices87( this global::ZenreTix.Data.DashboardLayout source )
        {
            return (global::ZenreTix.Services87.DashboardLayout) (int) source;
        }

        public static global::ZenreTix.Data.DashboardLayout FromServices87( this global::ZenreTix.Services87.DashboardLayout source )
        {
            return (global::ZenreTix.Data.DashboardLayout) (int) source;
        }

        public static global::ZenreTix.Services87.DashboardLayout[] ToServices87( this global::ZenreTix.Data.DashboardLayout[] source )
        {
            global::ZenreTix.Services87.DashboardLayout[] result = new global::ZenreTix.Services87.DashboardLayout[ source.Length ];
            for ( int i = 0; i < source.Length; ++i )
            {
                result[i] = ToServices87( source[ i ] );
            }
            return result;
        }

        /// <summary>
        /// An empty input gives an empty result; a null input throws at source.Length.
        /// </summary>
        public static global::ZenreTix.Data.DashboardLayout[] FromServices87( this global::ZenreTix.Services87.DashboardLayout[] source )
        {
            global::ZenreTix.Data.DashboardLayout[] result = new global::ZenreTix.Data.DashboardLayout[ source.Length ];
            for ( int i = 0; i < source.Length; ++i )
            {
                result[i] = FromServices87( source[ i ] );
            }
            return result;
        }
    }
}
