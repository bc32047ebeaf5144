/*
 * Converts SelectionType values between the ZenreTix.Data and Services87 enums, singly or as
 * arrays. Each value is cast through int, and the array overloads call the single-value overload
 * for every element of a new result array.
 */
using ZenreTix.Services87;

namespace ZenreTix.Services87.Converters
{
    /// <summary>
    /// Converts the target data type enum between CRM and Services versions
    /// </summary>
	public static class SelectionTypeConverter
    {
        /// <summary>
        /// Mapping is by number only, so both enums must give each selection type the same integer;
        /// no check rejects unknown numbers.
        /// </summary>
        public static global::ZenreTix.Services87.SelectionType ToServices87( this global::ZenreTix.Data.SelectionType source )
        {
            return (global::ZenreTix.Services87.SelectionType) (int) source;
        }

        public static global::ZenreTix.Data.SelectionType FromServices87( this global::ZenreTix.Services87.SelectionType source )
        {
            return (global::ZenreTix.Data.SelectionType) (int) source;
        }

        public static global::ZenreTix.Services87.SelectionType[] ToServices87( this global::ZenreTix.Data.SelectionType[] source )
        {
            global::ZenreTix.Services87.SelectionType[] result = new global::ZenreTix.Services87.SelectionType[ source.Length ];
            for ( int i = 0; i < source.Length; ++i )
            {
                result[i] = ToServices87( source[ i ] );
            }
            return result;
        }

        /// <summary>
        /// Keeps the input's order and length; a null input throws at source.Length.
        /// </summary>
        public static global::ZenreTix.Data.SelectionType[] FromServices87( this global::ZenreTix.Services87.SelectionType[] source )
        {
            global::ZenreTix.Data.SelectionType[] result = new global::ZenreTix.Data.SelectionType[ source.Length ];
            for ( int i = 0; i < source.Length; ++i )
            {
                result[i] = FromServices87( source[ i ] );
            }
            return result;
        }
    }
}
