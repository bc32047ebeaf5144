/*
 * Converts LocalizedTextType values between the ZenreTix.Data enum and the Services87 enum in both
 * directions. A single value is cast through int, and each array overload fills a new array of the
 * same length by calling the single-value overload for every element.
 */
using ZenreTix.Services87;

namespace ZenreTix.Services87.Converters
{
    /// <summary>
    /// Converts the target data type enum between CRM and Services versions
    /// </summary>
	public static class LocalizedTextTypeConverter
    {
        /// <summary>
        /// Mapping is numeric, not by name, so both enums must give each text type the same number;
        /// undefined numbers pass through without error.
        /// </summary>
        public static global::ZenreTix.Services87.LocalizedTextType ToServices87( this global::ZenreTix.Data.LocalizedTextType source )
        {
            return (global::ZenreTix.Services87.LocalizedTextType) (int) source;
        }

        public static global::ZenreTix.Data.LocalizedTextType FromServices87( this global::ZenreTix.Services87.LocalizedTextType source )
        {
            return (global::ZenreTix.Data.LocalizedTextType) (int) source;
        }

        /// <summary>
        /// The input is only read; a null input throws at source.Length, and an empty one yields an
        /// empty array.
        /// </summary>
        public static global::ZenreTix.Services87.LocalizedTextType[] ToServices87( this global::ZenreTix.Data.LocalizedTextType[] source )
        {
            global::ZenreTix.Services87.LocalizedTextType[] result = new global::ZenreTix.Services87.LocalizedTextType[ source.Length ];
            for ( int i = 0; i < source.Length; ++i )
            {
                result[i] = ToServices87( source[ i ] );
            }
            return result;
        }

        public static global::ZenreTix.Data.LocalizedTextType[] FromServices87( this global::ZenreTix.Services87.LocalizedTextType[] source )
        {
            global::ZenreTix.Data.LocalizedTextType[] result = new global::ZenreTix.Data.LocalizedTextType[ source.Length ];
            for ( int i = 0; i < source.Length; ++i )
            {
                result[i] = FromServices87( source[ i ] );
            }
            return result;
        }
    }
}
