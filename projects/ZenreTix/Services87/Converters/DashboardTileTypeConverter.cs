/*
 * Converts DashboardTileType values between the ZenreTix.Data enum and the Services87 enum. Single
 * values are cast through int; each array overload builds a same-length result and converts the
 * elements one by one with the single-value overload.
 */
using ZenreTix.Services87;

namespace ZenreTix.Services87.Converters
{
    /// <summary>
    /// Converts the target data type enum between CRM and Services versions
    /// </summary>
	public static class DashboardTileTypeConverter
    {
        /// <summary>
        /// Nothing checks that the number is defined in Services87.DashboardTileType; the integer
        /// is carried over unchanged, so both enums must number tile types alike.
        /// </summary>
        public static global::ZenreTix.Services87.DashboardTileType ToServices87( this global::ZenreTix.Data.DashboardTileType source )
        {
            return (global::ZenreTix.Services87.DashboardTileType) (int) source;
        }

        public static global::ZenreTix.Data.DashboardTileType FromServices87( this global::ZenreTix.Services87.DashboardTileType source )
        {
            return (global::ZenreTix.Data.DashboardTileType) (int) source;
        }

        /// <summary>
        /// Returns a fresh array; a null input throws at source.Length and an empty input returns
        /// empty.
        /// </summary>
        public static global::ZenreTix.Services87.DashboardTileType[] ToServices87( this global::ZenreTix.Data.DashboardTileType[] source )
        {
            global::ZenreTix.Services87.DashboardTileType[] result = new global::ZenreTix.Services87.DashboardTileType[ source.Length ];
            for ( int i = 0; i < source.Length; ++i )
            {
                result[i] = ToServices87( source[ i ] );
            }
            return result;
        }

        public static global::ZenreTix.Data.DashboardTileType[] FromServices87( this global::ZenreTix.Services87.DashboardTileType[] source )
        {
            global::ZenreTix.Data.DashboardTileType[] result = new global::ZenreTix.Data.DashboardTileType[ source.Length ];
            for ( int i = 0; i < source.Length; ++i )
            {
                result[i] = FromServices87( source[ i ] );
            }
            return result;
        }
    }
}
