/*
 * Converts DashboardTileOptionType values between the ZenreTix.Data and Services87 enums in both
 * directions. A single value is cast through int, and the array overloads fill a new, equally long
 * array by calling the single-value overload of the same direction per element.
 */
using ZenreTix.Services87;

namespace ZenreTix.Services87.Converters
{
    /// <summary>
    /// Converts the target data type enum between CRM and Services versions
    /// </summary>
	public static class DashboardTileOptionTypeConverter
    {
        public static global::ZenreTix.Services87.DashboardTileOptionType ToServices87( this global::ZenreTix.Data.DashboardTileOptionType source )
        {
            return (global::ZenreTix.Services87.DashboardTileOptionType) (int) source;
        }

        /// <summary>
        /// Because both directions are the same numeric cast, a value taken to Services87 and back
        /// returns as the number it started with.
        /// </summary>
        public static global::ZenreTix.Data.DashboardTileOptionType FromServices87( this global::ZenreTix.Services87.DashboardTileOptionType source )
        {
            return (global::ZenreTix.Data.DashboardTileOptionType) (int) source;
        }

        public static global::ZenreTix.Services87.DashboardTileOptionType[] ToServices87( this global::ZenreTix.Data.DashboardTileOptionType[] source )
        {
            global::ZenreTix.Services87.DashboardTileOptionType[] result = new global::ZenreTix.Services87.DashboardTileOptionType[ source.Length ];
            for ( int i = 0; i < source.Length; ++i )
            {
                result[i] = ToServices87( source[ i ] );
            }
            return result;
        }

        /// <summary>
        /// Element order is preserved; an empty array yields an empty array, and a null array
        /// throws when source.Length is read.
        /// </summary>
        public static global::ZenreTix.Data.DashboardTileOptionType[] FromServices87( this global::ZenreTix.Services87.DashboardTileOptionType[] source )
        {
            global::ZenreTix.Data.DashboardTileOptionType[] result = new global::ZenreTix.Data.DashboardTileOptionType[ source.Length ];
            for ( int i = 0; i < source.Length; ++i )
            {
                result[i] = FromServices87( source[ i ] );
            }
            return result;
        }
    }
}
