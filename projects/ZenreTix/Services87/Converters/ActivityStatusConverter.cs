/*
 * Converts ActivityStatus values between the ZenreTix.Data and Services87 enums, one at a time or
 * as arrays. Single values are cast through int, and each array overload calls the single-value
 * overload of the same direction for every element.
 */
using ZenreTix.Services87;

namespace ZenreTix.Services87.Converters
{
    /// <summary>
    /// Converts the target data type enum between CRM and Services versions
    /// </summary>
	public static class ActivityStatusConverter
    {
        /// <summary>
        /// The mapping goes by number, not by name: each member keeps its integer, so both enums
        /// must number their members alike, and a number with no member in the target passes
        /// through unchecked.
        /// </summary>
        public static global::ZenreTix.Services87.ActivityStatus ToServices87( this global::ZenreTix.Data.ActivityStatus source )
        {
            return (global::ZenreTix.Services87.ActivityStatus) (int) source;
        }

        public static global::ZenreTix.Data.ActivityStatus FromServices87( this global::ZenreTix.Services87.ActivityStatus source )
        {
            return (global::ZenreTix.Data.ActivityStatus) (int) source;
        }

        /// <summary>
        /// Returns a new array of equal length and order; an empty input yields an empty array, and
        /// a null input throws at source.Length.
        /// </summary>
        public static global::ZenreTix.Services87.ActivityStatus[] ToServices87( this global::ZenreTix.Data.ActivityStatus[] source )
        {
            global::ZenreTix.Services87.ActivityStatus[] result = new global::ZenreTix.Services87.ActivityStatus[ source.Length ];
            for ( int i = 0; i < source.Length; ++i )
            {
                result[i] = ToServices87( source[ i ] );
            }
            return result;
        }

        public static global::ZenreTix.Data.ActivityStatus[] FromServices87( this global::ZenreTix.Services87.ActivityStatus[] source )
        {
            global::ZenreTix.Data.ActivityStatus[] result = new global::ZenreTix.Data.ActivityStatus[ source.Length ];
            for ( int i = 0; i < source.Length; ++i )
            {
                result[i] = FromServices87( source[ i ] );
            }
            return result;
        }
    }
}
