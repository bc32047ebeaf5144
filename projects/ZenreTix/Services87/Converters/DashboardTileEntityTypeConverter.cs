/*
 * Converts DashboardTileEntityType values between the ZenreTix.Data enum and the Services87 enum,
 * one value or an array at a time. Single values are cast through int; the array forms loop over
 * the input and call the matching single-value overload for every element.
 */
using ZenreTix.Services87;

namespace ZenreTix.Services87.Converters
{
    /// <summary>
    /// Converts the target data type enum between CRM and Services versions
    /// </summary>
	public static class DashboardTileEntityTypeConverter
    {
        /// <summary>
        /// The cast keeps the number and ignores the member name, so both enums must assign each
        /// entity type the same integer; a number with no member is not rejected.
        /// </summary>
        public static global::ZenreTix.Services87.DashboardTileEntityType ToServices87( this global::ZenreTix.Data.DashboardTileEntityType source )
        {
            return (global::ZenreTix.Services87.DashboardTileEntityType) (int) source;
        }

        public static global::ZenreTix.Data.DashboardTileEntityType FromServices87( this global::ZenreTix.Services87.DashboardTileEntityType source )
        {
            return (global::ZenreTix.Data.DashboardTileEntityType) (int) source;
        }

        /// <summary>
        /// The input array is not changed; a new array of equal length is returned, and a null
        /// input throws at source.Length.
        /// </summary>
        public static global::ZenreTix.Services87.DashboardTileEntityType[] ToServices87( this global::ZenreTix.Data.DashboardTileEntityType[] source )
        {
            global::ZenreTix.Services87.DashboardTileEntityType[] result = new global::ZenreTix.Services87.DashboardTileEntityType[ source.Length ];
            for ( int i = 0; i < source.Length; ++i )
            {
                result[i] = ToServices87( source[ i ] );
            }
            return result;
        }

        public static global::ZenreTix.Data.DashboardTileEntityType[] FromServices87( this global::ZenreTix.Services87.DashboardTileEntityType[] source )
        {
            global::ZenreTix.Data.DashboardTileEntityType[] result = new global::ZenreTix.Data.DashboardTileEntityType[ source.Length ];
            for ( int i = 0; i < source.Length; ++i )
            {
                result[i] = FromServices87( source[ i ] );
            }
            return result;
        }
    }
}
