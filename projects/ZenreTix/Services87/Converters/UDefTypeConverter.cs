/*
 * Converts UDefType values between the ZenreTix.Data and Services87 enums, one value or an array
 * at a time. Each value is cast through int, and the array overloads convert each element with the
 * single-value overload into a new, equally long array.
 */
using ZenreTix.Services87;

namespace ZenreTix.Services87.Converters
{
    /// <summary>
    /// Converts the target data type enum between CRM and Services versions
    /// </summary>
	public static class UDefTypeConverter
    {
        /// <summary>
        /// The integer is carried over unchanged, so both enums must use the same number for each
        /// type; undefined numbers pass through.
        /// </summary>
        public static global::ZenreTix.Services87.UDefType ToServices87( this global::ZenreTix.Data.UDefType source )
        {
            return (global::ZenreTix.Services87.UDefType) (int) source;
        }

        public static global::ZenreTix.Data.UDefType FromServices87( this global::ZenreTix.Services87.UDefType source )
        {
            return (global::ZenreTix.Data.UDefType) (int) source;
        }

        public static global::ZenreTix.Services87.UDefType[] ToServices87( this global::ZenreTix.Data.UDefType[] source )
        {
            global::ZenreTix.Services87.UDefType[] result = new global::ZenreTix.Services87.UDefType[ source.Length ];
            for ( int i = 0; i < source.Length; ++i )
            {
                result[i] = ToServices87( source[ i ] );
            }
            return result;
        }

        /// <summary>
        /// Empty input returns empty; a null input throws at source.Length.
        /// </summary>
        public static global::ZenreTix.Data.UDefType[] FromServices87( this global::ZenreTix.Services87.UDefType[] source )
        {
            global::ZenreTix.Data.UDefType[] result = new global::ZenreTix.Data.UDefType[ source.Length ];
            for ( int i = 0; i < source.Length; ++i )
            {
                result[i] = FromServices87( source[ i ] );
            }
            return result;
        }
    }
}
